/*
 * Gives the inherited register state VSNVS_ names, with VSNVS_VRANGE and 0x07 passed to the base;
 * 0x07 covers bits 2-0. Unlike the VLDO wrappers, it has no enable property and no strState
 * accessor. Each property forwards to the base member with the same stem.
 */
namespace PF3001_Linears_Functional
{
    /// <summary>
    /// VSNVS control register (0x6B): VOUT code in bits 2-0, no enable.
    /// </summary>
    class PF3001_VSNVS_FUNC_REGS : PF3001_LIN_FUNC_REGS
    {
        public PF3001_VSNVS_FUNC_REGS() : base(VSNVS_VRANGE, 0x07) { }

        public byte VSNVS_Control_Register
        {
            get { return Control_Register; }
            set { Control_Register = value; }
        }

        public byte VSNVS_Vout
        {
            get { return Vout; }
            set { Vout = value; }
        }

        public double VSNVS_dblVout
        {
            get { return dblVout; }
            set { dblVout = value; }
        }

        public string VSNVS_strVout
        {
            get { return strVout; }
            set { strVout = value; }
        }
    }
}
