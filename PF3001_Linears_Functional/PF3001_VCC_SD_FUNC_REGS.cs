/*
 * Presents the VCC_SD rail's control byte, enable flag and VOUT code, voltage and text under
 * VCC_SD names. Every accessor forwards unchanged to the linear-regulator base, which holds the
 * state and does all conversion.
 */
namespace PF3001_Linears_Functional
{
    /// <summary>
    /// VCC_SD control register (0x6E): VOUT code in bits 1-0, EN in bit 4.
    /// </summary>
    class PF3001_VCC_SD_FUNC_REGS : PF3001_LIN_FUNC_REGS
    {
        /// <summary>
        /// Built with the same base arguments as the V33 model, so any range or masking behaviour
        /// of the base is identical for both rails.
        /// </summary>
        public PF3001_VCC_SD_FUNC_REGS() : base(VCC_SD_V33_VRANGE, 0x03) { }

        public byte VCC_SD_Control_Register
        {
            get { return Control_Register; }
            set { Control_Register = value; }
        }

        public bool VCC_SD_Enable
        {
            get { return Enable; }
            set { Enable = value; }
        }

        public byte VCC_SD_Vout
        {
            get { return Vout; }
            set { Vout = value; }
        }

        public double VCC_SD_dblVout
        {
            get { return dblVout; }
            set { dblVout = value; }
        }

        public string VCC_SD_strVout
        {
            get { return strVout; }
            set { strVout = value; }
        }

        /// <summary>
        /// Has no setter, so the state string can change only through the base's own members.
        /// </summary>
        public string VCC_SD_strState
        {
            get { return strState; }
        }
    }
}
