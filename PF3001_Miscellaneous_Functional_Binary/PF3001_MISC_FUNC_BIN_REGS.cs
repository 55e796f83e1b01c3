/*
 * Shows five registers as binary blocks: the device, silicon and fab ID bytes and the coin-cell
 * byte in the base's four blocks, and the power control byte in the extra REG_5 block. Every value
 * that reaches a block is passed to Decode, which loads it into the MISC shadow and fills the
 * block's text lines from MISC's fields. Register_Write and Register_Read route address 0x1B to
 * REG_5 and leave every other address to the base. The decoded properties read and write the same
 * MISC shadow, so they report the last value decoded.
 */
using System.Drawing;
using PF3001_Linears_Functional_Binary;
using PF3001_Miscellaneous_Functional;

namespace PF3001_Miscellaneous_Functional_Binary
{
    /// <summary>
    /// Binary view of the device ID, coin-cell and power control registers, one block each.
    /// </summary>
    public partial class PF3001_MISC_FUNC_BIN_REGS : REG_FUNC_BIN_REGS
    {
        /// <summary>
        /// Shared by Decode and the decoded properties; each Decode case overwrites one whole
        /// register in it.
        /// </summary>
        MISC_FUNC_REGS MISC;

        /// <summary>
        /// The one address this class handles itself; every other address goes through the base.
        /// </summary>
        const byte POWER_CONTROL_REGADDR = 0x1B;

        // DEVICEID, SILICONREV, FABID and COINCELL in the base's blocks, POWER_CTRL in REG_5
        public PF3001_MISC_FUNC_BIN_REGS() : base(0x00, 0x03, 0x04, 0x1A)
        {
            // InitializeComponent creates REG_5, so it must run before any REG_5_* property is
            // touched. MISC must exist before Decode can run.
            InitializeComponent();
            MISC = new MISC_FUNC_REGS();
        }

        #region Decoding

        /// <summary>
        /// Blocks 1-4 are the base's blocks and 5 is REG_5; any other number matches no case and
        /// changes nothing. Each case stores the byte in MISC first, because the texts are read
        /// back from MISC's fields.
        /// </summary>
        protected override void Decode(int Block, byte Value)
        {
            switch (Block)
            {
                case 1:
                    MISC.Device_ID_Register = Value;
                    // Nibble fields print as two hex digits, so device ID 0x4C shows FAMILY = 0x04
                    // and TYPE = 0x0C.
                    REG_1_Text_1 = "FAMILY = " + "0x" + MISC.Device_Family.ToString("X2");
                    REG_1_Text_2 = "TYPE = " + "0x" + MISC.Device_Type.ToString("X2");
                    break;
                case 2:
                    MISC.Silicon_ID_Register = Value;
                    REG_2_Text_1 = "FULL LAYER = " + "0x" + MISC.Full_Layer_Code.ToString("X2");
                    REG_2_Text_2 = "METAL LAYER = " + "0x" + MISC.Metal_Layer_Code.ToString("X2");
                    break;
                case 3:
                    MISC.FAB_ID_Register = Value;
                    REG_3_Text_1 = "FAB = " + "0x" + MISC.FAB_Code.ToString("X2");
                    REG_3_Text_2 = "FIN = " + "0x" + MISC.FIN_Code.ToString("X2");
                    break;
                case 4:
                    MISC.CoinCell_Control_Register = Value;
                    REG_4_Text_1 = "CHARGER = " + (MISC.Charge_Enable ? "ON" : "OFF");
                    // The voltage comes from the eight-entry table, so a coin-cell byte of 0x0B
                    // gives CHARGER = ON and VCOIN = 2.900 Volts.
                    REG_4_Text_2 = "VCOIN = " + MISC.strCharge_Voltage + " Volts";
                    break;
                case 5:
                    MISC.Power_Control_Register = Value;
                    REG_5_Text_1 = "LDO SCP = " + (MISC.LDO_SCP_Enable ? "ON" : "OFF");
                    REG_5_Text_2 = "RESET = " + (MISC.Reset_Enable ? "ON" : "OFF");
                    REG_5_Text_3 = "AUTO RESTART = " + (MISC.AutoRestart_Enable ? "ON" : "OFF");
                    break;
            }
        }

        #endregion //Decoding


        #region POWER_CONTROL_PROPERTIES

        public byte REG_5_Register_Address { get { return REG_5.Register_Address; } set { REG_5.Register_Address = value; } }
        public byte REG_5_Register_Value
        {
            get { return REG_5.Register_Value; }
            set
            {
                // The block keeps the raw byte and Decode gets the same value, so the MISC shadow
                // and the three text lines follow every write, including writes arriving through
                // Register_Write.
                REG_5.Register_Value = value;
                Decode(5, value);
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
        /// <summary>
        /// Text and bit-label properties pass a line or bit index straight to REG_5; the D7..D0
        /// labels use indexes 7..0.
        /// </summary>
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

        #endregion //POWER_CONTROL_PROPERTIES


        #region Decoded_Properties

        /// <summary>
        /// These setters change only the MISC shadow. The block values and texts on show stay as
        /// they were, and the next Decode replaces the shadow register again.
        /// </summary>
        public bool Charge_Enable { get { return MISC.Charge_Enable; } set { MISC.Charge_Enable = value; } }
        public byte Charge_Voltage { get { return MISC.Charge_Voltage; } set { MISC.Charge_Voltage = value; } }
        public string strCharge_Voltage { get { return MISC.strCharge_Voltage; } set { MISC.strCharge_Voltage = value; } }
        public bool LDO_SCP_Enable { get { return MISC.LDO_SCP_Enable; } set { MISC.LDO_SCP_Enable = value; } }
        public bool Reset_Enable { get { return MISC.Reset_Enable; } set { MISC.Reset_Enable = value; } }
        public bool AutoRestart_Enable { get { return MISC.AutoRestart_Enable; } set { MISC.AutoRestart_Enable = value; } }

        #endregion //Decoded_Properties


        public override void Register_Write(byte Register, byte Data)
        {
            // Writes to 0x1B land in REG_5 and are decoded at once; everything else is handled by
            // the base.
            if (Register == POWER_CONTROL_REGADDR)
                REG_5_Register_Value = Data;
            else
                base.Register_Write(Register, Data);
        }

        public override byte Register_Read(byte Register)
        {
            // Reads of 0x1B return the raw byte held by REG_5, not the MISC shadow, so edits made
            // through the decoded properties do not appear here.
            if (Register == POWER_CONTROL_REGADDR)
                return REG_5_Register_Value;
            return base.Register_Read(Register);
        }
    }
}
