/*
 * Holds the first switcher's VOUT, MODE and CONFIG bytes and exposes their fields as numbers,
 * flags and text. Voltage text comes from a 32-entry table indexed by the five VOUT bits. The
 * double form parses or formats that text, so both forms agree with the table. Mode, DVS speed,
 * phase and frequency text are converted by a shared SW2_FUNC_REGS instance, used only for its
 * conversion methods. Every setter clears just its own bits and keeps the rest of the byte.
 */
using System;
using System.Globalization;

namespace PF3001_Switchers_Functional
{
    /// <summary>
    /// Shadow copy of the first switching regulator's VOUT, MODE and CONFIG registers. Each field
    /// is read from its register byte, and each field setter writes its bits back into that byte.
    /// </summary>
    class SW1_FUNC_REGS
    {
        #region Switcher 1 Constants

        // Volts by VOUT code (bits 4-0), the same values as PF3001_SW_FUNC.SW1VRange.
        static readonly string[] SW1_VOUT_TABLE = { "0.700", "0.725", "0.750", "0.775",
                "0.800", "0.825", "0.850", "0.875",
                "0.900", "0.925", "0.950", "0.975",
                "1.000", "1.025", "1.050", "1.075",
                "1.100", "1.125", "1.150", "1.175",
                "1.200", "1.225", "1.250", "1.275",
                "1.300", "1.325", "1.350", "1.375",
                "1.400", "1.425", "1.800", "3.300"};

        // SW2's mode, DVS, phase and frequency converters serve SW1 too (same codes).
        static readonly SW2_FUNC_REGS SW2_CONVERTERS = new SW2_FUNC_REGS();
        #endregion

        /// <summary>
        /// Raw register bytes; the two part-setting bytes are stored as given, and no property here
        /// decodes them.
        /// </summary>
        private byte _SW1_VOUT_REG;
        private byte _SW1_MODE_REG;
        private byte _SW1_CONFIG_REG;
        private byte _MASK_REVISION;
        private byte _SW1_SWITCHER_CONFIG;

        #region Switcher 1 Voltage Output Register and Properties

        public byte SW1_Vout_Register
        {
            get { return _SW1_VOUT_REG; }
            set { _SW1_VOUT_REG = value; }
        }

        public double SW1_dblVout
        {
            // Parses the table text with the invariant culture, so "1.000" reads as 1.0 on any
            // locale.
            get { return double.Parse(SW1_strVout, CultureInfo.InvariantCulture); }
            // Formats to three decimals before the lookup, so 1.0 finds "1.000" at index 12. By
            // contrast, 1.01 becomes "1.010", misses, and selects code 0.
            set { SW1_strVout = value.ToString("0.000", CultureInfo.InvariantCulture); }
        }

        public string SW1_strVout
        {
            // Five bits give 0..31 and the table has 32 entries, so the lookup never goes out of
            // range; bits 7-5 are ignored here and kept by the setter.
            get { return SW1_VOUT_TABLE[_SW1_VOUT_REG & 0x1F]; }
            // Text not in the table gives code 0, as in SW2_FUNC_REGS.
            set { _SW1_VOUT_REG = (byte)((_SW1_VOUT_REG & 0xE0) | Math.Max(0, Array.IndexOf(SW1_VOUT_TABLE, value))); }
        }

        #endregion

        #region Switcher 1 Mode Register and Properties

        public byte SW1_Mode_Register
        {
            get { return _SW1_MODE_REG; }
            set { _SW1_MODE_REG = value; }
        }

        // Bits 3-0 code a "normal|standby" pair; the standby half is kept when the normal one is set.
        public string SW1_strNormal_Mode
        {
            // Takes the first three characters of the converter's text as the normal mode; the
            // text must be at least seven characters long for the setter's Substring(4, 3).
            get { return SW2_CONVERTERS.Byte2strMode((byte)(_SW1_MODE_REG & 0x0F)).Substring(0, 3); }
            set
            {
                // The current standby half is read before the byte changes, then rejoined with the
                // new normal half so that only the normal mode differs.
                string standby = SW2_CONVERTERS.Byte2strMode((byte)(_SW1_MODE_REG & 0x0F)).Substring(4, 3);
                _SW1_MODE_REG = (byte)((_SW1_MODE_REG & 0xF0) | SW2_CONVERTERS.strMode2Byte(value + "|" + standby));
            }
        }

        #endregion

        #region Switcher 1 Configuration Register and Properties

        public byte SW1_Configuration_Register
        {
            get { return _SW1_CONFIG_REG; }
            set { _SW1_CONFIG_REG = value; }
        }

        // Bit 6
        public bool SW1_DVS_Speed
        {
            get { return (_SW1_CONFIG_REG & 0x40) > 0; }
            set
            {
                // Set by OR, cleared by AND with the complement, leaving the phase, frequency and
                // limit bits alone.
                if (value)
                    _SW1_CONFIG_REG |= 0x40;
                else
                    _SW1_CONFIG_REG &= 0xBF;
            }
        }
        public string SW1_strDVS_Speed
        {
            get { return SW2_CONVERTERS.Bool2strDVS(SW1_DVS_Speed); }
            set { SW1_DVS_Speed = SW2_CONVERTERS.strDVS2Bool(value); }
        }

        // Bits 5-4
        public byte SW1_Phase
        {
            // For example, CONFIG 0x24 reads phase 2, frequency 1, DVS bit clear and limit bit
            // clear, so strIlimit is "2.0x".
            get { return (byte)((_SW1_CONFIG_REG & 0x30) >> 4); }
            // value is masked to two bits before shifting, so 5 stores phase 1.
            set { _SW1_CONFIG_REG = (byte)((_SW1_CONFIG_REG & 0xCF) | ((value & 0x03) << 4)); }
        }
        public string SW1_strPhase
        {
            get { return SW2_CONVERTERS.Byte2strPhase(SW1_Phase); }
            set { SW1_Phase = SW2_CONVERTERS.strPhase2Byte(value); }
        }

        // Bits 3-2
        public byte SW1_Frequency
        {
            get { return (byte)((_SW1_CONFIG_REG & 0x0C) >> 2); }
            set { _SW1_CONFIG_REG = (byte)((_SW1_CONFIG_REG & 0xF3) | ((value & 0x03) << 2)); }
        }
        public string SW1_strFrequency
        {
            get { return SW2_CONVERTERS.Byte2strFsw(SW1_Frequency); }
            set { SW1_Frequency = SW2_CONVERTERS.strFsw2Byte(value); }
        }

        // Bit 0: set is the 1.5x limit, clear 2.0x
        public bool SW1_Ilimit
        {
            get { return (_SW1_CONFIG_REG & 0x01) > 0; }
            set
            {
                if (value)
                    _SW1_CONFIG_REG |= 0x01;
                else
                    _SW1_CONFIG_REG &= 0xFE;
            }
        }
        public string SW1_strIlimit
        {
            get { if (SW1_Ilimit) return ("1.5x"); else return ("2.0x"); }
        }

        #endregion

        #region Switcher 1 Part Settings

        /// <summary>
        /// Plain stored bytes with no link to the three registers above.
        /// </summary>
        public byte Mask_Revision
        {
            get { return _MASK_REVISION; }
            set { _MASK_REVISION = value; }
        }

        public byte SW1_Switcher_Configuration
        {
            get { return _SW1_SWITCHER_CONFIG; }
            set { _SW1_SWITCHER_CONFIG = value; }
        }

        #endregion
    }
}
