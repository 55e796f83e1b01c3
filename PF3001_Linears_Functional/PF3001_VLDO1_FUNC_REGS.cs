/*
 * Gives the inherited linear-regulator register state VLDO1_ names, with VLDO_VRANGE and 0x0F
 * passed to the base. Every property forwards to the base member with the same stem, so they all
 * share one stored state. VLDO1_strState is read-only.
 */
namespace PF3001_Linears_Functional
{
    /// <summary>
    /// VLDO1 control register (0x6C): VOUT code in bits 3-0, EN in bit 4.
    /// </summary>
    class PF3001_VLDO1_FUNC_REGS : PF3001_LIN_FUNC_REGS
    {
        /// <summary>
        /// 0x0F covers bits 3-0, the VOUT field that the summary describes.
        /// </summary>
        public PF3001_VLDO1_FUNC_REGS() : base(VLDO_VRANGE, 0x0F) { }

        public byte VLDO1_Control_Register
        {
            get { return Control_Register; }
            set { Control_Register = value; }
        }

        public bool VLDO1_Enable
        {
            get { return Enable; }
            set { Enable = value; }
        }

        public byte VLDO1_Vout
        {
            get { return Vout; }
            set { Vout = value; }
        }

        public double VLDO1_dblVout
        {
            get { return dblVout; }
            set { dblVout = value; }
        }

        public string VLDO1_strVout
        {
            get { return strVout; }
            set { strVout = value; }
        }

        public string VLDO1_strState
        {
            get { return strState; }
        }
    }
}
