/*
 * Shows four 8-bit registers as binary blocks and routes address-based reads and writes to them.
 * The parameterless constructor runs InitializeComponent, which creates the blocks. The protected
 * constructor chains to it and then stores the four addresses that Register_Write and
 * Register_Read compare against. A write that matches an address goes through that block's value
 * property. Its setter stores the byte in the block and then calls the virtual Decode with the
 * block number, so a derived view can fill in decoded texts. Every other property forwards
 * straight to its block and adds no logic of its own.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PF3001_Linears_Functional_Binary
{
    /// <summary>
    /// Binary view of four registers, blocks REG_1..REG_4; the MISC and RAM views give the
    /// addresses and decode the values through their models.
    /// </summary>
    public partial class REG_FUNC_BIN_REGS : UserControl
    {
        /// <summary>
        /// These routing addresses are read only by Register_Write and Register_Read. They are
        /// separate from each block's displayed Register_Address, so changing
        /// REG_1_Register_Address does not change which writes reach REG_1. With the parameterless
        /// constructor all four stay 0, and a write to address 0 lands in REG_1.
        /// </summary>
        private byte _REG_1_REGADDR;
        private byte _REG_2_REGADDR;
        private byte _REG_3_REGADDR;
        private byte _REG_4_REGADDR;

        // Parameterless for the designer; the views pass their addresses below
        public REG_FUNC_BIN_REGS()
        {
            // Creates the four blocks; every forwarding property dereferences them, so none may be
            // used before this has run.
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() builds the blocks before the addresses are stored. Nothing checks
        /// that the four addresses differ. If an address repeats, Register_Write and Register_Read
        /// pick the lowest-numbered block, and the later block can no longer be reached by address.
        /// </summary>
        protected REG_FUNC_BIN_REGS(byte Reg1_RegAddr, byte Reg2_RegAddr, byte Reg3_RegAddr, byte Reg4_RegAddr) : this()
        {
            _REG_1_REGADDR = Reg1_RegAddr;
            _REG_2_REGADDR = Reg2_RegAddr;
            _REG_3_REGADDR = Reg3_RegAddr;
            _REG_4_REGADDR = Reg4_RegAddr;
        }

        #region Decoding

        // Each view puts block Block's value into its model and sets the block's texts
        protected virtual void Decode(int Block, byte Value)
        {
        }

        #endregion //Decoding



        #region REG_1_PROPERTIES

        /// <summary>
        /// The REG_1 properties are plain pass-throughs to the block except the value setter; the
        /// REG_2, REG_3 and REG_4 regions repeat the same pattern for their own blocks.
        /// </summary>
        public byte REG_1_Register_Address { get { return REG_1.Register_Address; } set { REG_1.Register_Address = value; } }
        public byte REG_1_Register_Value
        {
            // Reading returns only what the block holds; it never calls Decode.
            get { return REG_1.Register_Value; }
            set
            {
                // The block is updated before Decode runs, so an override that reads
                // REG_1_Register_Value sees the new byte. Block number 1 tells the override which
                // register changed. The base Decode does nothing, so without an override only the
                // binary display changes.
                REG_1.Register_Value = value;
                Decode(1, value);
            }
        }
        public Color REG_1_Base_Color { get { return REG_1.Base_Color; } set { REG_1.Base_Color = value; } }
        public Color REG_1_Address_Color { get { return REG_1.Address_Color; } set { REG_1.Address_Color = value; } }
        public Color REG_1_GroupValue_Color { get { return REG_1.GroupValue_Color; } set { REG_1.GroupValue_Color = value; } }
        /// <summary>
        /// Decode still receives the full byte passed to the value setter, whatever Register_Mask
        /// holds, because the setter passes value on unchanged.
        /// </summary>
        public byte REG_1_Register_Mask { get { return REG_1.Register_Mask; } set { REG_1.Register_Mask = value; } }
        public Color REG_1_Mask_Color { get { return REG_1.Mask_Color; } set { REG_1.Mask_Color = value; } }
        public string REG_1_Mask_Character { get { return REG_1.Mask_Character; } set { REG_1.Mask_Character = value; } }
        public Color REG_1_Label_Text_Color { get { return REG_1.Label_Text_Color; } set { REG_1.Label_Text_Color = value; } }
        public string REG_1_Page { get { return REG_1.Page; } set { REG_1.Page = value; } }
        public string REG_1_Title { get { return REG_1.Title; } set { REG_1.Title = value; } }
        /// <summary>
        /// Text slots are numbered 1 to 5. Whatever a Decode override writes into a slot replaces
        /// text set through these properties each time the value is written again.
        /// </summary>
        public string REG_1_Text_1 { get { return REG_1.Get_Text(1); } set { REG_1.Set_Text(1, value); } }
        public string REG_1_Text_2 { get { return REG_1.Get_Text(2); } set { REG_1.Set_Text(2, value); } }
        public string REG_1_Text_3 { get { return REG_1.Get_Text(3); } set { REG_1.Set_Text(3, value); } }
        public string REG_1_Text_4 { get { return REG_1.Get_Text(4); } set { REG_1.Set_Text(4, value); } }
        public string REG_1_Text_5 { get { return REG_1.Get_Text(5); } set { REG_1.Set_Text(5, value); } }
        /// <summary>
        /// D7 maps to index 7 and D0 to index 0, so the labels run from the most significant bit
        /// down to the least.
        /// </summary>
        public string REG_1_D7_Bit_Label { get { return REG_1.Get_Bit_Label(7); } set { REG_1.Set_Bit_Label(7, value); } }
        public string REG_1_D6_Bit_Label { get { return REG_1.Get_Bit_Label(6); } set { REG_1.Set_Bit_Label(6, value); } }
        public string REG_1_D5_Bit_Label { get { return REG_1.Get_Bit_Label(5); } set { REG_1.Set_Bit_Label(5, value); } }
        public string REG_1_D4_Bit_Label { get { return REG_1.Get_Bit_Label(4); } set { REG_1.Set_Bit_Label(4, value); } }
        public string REG_1_D3_Bit_Label { get { return REG_1.Get_Bit_Label(3); } set { REG_1.Set_Bit_Label(3, value); } }
        public string REG_1_D2_Bit_Label { get { return REG_1.Get_Bit_Label(2); } set { REG_1.Set_Bit_Label(2, value); } }
        public string REG_1_D1_Bit_Label { get { return REG_1.Get_Bit_Label(1); } set { REG_1.Set_Bit_Label(1, value); } }
        public string REG_1_D0_Bit_Label { get { return REG_1.Get_Bit_Label(0); } set { REG_1.Set_Bit_Label(0, value); } }

        #endregion //REG_1_PROPERTIES


        #region REG_2_PROPERTIES

        public byte REG_2_Register_Address { get { return REG_2.Register_Address; } set { REG_2.Register_Address = value; } }
        public byte REG_2_Register_Value
        {
            get { return REG_2.Register_Value; }
            set
            {
                REG_2.Register_Value = value;
                // Passing 2 lets a single Decode override switch on the block number; the number
                // must match the block, or REG_2's byte would be decoded as another register.
                Decode(2, value);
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

        #endregion //REG_2_PROPERTIES


        #region REG_3_PROPERTIES

        public byte REG_3_Register_Address { get { return REG_3.Register_Address; } set { REG_3.Register_Address = value; } }
        public byte REG_3_Register_Value
        {
            get { return REG_3.Register_Value; }
            set
            {
                REG_3.Register_Value = value;
                // Same order as REG_1: the block takes the byte first, then Decode(3, value) runs.
                Decode(3, value);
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

        #endregion //REG_3_PROPERTIES


        #region REG_4_PROPERTIES

        public byte REG_4_Register_Address { get { return REG_4.Register_Address; } set { REG_4.Register_Address = value; } }
        public byte REG_4_Register_Value
        {
            get { return REG_4.Register_Value; }
            set
            {
                REG_4.Register_Value = value;
                // Same order again for the fourth block, with block number 4.
                Decode(4, value);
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

        #endregion //REG_4_PROPERTIES


        /// <summary>
        /// Compares Register with the four routing addresses in order and stops at the first match.
        /// The write then goes through the value setter and so also triggers Decode. An unmatched
        /// address is ignored without any error. Example: with addresses 0x10, 0x11, 0x12 and 0x13,
        /// Register_Write(0x12, 0xA5) sets REG_3 to 0xA5 and calls Decode(3, 0xA5). Being virtual,
        /// the routing can be replaced by a derived view.
        /// </summary>
        public virtual void Register_Write(byte Register, byte Data)
        {
            if (Register == _REG_1_REGADDR)
                REG_1_Register_Value = Data;
            else if (Register == _REG_2_REGADDR)
                REG_2_Register_Value = Data;
            else if (Register == _REG_3_REGADDR)
                REG_3_Register_Value = Data;
            else if (Register == _REG_4_REGADDR)
                REG_4_Register_Value = Data;
        }

        // An address outside the view reads 0x00
        public virtual byte Register_Read(byte Register)
        {
            // Uses the same first-match order as Register_Write, so a read returns the block that
            // a write to that address would have changed. A matched register holding 0x00 and an
            // unmatched address both return 0x00, so the result alone cannot tell them apart.
            if (Register == _REG_1_REGADDR)
                return REG_1_Register_Value;
            if (Register == _REG_2_REGADDR)
                return REG_2_Register_Value;
            if (Register == _REG_3_REGADDR)
                return REG_3_Register_Value;
            if (Register == _REG_4_REGADDR)
                return REG_4_Register_Value;
            return 0x00;
        }
    }
}
