/*
 * Gives the inherited linear-regulator register state VLDO2_ names. Every property forwards to the
 * base member with the same stem, so they all share one stored state. VLDO2_strState is read-only.
 */
namespace PF3001_Linears_Functional
{
    /// <summary>
    /// VLDO2 control register (0x6D): VOUT code in bits 3-0, EN in bit 4.
    /// </summary>
    class PF3001_VLDO2_FUNC_REGS : PF3001_LIN_FUNC_REGS
    {
        /// <summary>
        /// Unlike VLDO1, VLDO3 and VLDO4, this passes VLDO2_VRANGE rather than VLDO_VRANGE. 0x0F
        /// covers bits 3-0.
        /// </summary>
        public PF3001_VLDO2_FUNC_REGS() : base(VLDO2_VRANGE, 0x0F) { }

        public byte VLDO2_Control_Register
        {
            get { return Control_Register; }
            set { Control_Register = value; }
        }

        public bool VLDO2_Enable
        {
            get { return Enable; }
            set { Enable = value; }
        }

        public byte VLDO2_Vout
        {
            get { return Vout; }
            set { Vout = value; }
        }

        public double VLDO2_dblVout
        {
            get { return dblVout; }
            set { dblVout = value; }
        }

        public string VLDO2_strVout
        {
            get { return strVout; }
            set { strVout = value; }
        }

        public string VLDO2_strState
        {
            get { return strState; }
        }
    }
}
