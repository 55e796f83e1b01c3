/*
 * Gives the inherited linear-regulator register state VLDO4_ names, with VLDO_VRANGE and 0x0F
 * passed to the base. Every property forwards to the base member with the same stem, so they all
 * share one stored state. VLDO4_strState is read-only.
 */
namespace PF3001_Linears_Functional
{
    /// <summary>
    /// VLDO4 control register (0x71): VOUT code in bits 3-0, EN in bit 4.
    /// </summary>
    class PF3001_VLDO4_FUNC_REGS : PF3001_LIN_FUNC_REGS
    {
        /// <summary>
        /// 0x0F covers bits 3-0. The VLDO4 object in the binary view uses these same VLDO4_ member
        /// names.
        /// </summary>
        public PF3001_VLDO4_FUNC_REGS() : base(VLDO_VRANGE, 0x0F) { }

        public byte VLDO4_Control_Register
        {
            get { return Control_Register; }
            set { Control_Register = value; }
        }

        public bool VLDO4_Enable
        {
            get { return Enable; }
            set { Enable = value; }
        }

        public byte VLDO4_Vout
        {
            get { return Vout; }
            set { Vout = value; }
        }

        public double VLDO4_dblVout
        {
            get { return dblVout; }
            set { dblVout = value; }
        }

        public string VLDO4_strVout
        {
            get { return strVout; }
            set { strVout = value; }
        }

        public string VLDO4_strState
        {
            get { return strState; }
        }
    }
}
