/*
 * Keeps an in-memory image of six SW3 register bytes and converts them to and from voltages, mode
 * names, phase, frequency, slew and current values. Each raw register setter masks its input to
 * the bits in use. The mode and configuration setters also decode their bits into cached fields.
 * The matching field setters clear and set only their own bits, so the byte and the cached fields
 * stay in step whichever side is written. The voltage and power segment values have no cached
 * fields and are decoded on each read through the conversion methods at the end.
 */
using System;

namespace PF3001_Switchers_Functional
{
    class SW3_FUNC_REGS
    {
        const byte SW3_VOUT_REGADDR = 0x3C;
        const byte SW3_VSTBY_REGADDR = 0x3D;
        const byte SW3_VOFF_REGADDR = 0x3E;
        const byte SW3_MODE_REGADDR = 0x3F;
        const byte SW3_CONFIG_REGADDR = 0x40;
        const byte SW3_PWRSEG_REGADDR = 0x85;

        /// <summary>
        /// Power segment values and their strings. The conversion methods map them, in this order,
        /// to codes 0x00, 0x03, 0x05 and 0x07, so 80 is code 0x03 and 60 is 0x05.
        /// </summary>
        const double SW3_PSEG_1 = 40.000;
        const string SW3_strPSEG_1 = "40";
        const double SW3_PSEG_2 = 80.000;
        const string SW3_strPSEG_2 = "80";
        const double SW3_PSEG_3 = 60.000;
        const string SW3_strPSEG_3 = "60";
        const double SW3_PSEG_4 = 100.000;
        const string SW3_strPSEG_4 = "100";

        byte _SW3_VOUT_REG;
        byte _SW3_VSTBY_REG;
        byte _SW3_VOFF_REG;
        byte _SW3_MODE_REG;
        byte _SW3_CONFIG_REG;
        byte _SW3_PWRSEG_REG;

        /// <summary>
        /// Decoded views of the mode and configuration bytes. The register setters refresh them,
        /// and the field setters write them back bit by bit.
        /// </summary>
        string _SW3_MODE_NORM;
        string _SW3_MODE_STBY;
        bool _SW3_OMODE;
        bool _SW3_DVS;
        byte _SW3_PHASE;
        byte _SW3_FSW;
        bool _SW3_ILIMIT;

        public SW3_FUNC_REGS()
        {
            // Going through the property rather than the field fills both mode strings with "OFF".
            // Without that, the mode string setters would join a null half.
            SW3_Mode_Register = 0x00;

        }

        public byte SW3_Vout_Register
        {
            get
            {
                return _SW3_VOUT_REG;
            }

            set
            {
                // Only the low four bits hold a voltage code. For example, 0x1A is stored as 0x0A,
                // which reads as 1.400 V.
                _SW3_VOUT_REG = (byte)(value & 0x0F);
            }

        }

        public double SW3_dblVout
        {
            get
            {
                return SW3Byte2dblVout(_SW3_VOUT_REG);
            }

            set
            {
                // SW3dblVout2Byte clamps and rounds the value, so out-of-range input lands on
                // 0.900 or 1.650.
                _SW3_VOUT_REG = SW3dblVout2Byte(value);
            }
        }

        public string SW3_strVout
        {
            get
            {
                return SW3Byte2strVout(_SW3_VOUT_REG);
            }

            set
            {

                // Only an exact text match counts: "1.4" or "1.40" is not listed and gives code
                // 0x00 (0.900).
                _SW3_VOUT_REG = SW3strVout2Byte(value);
            }
        }

        /// <summary>
        /// The standby and off voltages use the same 0.900–1.650 V code table as the output
        /// voltage.
        /// </summary>
        public byte SW3_Vstby_Register
        {
            get
            {

                return _SW3_VSTBY_REG;
            }

            set
            {
                _SW3_VSTBY_REG = (byte)(value & 0x0F);
            }

        }

        public double SW3_dblVstby
        {
            get
            {
                return SW3Byte2dblVout(_SW3_VSTBY_REG);
            }

            set
            {
                _SW3_VSTBY_REG = SW3dblVout2Byte(value);
            }
        }

        public string SW3_strVstby
        {
            get
            {
                return SW3Byte2strVout(_SW3_VSTBY_REG);
            }

            set
            {

                _SW3_VSTBY_REG = SW3strVout2Byte(value);
            }
        }

        public byte SW3_Voff_Register
        {
            get
            {

                return _SW3_VOFF_REG;
            }

            set
            {
                _SW3_VOFF_REG = (byte)(value & 0x0F);
            }

        }

        public double SW3_dblVoff
        {
            get
            {
                return SW3Byte2dblVout(_SW3_VOFF_REG);
            }

            set
            {
                _SW3_VOFF_REG = SW3dblVout2Byte(value);
            }
        }

        public string SW3_strVoff
        {
            get
            {
                return SW3Byte2strVout(_SW3_VOFF_REG);
            }

            set
            {

                _SW3_VOFF_REG = SW3strVout2Byte(value);
            }
        }

        public byte SW3_Mode_Register
        {
            get
            {

                return _SW3_MODE_REG;
            }

            set
            {
                // Keeps bits 0–3 (the mode pair code) and bit 5 (OMODE); bit 4 and bits 6–7 are
                // dropped.
                _SW3_MODE_REG = (byte)(value & 0x2F);

                if ((_SW3_MODE_REG & 0x20) > 0)
                {
                    _SW3_OMODE = true;
                }
                else
                {
                    _SW3_OMODE = false;
                }

                // Byte2strMode returns "NNN|SSS", so characters 0–2 are the normal mode and 4–6
                // the standby mode. Codes missing from its table, such as 0x02, decode as OFF|OFF.
                _SW3_MODE_NORM = Byte2strMode((byte)(_SW3_MODE_REG & 0x0F)).Substring(0, 3);
                _SW3_MODE_STBY = Byte2strMode((byte)(_SW3_MODE_REG & 0x0F)).Substring(4, 3);
            }

        }

        public string SW3_strNormal_Mode
        {
            get
            {
                return _SW3_MODE_NORM;
            }

            set
            {
                // Several pairs share one code in strMode2Byte, so the cached strings can differ
                // from what a later decode of the byte gives. For example, "OFF" normal with "PWM"
                // standby stores 0x00, which decodes as OFF|OFF.
                _SW3_MODE_NORM = value;

                // The mode nibble is rebuilt from the mode pair; bit 5 (OMODE) is kept.
                _SW3_MODE_REG = (byte)(this.strMode2Byte(_SW3_MODE_NORM + "|" + _SW3_MODE_STBY) | (_SW3_MODE_REG & 0x20));
            }

        }

        public string SW3_strStandby_Mode
        {
            get
            {
                return _SW3_MODE_STBY;
            }

            set
            {
                _SW3_MODE_STBY = value;

                // As with the normal mode, bit 5 (OMODE) is kept.
                _SW3_MODE_REG = (byte)(this.strMode2Byte(_SW3_MODE_NORM + "|" + _SW3_MODE_STBY) | (_SW3_MODE_REG & 0x20));
            }

        }

        public bool SW3_OMode
        {
            get
            {
                return _SW3_OMODE;
            }

            set
            {
                _SW3_OMODE = value;
                if (_SW3_OMODE)
                {
                    _SW3_MODE_REG |= 0x20;
                }
                else
                {
                    // 0xDF clears only bit 5 and leaves the mode nibble as it is.
                    _SW3_MODE_REG &= 0xDF;
                }
            }
        }

        public byte SW3_Configuration_Register
        {
            get
            {

                return _SW3_CONFIG_REG;
            }

            set
            {
                // Bits 0–6 are kept: bit 6 is DVS, bits 5–4 the phase, bits 3–2 the frequency and
                // bit 0 the current limit. Bit 1 stays in the byte but has no field.
                _SW3_CONFIG_REG = (byte)(value & 0x7F);

                if ((_SW3_CONFIG_REG & 0x40) > 0)
                {
                    _SW3_DVS = true;
                }
                else
                {
                    _SW3_DVS = false;
                }

                // For example, 0x5D gives DVS true, phase 1, FSW 3 and ILIMIT true, and FSW 3
                // reads back as "1.0".
                _SW3_PHASE = (byte)((_SW3_CONFIG_REG & 0x30) >> 4);
                _SW3_FSW = (byte)((_SW3_CONFIG_REG & 0x0C) >> 2);

                if ((_SW3_CONFIG_REG & 0x01) > 0)
                {
                    _SW3_ILIMIT = true;
                }
                else
                {
                    _SW3_ILIMIT = false;
                }
            }

        }

        public bool SW3_DVS_Speed
        {
            get
            {
                return _SW3_DVS;
            }

            set
            {
                _SW3_DVS = value;
                if (_SW3_DVS)
                {
                    _SW3_CONFIG_REG |= 0x40;
                }
                else
                {
                    // 0xBF clears only bit 6.
                    _SW3_CONFIG_REG &= 0xBF;
                }
            }
        }

        public string SW3_strDVS_Speed
        {
            get
            {
                return this.Bool2strDVS(_SW3_DVS);
            }

            set
            {
                // Only the exact text "6.25" sets the bit; any other text clears it.
                _SW3_DVS = this.strDVS2Bool(value);
                if (_SW3_DVS)
                {
                    _SW3_CONFIG_REG |= 0x40;
                }
                else
                {
                    _SW3_CONFIG_REG &= 0xBF;
                }
            }
        }

        public byte SW3_Phase
        {
            get
            {
                return _SW3_PHASE;
            }

            set
            {
                _SW3_PHASE = value;
                // 0xCF clears bits 5–4 before the new phase is ORed in; only values 0–3 fit the
                // two-bit field.
                _SW3_CONFIG_REG &= 0xCF;
                _SW3_CONFIG_REG |= (byte)(_SW3_PHASE << 0x04);
            }
        }

        public string SW3_strPhase
        {
            get
            {
                return this.Byte2strPhase(_SW3_PHASE);
            }

            set
            {
                // Unlisted text gives phase 0.
                _SW3_PHASE = this.strPhase2Byte(value);
                _SW3_CONFIG_REG &= 0xCF;
                _SW3_CONFIG_REG |= (byte)(_SW3_PHASE << 0x04);
            }
        }

        public byte SW3_Frequency
        {
            get
            {
                return _SW3_FSW;
            }

            set
            {
                _SW3_FSW = value;
                // 0xF3 clears bits 3–2 before the new code is ORed in. Values 0–3 fit, but only
                // 0–2 have names in Byte2strFsw.
                _SW3_CONFIG_REG &= 0xF3;
                _SW3_CONFIG_REG |= (byte)(_SW3_FSW << 0x02);
            }
        }

        public string SW3_strFrequency
        {
            get
            {
                return this.Byte2strFsw(_SW3_FSW);
            }

            set
            {
                // Unlisted text gives code 0, which reads back as "1.0".
                _SW3_FSW = this.strFsw2Byte(value);
                _SW3_CONFIG_REG &= 0xF3;
                _SW3_CONFIG_REG |= (byte)(_SW3_FSW << 0x02);
            }
        }

        public bool SW3_Ilimit
        {
            get
            {
                return _SW3_ILIMIT;
            }

            set
            {
                _SW3_ILIMIT = value;
                if (_SW3_ILIMIT)
                {
                    _SW3_CONFIG_REG |= 0x01;
                }
                else
                {
                    // 0xFE clears only bit 0.
                    _SW3_CONFIG_REG &= 0xFE;
                }
            }
        }

        public string SW3_strIlimit
        {
            get
            {
                // This property is read-only. It takes the power segment value times 2 when bit 0
                // is set and times 1.5 otherwise; for example, segment code 0x03 (80) gives
                // "160.00" or "120.00".
                if (_SW3_ILIMIT)
                {
                    return (SW3_dblIout * 2).ToString("0.00");
                }
                else
                {
                    return (SW3_dblIout * 1.5).ToString("0.00");
                }
             }
        }

        public byte SW3_Power_Segment_Register
        {
            get
            {

                return _SW3_PWRSEG_REG;
            }

            set
            {
                // Three-bit field. Only codes 0x00, 0x03, 0x05 and 0x07 have named values, and the
                // others decode as the first segment.
                _SW3_PWRSEG_REG = (byte)(value & 0x07);
            }

        }

        public string SW3_strIout
        {
            get
            {
                return SW3Byte2strIout(_SW3_PWRSEG_REG);
            }

            set
            {

                _SW3_PWRSEG_REG = SW3strIout2Byte(value);
            }
        }


        /// <summary>
        /// Index form, 0–3, of the four named segments; for example, 2 stores code 0x05 (60).
        /// </summary>
        public int SW3_intIout
        {
            get
            {
                return SW3Byte2intIout(_SW3_PWRSEG_REG);
            }

            set
            {

                _SW3_PWRSEG_REG = SW3intIout2Byte(value);
            }
        }

        public double SW3_dblIout
        {
            get
            {
                return SW3Byte2dblIout(_SW3_PWRSEG_REG);
            }

            set
            {

                _SW3_PWRSEG_REG = SW3dblIout2Byte(value);
            }
        }


        /// <summary>
        /// Table form of the same 0.900 + 0.050 × code rule used by SW3Byte2dblVout. The input is
        /// masked first, so every byte value has an entry.
        /// </summary>
        public string SW3Byte2strVout(byte volts)
        {
            string strVout = "";

            volts &= 0x0F;

            switch (volts)
            {
                case 0x00: strVout = "0.900"; break;
                case 0x01: strVout = "0.950"; break;
                case 0x02: strVout = "1.000"; break;
                case 0x03: strVout = "1.050"; break;
                case 0x04: strVout = "1.100"; break;
                case 0x05: strVout = "1.150"; break;
                case 0x06: strVout = "1.200"; break;
                case 0x07: strVout = "1.250"; break;
                case 0x08: strVout = "1.300"; break;
                case 0x09: strVout = "1.350"; break;
                case 0x0A: strVout = "1.400"; break;
                case 0x0B: strVout = "1.450"; break;
                case 0x0C: strVout = "1.500"; break;
                case 0x0D: strVout = "1.550"; break;
                case 0x0E: strVout = "1.600"; break;
                case 0x0F: strVout = "1.650"; break;
            }

            return strVout;
        }


        public double SW3Byte2dblVout(byte volts)
        {
            double dblVout = 0.000;

            volts &= 0x0F;
            // For example, code 0x0C gives 12 × 0.050 + 0.900 = 1.500.
            dblVout = volts * 0.050 + 0.900;

            return dblVout;
        }


        public byte SW3strVout2Byte(string strvolts)
        {
            byte bytVout = 0x00;

            // Unmatched text, including null, matches no case and leaves code 0x00.
            switch (strvolts)
            {
                case "0.900": bytVout = 0x00; break;
                case "0.950": bytVout = 0x01; break;
                case "1.000": bytVout = 0x02; break;
                case "1.050": bytVout = 0x03; break;
                case "1.100": bytVout = 0x04; break;
                case "1.150": bytVout = 0x05; break;
                case "1.200": bytVout = 0x06; break;
                case "1.250": bytVout = 0x07; break;
                case "1.300": bytVout = 0x08; break;
                case "1.350": bytVout = 0x09; break;
                case "1.400": bytVout = 0x0A; break;
                case "1.450": bytVout = 0x0B; break;
                case "1.500": bytVout = 0x0C; break;
                case "1.550": bytVout = 0x0D; break;
                case "1.600": bytVout = 0x0E; break;
                case "1.650": bytVout = 0x0F; break;
            }

            return bytVout;
        }


        public byte SW3dblVout2Byte(double volts)
        {
            byte bytVout = 0x00;

            // Both ends are clamped. The result is rounded to the nearest step, so 1.12
            // becomes code 4 (1.100).
            if (volts > 1.650) volts = 1.650;
            if (volts < 0.900) volts = 0.900;
            bytVout = (byte)Math.Round((volts - 0.900) / 0.050);

            return bytVout;
        }


        /// <summary>
        /// Maps a "normal|standby" pair to the four-bit mode code. Several pairs share a code:
        /// every pair with OFF normal gives 0x00, every pair with PFM normal gives 0x03, and
        /// APS|OFF and APS|PWM both give 0x04. Unlisted text gives 0x00.
        /// </summary>
        public byte strMode2Byte(string strmode)
        {
            byte modevalue = 0x00;

            switch (strmode)
            {
                case "OFF|OFF": modevalue = 0x00; break;
                case "OFF|PWM": modevalue = 0x00; break;
                case "OFF|PFM": modevalue = 0x00; break;
                case "OFF|APS": modevalue = 0x00; break;
                case "PWM|OFF": modevalue = 0x01; break;
                case "PFM|OFF": modevalue = 0x03; break;
                case "PFM|PWM": modevalue = 0x03; break;
                case "PFM|PFM": modevalue = 0x03; break;
                case "PFM|APS": modevalue = 0x03; break;
                case "APS|OFF": modevalue = 0x04; break;
                case "APS|PWM": modevalue = 0x04; break;
                case "PWM|PWM": modevalue = 0x05; break;
                case "PWM|APS": modevalue = 0x06; break;
                case "APS|APS": modevalue = 0x08; break;
                case "APS|PFM": modevalue = 0x0C; break;
                case "PWM|PFM": modevalue = 0x0D; break;
                default: modevalue = 0x00; break;
            }

            return modevalue;
        }


        /// <summary>
        /// Returns one pair per code, so a code shared by several pairs reads back as the pair
        /// listed here. Unlisted codes read as OFF|OFF.
        /// </summary>
        public string Byte2strMode(byte mode)
        {
            string strmode = "OFF|OFF";

            switch (mode)
            {
                case 0x00: strmode = "OFF|OFF"; break;
                case 0x01: strmode = "PWM|OFF"; break;
                case 0x03: strmode = "PFM|OFF"; break;
                case 0x04: strmode = "APS|OFF"; break;
                case 0x05: strmode = "PWM|PWM"; break;
                case 0x06: strmode = "PWM|APS"; break;
                case 0x08: strmode = "APS|APS"; break;
                case 0x0C: strmode = "APS|PFM"; break;
                case 0x0D: strmode = "PWM|PFM"; break;
                default: strmode = "OFF|OFF"; break;
            }

            return strmode;
        }


        /// <summary>
        /// Only the exact text "6.25" is true.
        /// </summary>
        public bool strDVS2Bool(string strdvs)
        {
            bool bytDVS = false;

            if (strdvs == "6.25")
            {
                bytDVS = true;
            }
            else
            {
                bytDVS = false;
            }

            return bytDVS;
        }


        /// <summary>
        /// True gives "6.25" and false gives "12.5", so the initial value is always replaced.
        /// </summary>
        public string Bool2strDVS(bool dvs)
        {
            string strDVS = "12.50";

            if (dvs)
            {
                strDVS = "6.25";
            }
            else
            {
                strDVS = "12.5";
            }

            return strDVS;
        }


        /// <summary>
        /// Turns the phase in degrees, as text, into the two-bit code; unmatched text gives 0.
        /// </summary>
        public byte strPhase2Byte(string strphase)
        {
            byte bytphase = 0x00;

            switch (strphase)
            {
                case "0": bytphase = 0x00; break;
                case "90": bytphase = 0x01; break;
                case "180": bytphase = 0x02; break;
                case "270": bytphase = 0x03; break;
            }

            return bytphase;
        }



        /// <summary>
        /// Codes above 3 give an empty string.
        /// </summary>
        public string Byte2strPhase(byte phase)
        {
            string strphase = "";

            switch (phase)
            {
                case 0x00: strphase = "0"; break;
                case 0x01: strphase = "90"; break;
                case 0x02: strphase = "180"; break;
                case 0x03: strphase = "270"; break;
            }

            return strphase;
        }


        /// <summary>
        /// Unmatched text gives code 0.
        /// </summary>
        public byte strFsw2Byte(string strfsw)
        {
            byte bytfsw = 0x00;

            switch (strfsw)
            {
                case "1.0": bytfsw = 0x00; break;
                case "2.0": bytfsw = 0x01; break;
                case "4.0": bytfsw = 0x02; break;
            }

            return bytfsw;
        }


        public string Byte2strFsw(byte fsw)
        {
            string strfsw = "1.0";

            // Code 0x03 has no entry and reads as "1.0", as for SW1 and SW2.
            switch (fsw)
            {
                case 0x00: strfsw = "1.0"; break;
                case 0x01: strfsw = "2.0"; break;
                case 0x02: strfsw = "4.0"; break;
            }

            return strfsw;
        }


        /// <summary>
        /// Unmatched text gives 0x00, the 40 segment.
        /// </summary>
        public byte SW3strIout2Byte(string strpwrseg)
        {
            byte bytpwrseg = 0x00;

            switch (strpwrseg)
            {
                case SW3_strPSEG_1: bytpwrseg = 0x00; break;
                case SW3_strPSEG_2: bytpwrseg = 0x03; break;
                case SW3_strPSEG_3: bytpwrseg = 0x05; break;
                case SW3_strPSEG_4: bytpwrseg = 0x07; break;
            }

            return bytpwrseg;
        }


        public string SW3Byte2strIout(byte pwrseg)
        {
            string strpwrseg = SW3_strPSEG_1;

            // Codes 1, 2, 4 and 6, and any code above 7, keep the default "40".
            switch (pwrseg)
            {
                case 0x00: strpwrseg = SW3_strPSEG_1; break;
                case 0x01: break;
                case 0x02: break;
                case 0x03: strpwrseg = SW3_strPSEG_2; break;
                case 0x04: break;
                case 0x05: strpwrseg = SW3_strPSEG_3; break;
                case 0x06: break;
                case 0x07: strpwrseg = SW3_strPSEG_4; break;
            }

            return strpwrseg;
        }


        public byte SW3dblIout2Byte(double dblpwrseg)
        {
            byte bytpwrseg = 0x00;

            // The value is rounded to a whole number as text before matching, so 79.6 becomes "80"
            // and code 0x03. Values that round to none of the four give 0x00.
            switch (dblpwrseg.ToString("0"))
            {
                case SW3_strPSEG_1: bytpwrseg = 0x00; break;
                case SW3_strPSEG_2: bytpwrseg = 0x03; break;
                case SW3_strPSEG_3: bytpwrseg = 0x05; break;
                case SW3_strPSEG_4: bytpwrseg = 0x07; break;
            }

            return bytpwrseg;
        }


        public double SW3Byte2dblIout(byte pwrseg)
        {
            double dblpwrseg = SW3_PSEG_1;

            // Uses the same code table as SW3Byte2strIout but returns the number instead of its
            // text.
            switch (pwrseg)
            {
                case 0x00: dblpwrseg = SW3_PSEG_1; break;
                case 0x01: break;
                case 0x02: break;
                case 0x03: dblpwrseg = SW3_PSEG_2; break;
                case 0x04: break;
                case 0x05: dblpwrseg = SW3_PSEG_3; break;
                case 0x06: break;
                case 0x07: dblpwrseg = SW3_PSEG_4; break;
            }

            return dblpwrseg;
        }


        public byte SW3intIout2Byte(int intpwrseg)
        {
            byte bytpwrseg = 0x00;

            // Index 0–3 maps to codes 0x00, 0x03, 0x05 and 0x07; any other index gives 0x00.
            switch (intpwrseg)
            {
                case 0: bytpwrseg = 0x00; break;
                case 1: bytpwrseg = 0x03; break;
                case 2: bytpwrseg = 0x05; break;
                case 3: bytpwrseg = 0x07; break;
            }

            return bytpwrseg;
        }


        public int SW3Byte2intIout(byte pwrseg)
        {
            int intpwrseg = 0;

            // Unnamed codes give index 0, the same as code 0x00.
            switch (pwrseg)
            {
                case 0x00: intpwrseg = 0; break;
                case 0x01: break;
                case 0x02: break;
                case 0x03: intpwrseg = 1; break;
                case 0x04: break;
                case 0x05: intpwrseg = 2; break;
                case 0x06: break;
                case 0x07: intpwrseg = 3; break;
            }

            return intpwrseg;
        }
    }
}
