/*
 * Gives the V33 rail's control register, enable flag and VOUT code, voltage and text under
 * V33-prefixed names. Each one is a straight pass-through to the shared linear-regulator base, and
 * nothing is decoded in this class.
 */
namespace PF3001_Linears_Functional
{
    /// <summary>
    /// V33 control register (0x6F): VOUT code in bits 1-0, EN in bit 4.
    /// </summary>
    class PF3001_V33_FUNC_REGS : PF3001_LIN_FUNC_REGS
    {
        /// <summary>
        /// Passes the same range and 0x03 argument as the VCC_SD model, so the base treats both
        /// rails alike; only the name prefixes differ.
        /// </summary>
        public PF3001_V33_FUNC_REGS() : base(VCC_SD_V33_VRANGE, 0x03) { }

        public byte V33_Control_Register
        {
            get { return Control_Register; }
            set { Control_Register = value; }
        }

        public bool V33_Enable
        {
            get { return Enable; }
            set { Enable = value; }
        }

        public byte V33_Vout
        {
            get { return Vout; }
            set { Vout = value; }
        }

        public double V33_dblVout
        {
            get { return dblVout; }
            set { dblVout = value; }
        }

        public string V33_strVout
        {
            get { return strVout; }
            set { strVout = value; }
        }

        /// <summary>
        /// Read-only: the state text comes from the base and cannot be set through this name.
        /// </summary>
        public string V33_strState
        {
            get { return strState; }
        }
    }
}
