using System.Drawing;
using System.Windows.Forms;
using PF3001_Miscellaneous_Functional;

namespace PF3001_Miscellaneous_Functional_Binary
{
    /// <summary>
    /// Binary view of the device ID, coin-cell and power control registers, one block each.
    /// </summary>
    public partial class PF3001_MISC_FUNC_BIN_REGS : UserControl
    {
        MISC_FUNC_REGS MISC;

        const byte DEVICE_ID_REGADDR = 0x00;
        const byte SILICONREV_ID_REGADDR = 0x03;
        const byte FAB_ID_REGADDR = 0x04;
        const byte COINCELL_CONTROL_REGADDR = 0x1A;
        const byte POWER_CONTROL_REGADDR = 0x1B;

        public PF3001_MISC_FUNC_BIN_REGS()
        {
            InitializeComponent();
            MISC = new MISC_FUNC_REGS();
        }

        #region DEVICE_ID_PROPERTIES

        public byte REG_1_Register_Address { get { return REG_1.Register_Address; } set { REG_1.Register_Address = value; } }
        public byte REG_1_Register_Value
        {
            get { return REG_1.Register_Value; }
            set
            {
                MISC.Device_ID_Register = value;
                REG_1.Register_Value = value;
                REG_1.Set_Text(1, "FAMILY = " + "0x" + MISC.Device_Family.ToString("X2"));
                REG_1.Set_Text(2, "TYPE = " + "0x" + MISC.Device_Type.ToString("X2"));
            }
        }
        public Color REG_1_Base_Color { get { return REG_1.Base_Color; } set { REG_1.Base_Color = value; } }
        public Color REG_1_Address_Color { get { return REG_1.Address_Color; } set { REG_1.Address_Color = value; } }
        public Color REG_1_GroupValue_Color { get { return REG_1.GroupValue_Color; } set { REG_1.GroupValue_Color = value; } }
        public byte REG_1_Register_Mask { get { return REG_1.Register_Mask; } set { REG_1.Register_Mask = value; } }
        public Color REG_1_Mask_Color { get { return REG_1.Mask_Color; } set { REG_1.Mask_Color = value; } }
        public string REG_1_Mask_Character { get { return REG_1.Mask_Character; } set { REG_1.Mask_Character = value; } }
        public Color REG_1_Label_Text_Color { get { return REG_1.Label_Text_Color; } set { REG_1.Label_Text_Color = value; } }
        public string REG_1_Page { get { return REG_1.Page; } set { REG_1.Page = value; } }
        public string REG_1_Title { get { return REG_1.Title; } set { REG_1.Title = value; } }
        public string REG_1_Text_1 { get { return REG_1.Get_Text(1); } set { REG_1.Set_Text(1, value); } }
        public string REG_1_Text_2 { get { return REG_1.Get_Text(2); } set { REG_1.Set_Text(2, value); } }
        public string REG_1_Text_3 { get { return REG_1.Get_Text(3); } set { REG_1.Set_Text(3, value); } }
        public string REG_1_Text_4 { get { return REG_1.Get_Text(4); } set { REG_1.Set_Text(4, value); } }
        public string REG_1_Text_5 { get { return REG_1.Get_Text(5); } set { REG_1.Set_Text(5, value); } }
        public string REG_1_D7_Bit_Label { get { return REG_1.Get_Bit_Label(7); } set { REG_1.Set_Bit_Label(7, value); } }
        public string REG_1_D6_Bit_Label { get { return REG_1.Get_Bit_Label(6); } set { REG_1.Set_Bit_Label(6, value); } }
        public string REG_1_D5_Bit_Label { get { return REG_1.Get_Bit_Label(5); } set { REG_1.Set_Bit_Label(5, value); } }
        public string REG_1_D4_Bit_Label { get { return REG_1.Get_Bit_Label(4); } set { REG_1.Set_Bit_Label(4, value); } }
        public string REG_1_D3_Bit_Label { get { return REG_1.Get_Bit_Label(3); } set { REG_1.Set_Bit_Label(3, value); } }
        public string REG_1_D2_Bit_Label { get { return REG_1.Get_Bit_Label(2); } set { REG_1.Set_Bit_Label(2, value); } }
        public string REG_1_D1_Bit_Label { get { return REG_1.Get_Bit_Label(1); } set { REG_1.Set_Bit_Label(1, value); } }
        public string REG_1_D0_Bit_Label { get { return REG_1.Get_Bit_Label(0); } set { REG_1.Set_Bit_Label(0, value); } }

        #endregion //DEVICE_ID_PROPERTIES


        #region SILICON_ID_PROPERTIES

        public byte REG_2_Register_Address { get { return REG_2.Register_Address; } set { REG_2.Register_Address = value; } }
        public byte REG_2_Register_Value
        {
            get { return REG_2.Register_Value; }
            set
            {
                MISC.Silicon_ID_Register = value;
                REG_2.Register_Value = value;
                REG_2.Set_Text(1, "FULL LAYER = " + "0x" + MISC.Full_Layer_Code.ToString("X2"));
                REG_2.Set_Text(2, "METAL LAYER = " + "0x" + MISC.Metal_Layer_Code.ToString("X2"));
            }
        }
        public Color REG_2_Base_Color { get { return REG_2.Base_Color; } set { REG_2.Base_Color = value; } }
        public Color REG_2_Address_Color { get { return REG_2.Address_Color; } set { REG_2.Address_Color = value; } }
        public Color REG_2_GroupValue_Color { get { return REG_2.GroupValue_Color; } set { REG_2.GroupValue_Color = value; } }
        public byte REG_2_Register_Mask { get { return REG_2.Register_Mask; } set { REG_2.Register_Mask = value; } }
        public Color REG_2_Mask_Color { get { return REG_2.Mask_Color; } set { REG_2.Mask_Color = value; } }
        public string REG_2_Mask_Character { get { return REG_2.Mask_Character; } set { REG_2.Mask_Character = value; } }
        public Color REG_2_Label_Text_Color { get { return REG_2.Label_Text_Color; } set { REG_2.Label_Text_Color = value; } }
        public string REG_2_Page { get { return REG_2.Page; } set { REG_2.Page = value; } }
        public string REG_2_Title { get { return REG_2.Title; } set { REG_2.Title = value; } }
        public string REG_2_Text_1 { get { return REG_2.Get_Text(1); } set { REG_2.Set_Text(1, value); } }
        public string REG_2_Text_2 { get { return REG_2.Get_Text(2); } set { REG_2.Set_Text(2, value); } }
        public string REG_2_Text_3 { get { return REG_2.Get_Text(3); } set { REG_2.Set_Text(3, value); } }
        public string REG_2_Text_4 { get { return REG_2.Get_Text(4); } set { REG_2.Set_Text(4, value); } }
        public string REG_2_Text_5 { get { return REG_2.Get_Text(5); } set { REG_2.Set_Text(5, value); } }
        public string REG_2_D7_Bit_Label { get { return REG_2.Get_Bit_Label(7); } set { REG_2.Set_Bit_Label(7, value); } }
        public string REG_2_D6_Bit_Label { get { return REG_2.Get_Bit_Label(6); } set { REG_2.Set_Bit_Label(6, value); } }
        public string REG_2_D5_Bit_Label { get { return REG_2.Get_Bit_Label(5); } set { REG_2.Set_Bit_Label(5, value); } }
        public string REG_2_D4_Bit_Label { get { return REG_2.Get_Bit_Label(4); } set { REG_2.Set_Bit_Label(4, value); } }
        public string REG_2_D3_Bit_Label { get { return REG_2.Get_Bit_Label(3); } set { REG_2.Set_Bit_Label(3, value); } }
        public string REG_2_D2_Bit_Label { get { return REG_2.Get_Bit_Label(2); } set { REG_2.Set_Bit_Label(2, value); } }
        public string REG_2_D1_Bit_Label { get { return REG_2.Get_Bit_Label(1); } set { REG_2.Set_Bit_Label(1, value); } }
        public string REG_2_D0_Bit_Label { get { return REG_2.Get_Bit_Label(0); } set { REG_2.Set_Bit_Label(0, value); } }

        #endregion //SILICON_ID_PROPERTIES


        #region FAB_ID_PROPERTIES

        public byte REG_3_Register_Address { get { return REG_3.Register_Address; } set { REG_3.Register_Address = value; } }
        public byte REG_3_Register_Value
        {
            get { return REG_3.Register_Value; }
            set
            {
                MISC.FAB_ID_Register = value;
                REG_3.Register_Value = value;
                REG_3.Set_Text(1, "FAB = " + "0x" + MISC.FAB_Code.ToString("X2"));
                REG_3.Set_Text(2, "FIN = " + "0x" + MISC.FIN_Code.ToString("X2"));
            }
        }
        public Color REG_3_Base_Color { get { return REG_3.Base_Color; } set { REG_3.Base_Color = value; } }
        public Color REG_3_Address_Color { get { return REG_3.Address_Color; } set { REG_3.Address_Color = value; } }
        public Color REG_3_GroupValue_Color { get { return REG_3.GroupValue_Color; } set { REG_3.GroupValue_Color = value; } }
        public byte REG_3_Register_Mask { get { return REG_3.Register_Mask; } set { REG_3.Register_Mask = value; } }
        public Color REG_3_Mask_Color { get { return REG_3.Mask_Color; } set { REG_3.Mask_Color = value; } }
        public string REG_3_Mask_Character { get { return REG_3.Mask_Character; } set { REG_3.Mask_Character = value; } }
        public Color REG_3_Label_Text_Color { get { return REG_3.Label_Text_Color; } set { REG_3.Label_Text_Color = value; } }
        public string REG_3_Page { get { return REG_3.Page; } set { REG_3.Page = value; } }
        public string REG_3_Title { get { return REG_3.Title; } set { REG_3.Title = value; } }
        public string REG_3_Text_1 { get { return REG_3.Get_Text(1); } set { REG_3.Set_Text(1, value); } }
        public string REG_3_Text_2 { get { return REG_3.Get_Text(2); } set { REG_3.Set_Text(2, value); } }
        public string REG_3_Text_3 { get { return REG_3.Get_Text(3); } set { REG_3.Set_Text(3, value); } }
        public string REG_3_Text_4 { get { return REG_3.Get_Text(4); } set { REG_3.Set_Text(4, value); } }
        public string REG_3_Text_5 { get { return REG_3.Get_Text(5); } set { REG_3.Set_Text(5, value); } }
        public string REG_3_D7_Bit_Label { get { return REG_3.Get_Bit_Label(7); } set { REG_3.Set_Bit_Label(7, value); } }
        public string REG_3_D6_Bit_Label { get { return REG_3.Get_Bit_Label(6); } set { REG_3.Set_Bit_Label(6, value); } }
        public string REG_3_D5_Bit_Label { get { return REG_3.Get_Bit_Label(5); } set { REG_3.Set_Bit_Label(5, value); } }
        public string REG_3_D4_Bit_Label { get { return REG_3.Get_Bit_Label(4); } set { REG_3.Set_Bit_Label(4, value); } }
        public string REG_3_D3_Bit_Label { get { return REG_3.Get_Bit_Label(3); } set { REG_3.Set_Bit_Label(3, value); } }
        public string REG_3_D2_Bit_Label { get { return REG_3.Get_Bit_Label(2); } set { REG_3.Set_Bit_Label(2, value); } }
        public string REG_3_D1_Bit_Label { get { return REG_3.Get_Bit_Label(1); } set { REG_3.Set_Bit_Label(1, value); } }
        public string REG_3_D0_Bit_Label { get { return REG_3.Get_Bit_Label(0); } set { REG_3.Set_Bit_Label(0, value); } }

        #endregion //FAB_ID_PROPERTIES


        #region COINCELL_CONTROL_PROPERTIES

        public byte REG_4_Register_Address { get { return REG_4.Register_Address; } set { REG_4.Register_Address = value; } }
        public byte REG_4_Register_Value
        {
            get { return REG_4.Register_Value; }
            set
            {
                MISC.CoinCell_Control_Register = value;
                REG_4.Register_Value = value;
                REG_4.Set_Text(1, "CHARGER = " + (MISC.Charge_Enable ? "ON" : "OFF"));
                REG_4.Set_Text(2, "VCOIN = " + MISC.strCharge_Voltage + " Volts");
            }
        }
        public Color REG_4_Base_Color { get { return REG_4.Base_Color; } set { REG_4.Base_Color = value; } }
        public Color REG_4_Address_Color { get { return REG_4.Address_Color; } set { REG_4.Address_Color = value; } }
        public Color REG_4_GroupValue_Color { get { return REG_4.GroupValue_Color; } set { REG_4.GroupValue_Color = value; } }
        public byte REG_4_Register_Mask { get { return REG_4.Register_Mask; } set { REG_4.Register_Mask = value; } }
        public Color REG_4_Mask_Color { get { return REG_4.Mask_Color; } set { REG_4.Mask_Color = value; } }
        public string REG_4_Mask_Character { get { return REG_4.Mask_Character; } set { REG_4.Mask_Character = value; } }
        public Color REG_4_Label_Text_Color { get { return REG_4.Label_Text_Color; } set { REG_4.Label_Text_Color = value; } }
        public string REG_4_Page { get { return REG_4.Page; } set { REG_4.Page = value; } }
        public string REG_4_Title { get { return REG_4.Title; } set { REG_4.Title = value; } }
        public string REG_4_Text_1 { get { return REG_4.Get_Text(1); } set { REG_4.Set_Text(1, value); } }
        public string REG_4_Text_2 { get { return REG_4.Get_Text(2); } set { REG_4.Set_Text(2, value); } }
        public string REG_4_Text_3 { get { return REG_4.Get_Text(3); } set { REG_4.Set_Text(3, value); } }
        public string REG_4_Text_4 { get { return REG_4.Get_Text(4); } set { REG_4.Set_Text(4, value); } }
        public string REG_4_Text_5 { get { return REG_4.Get_Text(5); } set { REG_4.Set_Text(5, value); } }
        public string REG_4_D7_Bit_Label { get { return REG_4.Get_Bit_Label(7); } set { REG_4.Set_Bit_Label(7, value); } }
        public string REG_4_D6_Bit_Label { get { return REG_4.Get_Bit_Label(6); } set { REG_4.Set_Bit_Label(6, value); } }
        public string REG_4_D5_Bit_Label { get { return REG_4.Get_Bit_Label(5); } set { REG_4.Set_Bit_Label(5, value); } }
        public string REG_4_D4_Bit_Label { get { return REG_4.Get_Bit_Label(4); } set { REG_4.Set_Bit_Label(4, value); } }
        public string REG_4_D3_Bit_Label { get { return REG_4.Get_Bit_Label(3); } set { REG_4.Set_Bit_Label(3, value); } }
        public string REG_4_D2_Bit_Label { get { return REG_4.Get_Bit_Label(2); } set { REG_4.Set_Bit_Label(2, value); } }
        public string REG_4_D1_Bit_Label { get { return REG_4.Get_Bit_Label(1); } set { REG_4.Set_Bit_Label(1, value); } }
        public string REG_4_D0_Bit_Label { get { return REG_4.Get_Bit_Label(0); } set { REG_4.Set_Bit_Label(0, value); } }
        public bool Charge_Enable { get { return MISC.Charge_Enable; } set { MISC.Charge_Enable = value; } }
        public byte Charge_Voltage { get { return MISC.Charge_Voltage; } set { MISC.Charge_Voltage = value; } }
        public string strCharge_Voltage { get { return MISC.strCharge_Voltage; } set { MISC.strCharge_Voltage = value; } }

        #endregion //COINCELL_CONTROL_PROPERTIES


        #region POWER_CONTROL_PROPERTIES

        public byte REG_5_Register_Address { get { return REG_5.Register_Address; } set { REG_5.Register_Address = value; } }
        public byte REG_5_Register_Value
        {
            get { return REG_5.Register_Value; }
            set
            {
                MISC.Power_Control_Register = value;
                REG_5.Register_Value = value;
                REG_5.Set_Text(1, "LDO SCP = " + (MISC.LDO_SCP_Enable ? "ON" : "OFF"));
                REG_5.Set_Text(2, "RESET = " + (MISC.Reset_Enable ? "ON" : "OFF"));
                REG_5.Set_Text(3, "AUTO RESTART = " + (MISC.AutoRestart_Enable ? "ON" : "OFF"));
            }
        }
        public Color REG_5_Base_Color { get { return REG_5.Base_Color; } set { REG_5.Base_Color = value; } }
        public Color REG_5_Address_Color { get { return REG_5.Address_Color; } set { REG_5.Address_Color = value; } }
        public Color REG_5_GroupValue_Color { get { return REG_5.GroupValue_Color; } set { REG_5.GroupValue_Color = value; } }
        public byte REG_5_Register_Mask { get { return REG_5.Register_Mask; } set { REG_5.Register_Mask = value; } }
        public Color REG_5_Mask_Color { get { return REG_5.Mask_Color; } set { REG_5.Mask_Color = value; } }
        public string REG_5_Mask_Character { get { return REG_5.Mask_Character; } set { REG_5.Mask_Character = value; } }
        public Color REG_5_Label_Text_Color { get { return REG_5.Label_Text_Color; } set { REG_5.Label_Text_Color = value; } }
        public string REG_5_Page { get { return REG_5.Page; } set { REG_5.Page = value; } }
        public string REG_5_Title { get { return REG_5.Title; } set { REG_5.Title = value; } }
        public string REG_5_Text_1 { get { return REG_5.Get_Text(1); } set { REG_5.Set_Text(1, value); } }
        public string REG_5_Text_2 { get { return REG_5.Get_Text(2); } set { REG_5.Set_Text(2, value); } }
        public string REG_5_Text_3 { get { return REG_5.Get_Text(3); } set { REG_5.Set_Text(3, value); } }
        public string REG_5_Text_4 { get { return REG_5.Get_Text(4); } set { REG_5.Set_Text(4, value); } }
        public string REG_5_Text_5 { get { return REG_5.Get_Text(5); } set { REG_5.Set_Text(5, value); } }
        public string REG_5_D7_Bit_Label { get { return REG_5.Get_Bit_Label(7); } set { REG_5.Set_Bit_Label(7, value); } }
        public string REG_5_D6_Bit_Label { get { return REG_5.Get_Bit_Label(6); } set { REG_5.Set_Bit_Label(6, value); } }
        public string REG_5_D5_Bit_Label { get { return REG_5.Get_Bit_Label(5); } set { REG_5.Set_Bit_Label(5, value); } }
        public string REG_5_D4_Bit_Label { get { return REG_5.Get_Bit_Label(4); } set { REG_5.Set_Bit_Label(4, value); } }
        public string REG_5_D3_Bit_Label { get { return REG_5.Get_Bit_Label(3); } set { REG_5.Set_Bit_Label(3, value); } }
        public string REG_5_D2_Bit_Label { get { return REG_5.Get_Bit_Label(2); } set { REG_5.Set_Bit_Label(2, value); } }
        public string REG_5_D1_Bit_Label { get { return REG_5.Get_Bit_Label(1); } set { REG_5.Set_Bit_Label(1, value); } }
        public string REG_5_D0_Bit_Label { get { return REG_5.Get_Bit_Label(0); } set { REG_5.Set_Bit_Label(0, value); } }
        public bool LDO_SCP_Enable { get { return MISC.LDO_SCP_Enable; } set { MISC.LDO_SCP_Enable = value; } }
        public bool Reset_Enable { get { return MISC.Reset_Enable; } set { MISC.Reset_Enable = value; } }
        public bool AutoRestart_Enable { get { return MISC.AutoRestart_Enable; } set { MISC.AutoRestart_Enable = value; } }

        #endregion //POWER_CONTROL_PROPERTIES


        public void Register_Write(byte Register, byte Data)
        {
            switch (Register)
            {
                case DEVICE_ID_REGADDR: REG_1_Register_Value = Data; break;
                case SILICONREV_ID_REGADDR: REG_2_Register_Value = Data; break;
                case FAB_ID_REGADDR: REG_3_Register_Value = Data; break;
                case COINCELL_CONTROL_REGADDR: REG_4_Register_Value = Data; break;
                case POWER_CONTROL_REGADDR: REG_5_Register_Value = Data; break;
            }
        }

        // An address outside the view reads 0x00
        public byte Register_Read(byte Register)
        {
            switch (Register)
            {
                case DEVICE_ID_REGADDR: return REG_1_Register_Value;
                case SILICONREV_ID_REGADDR: return REG_2_Register_Value;
                case FAB_ID_REGADDR: return REG_3_Register_Value;
                case COINCELL_CONTROL_REGADDR: return REG_4_Register_Value;
                case POWER_CONTROL_REGADDR: return REG_5_Register_Value;
            }
            return 0x00;
        }
    }
}
