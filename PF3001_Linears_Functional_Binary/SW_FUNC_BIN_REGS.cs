/*
 * Shows three 8-bit registers as binary blocks named VOUT, Mode and Configuration, and turns each
 * written byte into readable text. The parameterless constructor builds the blocks. The protected
 * one chains to it and records the three addresses that Register_Write and Register_Read match
 * against. Writing a value stores the byte in its block, then calls the matching virtual decoder.
 * The returned text goes into fixed text slots with a label and a unit. The base decoders return
 * empty results, so without overrides the slots show only labels and units.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PF3001_Linears_Functional_Binary
{
    /// <summary>
    /// Binary view of a switcher's VOUT, MODE and CONFIG registers, one block each; the
    /// SW1..SW3 views give the addresses and decode the values through their models.
    /// </summary>
    public partial class SW_FUNC_BIN_REGS : UserControl
    {
        /// <summary>
        /// These routing addresses are separate from each block's displayed Register_Address, so
        /// editing that property does not change where writes go. With the parameterless
        /// constructor all three are 0, and Register_Write(0, x) lands in VOUT.
        /// </summary>
        private byte _VOUT_REGADDR;
        private byte _MODE_REGADDR;
        private byte _CONFIG_REGADDR;

        // Parameterless for the designer; the views pass their addresses below
        public SW_FUNC_BIN_REGS()
        {
            // Creates the three blocks that every forwarding property dereferences.
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() builds the blocks before the addresses are stored. Repeated addresses
        /// are not rejected: the first match in the order VOUT, Mode, Configuration wins, and the
        /// later block becomes unreachable by address.
        /// </summary>
        protected SW_FUNC_BIN_REGS(byte Vout_RegAddr, byte Mode_RegAddr, byte Config_RegAddr) : this()
        {
            _VOUT_REGADDR = Vout_RegAddr;
            _MODE_REGADDR = Mode_RegAddr;
            _CONFIG_REGADDR = Config_RegAddr;
        }

        #region Decoding

        // Each view puts the value into its model and returns the decoded text(s)
        protected virtual string Decode_Vout(byte Value)
        {
            // An empty result leaves the VOUT text as "VOUT =  Volts", with no number between
            // label and unit.
            return "";
        }

        protected virtual string Decode_Mode(byte Value)
        {
            // An empty result leaves the Mode text as "MODE = ".
            return "";
        }

        // DVS speed, frequency and phase
        protected virtual string[] Decode_Configuration(byte Value)
        {
            // The array holds three nulls, and string concatenation turns null into empty text, so
            // only labels and units appear. An override must return at least three entries at
            // indices 0, 1 and 2. With fewer entries the setter throws IndexOutOfRangeException
            // after the block has already taken the new byte. A null array throws as well, and
            // entries past the third are ignored.
            return new string[3];
        }

        #endregion //Decoding


        #region VOUT_PROPERTIES

        public byte VOUT_Register_Address { get { return VOUT.Register_Address; } set { VOUT.Register_Address = value; } }
        public byte VOUT_Register_Value
        {
            get { return VOUT.Register_Value; }
            set
            {
                VOUT.Register_Value = value;
                // The block is updated before decoding, so the override sees the same byte the
                // block shows. Slot 1 is rewritten on every value write, so text set through
                // VOUT_Text_1 lasts only until the next write. Example: if Decode_Vout returns
                // "1.8", the slot reads "VOUT = 1.8 Volts".
                VOUT.Set_Text(1, "VOUT = " + Decode_Vout(value) + " Volts");
            }
        }
        public Color VOUT_Base_Color { get { return VOUT.Base_Color; } set { VOUT.Base_Color = value; } }
        public Color VOUT_Address_Color { get { return VOUT.Address_Color; } set { VOUT.Address_Color = value; } }
        public Color VOUT_GroupValue_Color { get { return VOUT.GroupValue_Color; } set { VOUT.GroupValue_Color = value; } }
        /// <summary>
        /// Decoders receive the full byte passed to the value setter, whatever Register_Mask holds.
        /// </summary>
        public byte VOUT_Register_Mask { get { return VOUT.Register_Mask; } set { VOUT.Register_Mask = value; } }
        public Color VOUT_Mask_Color { get { return VOUT.Mask_Color; } set { VOUT.Mask_Color = value; } }
        public string VOUT_Mask_Character { get { return VOUT.Mask_Character; } set { VOUT.Mask_Character = value; } }
        public Color VOUT_Label_Text_Color { get { return VOUT.Label_Text_Color; } set { VOUT.Label_Text_Color = value; } }
        public string VOUT_Page { get { return VOUT.Page; } set { VOUT.Page = value; } }
        public string VOUT_Title { get { return VOUT.Title; } set { VOUT.Title = value; } }
        public string VOUT_Text_1 { get { return VOUT.Get_Text(1); } set { VOUT.Set_Text(1, value); } }
        public string VOUT_Text_2 { get { return VOUT.Get_Text(2); } set { VOUT.Set_Text(2, value); } }
        public string VOUT_Text_3 { get { return VOUT.Get_Text(3); } set { VOUT.Set_Text(3, value); } }
        public string VOUT_Text_4 { get { return VOUT.Get_Text(4); } set { VOUT.Set_Text(4, value); } }
        public string VOUT_Text_5 { get { return VOUT.Get_Text(5); } set { VOUT.Set_Text(5, value); } }
        public string VOUT_D7_Bit_Label { get { return VOUT.Get_Bit_Label(7); } set { VOUT.Set_Bit_Label(7, value); } }
        public string VOUT_D6_Bit_Label { get { return VOUT.Get_Bit_Label(6); } set { VOUT.Set_Bit_Label(6, value); } }
        public string VOUT_D5_Bit_Label { get { return VOUT.Get_Bit_Label(5); } set { VOUT.Set_Bit_Label(5, value); } }
        public string VOUT_D4_Bit_Label { get { return VOUT.Get_Bit_Label(4); } set { VOUT.Set_Bit_Label(4, value); } }
        public string VOUT_D3_Bit_Label { get { return VOUT.Get_Bit_Label(3); } set { VOUT.Set_Bit_Label(3, value); } }
        public string VOUT_D2_Bit_Label { get { return VOUT.Get_Bit_Label(2); } set { VOUT.Set_Bit_Label(2, value); } }
        public string VOUT_D1_Bit_Label { get { return VOUT.Get_Bit_Label(1); } set { VOUT.Set_Bit_Label(1, value); } }
        public string VOUT_D0_Bit_Label { get { return VOUT.Get_Bit_Label(0); } set { VOUT.Set_Bit_Label(0, value); } }

        #endregion //VOUT_PROPERTIES


        #region MODE_PROPERTIES

        public byte Mode_Register_Address { get { return Mode.Register_Address; } set { Mode.Register_Address = value; } }
        public byte Mode_Register_Value
        {
            get { return Mode.Register_Value; }
            set
            {
                Mode.Register_Value = value;
                // Same order as VOUT, but no unit is appended, so any unit has to come from the
                // text Decode_Mode returns.
                Mode.Set_Text(1, "MODE = " + Decode_Mode(value));
            }
        }
        public Color Mode_Base_Color { get { return Mode.Base_Color; } set { Mode.Base_Color = value; } }
        public Color Mode_Address_Color { get { return Mode.Address_Color; } set { Mode.Address_Color = value; } }
        public Color Mode_GroupValue_Color { get { return Mode.GroupValue_Color; } set { Mode.GroupValue_Color = value; } }
        public byte Mode_Register_Mask { get { return Mode.Register_Mask; } set { Mode.Register_Mask = value; } }
        public Color Mode_Mask_Color { get { return Mode.Mask_Color; } set { Mode.Mask_Color = value; } }
        public string Mode_Mask_Character { get { return Mode.Mask_Character; } set { Mode.Mask_Character = value; } }
        public Color Mode_Label_Text_Color { get { return Mode.Label_Text_Color; } set { Mode.Label_Text_Color = value; } }
        public string Mode_Page { get { return Mode.Page; } set { Mode.Page = value; } }
        public string Mode_Title { get { return Mode.Title; } set { Mode.Title = value; } }
        public string Mode_Text_1 { get { return Mode.Get_Text(1); } set { Mode.Set_Text(1, value); } }
        public string Mode_Text_2 { get { return Mode.Get_Text(2); } set { Mode.Set_Text(2, value); } }
        public string Mode_Text_3 { get { return Mode.Get_Text(3); } set { Mode.Set_Text(3, value); } }
        public string Mode_Text_4 { get { return Mode.Get_Text(4); } set { Mode.Set_Text(4, value); } }
        public string Mode_Text_5 { get { return Mode.Get_Text(5); } set { Mode.Set_Text(5, value); } }
        public string Mode_D7_Bit_Label { get { return Mode.Get_Bit_Label(7); } set { Mode.Set_Bit_Label(7, value); } }
        public string Mode_D6_Bit_Label { get { return Mode.Get_Bit_Label(6); } set { Mode.Set_Bit_Label(6, value); } }
        public string Mode_D5_Bit_Label { get { return Mode.Get_Bit_Label(5); } set { Mode.Set_Bit_Label(5, value); } }
        public string Mode_D4_Bit_Label { get { return Mode.Get_Bit_Label(4); } set { Mode.Set_Bit_Label(4, value); } }
        public string Mode_D3_Bit_Label { get { return Mode.Get_Bit_Label(3); } set { Mode.Set_Bit_Label(3, value); } }
        public string Mode_D2_Bit_Label { get { return Mode.Get_Bit_Label(2); } set { Mode.Set_Bit_Label(2, value); } }
        public string Mode_D1_Bit_Label { get { return Mode.Get_Bit_Label(1); } set { Mode.Set_Bit_Label(1, value); } }
        public string Mode_D0_Bit_Label { get { return Mode.Get_Bit_Label(0); } set { Mode.Set_Bit_Label(0, value); } }

        #endregion //MODE_PROPERTIES


        #region CONFIGURATION_PROPERTIES

        public byte Configuration_Register_Address { get { return Configuration.Register_Address; } set { Configuration.Register_Address = value; } }
        public byte Configuration_Register_Value
        {
            get { return Configuration.Register_Value; }
            set
            {
                Configuration.Register_Value = value;
                // Decoded once and indexed three times. Slots 1 to 3 are overwritten on every
                // write, while slots 4 and 5 keep whatever was set through their properties.
                // Example: a return of {"2", "2.5", "0"} gives "DVS = 2 mV/µs", "FSW = 2.5 MHz"
                // and "PHASE = 0 °".
                string[] _Decoded = Decode_Configuration(value);
                Configuration.Set_Text(1, "DVS = " + _Decoded[0] + " mV/µs");
                Configuration.Set_Text(2, "FSW = " + _Decoded[1] + " MHz");
                Configuration.Set_Text(3, "PHASE = " + _Decoded[2] + " °");
            }
        }
        public Color Configuration_Base_Color { get { return Configuration.Base_Color; } set { Configuration.Base_Color = value; } }
        public Color Configuration_Address_Color { get { return Configuration.Address_Color; } set { Configuration.Address_Color = value; } }
        public Color Configuration_GroupValue_Color { get { return Configuration.GroupValue_Color; } set { Configuration.GroupValue_Color = value; } }
        public byte Configuration_Register_Mask { get { return Configuration.Register_Mask; } set { Configuration.Register_Mask = value; } }
        public Color Configuration_Mask_Color { get { return Configuration.Mask_Color; } set { Configuration.Mask_Color = value; } }
        public string Configuration_Mask_Character { get { return Configuration.Mask_Character; } set { Configuration.Mask_Character = value; } }
        public Color Configuration_Label_Text_Color { get { return Configuration.Label_Text_Color; } set { Configuration.Label_Text_Color = value; } }
        public string Configuration_Page { get { return Configuration.Page; } set { Configuration.Page = value; } }
        public string Configuration_Title { get { return Configuration.Title; } set { Configuration.Title = value; } }
        public string Configuration_Text_1 { get { return Configuration.Get_Text(1); } set { Configuration.Set_Text(1, value); } }
        public string Configuration_Text_2 { get { return Configuration.Get_Text(2); } set { Configuration.Set_Text(2, value); } }
        public string Configuration_Text_3 { get { return Configuration.Get_Text(3); } set { Configuration.Set_Text(3, value); } }
        public string Configuration_Text_4 { get { return Configuration.Get_Text(4); } set { Configuration.Set_Text(4, value); } }
        public string Configuration_Text_5 { get { return Configuration.Get_Text(5); } set { Configuration.Set_Text(5, value); } }
        public string Configuration_D7_Bit_Label { get { return Configuration.Get_Bit_Label(7); } set { Configuration.Set_Bit_Label(7, value); } }
        public string Configuration_D6_Bit_Label { get { return Configuration.Get_Bit_Label(6); } set { Configuration.Set_Bit_Label(6, value); } }
        public string Configuration_D5_Bit_Label { get { return Configuration.Get_Bit_Label(5); } set { Configuration.Set_Bit_Label(5, value); } }
        public string Configuration_D4_Bit_Label { get { return Configuration.Get_Bit_Label(4); } set { Configuration.Set_Bit_Label(4, value); } }
        public string Configuration_D3_Bit_Label { get { return Configuration.Get_Bit_Label(3); } set { Configuration.Set_Bit_Label(3, value); } }
        public string Configuration_D2_Bit_Label { get { return Configuration.Get_Bit_Label(2); } set { Configuration.Set_Bit_Label(2, value); } }
        public string Configuration_D1_Bit_Label { get { return Configuration.Get_Bit_Label(1); } set { Configuration.Set_Bit_Label(1, value); } }
        public string Configuration_D0_Bit_Label { get { return Configuration.Get_Bit_Label(0); } set { Configuration.Set_Bit_Label(0, value); } }

        #endregion //CONFIGURATION_PROPERTIES


        /// <summary>
        /// Checks the addresses in the order VOUT, Mode, Configuration and stops at the first
        /// match. The write goes through the value setter, so the decoder runs and the text slots
        /// refresh. An unmatched address is ignored. Example: with addresses 0x20, 0x21 and 0x22,
        /// Register_Write(0x21, 0x03) sets Mode to 0x03 and rewrites its text. Unlike
        /// REG_FUNC_BIN_REGS this method is not virtual.
        /// </summary>
        public void Register_Write(byte Register, byte Data)
        {
            if (Register == _VOUT_REGADDR)
                VOUT_Register_Value = Data;
            else if (Register == _MODE_REGADDR)
                Mode_Register_Value = Data;
            else if (Register == _CONFIG_REGADDR)
                Configuration_Register_Value = Data;
        }

        // An address outside the view reads 0x00
        public byte Register_Read(byte Register)
        {
            // Uses the same first-match order as Register_Write. A stored 0x00 and an unmatched
            // address return the same value.
            if (Register == _VOUT_REGADDR)
                return VOUT_Register_Value;
            if (Register == _MODE_REGADDR)
                return Mode_Register_Value;
            if (Register == _CONFIG_REGADDR)
                return Configuration_Register_Value;
            return 0x00;
        }
    }
}
