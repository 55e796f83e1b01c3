/*
 * Holds in memory the bytes of the switcher 2 output, standby, off, mode, configuration and power
 * segment registers, and converts them to and from the values a user works with. Each register has
 * a whole-byte property whose setter masks the byte and splits it into decoded fields. Each field
 * has properties whose setters write their bits back into the stored byte, so both views stay in
 * step as long as every change goes through the properties. The string and double properties
 * translate through the lookup methods at the end, each a switch between a text or number table
 * and a small code; most of them return code 0 or the table's first entry for input outside the
 * table. Nothing here touches hardware: the bytes change only when a caller sets them.
 */
using System;

namespace PF3001_Switchers_Functional
{
    class SW2_FUNC_REGS
    {
        #region Switcher 2 Constants

        /// <summary>
        /// Register addresses for the six switcher 2 registers; the properties below only hold and
        /// decode byte values and do not use these addresses themselves.
        /// </summary>
        const byte SW2_VOUT_REGADDR = 0x35;
        const byte SW2_VSTBY_REGADDR = 0x36;
        const byte SW2_VOFF_REGADDR = 0x37;
        const byte SW2_MODE_REGADDR = 0x38;
        const byte SW2_CONFIG_REGADDR = 0x39;
        const byte SW2_PWRSEG_REGADDR = 0x84;

        /// <summary>
        /// Each power-segment value is kept as a double and as the exact text that the string
        /// lookups match, so every pair must agree; the string constants also serve as case labels
        /// in the power segment lookups.
        /// </summary>
        const double SW2_PSEG_1 = 38.0;
        const string SW2_strPSEG_1 = "38";
        const double SW2_PSEG_2 = 75.0;
        const string SW2_strPSEG_2 = "75";
        const double SW2_PSEG_3 = 63.0;
        const string SW2_strPSEG_3 = "63";
        const double SW2_PSEG_4 = 100.0;
        const string SW2_strPSEG_4 = "100";
        #endregion

        /// <summary>
        /// Raw register bytes as last set through the properties; the decoded fields below are
        /// derived from them and written back into them.
        /// </summary>
        private byte _SW2_VOUT_REG;
        private byte _SW2_VSTBY_REG;
        private byte _SW2_VOFF_REG;
        private byte _SW2_MODE_REG;
        private byte _SW2_CONFIG_REG;
        private byte _SW2_PWRSEG_REG;

        /// <summary>
        /// Decoded fields of the three voltage registers: a range flag from bit 3 and a three-bit
        /// step code from bits 0-2.
        /// </summary>
        private bool _SW2_VOUT_RANGE;
        private byte _SW2_VOUT;
        private bool _SW2_VSTBY_RANGE;
        private byte _SW2_VSTBY;
        private bool _SW2_VOFF_RANGE;
        private byte _SW2_VOFF;
        /// <summary>
        /// Mode names are the three-letter halves of a Byte2strMode result, for example "PWM" and
        /// "OFF" from "PWM|OFF".
        /// </summary>
        private string _SW2_MODE_NORM;
        private string _SW2_MODE_STBY;
        private bool _SW2_OMODE;

        /// <summary>
        /// Decoded fields of the configuration byte: DVS from bit 6, phase from bits 5-4, frequency
        /// code from bits 3-2 and current limit from bit 0.
        /// </summary>
        private bool _SW2_DVS;
        private byte _SW2_PHASE;
        private byte _SW2_FSW;
        private bool _SW2_ILIMIT;

        public SW2_FUNC_REGS()
        {
            // Going through the property instead of the field also fills both mode names with
            // "OFF", so they are not null when a mode-name setter joins them; the other fields
            // start at zero, which matches their zero bytes.
            SW2_Mode_Register = 0x00;  // POR
        }

        #region Switcher 2 Voltage Output Registers and Properties

        public byte SW2_Vout_Register
        {
            get { return _SW2_VOUT_REG; }
            set
            {
                // Only the low nibble is kept. For example, 0x1B becomes 0x0B, so the range flag
                // is set and the step code is 3, which the high table reads as "3.000".
                _SW2_VOUT_REG = (byte)(value & 0x0F);
                if ((_SW2_VOUT_REG & 0x08) > 0)
                    _SW2_VOUT_RANGE = true;
                else
                    _SW2_VOUT_RANGE = false;
                _SW2_VOUT = (byte)(_SW2_VOUT_REG & 0x07);
            }
        }

        public bool SW2_Vout_Range
        {
            get { return _SW2_VOUT_RANGE; }
            set
            {
                _SW2_VOUT_RANGE = value;
                // Only bit 3 changes; the step code in bits 0-2 is kept, so the same code is now
                // read from the other voltage table.
                if (_SW2_VOUT_RANGE)
                    _SW2_VOUT_REG |= 0x08;
                else
                    _SW2_VOUT_REG &= 0xF7;
            }
        }

        public byte SW2_Vout
        {
            get { return _SW2_VOUT; }
            // Bits 0-2 are cleared and the new code is ORed in, leaving the range bit as it was;
            // codes are expected in 0-7.
            set { _SW2_VOUT = value; _SW2_VOUT_REG &= 0xF8; _SW2_VOUT_REG |= _SW2_VOUT; }
        }

        public double SW2_dblVout
        {
            // The range flag picks the table. For example, code 2 reads 2.85 when the flag is set
            // and 1.60 when it is clear.
            get { if (_SW2_VOUT_RANGE) return (SW2Byte2dblHVolts(_SW2_VOUT)); else return (SW2Byte2dblLVolts(_SW2_VOUT)); }
            // These setters go through SW2_Vout, so the register byte follows. A value that is not
            // in the table becomes code 0, the lowest step of the current range.
            set { if (_SW2_VOUT_RANGE) SW2_Vout = SW2dblHVolts2Byte(value); else SW2_Vout = SW2dblLVolts2Byte(value); }
        }
        public string SW2_strVout
        {
            get { if (_SW2_VOUT_RANGE) return (SW2Byte2strHVolts(_SW2_VOUT)); else return (SW2Byte2strLVolts(_SW2_VOUT)); }
            set { if (_SW2_VOUT_RANGE) SW2_Vout = SW2strHVolts2Byte(value); else SW2_Vout = SW2strLVolts2Byte(value); }
        }

        #endregion

        #region Switcher 2 Voltage Standby Registers and Properties

        /// <summary>
        /// Same layout as the output register: bit 3 is the range flag, bits 0-2 the step code, and
        /// the upper nibble is dropped.
        /// </summary>
        public byte SW2_Vstby_Register
        {
            get { return _SW2_VSTBY_REG; }
            set
            {
                _SW2_VSTBY_REG = (byte)(value & 0x0F);
                if ((_SW2_VSTBY_REG & 0x08) > 0)
                    _SW2_VSTBY_RANGE = true;
                else
                    _SW2_VSTBY_RANGE = false;
                _SW2_VSTBY = (byte)(_SW2_VSTBY_REG & 0x07);
            }
        }

        public bool SW2_Vstby_Range
        {
            get { return _SW2_VSTBY_RANGE; }
            set
            {
                _SW2_VSTBY_RANGE = value;
                if (_SW2_VSTBY_RANGE)
                    _SW2_VSTBY_REG |= 0x08;
                else
                    _SW2_VSTBY_REG &= 0xF7;
            }
        }

        public byte SW2_Vstby
        {
            get { return _SW2_VSTBY; }
            set { _SW2_VSTBY = value; _SW2_VSTBY_REG &= 0xF8; _SW2_VSTBY_REG |= _SW2_VSTBY; }
        }

        public double SW2_dblVstby
        {
            get { if (_SW2_VOUT_RANGE) return (SW2Byte2dblHVolts(_SW2_VSTBY)); else return (SW2Byte2dblLVolts(_SW2_VSTBY)); }
            set { if (_SW2_VOUT_RANGE) SW2_Vstby = SW2dblHVolts2Byte(value); else SW2_Vstby = SW2dblLVolts2Byte(value); }
        }
        public string SW2_strVstby
        {
            get { if (_SW2_VOUT_RANGE) return (SW2Byte2strHVolts(_SW2_VSTBY)); else return (SW2Byte2strLVolts(_SW2_VSTBY)); }
            set { if (_SW2_VOUT_RANGE) SW2_Vstby = SW2strHVolts2Byte(value); else SW2_Vstby = SW2strLVolts2Byte(value); }
        }
        #endregion

        #region Switcher 2 Voltage OFF Registers and Properties
        /// <summary>
        /// Same layout as the output register: bit 3 is the range flag, bits 0-2 the step code, and
        /// the upper nibble is dropped.
        /// </summary>
        public byte SW2_Voff_Register
        {
            get { return _SW2_VOFF_REG; }
            set
            {
                _SW2_VOFF_REG = (byte)(value & 0x0F);
                if ((_SW2_VOFF_REG & 0x08) > 0)
                    _SW2_VOFF_RANGE = true;
                else
                    _SW2_VOFF_RANGE = false;
                _SW2_VOFF = (byte)(_SW2_VOFF_REG & 0x07);
            }
        }

        public bool SW2_Voff_Range
        {
            get { return _SW2_VOFF_RANGE; }
            set
            {
                _SW2_VOFF_RANGE = value;
                if (_SW2_VOFF_RANGE)
                    _SW2_VOFF_REG |= 0x08;
                else
                    _SW2_VOFF_REG &= 0xF7;
            }
        }

        public byte SW2_Voff
        {
            get { return _SW2_VOFF; }
            set { _SW2_VOFF = value; _SW2_VOFF_REG &= 0xF8; _SW2_VOFF_REG |= _SW2_VOFF; }
        }

        public double SW2_dblVoff
        {
            get { if (_SW2_VOUT_RANGE) return (SW2Byte2dblHVolts(_SW2_VOFF)); else return (SW2Byte2dblLVolts(_SW2_VOFF)); }
            set { if (_SW2_VOUT_RANGE) SW2_Voff = SW2dblHVolts2Byte(value); else SW2_Voff = SW2dblLVolts2Byte(value); }
        }
        public string SW2_strVoff
        {
            get { if (_SW2_VOUT_RANGE) return (SW2Byte2strHVolts(_SW2_VOFF)); else return (SW2Byte2strLVolts(_SW2_VOFF)); }
            set { if (_SW2_VOUT_RANGE) SW2_Voff = SW2strHVolts2Byte(value); else SW2_Voff = SW2strLVolts2Byte(value); }
        }

        #endregion

        #region Switcher 2 Mode Registers and Properties
        public byte SW2_Mode_Register
        {
            get { return _SW2_MODE_REG; }
            set
            {
                // The mask keeps bit 5 (OMODE) and the low nibble, and drops bits 4, 6 and 7. For
                // example, 0x35 becomes 0x25: OMODE is set and nibble 5 gives "PWM|PWM".
                _SW2_MODE_REG = (byte)(value & 0x2F);
                if ((_SW2_MODE_REG & 0x20) > 0)
                    _SW2_OMODE = true;
                else
                    _SW2_OMODE = false;


                // Substring(0, 3) and Substring(4, 3) rely on every Byte2strMode result being
                // seven characters in the form "XXX|YYY", including its default.
                _SW2_MODE_NORM = Byte2strMode((byte)(_SW2_MODE_REG & 0x0F)).Substring(0, 3);
                _SW2_MODE_STBY = Byte2strMode((byte)(_SW2_MODE_REG & 0x0F)).Substring(4, 3);
            }
        }

        public string SW2_strNormal_Mode
        {
            get { return (_SW2_MODE_NORM); }
            // The mode nibble is rebuilt from the pair of mode names; the OMODE bit 0x20 is kept.
            set { _SW2_MODE_NORM = value; _SW2_MODE_REG = (byte)(strMode2Byte(_SW2_MODE_NORM + "|" + _SW2_MODE_STBY) | (_SW2_MODE_REG & 0x20)); }
        }
        public string SW2_strStandby_Mode
        {
            get { return (_SW2_MODE_STBY); }
            set { _SW2_MODE_STBY = value; _SW2_MODE_REG = (byte)(strMode2Byte(_SW2_MODE_NORM + "|" + _SW2_MODE_STBY) | (_SW2_MODE_REG & 0x20)); }
        }

        public bool SW2_OMode
        {
            get { return _SW2_OMODE; }
            set
            {
                // Only bit 5 changes; the mode nibble and the stored mode names are left as they
                // are.
                _SW2_OMODE = value;
                if (_SW2_OMODE)
                    _SW2_MODE_REG |= 0x20;
                else
                    _SW2_MODE_REG &= 0xDF;
            }
        }

        #endregion

        #region Switcher 2 Configuration Registers and Properties
        public byte SW2_Configuration_Register
        {
            get { return _SW2_CONFIG_REG; }
            set
            {
                // The byte is stored unmasked. For example, 0x59 gives DVS set, phase 1 ("90"),
                // frequency code 2 ("4.0") and the current limit bit set ("1.5x").
                _SW2_CONFIG_REG = value;
                if ((_SW2_CONFIG_REG & 0x40) > 0)
                    _SW2_DVS = true;
                else
                    _SW2_DVS = false;
                // Each two-bit field is masked, then shifted down to a 0-3 code.
                _SW2_PHASE = (byte)((_SW2_CONFIG_REG & 0x30) >> 4);
                _SW2_FSW = (byte)((_SW2_CONFIG_REG & 0x0C) >> 2);

                if ((_SW2_CONFIG_REG & 0x01) > 0)
                    _SW2_ILIMIT = true;
                else
                    _SW2_ILIMIT = false;
            }
        }

        public bool SW2_DVS_Speed
        {
            get { return _SW2_DVS; }
            set
            {
                _SW2_DVS = value;
                if (_SW2_DVS)
                    _SW2_CONFIG_REG |= 0x40;
                else
                    _SW2_CONFIG_REG &= 0xBF;
            }
        }
        public string SW2_strDVS_Speed
        {
            get { return (Bool2strDVS(_SW2_DVS)); }
            // Only the exact text "6.25" sets bit 6; any other string clears it.
            set { _SW2_DVS = strDVS2Bool(value); if (_SW2_DVS) _SW2_CONFIG_REG |= 0x40; else _SW2_CONFIG_REG &= 0xBF; }
        }

        public byte SW2_Phase
        {
            get { return _SW2_PHASE; }
            // Bits 5-4 are cleared and the code is shifted into place. For example, phase 3 adds
            // 0x30; a code above 3 would spill into bit 6.
            set { _SW2_PHASE = value; _SW2_CONFIG_REG &= 0xCF; _SW2_CONFIG_REG |= (byte)(_SW2_PHASE << 4); }
        }
        public string SW2_strPhase
        {
            get { return (Byte2strPhase(_SW2_PHASE)); }
            // An unknown phase string becomes code 0, so the field reads "0".
            set { _SW2_PHASE = strPhase2Byte((value)); _SW2_CONFIG_REG &= 0xCF; _SW2_CONFIG_REG |= (byte)(_SW2_PHASE << 4); }
        }


        public byte SW2_Frequency
        {
            get { return _SW2_FSW; }
            // Bits 3-2 are cleared and the code is shifted up by two. For example, code 2 adds
            // 0x08.
            set { _SW2_FSW = value; _SW2_CONFIG_REG &= 0xF3; _SW2_CONFIG_REG |= (byte)(_SW2_FSW << 2); }
        }
        public string SW2_strFrequency
        {
            get { return (Byte2strFsw(_SW2_FSW)); }
            set { _SW2_FSW = strFsw2Byte(value); _SW2_CONFIG_REG &= 0xF3; _SW2_CONFIG_REG |= (byte)(_SW2_FSW << 2); }
        }

        public bool SW2_Ilimit
        {
            get { return _SW2_ILIMIT; }
            set
            {
                _SW2_ILIMIT = value;
                if (_SW2_ILIMIT)
                    _SW2_CONFIG_REG |= 0x01;
                else
                    _SW2_CONFIG_REG &= 0xFE;
            }
        }
        public string SW2_strIlimit
        {
            // Read-only. A set bit 0 reads "1.5x" and a clear bit reads "2.0x"; the bit is changed
            // through SW2_Ilimit or the whole configuration byte.
            get { if (_SW2_ILIMIT) return ("1.5x"); else return ("2.0x"); }
        }

        #endregion

        #region Switcher 2 Power Segment Registers and Properties
        public byte SW2_Power_Segment_Register
        {
            get { return _SW2_PWRSEG_REG; }
            // Only bits 0-2 are kept. The lookups name codes 0, 3, 5 and 7, and the other four
            // codes read as the first segment.
            set { _SW2_PWRSEG_REG = (byte)(value & 0x07); }
        }

        public string SW2_strIout
        {
            get { return (SW2Byte2strIout(_SW2_PWRSEG_REG)); }
            // The text must match a constant exactly. For example, "75" stores 0x03, and any other
            // text stores 0x00.
            set { _SW2_PWRSEG_REG = SW2strIout2Byte(value); }
        }

        public int SW2_intIout
        {
            get { return (SW2Byte2intIout(_SW2_PWRSEG_REG)); }
            // The int form is an index from 0 to 3 into the four segments, not a current value.
            // For example, 2 stores 0x05, which the double form reads as 63.
            set { _SW2_PWRSEG_REG = SW2intIout2Byte(value); }
        }

        public double SW2_dblIout
        {
            get { return (SW2Byte2dblIout(_SW2_PWRSEG_REG)); }
            set { _SW2_PWRSEG_REG = SW2dblIout2Byte(value); }
        }

        #endregion

        // Function to convert a string to it's respective register byte

        #region Switcher 2 Register Functions

        public byte SW2strVL2Byte(string strvolts)
        {
            // Returns the low-range step code 0-7 for the listed strings, without the range bit.
            byte b = 0;

            switch (strvolts)
            {
                case "1.500": b = 0; break;
                case "1.550": b = 1; break;
                case "1.600": b = 2; break;
                case "1.650": b = 3; break;
                case "1.700": b = 4; break;
                case "1.750": b = 5; break;
                case "1.800": b = 6; break;
                case "1.850": b = 7; break;

            }
            return (b);
        }

        public byte SW2strVH2Byte(string strvolts)
        {
            // The results here are 8-15, so the range bit 0x08 is already set in each code.
            byte b = 0;

            switch (strvolts)
            {
                case "2.400": b = 8; break;
                case "2.500": b = 9; break;
                case "2.750": b = 10; break;
                case "2.800": b = 11; break;
                case "2.850": b = 12; break;
                case "3.000": b = 13; break;
                case "3.150": b = 14; break;
                case "3.300": b = 15; break;

            }
            return (b);
        }

        public string SW2Byte2strHVolts(byte volts)
        {
            // The mask makes the switch cover every input, so the "2.500" default only shows what
            // code 0 gives.
            string b = "2.500";      // POR

            volts &= 0x07;          // Remove High Range Bit, it's not needed

            switch (volts)
            {
                case 0x00: b = "2.500"; break;
                case 0x01: b = "2.800"; break;
                case 0x02: b = "2.850"; break;
                case 0x03: b = "3.000"; break;
                case 0x04: b = "3.100"; break;
                case 0x05: b = "3.150"; break;
                case 0x06: b = "3.200"; break;
                case 0x07: b = "3.300"; break;
            }
            return (b);
        }

        public string SW2Byte2strLVolts(byte volts)
        {
            string b = "1.500";      // POR

            volts &= 0x07;          // Remove High Range Bit, it's not needed

            switch (volts)
            {
                case 0x00: b = "1.500"; break;
                case 0x01: b = "1.550"; break;
                case 0x02: b = "1.600"; break;
                case 0x03: b = "1.650"; break;
                case 0x04: b = "1.700"; break;
                case 0x05: b = "1.750"; break;
                case 0x06: b = "1.800"; break;
                case 0x07: b = "1.850"; break;
            }
            return (b);
        }
        public double SW2Byte2dblHVolts(byte volts)
        {
            // After the mask, all eight codes have a case, so Parse always gets one of the listed
            // strings and never the empty one.
            string b = "";

            volts &= 0x07;          // Remove High Range Bit, it's not needed

            switch (volts)
            {
                case 0x00: b = "2.500"; break;
                case 0x01: b = "2.800"; break;
                case 0x02: b = "2.850"; break;
                case 0x03: b = "3.000"; break;
                case 0x04: b = "3.100"; break;
                case 0x05: b = "3.150"; break;
                case 0x06: b = "3.200"; break;
                case 0x07: b = "3.300"; break;
            }

            // Parsing with the invariant culture accepts the "." in the table under any locale.
            return double.Parse(b, System.Globalization.CultureInfo.InvariantCulture);
        }
        public double SW2Byte2dblLVolts(byte volts)
        {
            string b = "";

            volts &= 0x07;          // Remove High Range Bit, it's not needed

            switch (volts)
            {
                case 0x00: b = "1.500"; break;
                case 0x01: b = "1.550"; break;
                case 0x02: b = "1.600"; break;
                case 0x03: b = "1.650"; break;
                case 0x04: b = "1.700"; break;
                case 0x05: b = "1.750"; break;
                case 0x06: b = "1.800"; break;
                case 0x07: b = "1.850"; break;
            }
            return double.Parse(b, System.Globalization.CultureInfo.InvariantCulture);
        }

        public byte SW2strHVolts2Byte(string strvolts)
        {
            byte b = 0x00;

            switch (strvolts)
            {
                case "2.500": b = 0x00; break;
                case "2.800": b = 0x01; break;
                case "2.850": b = 0x02; break;
                case "3.000": b = 0x03; break;
                case "3.100": b = 0x04; break;
                case "3.150": b = 0x05; break;
                case "3.200": b = 0x06; break;
                case "3.300": b = 0x07; break;

            }
            return (b);
        }

        public byte SW2strLVolts2Byte(string strvolts)
        {
            byte b = 0x00;

            switch (strvolts)
            {
                case "1.500": b = 0x00; break;
                case "1.550": b = 0x01; break;
                case "1.600": b = 0x02; break;
                case "1.650": b = 0x03; break;
                case "1.700": b = 0x04; break;
                case "1.750": b = 0x05; break;
                case "1.800": b = 0x06; break;
                case "1.850": b = 0x07; break;

            }
            return (b);
        }

        public byte SW2dblHVolts2Byte(double volts)
        {
            byte b = 0x00;

            // The match uses the text of ToString("0.000") under the invariant culture, so 3.3
            // formats as "3.300" under any locale.
            switch (volts.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture))
            {
                case "2.500": b = 0x00; break;
                case "2.800": b = 0x01; break;
                case "2.850": b = 0x02; break;
                case "3.000": b = 0x03; break;
                case "3.100": b = 0x04; break;
                case "3.150": b = 0x05; break;
                case "3.200": b = 0x06; break;
                case "3.300": b = 0x07; break;

            }
            return (b);
        }

        public byte SW2dblLVolts2Byte(double volts)
        {
            byte b = 0x00;

            // Formatting rounds to three decimals before the match. For example, 1.6499 becomes
            // "1.650" and gives code 3, while 1.66 becomes "1.660" and falls to code 0.
            switch (volts.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture))
            {
                case "1.500": b = 0x00; break;
                case "1.550": b = 0x01; break;
                case "1.600": b = 0x02; break;
                case "1.650": b = 0x03; break;
                case "1.700": b = 0x04; break;
                case "1.750": b = 0x05; break;
                case "1.800": b = 0x06; break;
                case "1.850": b = 0x07; break;

            }
            return (b);
        }


        /// <summary>
        /// Several pairs share one code, so not every pair comes back unchanged. For example,
        /// "PFM|PWM" stores 0x03, which Byte2strMode reads back as "PFM|OFF", and any pair with
        /// "OFF" first stores 0x00.
        /// </summary>
        public byte strMode2Byte(string strmode)
        {
            byte b = 0x00;

            switch (strmode)
            {
                case "OFF|OFF": b = 0x00; break;
                case "OFF|PWM": b = 0x00; break;
                case "OFF|PFM": b = 0x00; break;
                case "OFF|APS": b = 0x00; break;

                case "PWM|OFF": b = 0x01; break;
                case "PFM|OFF": b = 0x03; break;
                case "PFM|PWM": b = 0x03; break;
                case "PFM|PFM": b = 0x03; break;
                case "PFM|APS": b = 0x03; break;

                case "APS|OFF": b = 0x04; break;
                case "APS|PWM": b = 0x04; break;
                case "PWM|PWM": b = 0x05; break;
                case "PWM|APS": b = 0x06; break;
                case "APS|APS": b = 0x08; break;
                case "APS|PFM": b = 0x0C; break;
                case "PWM|PFM": b = 0x0D; break;
                default: b = 0x00; break;
            }
            return (b);
        }

        public string Byte2strMode(byte mode)
        {
            string b = "OFF|OFF";

            // Only nine nibble values are named. Others, such as 0x02 or 0x07, read as "OFF|OFF",
            // which then shows up as two "OFF" mode names.
            switch (mode)
            {
                case 0x00: b = "OFF|OFF"; break;
                case 0x01: b = "PWM|OFF"; break;
                case 0x03: b = "PFM|OFF"; break;
                case 0x04: b = "APS|OFF"; break;
                case 0x05: b = "PWM|PWM"; break;
                case 0x06: b = "PWM|APS"; break;
                case 0x08: b = "APS|APS"; break;
                case 0x0C: b = "APS|PFM"; break;
                case 0x0D: b = "PWM|PFM"; break;
                default: b = "OFF|OFF"; break;
            }
            return (b);
        }

        public bool strDVS2Bool(string strdvs)
        {
            bool b = false;

            // The match is exact text, so "6.250" or " 6.25" give false.
            if (strdvs == "6.25")
                b = true;
            else
                b = false;

            return (b);
        }

        public string Bool2strDVS(bool dvs)
        {
            string b = "12.50";

            // The two results are the texts strDVS2Bool expects: "6.25" turns back into true, and
            // "12.5" into false.
            if (dvs)
                b = "6.25";
            else
                b = "12.5";

            return (b);
        }

        public byte strPhase2Byte(string setphase)
        {
            byte b = 0;        // POR

            // Phase text is in degrees; anything outside the four values becomes code 0.
            switch (setphase)
            {
                case "0": b = 0x00; break;
                case "90": b = 0x01; break;
                case "180": b = 0x02; break;
                case "270": b = 0x03; break;
            }

            return (b);
        }

        public string Byte2strPhase(byte config)
        {
            string b = "0";

            switch (config)
            {
                case 0x00: b = "0"; break;
                case 0x01: b = "90"; break;
                case 0x02: b = "180"; break;
                case 0x03: b = "270"; break;
            }

            return (b);
        }

        public byte strFsw2Byte(string fsw)
        {
            byte b = 0x00;

            // Only three frequency texts are known; anything else becomes code 0, read back as
            // "1.0".
            switch (fsw)
            {
                case "1.0": b = 0x00; break;
                case "2.0": b = 0x01; break;
                case "4.0": b = 0x02; break;
            }
            return (b);
        }

        public string Byte2strFsw(byte cfg)
        {
            string b = "1.0";

            // The frequency field has two bits, so code 3 can occur from a raw byte; it has no
            // case and reads as "1.0".
            switch (cfg)
            {
                case 0x00: b = "1.0"; break;
                case 0x01: b = "2.0"; break;
                case 0x02: b = "4.0"; break;
            }
            return (b);
        }


        public byte SW2strIout2Byte(string strpwrseg)
        {
            byte b = 0x00;

            // The case labels are the string constants, so the text must match "38", "75", "63" or
            // "100" exactly.
            switch (strpwrseg)
            {
                case SW2_strPSEG_1: b = 0x00; break;
                case SW2_strPSEG_2: b = 0x03; break;
                case SW2_strPSEG_3: b = 0x05; break;
                case SW2_strPSEG_4: b = 0x07; break;
            }
            return (b);
        }

        public string SW2Byte2strIout(byte pwrseg)
        {
            string b = SW2_strPSEG_1;

            // Codes 1, 2, 4 and 6 have no case and read as the first segment, "38".
            switch (pwrseg)
            {
                case 0x00: b = SW2_strPSEG_1; break;
                case 0x03: b = SW2_strPSEG_2; break;
                case 0x05: b = SW2_strPSEG_3; break;
                case 0x07: b = SW2_strPSEG_4; break;

            }
            return (b);
        }


        public byte SW2dblIout2Byte(double dblpwrseg)
        {
            byte b = 0x00;

            // ToString("0") rounds to a whole number before the match. For example, 74.6 becomes
            // "75" and gives 0x03, while 50 matches nothing and gives 0x00.
            switch (dblpwrseg.ToString("0"))
            {
                case SW2_strPSEG_1: b = 0x00; break;
                case SW2_strPSEG_2: b = 0x03; break;
                case SW2_strPSEG_3: b = 0x05; break;
                case SW2_strPSEG_4: b = 0x07; break;
            }
            return (b);
        }

        public double SW2Byte2dblIout(byte pwrseg)
        {
            double b = SW2_PSEG_1;

            // This is the numeric twin of SW2Byte2strIout and uses the same four codes; any other
            // code reads as 38.
            switch (pwrseg)
            {
                case 0x00: b = SW2_PSEG_1; break;
                case 0x03: b = SW2_PSEG_2; break;
                case 0x05: b = SW2_PSEG_3; break;
                case 0x07: b = SW2_PSEG_4; break;
            }
            return (b);
        }


        public byte SW2intIout2Byte(int intpwrseg)
        {
            byte b = 0x00;

            // Maps segment index 0-3 to the register codes 0x00, 0x03, 0x05 and 0x07; any other
            // index gives 0x00.
            switch (intpwrseg)
            {
                case 0x00: b = 0x00; break;
                case 0x01: b = 0x03; break;
                case 0x02: b = 0x05; break;
                case 0x03: b = 0x07; break;
            }
            return (b);
        }

        public int SW2Byte2intIout(byte pwrseg)
        {
            int b = 0;

            // This is the inverse of SW2intIout2Byte; codes that are not listed give index 0, the
            // same index that code 0x00 gives.
            switch (pwrseg)
            {
                case 0x00: b = 0; break;
                case 0x03: b = 1; break;
                case 0x05: b = 2; break;
                case 0x07: b = 3; break;
            }
            return (b);
        }

        #endregion
    }
}
