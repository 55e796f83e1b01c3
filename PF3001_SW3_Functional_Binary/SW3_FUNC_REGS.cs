/*
 * Holds three byte-wide register values for one regulator channel and converts each between its
 * raw bits and number or text settings. Setting a whole mode or configuration byte masks it and
 * decodes its bit fields into cached fields. Setting a single field updates that cache and splices
 * its bits back into the stored byte, so readers of either side see the same state. The output
 * voltage keeps only the raw byte and is decoded on every read. The public conversion helpers at
 * the end act as lookup tables, and input they do not recognise falls back to a default code or an
 * empty string.
 */
using System;

namespace PF3001_SW3_Functional_Binary
{
    class SW3_FUNC_REGS
    {
        #region private_regs
        const byte SW3_VOUT_REGADDR = 0x3C;
        const byte SW3_MODE_REGADDR = 0x3F;
        const byte SW3_CONFIG_REGADDR = 0x40;

        byte _SW3_VOUT_REG;
        byte _SW3_MODE_REG;
        byte _SW3_CONFIG_REG;

        string _SW3_MODE_NORM;
        bool _SW3_DVS;
        byte _SW3_PHASE;
        byte _SW3_FSW;
        bool _SW3_ILIMIT;
        #endregion

        /// <summary>
        /// Goes through the mode setter rather than the field so that the cached mode text starts
        /// as "OFF" instead of null.
        /// </summary>
        public SW3_FUNC_REGS()
        {
            SW3_Mode_Register = 0;
        }
        #region Vout
        public byte SW3_Vout_Register
        {
            get
            {
                return _SW3_VOUT_REG;
            }

            // Only the low four bits are kept, giving codes 0 to 15. For example, 0x1A is stored
            // as 0x0A, which reads back as 1.400 V.
            set
            {
                _SW3_VOUT_REG = (byte)(value & 0x0F);
            }
        }

        public double SW3_dblVout
        {
            get
            {
                return SW3Byte2dblVout(_SW3_VOUT_REG);
            }

            // The setter clamps and rounds, so any double is accepted. For example, 1.23 gives
            // (1.23 - 0.90) / 0.05 = 6.6, which rounds to code 7 and reads back as 1.25.
            set
            {
                _SW3_VOUT_REG = SW3dblVout2Byte(value);
            }
        }
        public string SW3_strVout
        {
            get
            {
                return SW3Byte2strVout(_SW3_VOUT_REG);
            }

            // A string outside the sixteen exact three-decimal forms stores code 0x00, the same as
            // "0.900".
            set
            {
                _SW3_VOUT_REG = SW3strVout2Byte(value);
            }
        }
        #endregion
        #region Normal_Mode
        public byte SW3_Mode_Register
        {
            get
            {
                return _SW3_MODE_REG;
            }
            // The mask 0x2F keeps bits 0-3 and bit 5. Only bits 0-3 choose the cached text, and
            // Substring(0, 3) keeps the part before the '|'. For example, 0x25 stays 0x25, its low
            // nibble 5 maps to "PWM|PWM", and the cached text becomes "PWM". Nibbles with no table
            // entry, such as 0x02, read as "OFF".
            set
            {
                _SW3_MODE_REG = (byte)(value & 0x2F);
                _SW3_MODE_NORM = Byte2strMode( (byte)(_SW3_MODE_REG & 0x0F) ).Substring(0, 3);
            }
        }
        public string SW3_strNormal_Mode
        {
            get
            {
                return _SW3_MODE_NORM;
            }
            // Appending "|OFF" reduces the lookup to four possible codes: "PWM" gives 0x01, "PFM"
            // gives 0x03, "APS" gives 0x04, and anything else gives 0x00. The whole register byte
            // is replaced, so bit 5 is cleared. The getter then returns the string exactly as
            // given, even when the lookup fell back to 0x00.
            set
            {
                _SW3_MODE_NORM = value;
                _SW3_MODE_REG = strMode2Byte(_SW3_MODE_NORM+"|OFF");
            }
        }
        #endregion
        #region Configuration
        public byte SW3_Configuration_Register
        {
            get
            {
                return _SW3_CONFIG_REG;
            }
            // The mask 0x7F keeps bits 0-6. Bit 6 is the DVS flag, bits 5:4 are the phase, bits
            // 3:2 are the frequency, and bit 0 is the current-limit flag. Bit 1 stays in the byte
            // but has no field of its own. For example, 0x65 decodes to DVS true, phase 2,
            // frequency 1 and limit true.
            set
            {
                _SW3_CONFIG_REG = (byte)(value & 0x7F);
                if ((_SW3_CONFIG_REG & 0x40) > 0)
                {
                    _SW3_DVS = true;
                }
                else
                {
                    _SW3_DVS = false;
                }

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
            // Sets or clears bit 6 only. 0xBF is every bit except 0x40, so the other fields stay
            // as they are.
            set
            {
                _SW3_DVS = value;
                if (_SW3_DVS == true)
                {
                    _SW3_CONFIG_REG |= 0x40;
                }
                else
                {
                    _SW3_CONFIG_REG &= 0xBF;
                }
            }
        }
        public string SW3_strDVS_Speed
        {
            get
            {
                return Bool2strDVS(_SW3_DVS);
            }
            // Only the exact string "6.25" sets the flag. Any other text, including "12.50",
            // clears bit 6.
            set
            {
                _SW3_DVS = strDVS2Bool(value);
                if (_SW3_DVS == true)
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
            // First clears bits 5:4 with 0xCF, then ORs in the value shifted left by four. For
            // example, phase 3 becomes 0x30. The value is not masked, so only 0 to 3 stay within
            // the two phase bits.
            set
            {
                _SW3_PHASE = value;
                _SW3_CONFIG_REG &= 0xCF;
                _SW3_CONFIG_REG |= (byte)(_SW3_PHASE<<4);
            }
        }

        public string SW3_strPhase
        {
            get
            {
                return Byte2strPhase(_SW3_PHASE);
            }
            // The text is mapped to a code from 0 to 3 before the bits are placed. For example,
            // "180" gives code 2, which becomes 0x20 in the register. Unknown text gives 0.
            set
            {
                _SW3_PHASE = strPhase2Byte(value);
                _SW3_CONFIG_REG &= 0xCF;
                _SW3_CONFIG_REG |= (byte)(_SW3_PHASE << 4);
            }
        }
        public byte SW3_Frequency
        {
            get
            {
                return _SW3_FSW;
            }
            // First clears bits 3:2 with 0xF3, then ORs in the value shifted left by two. For
            // example, frequency 2 becomes 0x08. Values above 3 would spill into the phase bits.
            set
            {
                _SW3_FSW = value;
                _SW3_CONFIG_REG &= 0xf3;
                _SW3_CONFIG_REG |= (byte)(_SW3_FSW << 2);
            }
        }
        public string SW3_strFrequency
        {
            get
            {
                return Byte2strFsw(_SW3_FSW);
            }
            // Accepts "1.0", "2.0" or "4.0", which give codes 0, 1 and 2. Any other text gives
            // code 0, the same as "1.0".
            set
            {
                _SW3_FSW = strFsw2Byte(value);
                _SW3_CONFIG_REG &= 0xF3;
                _SW3_CONFIG_REG |= (byte)(_SW3_FSW << 2);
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
                if (_SW3_ILIMIT == true)
                {
                    _SW3_CONFIG_REG |= 0x01;
                }
                else
                {
                    _SW3_CONFIG_REG &= 0xFE;
                }
            }
        }
        public string SW3_strIlimit
        {
            // Read-only text for bit 0, giving "2.00" when the bit is set and "1.50" when it is
            // clear. ToString uses the current culture, so the decimal separator can be a comma.
            get
            {
                if (_SW3_ILIMIT == true)
                {
                    return 2.0.ToString("0.00");
                }
                else
                {
                    return 1.5.ToString("0.00");
                }
            }
        }
        #endregion

        /// <summary>
        /// The mask leaves only codes 0x00 to 0x0F, and each one has a case, so the result is never
        /// empty. The text equals 0.900 + 0.050 × code written with three decimals.
        /// </summary>
        public string SW3Byte2strVout(byte volts)
        {
            string strvolts = "";
            volts &= 0x0F;

            switch (volts)
            {
                case 0x00:
                    strvolts = "0.900";
                    break;
                case 0x01:
                    strvolts = "0.950";
                    break;
                case 0x02:
                    strvolts = "1.000";
                    break;
                case 0x03:
                    strvolts = "1.050";
                    break;
                case 0x04:
                    strvolts = "1.100";
                    break;
                case 0x05:
                    strvolts = "1.150";
                    break;
                case 0x06:
                    strvolts = "1.200";
                    break;
                case 0x07:
                    strvolts = "1.250";
                    break;
                case 0x08:
                    strvolts = "1.300";
                    break;
                case 0x09:
                    strvolts = "1.350";
                    break;
                case 0x0A:
                    strvolts = "1.400";
                    break;
                case 0x0B:
                    strvolts = "1.450";
                    break;
                case 0x0C:
                    strvolts = "1.500";
                    break;
                case 0x0D:
                    strvolts = "1.550";
                    break;
                case 0x0E:
                    strvolts = "1.600";
                    break;
                case 0x0F:
                    strvolts = "1.650";
                    break;
            }

            return strvolts;
        }

        /// <summary>
        /// This is the arithmetic form of the same table. For example, code 0x0F gives 15 × 0.05 +
        /// 0.9 = 1.65.
        /// </summary>
        public double SW3Byte2dblVout(byte volts)
        {
            volts &= 0x0F;
            return volts * 0.050 + 0.900;
        }

        /// <summary>
        /// The match is exact, so "1.0" or "1.00" fall through to 0x00.
        /// </summary>
        public byte SW3strVout2Byte(string strvolts)
        {
            byte volts = 0x00;
            switch (strvolts)
            {
                case "0.900":
                    volts = 0x00;
                    break;
                case "0.950":
                    volts = 0x01;
                    break;
                case "1.000":
                    volts = 0x02;
                    break;
                case "1.050":
                    volts = 0x03;
                    break;
                case "1.100":
                    volts = 0x04;
                    break;
                case "1.150":
                    volts = 0x05;
                    break;
                case "1.200":
                    volts = 0x06;
                    break;
                case "1.250":
                    volts = 0x07;
                    break;
                case "1.300":
                    volts = 0x08;
                    break;
                case "1.350":
                    volts = 0x09;
                    break;
                case "1.400":
                    volts = 0x0A;
                    break;
                case "1.450":
                    volts = 0x0B;
                    break;
                case "1.500":
                    volts = 0x0C;
                    break;
                case "1.550":
                    volts = 0x0D;
                    break;
                case "1.600":
                    volts = 0x0E;
                    break;
                case "1.650":
                    volts = 0x0F;
                    break;
            }

            return volts;
        }

        /// <summary>
        /// Clamps to the range 0.90 to 1.65 before dividing, so the result is always a code from 0
        /// to 15. Math.Round uses its default midpoint rule, which rounds exact halves to the even
        /// code.
        /// </summary>
        public byte SW3dblVout2Byte(double volts)
        {
            if (volts > 1.65)
            {
                volts = 1.65;
            }
            if (volts < 0.90)
            {
                volts = 0.90;
            }
            return (byte)Math.Round((volts - 0.90) / 0.05);
        }
        /// <summary>
        /// The key is "first|second". Several keys share a code, for example every "OFF|..." key
        /// gives 0x00 and every "PFM|..." key gives 0x03. Keys not in the table also give 0x00.
        /// </summary>
        public byte strMode2Byte(string strmode)
        {
            byte btemp;
            switch(strmode)
            {
                case ("OFF|OFF"):
                    btemp = 0x00;
                    break;
                case ("OFF|PWM"):
                    btemp = 0x00;
                    break;
                case ("OFF|PFM"):
                    btemp = 0x00;
                    break;
                case ("OFF|APS"):
                    btemp = 0x00;
                    break;
                case ("PWM|OFF"):
                    btemp = 0x01;
                    break;
                case ("PFM|OFF"):
                    btemp = 0x03;
                    break;
                case ("PFM|PWM"):
                    btemp = 0x03;
                    break;
                case ("PFM|PFM"):
                    btemp = 0x03;
                    break;
                case ("PFM|APS"):
                    btemp = 0x03;
                    break;
                case ("APS|OFF"):
                    btemp = 0x04;
                    break;
                case ("APS|PWM"):
                    btemp = 0x04;
                    break;
                case ("PWM|PWM"):
                    btemp = 0x05;
                    break;
                case ("PWM|APS"):
                    btemp = 0x06;
                    break;
                case ("APS|APS"):
                    btemp = 0x08;
                    break;
                case ("APS|PFM"):
                    btemp = 0x0C;
                    break;
                case ("PWM|PFM"):
                    btemp = 0x0D;
                    break;
                default:
                    btemp = 0x00;
                    break;
            }
            return btemp;
        }
        /// <summary>
        /// Each code has one name, so a round trip through strMode2Byte gives back the name listed
        /// here, not necessarily the key that was passed in. Codes 0x02, 0x07, 0x09 to 0x0B and
        /// values above 0x0D all read as "OFF|OFF".
        /// </summary>
        public string Byte2strMode(byte mode)
        {
            string strmode;
            switch (mode)
            {
                case 0x00:
                    strmode = "OFF|OFF";
                    break;
                case 0x01:
                    strmode = "PWM|OFF";
                    break;
                case 0x03:
                    strmode = "PFM|OFF";
                    break;
                case 0x04:
                    strmode = "APS|OFF";
                    break;
                case 0x05:
                    strmode = "PWM|PWM";
                    break;
                case 0x06:
                    strmode = "PWM|APS";
                    break;
                case 0x08:
                    strmode = "APS|APS";
                    break;
                case 0x0C:
                    strmode = "APS|PFM";
                    break;
                case 0x0D:
                    strmode = "PWM|PFM";
                    break;
                default:
                    strmode = "OFF|OFF";
                    break;
            }
            return strmode;
        }
        public bool strDVS2Bool(string strdvs)
        {
            bool bdvs = false;
            if(strdvs == "6.25")
            {
                bdvs = true;
            }
            else
            {
                bdvs = false;
            }
            return bdvs;           
        }
        /// <summary>
        /// True gives "6.25" and false gives "12.5". The initial "12.50" is always overwritten
        /// before the return.
        /// </summary>
        public string Bool2strDVS(bool dvs)
        {
            string strdvs = "12.50";
            if(dvs == true)
            {
                strdvs = "6.25";
            }
            else
            {
                strdvs = "12.5";
            }
            return strdvs;
        }
        /// <summary>
        /// Turns a phase in degrees into the two-bit code placed in bits 5:4, for example "270"
        /// gives 3. Text that is not listed gives 0.
        /// </summary>
        public byte strPhase2Byte(string strphase)
        {
            byte phase;
            switch (strphase)
            {
                case "0":
                    phase = 0;
                    break;
                case "90":
                    phase = 1;
                    break;
                case "180":
                    phase = 2;
                    break;
                case "270":
                    phase = 3;
                    break;
                default:
                    phase = 0;
                    break;
            }
            return phase;
        }
        /// <summary>
        /// Codes 0 to 3 give "0", "90", "180" and "270". Any other value returns an empty string.
        /// </summary>
        public string Byte2strPhase(byte phase)
        {
            string strphase = "";
            switch (phase)
            {
                case 0:
                    strphase = "0";
                    break;
                case 1:
                    strphase = "90";
                    break;
                case 2:
                    strphase = "180";
                    break;
                case 3:
                    strphase = "270";
                    break;
            }
            return strphase;
        }
        public byte strFsw2Byte(string strfsw)
        {
            byte fsw;
            switch(strfsw)
            {
                case "1.0":
                    fsw = 0;
                    break;

                case "2.0":
                    fsw = 1;
                    break;

                case "4.0":
                    fsw = 2;
                    break;

                default:
                    fsw = 0;
                    break;
            }
            return fsw;
        }
        /// <summary>
        /// Code 3, which the two frequency bits can hold, has no case and returns an empty string,
        /// as do values above 3.
        /// </summary>
        public string Byte2strFsw(byte fsw)
        {
            string strfsw = "";
            switch (fsw)
            {
                case 0:
                    strfsw = "1.0";
                    break;

                case 1:
                    strfsw = "2.0";
                    break;

                case 2:
                    strfsw = "4.0";
                    break;
            }
            return strfsw;
        }
    }
}
