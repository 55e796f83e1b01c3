/*
 * Gives the second switcher's VOUT, MODE and CONFIG blocks their text through an SW2_FUNC_REGS
 * model. Each Decode_* override loads the byte into the model, then returns the text field read
 * back from it. The decoded properties share the model, so they report the last byte decoded, and
 * writing them changes only the model, not the blocks.
 */
using PF3001_Linears_Functional_Binary;
using PF3001_Switchers_Functional;

namespace PF3001_SW2_Functional_Binary
{
    /// <summary>
    /// Binary view of the SW2 VOUT, MODE and CONFIG registers, decoded through SW2_FUNC_REGS.
    /// </summary>
    public class PF3001_SW2_FUNC_BIN_REGS : SW_FUNC_BIN_REGS
    {
        SW2_FUNC_REGS SW2;

        public PF3001_SW2_FUNC_BIN_REGS() : base(0x35, 0x38, 0x39)
        {
            SW2 = new SW2_FUNC_REGS();
        }

        #region Decoding

        protected override string Decode_Vout(byte Value)
        {
            // The whole byte replaces the model's register before the text is read, so nothing
            // from an earlier value carries over.
            SW2.SW2_Vout_Register = Value;
            return SW2.SW2_strVout;
        }

        protected override string Decode_Mode(byte Value)
        {
            SW2.SW2_Mode_Register = Value;
            return SW2.SW2_strNormal_Mode;
        }

        protected override string[] Decode_Configuration(byte Value)
        {
            SW2.SW2_Configuration_Register = Value;
            // Three strings in the order DVS speed, frequency, phase.
            return new string[] { SW2.SW2_strDVS_Speed, SW2.SW2_strFrequency, SW2.SW2_strPhase };
        }

        #endregion //Decoding


        #region Decoded_Properties

        /// <summary>
        /// These setters go through the model's own conversions and leave the displayed blocks
        /// unchanged.
        /// </summary>
        public double VOUT_dblVout { get { return SW2.SW2_dblVout; } set { SW2.SW2_dblVout = value; } }
        public string VOUT_strVout { get { return SW2.SW2_strVout; } set { SW2.SW2_strVout = value; } }
        public string Mode_strNormal_Mode { get { return SW2.SW2_strNormal_Mode; } set { SW2.SW2_strNormal_Mode = value; } }
        public string Configuration_strDVS_Speed { get { return SW2.SW2_strDVS_Speed; } set { SW2.SW2_strDVS_Speed = value; } }
        public string Configuration_strFrequency { get { return SW2.SW2_strFrequency; } set { SW2.SW2_strFrequency = value; } }
        public string Configuration_strPhase { get { return SW2.SW2_strPhase; } set { SW2.SW2_strPhase = value; } }

        #endregion //Decoded_Properties
    }
}
