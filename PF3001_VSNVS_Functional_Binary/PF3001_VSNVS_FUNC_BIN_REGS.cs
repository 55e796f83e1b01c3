using System.Drawing;
using System.Windows.Forms;
using PF3001_Linears_Functional;

namespace PF3001_VSNVS_Functional_Binary
{
    /// <summary>
    /// Binary view of the VSNVS control register.
    /// </summary>
    public partial class PF3001_VSNVS_FUNC_BIN_REGS : UserControl
    {
        /// <summary>
        /// The model that turns the control byte into VSNVS_strVout. It holds its own copy of the
        /// byte, apart from the one LIN1 shows.
        /// </summary>
        PF3001_VSNVS_FUNC_REGS VSNVS;

        /// <summary>
        /// The only address this view answers. The view test writes 0x02 here and expects "VOUT =
        /// 1.200 Volts".
        /// </summary>
        const byte VSNVS_CONTROL_REGADDR = 0x6B;

        public PF3001_VSNVS_FUNC_BIN_REGS()
        {
            InitializeComponent();
            // Created after InitializeComponent, so nothing run during InitializeComponent may set
            // LIN1_Register_Value, whose setter uses this field.
            VSNVS = new PF3001_VSNVS_FUNC_REGS();
        }

        #region VSNVS_PROPERTIES

        /// <summary>
        /// Only changes the block's shown address; Register_Write and Register_Read still compare
        /// against the constant 0x6B.
        /// </summary>
        public byte LIN1_Register_Address { get { return LIN1.Register_Address; } set { LIN1.Register_Address = value; } }
        public byte LIN1_Register_Value
        {
            get { return LIN1.Register_Value; }
            set
            {
                VSNVS.VSNVS_Control_Register = value;
                LIN1.Register_Value = value;
                LIN1.Set_Text(1, "VOUT = " + VSNVS.VSNVS_strVout + " Volts");
            }
        }
        public Color LIN1_Base_Color { get { return LIN1.Base_Color; } set { LIN1.Base_Color = value; } }
        public Color LIN1_Address_Color { get { return LIN1.Address_Color; } set { LIN1.Address_Color = value; } }
        public Color LIN1_GroupValue_Color { get { return LIN1.GroupValue_Color; } set { LIN1.GroupValue_Color = value; } }
        public byte LIN1_Register_Mask { get { return LIN1.Register_Mask; } set { LIN1.Register_Mask = value; } }
        public Color LIN1_Mask_Color { get { return LIN1.Mask_Color; } set { LIN1.Mask_Color = value; } }
        public string LIN1_Mask_Character { get { return LIN1.Mask_Character; } set { LIN1.Mask_Character = value; } }
        public Color LIN1_Label_Text_Color { get { return LIN1.Label_Text_Color; } set { LIN1.Label_Text_Color = value; } }
        public string LIN1_Page { get { return LIN1.Page; } set { LIN1.Page = value; } }
        public string LIN1_Title { get { return LIN1.Title; } set { LIN1.Title = value; } }
        public string LIN1_Text_1 { get { return LIN1.Get_Text(1); } set { LIN1.Set_Text(1, value); } }
        public string LIN1_Text_2 { get { return LIN1.Get_Text(2); } set { LIN1.Set_Text(2, value); } }
        public string LIN1_Text_3 { get { return LIN1.Get_Text(3); } set { LIN1.Set_Text(3, value); } }
        public string LIN1_Text_4 { get { return LIN1.Get_Text(4); } set { LIN1.Set_Text(4, value); } }
        public string LIN1_Text_5 { get { return LIN1.Get_Text(5); } set { LIN1.Set_Text(5, value); } }
        public string LIN1_D7_Bit_Label { get { return LIN1.Get_Bit_Label(7); } set { LIN1.Set_Bit_Label(7, value); } }
        public string LIN1_D6_Bit_Label { get { return LIN1.Get_Bit_Label(6); } set { LIN1.Set_Bit_Label(6, value); } }
        public string LIN1_D5_Bit_Label { get { return LIN1.Get_Bit_Label(5); } set { LIN1.Set_Bit_Label(5, value); } }
        public string LIN1_D4_Bit_Label { get { return LIN1.Get_Bit_Label(4); } set { LIN1.Set_Bit_Label(4, value); } }
        public string LIN1_D3_Bit_Label { get { return LIN1.Get_Bit_Label(3); } set { LIN1.Set_Bit_Label(3, value); } }
        public string LIN1_D2_Bit_Label { get { return LIN1.Get_Bit_Label(2); } set { LIN1.Set_Bit_Label(2, value); } }
        public string LIN1_D1_Bit_Label { get { return LIN1.Get_Bit_Label(1); } set { LIN1.Set_Bit_Label(1, value); } }
        public string LIN1_D0_Bit_Label { get { return LIN1.Get_Bit_Label(0); } set { LIN1.Set_Bit_Label(0, value); } }
        /// <summary>
        /// These two go to the model only: setting them changes neither the bits LIN1 shows nor its
        /// text line.
        /// </summary>
        public double LIN1_dblVout { get { return VSNVS.VSNVS_dblVout; } set { VSNVS.VSNVS_dblVout = value; } }
        public string LIN1_strVout { get { return VSNVS.VSNVS_strVout; } set { VSNVS.VSNVS_strVout = value; } }

        #endregion //VSNVS_PROPERTIES


        /// <summary>
        /// A write to any address other than 0x6B is ignored without error.
        /// </summary>
        public void Register_Write(byte Register, byte Data)
        {
            if (Register == VSNVS_CONTROL_REGADDR)
                LIN1_Register_Value = Data;
        }

        // An address outside the view reads 0x00
        public byte Register_Read(byte Register)
        {
            // Reads back the block's copy of the byte, which the setter keeps equal to the
            // model's.
            if (Register == VSNVS_CONTROL_REGADDR)
                return LIN1_Register_Value;
            return 0x00;
        }
    }
}
