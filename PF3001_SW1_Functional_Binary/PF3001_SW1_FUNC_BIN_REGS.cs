/*
 * Gives the first switcher's three register blocks their text by loading each decoded byte into an
 * SW1_FUNC_REGS model and reading the matching text field back. The decoded properties read and
 * write that same model, so they reflect the last byte decoded, and their setters change only the
 * model.
 */
using PF3001_Linears_Functional_Binary;
using PF3001_Switchers_Functional;

namespace PF3001_SW1_Functional_Binary
{
    /// <summary>
    /// Binary view of the SW1 VOUT, MODE and CONFIG registers, decoded through SW1_FUNC_REGS.
    /// </summary>
    public class PF3001_SW1_FUNC_BIN_REGS : SW_FUNC_BIN_REGS
    {
        SW1_FUNC_REGS SW1;

        public PF3001_SW1_FUNC_BIN_REGS() : base(0x20, 0x23, 0x24)
        {
            SW1 = new SW1_FUNC_REGS();
        }

        #region Decoding

        /// <summary>
        /// The model masks the byte to the five code bits, so 0x0C returns "1.000".
        /// </summary>
        protected override string Decode_Vout(byte Value)
        {
            SW1.SW1_Vout_Register = Value;
            return SW1.SW1_strVout;
        }

        protected override string Decode_Mode(byte Value)
        {
            SW1.SW1_Mode_Register = Value;
            return SW1.SW1_strNormal_Mode;
        }

        protected override string[] Decode_Configuration(byte Value)
        {
            SW1.SW1_Configuration_Register = Value;
            // Returned in the order DVS speed, frequency, phase.
            return new string[] { SW1.SW1_strDVS_Speed, SW1.SW1_strFrequency, SW1.SW1_strPhase };
        }

        #endregion //Decoding


        #region Decoded_Properties

        /// <summary>
        /// A double that matches no table entry after formatting to three decimals selects code 0,
        /// so 1.01 becomes 0.700.
        /// </summary>
        public double VOUT_dblVout { get { return SW1.SW1_dblVout; } set { SW1.SW1_dblVout = value; } }
        public string VOUT_strVout { get { return SW1.SW1_strVout; } set { SW1.SW1_strVout = value; } }
        public string Mode_strNormal_Mode { get { return SW1.SW1_strNormal_Mode; } set { SW1.SW1_strNormal_Mode = value; } }
        public string Configuration_strDVS_Speed { get { return SW1.SW1_strDVS_Speed; } set { SW1.SW1_strDVS_Speed = value; } }
        public string Configuration_strFrequency { get { return SW1.SW1_strFrequency; } set { SW1.SW1_strFrequency = value; } }
        public string Configuration_strPhase { get { return SW1.SW1_strPhase; } set { SW1.SW1_strPhase = value; } }

        #endregion //Decoded_Properties
    }
}
