/*
 * Keeps an in-memory image of the linear-regulator OTP VOUT and sequence registers. Each rail's
 * VOUT is held in a private instance of that rail's functional model. The byte, double and string
 * properties for a rail all pass through to that one instance, so a write through one view shows
 * up in the other two as the model decodes it. Sequence values are plain byte fields masked on
 * write. The class itself performs no reads or writes beyond these members.
 */
using PF3001_Linears_Functional;

namespace PF3001_Configuration
{
    /// <summary>
    /// Holds the linear-regulator OTP registers (0xC0..0xDD). A VOUT register holds the same code as
    /// the low bits of the rail's control register, so it is kept and decoded by that rail's
    /// functional model. Sequence registers keep three bits, as in PF3001_OTP_SW_REGS.
    /// </summary>
    class PF3001_OTP_LIN_REGS
    {
        // register storage
        private PF3001_VSNVS_FUNC_REGS _VSNVS_OTP_VOUT = new PF3001_VSNVS_FUNC_REGS(); //0xC0
        /// <summary>
        /// Each VOUT model is a fresh private instance made at construction, so only this object
        /// reaches it, and it holds its own copy of the code.
        /// </summary>
        private PF3001_VLDO1_FUNC_REGS _VLDO1_OTP_VOUT = new PF3001_VLDO1_FUNC_REGS(); //0xC8
        /// <summary>
        /// Sequence bytes start at zero, the byte default, until first set. VSNVS has a VOUT model
        /// here but no sequence field.
        /// </summary>
        private byte _VLDO1_OTP_SEQ_REG; //0xC9
        private PF3001_VLDO2_FUNC_REGS _VLDO2_OTP_VOUT = new PF3001_VLDO2_FUNC_REGS(); //0xCC
        private byte _VLDO2_OTP_SEQ_REG; //0xCD
        private PF3001_VCC_SD_FUNC_REGS _VCC_SD_OTP_VOUT = new PF3001_VCC_SD_FUNC_REGS(); //0xD0
        private byte _VCC_SD_OTP_SEQ_REG; //0xD1
        private PF3001_V33_FUNC_REGS _V33_OTP_VOUT = new PF3001_V33_FUNC_REGS(); //0xD4
        private byte _V33_OTP_SEQ_REG; //0xD5
        private PF3001_VLDO3_FUNC_REGS _VLDO3_OTP_VOUT = new PF3001_VLDO3_FUNC_REGS(); //0xD8
        private byte _VLDO3_OTP_SEQ_REG; //0xD9
        private PF3001_VLDO4_FUNC_REGS _VLDO4_OTP_VOUT = new PF3001_VLDO4_FUNC_REGS(); //0xDC
        private byte _VLDO4_OTP_SEQ_REG; //0xDD

        /// <summary>
        /// The byte, double and string views of one rail read and write the same model. Setting
        /// VSNVS_OTP_dblVout therefore changes what VSNVS_OTP_Vout_Register returns. How a voltage
        /// or a string maps to a code, and what happens with one that does not fit, is decided by
        /// the model, not here.
        /// </summary>
        public byte VSNVS_OTP_Vout_Register
        {
            get { return this._VSNVS_OTP_VOUT.VSNVS_Vout; }
            set { this._VSNVS_OTP_VOUT.VSNVS_Vout = value; }
        }

        public double VSNVS_OTP_dblVout
        {
            get { return this._VSNVS_OTP_VOUT.VSNVS_dblVout; }
            set { this._VSNVS_OTP_VOUT.VSNVS_dblVout = value; }
        }

        public string VSNVS_OTP_strVout
        {
            get { return this._VSNVS_OTP_VOUT.VSNVS_strVout; }
            set { this._VSNVS_OTP_VOUT.VSNVS_strVout = value; }
        }

        public byte VLDO1_OTP_Vout_Register
        {
            get { return this._VLDO1_OTP_VOUT.VLDO1_Vout; }
            set { this._VLDO1_OTP_VOUT.VLDO1_Vout = value; }
        }

        public byte VLDO1_OTP_Sequence_Register
        {
            get { return this._VLDO1_OTP_SEQ_REG; }
            // Only the low three bits are kept. Writing 0x0D stores 0x05, and writing 0x08 stores
            // 0, so the getter can return something other than the value last given.
            set { this._VLDO1_OTP_SEQ_REG = (byte)(value & 0x7); }
        }

        /// <summary>
        /// Same model as VLDO1_OTP_Vout_Register, so writing a voltage here also changes that byte.
        /// </summary>
        public double VLDO1_OTP_dblVout
        {
            get { return this._VLDO1_OTP_VOUT.VLDO1_dblVout; }
            set { this._VLDO1_OTP_VOUT.VLDO1_dblVout = value; }
        }

        public string VLDO1_OTP_strVout
        {
            get { return this._VLDO1_OTP_VOUT.VLDO1_strVout; }
            set { this._VLDO1_OTP_VOUT.VLDO1_strVout = value; }
        }

        public byte VLDO2_OTP_Vout_Register
        {
            get { return this._VLDO2_OTP_VOUT.VLDO2_Vout; }
            set { this._VLDO2_OTP_VOUT.VLDO2_Vout = value; }
        }

        public byte VLDO2_OTP_Sequence_Register
        {
            get { return this._VLDO2_OTP_SEQ_REG; }
            // Same three-bit masking as VLDO1: writing 0xFF stores 0x07.
            set { this._VLDO2_OTP_SEQ_REG = (byte)(value & 0x7); }
        }

        public double VLDO2_OTP_dblVout
        {
            get { return this._VLDO2_OTP_VOUT.VLDO2_dblVout; }
            set { this._VLDO2_OTP_VOUT.VLDO2_dblVout = value; }
        }

        public string VLDO2_OTP_strVout
        {
            get { return this._VLDO2_OTP_VOUT.VLDO2_strVout; }
            set { this._VLDO2_OTP_VOUT.VLDO2_strVout = value; }
        }

        public byte VCC_SD_OTP_Vout_Register
        {
            get { return this._VCC_SD_OTP_VOUT.VCC_SD_Vout; }
            set { this._VCC_SD_OTP_VOUT.VCC_SD_Vout = value; }
        }

        public byte VCC_SD_OTP_Sequence_Register
        {
            get { return this._VCC_SD_OTP_SEQ_REG; }
            // Bits above D2 are dropped silently, not rejected, so no error ever reaches the
            // caller from this setter.
            set { this._VCC_SD_OTP_SEQ_REG = (byte)(value & 0x7); }
        }

        public double VCC_SD_OTP_dblVout
        {
            get { return this._VCC_SD_OTP_VOUT.VCC_SD_dblVout; }
            set { this._VCC_SD_OTP_VOUT.VCC_SD_dblVout = value; }
        }

        public string VCC_SD_OTP_strVout
        {
            get { return this._VCC_SD_OTP_VOUT.VCC_SD_strVout; }
            set { this._VCC_SD_OTP_VOUT.VCC_SD_strVout = value; }
        }

        public byte V33_OTP_Vout_Register
        {
            get { return this._V33_OTP_VOUT.V33_Vout; }
            // Goes to the V33 model created above, which is distinct from the VCC_SD one even
            // though both models are built with the same base arguments.
            set { this._V33_OTP_VOUT.V33_Vout = value; }
        }

        public byte V33_OTP_Sequence_Register
        {
            get { return this._V33_OTP_SEQ_REG; }
            set { this._V33_OTP_SEQ_REG = (byte)(value & 0x7); }
        }

        public double V33_OTP_dblVout
        {
            get { return this._V33_OTP_VOUT.V33_dblVout; }
            set { this._V33_OTP_VOUT.V33_dblVout = value; }
        }

        public string V33_OTP_strVout
        {
            get { return this._V33_OTP_VOUT.V33_strVout; }
            set { this._V33_OTP_VOUT.V33_strVout = value; }
        }

        public byte VLDO3_OTP_Vout_Register
        {
            get { return this._VLDO3_OTP_VOUT.VLDO3_Vout; }
            set { this._VLDO3_OTP_VOUT.VLDO3_Vout = value; }
        }

        public byte VLDO3_OTP_Sequence_Register
        {
            get { return this._VLDO3_OTP_SEQ_REG; }
            // Reading back right after a write gives value & 0x7; writing 0x1A stores 0x02.
            set { this._VLDO3_OTP_SEQ_REG = (byte)(value & 0x7); }
        }

        public double VLDO3_OTP_dblVout
        {
            get { return this._VLDO3_OTP_VOUT.VLDO3_dblVout; }
            set { this._VLDO3_OTP_VOUT.VLDO3_dblVout = value; }
        }

        public string VLDO3_OTP_strVout
        {
            get { return this._VLDO3_OTP_VOUT.VLDO3_strVout; }
            set { this._VLDO3_OTP_VOUT.VLDO3_strVout = value; }
        }

        public byte VLDO4_OTP_Vout_Register
        {
            get { return this._VLDO4_OTP_VOUT.VLDO4_Vout; }
            set { this._VLDO4_OTP_VOUT.VLDO4_Vout = value; }
        }

        public byte VLDO4_OTP_Sequence_Register
        {
            get { return this._VLDO4_OTP_SEQ_REG; }
            // The last sequence register, masked like the others; a write of 0x04 is kept
            // unchanged.
            set { this._VLDO4_OTP_SEQ_REG = (byte)(value & 0x7); }
        }

        public double VLDO4_OTP_dblVout
        {
            get { return this._VLDO4_OTP_VOUT.VLDO4_dblVout; }
            set { this._VLDO4_OTP_VOUT.VLDO4_dblVout = value; }
        }

        public string VLDO4_OTP_strVout
        {
            get { return this._VLDO4_OTP_VOUT.VLDO4_strVout; }
            // A text write goes to the VLDO4 model; any parsing or rejection of the string happens
            // there.
            set { this._VLDO4_OTP_VOUT.VLDO4_strVout = value; }
        }
    }
}
