/*
 * Gives the third switcher's VOUT, MODE and CONFIG blocks their text through the switchers'
 * SW3_FUNC_REGS model, loading each decoded byte into it and returning the text read back. The
 * decoded properties use the same model, so after a decode they show the fields of that byte, and
 * their setters change only the model.
 */
using PF3001_Linears_Functional_Binary;

namespace PF3001_SW3_Functional_Binary
{
    /// <summary>
    /// Binary view of the SW3 VOUT, MODE and CONFIG registers, decoded through the switchers' SW3_FUNC_REGS.
    /// </summary>
    public class PF3001_SW3_FUNC_BIN_REGS : SW_FUNC_BIN_REGS
    {
        // The switchers' model (PF3001_Switchers_Functional), not the SW3_FUNC_REGS of this namespace
        PF3001_Switchers_Functional.SW3_FUNC_REGS SW3;

        public PF3001_SW3_FUNC_BIN_REGS() : base(0x3C, 0x3F, 0x40)
        {
            // Created in the constructor so that every Decode_* override and property finds the
            // model present.
            SW3 = new PF3001_Switchers_Functional.SW3_FUNC_REGS();
        }

        #region Decoding

        protected override string Decode_Vout(byte Value)
        {
            SW3.SW3_Vout_Register = Value;
            return SW3.SW3_strVout;
        }

        protected override string Decode_Mode(byte Value)
        {
            SW3.SW3_Mode_Register = Value;
            return SW3.SW3_strNormal_Mode;
        }

        protected override string[] Decode_Configuration(byte Value)
        {
            SW3.SW3_Configuration_Register = Value;
            // The order is DVS speed, frequency, phase, as in the SW1 and SW2 views.
            return new string[] { SW3.SW3_strDVS_Speed, SW3.SW3_strFrequency, SW3.SW3_strPhase };
        }

        #endregion //Decoding


        #region Decoded_Properties

        /// <summary>
        /// Values set here are lost when the next Decode_* call loads a new byte into the model.
        /// </summary>
        public double VOUT_dblVout { get { return SW3.SW3_dblVout; } set { SW3.SW3_dblVout = value; } }
        public string VOUT_strVout { get { return SW3.SW3_strVout; } set { SW3.SW3_strVout = value; } }
        public string Mode_strNormal_Mode { get { return SW3.SW3_strNormal_Mode; } set { SW3.SW3_strNormal_Mode = value; } }
        public string Configuration_strDVS_Speed { get { return SW3.SW3_strDVS_Speed; } set { SW3.SW3_strDVS_Speed = value; } }
        public string Configuration_strFrequency { get { return SW3.SW3_strFrequency; } set { SW3.SW3_strFrequency = value; } }
        public string Configuration_strPhase { get { return SW3.SW3_strPhase; } set { SW3.SW3_strPhase = value; } }

        #endregion //Decoded_Properties
    }
}
