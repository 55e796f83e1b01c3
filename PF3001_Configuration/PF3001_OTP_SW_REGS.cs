/*
 * Holds an in-memory copy of the OTP settings for three switcher channels, as whole register bytes
 * plus split-out bitfields. A whole-register setter stores the byte and re-derives its fields. A
 * field setter clears its bits and ORs the new value back in, so the byte and its fields stay in
 * step. Table and formula converters turn register codes into voltage, frequency and configuration
 * text or doubles, and back. SW2's voltage depends on a range flag held in bit 3 of its vout byte;
 * the SW2 converters read that flag, and converting SW2 text or numbers sets it as a side effect.
 */
using System;
using System.Globalization;

namespace PF3001_Configuration
{
    /// <summary>
    /// Instances share no state. A new one starts with every byte and field at zero, which the
    /// converters read as the lowest table entries, for example SW1 code 0x00 is 0.700.
    /// </summary>
    class PF3001_OTP_SW_REGS
    {
        //register addresses
        private const byte SW1_OTP_VOUT_REGADDR         = 0xA0;
        private const byte SW1_OTP_SEQ_REGADDR          = 0xA1;
        private const byte SW1_OTP_CONFIG_REGADDR       = 0xA2;
        private const byte SW2_OTP_VOUT_REGADDR         = 0xAC;
        private const byte SW2_OTP_SEQ_REGADDR          = 0xAD;
        private const byte SW2_OTP_CONFIG_REGADDR       = 0xAE;
        private const byte SW3_OTP_VOUT_REGADDR         = 0xB0;
        private const byte SW3_OTP_SEQ_REGADDR          = 0xB1;
        private const byte SW3_OTP_CONFIG_REGADDR       = 0xB2;

        // register storage
        private byte _MASK_REVISION; //0x96
        /// <summary>
        /// The whole-register bytes are what callers read back. The split fields below mirror parts
        /// of them, and only the property setters keep the two in step.
        /// </summary>
        private byte _SW1_OTP_VOUT_REG; //0xA0
        private byte _SW1_OTP_SEQ_REG; //0xA1
        private byte _SW1_OTP_CONFIG_REG; //0xA2
        private byte _SW2_OTP_VOUT_REG; //0xAC
        private byte _SW2_OTP_SEQ_REG; //0xAD
        private byte _SW2_OTP_CONFIG_REG; //0xAE
        private byte _SW3_OTP_VOUT_REG; //0xB0
        private byte _SW3_OTP_SEQ_REG; //0xB1
        private byte _SW3_OTP_CONFIG_REG; //0xB2

        //seperated registers for quick bitfield stuff
        private byte _SW1_OTP_VOUT_SET; //0xA0[4:0]
        private byte _SW2_OTP_VOUT_SET; //0xAC[2:0]
        private byte _SW3_OTP_VOUT_SET; //0xB0[3:0]
        /// <summary>
        /// Holds bits 3:2 of the SW1 config byte shifted down, so it is 0 to 3 when filled from the
        /// register.
        /// </summary>
        private byte _SW1_SWCFG; //0xA2[3:2]
        private byte _SW1_FSW; //0xA2[1:0]
        /// <summary>
        /// Mirrors bit 3 of the SW2 vout byte. It also chooses which SW2 voltage table the
        /// converters use, so it must be right before SW2 voltages are read.
        /// </summary>
        private Boolean _SW2_VRANGE; //0xAC[3]
        /// <summary>
        /// Holds bits 2:0 of the SW2 vout byte, the step within whichever table the range flag
        /// selects.
        /// </summary>
        private byte _SW2_OTP_VOUT; //0xAC[2:0]
        private byte _SW2_FSW; //0xAE[1:0]
        private byte _SW3_FSW; //0xB2[1:0]

        public PF3001_OTP_SW_REGS() { }

        // read/write properties
        public byte Mask_Revision
        {
            // Stored as given, with no masking.
            get { return this._MASK_REVISION; }
            set { this._MASK_REVISION = value; }
        }

        public byte SW1_OTP_Vout_Register
        {
            get { return this._SW1_OTP_VOUT_REG; }
            // Keeps only bits 4:0, the 32 codes of the SW1 table; for example 0x25 is stored as
            // 0x05.
            set { this._SW1_OTP_VOUT_REG = (byte)(value & 0x1F); }
        }

        public byte SW1_OTP_Sequence_Register
        {
            get { return this._SW1_OTP_SEQ_REG; }
            // Keeps only bits 2:0, so the stored value is 0 to 7; SW2 and SW3 use the same mask.
            set { this._SW1_OTP_SEQ_REG = (byte)(value & 0x7); }
        }

        public byte SW1_OTP_Configuration_Register
        {
            get { return this._SW1_OTP_CONFIG_REG; }
            set {                                            
                // Stores the byte whole and re-derives both fields from it. For example 0x0D gives
                // frequency 1 from bits 1:0 and switcher config 3 from bits 3:2.
                this._SW1_OTP_CONFIG_REG = value;
                this._SW1_FSW = (byte)(this._SW1_OTP_CONFIG_REG & 0x03);
                this._SW1_SWCFG = (byte)((this._SW1_OTP_CONFIG_REG & 0x0C) >> 2);
            }
        }

        public double SW1_OTP_dblVout
        {
            // Reads through the SW1 table, so the result is always one of its 32 listed values.
            get { return (SW1_Byte2dblVout(SW1_OTP_Vout_Register)); }
            // Goes through the masked byte setter, so the code from SW1_dblVout2Byte is cut to
            // bits 4:0.
            set { SW1_OTP_Vout_Register = SW1_dblVout2Byte(value); }
        }

        public string SW1_OTP_strVout
        {
            get { return (SW1_Byte2strVout(SW1_OTP_Vout_Register)); }
            // Text not found in the SW1 table yields code 0x00, which reads back as 0.700.
            set { SW1_OTP_Vout_Register = SW1_strVout2Byte(value); }
        }

        public byte SW1_OTP_Switcher_Config
        {
            get { return this._SW1_SWCFG; }
            set { 
                this._SW1_SWCFG = value;
                // Clears bits 3:2 with 0xF3 before OR-ing in the new value, so no old bits are
                // left behind and the frequency in bits 1:0 is kept. For example 0x0E with value 1
                // becomes 0x02, then 0x06.
                this._SW1_OTP_CONFIG_REG = (byte)(this._SW1_OTP_CONFIG_REG & 0xF3);
                this._SW1_OTP_CONFIG_REG = (byte)(this._SW1_OTP_CONFIG_REG | (byte)(this._SW1_SWCFG << 2));
            }
        }

        public string SW1_OTP_strSwitcher_Config
        {
            // Codes 0 and 2 have no name and read as an empty string.
            get { return (SW1Byte2SWConfig(this._SW1_SWCFG)); }
            set
            {
                // Unknown text converts to code 0, which clears bits 3:2.
                this._SW1_SWCFG = SW1SWConfig2Byte(value);
                this._SW1_OTP_CONFIG_REG = (byte)(this._SW1_OTP_CONFIG_REG & 0xF3);
                this._SW1_OTP_CONFIG_REG = (byte)(this._SW1_OTP_CONFIG_REG | (byte)(this._SW1_SWCFG << 2));
            }
        }

        public byte SW1_OTP_Frequency
        {
            get { return this._SW1_FSW; }
            set 
            { 
                this._SW1_FSW = value;
                // Clears bits 1:0 and ORs in the frequency, keeping the switcher config bits. For
                // example 0x0D with frequency 2 becomes 0x0C, then 0x0E.
                this._SW1_OTP_CONFIG_REG = (byte)(this._SW1_OTP_CONFIG_REG & 0xFC);
                this._SW1_OTP_CONFIG_REG = (byte)(this._SW1_OTP_CONFIG_REG | this._SW1_FSW);
            }
        }

        public string SW1_OTP_strFrequency
        {
            get { return (Byte2Fsw(this._SW1_FSW)); }
            set 
            { 
                // Unknown text converts to code 0, so it reads back as "1.0".
                this._SW1_FSW = Fsw2Byte(value);
                this._SW1_OTP_CONFIG_REG = (byte)(this._SW1_OTP_CONFIG_REG & 0xFC);
                this._SW1_OTP_CONFIG_REG = (byte)(this._SW1_OTP_CONFIG_REG | this._SW1_FSW);
             }
        }

        public byte SW2_OTP_Vout_Register
        {
            get { return this._SW2_OTP_VOUT_REG; }
            set { 
                // Keeps bits 3:0 and splits them: bit 3 becomes the range flag and bits 2:0 the
                // step. For example 0x1B is stored as 0x0B, giving range true and step 3.
                this._SW2_OTP_VOUT_REG = (byte)(value & 0x0F);
                if((this._SW2_OTP_VOUT_REG & 0x08) > 0) this._SW2_VRANGE = true;
                else this._SW2_VRANGE = false;
                this._SW2_OTP_VOUT = (byte)(this._SW2_OTP_VOUT_REG & 0x07);
            }
        }

        public byte SW2_OTP_Sequence_Register
        {
            get { return this._SW2_OTP_SEQ_REG; }
            set { this._SW2_OTP_SEQ_REG = (byte)(value & 0x7); }
        }

        public byte SW2_OTP_Configuration_Register
        {
            get { return this._SW2_OTP_CONFIG_REG; }
            set
            {
                this._SW2_OTP_CONFIG_REG = value;
                // The byte is stored whole; only bits 1:0 are mirrored into the frequency field.
                this._SW2_FSW = (byte)(this._SW2_OTP_CONFIG_REG & 0x03);
            }
        }

        public Boolean SW2_OTP_Voltage_Range
        {
            get
            {
                return this._SW2_VRANGE;
            }
            set
            {
                // Sets or clears bit 3 alone. The step in bits 2:0 and its mirror stay as they
                // were, so the same step then reads from the other table.
                this._SW2_VRANGE = value;
                if(this._SW2_VRANGE == true)
                {
                    this._SW2_OTP_VOUT_REG = (byte)(this._SW2_OTP_VOUT_REG | 0x08);
                }
                else
                {
                    this._SW2_OTP_VOUT_REG = (byte)(this._SW2_OTP_VOUT_REG & 0xF7);
                }
            }
        }

        public byte SW2_OTP_Vout
        {
            get { return this._SW2_OTP_VOUT; }
            // Clears bits 2:0 with 0xF8 and ORs in the step, leaving bit 3, and with it the range,
            // unchanged.
            set { this._SW2_OTP_VOUT = value;
                  this._SW2_OTP_VOUT_REG = (byte)(this._SW2_OTP_VOUT_REG & 0xF8);
                  this._SW2_OTP_VOUT_REG = (byte)(this._SW2_OTP_VOUT_REG | this._SW2_OTP_VOUT);
            }
        }

        public double SW2_OTP_dblVout
        {
            // The result depends on both the step and the current range flag. For example step 3
            // reads 3.000 with the flag set and 1.650 without it.
            get { return (SW2Byte2dblVout(this._SW2_OTP_VOUT)); }
            // The conversion runs first as the argument and sets the range flag; SW2_OTP_Vout then
            // writes only the step.
            set { SW2_OTP_Vout = SW2dblVout2Byte(value); }
        }

        public string SW2_OTP_strVout
        {
            get { return (SW2Byte2strVout(this._SW2_OTP_VOUT)); }
            // The conversion also sets the range flag and bit 3 as a side effect; SW2_OTP_Vout
            // then puts the step into bits 2:0.
            set { SW2_OTP_Vout = SW2strVout2Byte(value); }
        }

        public byte SW2_OTP_Frequency
        {
            get { return this._SW2_FSW; }
            set
            {
                this._SW2_FSW = value;
                // Same bit 1:0 update as SW1: clear with 0xFC, then OR in the new code.
                this._SW2_OTP_CONFIG_REG = (byte)(this._SW2_OTP_CONFIG_REG & 0xFC);
                this._SW2_OTP_CONFIG_REG = (byte)(this._SW2_OTP_CONFIG_REG | this._SW2_FSW);
            }
        }

        public string SW2_OTP_strFrequency
        {
            get { return (Byte2Fsw(this._SW2_FSW)); }
            set
            {
                this._SW2_FSW = Fsw2Byte(value);
                this._SW2_OTP_CONFIG_REG = (byte)(this._SW2_OTP_CONFIG_REG & 0xFC);
                this._SW2_OTP_CONFIG_REG = (byte)(this._SW2_OTP_CONFIG_REG | this._SW2_FSW);
            }
        }
        public byte SW3_OTP_Vout_Register
        {
            get { return this._SW3_OTP_VOUT_REG; }
            // Keeps bits 3:0, the 16 codes of the SW3 table.
            set { this._SW3_OTP_VOUT_REG = (byte)(value & 0x0F); }
        }

        public byte SW3_OTP_Sequence_Register
        {
            get { return this._SW3_OTP_SEQ_REG; }
            set { this._SW3_OTP_SEQ_REG = (byte)(value & 0x7); }
        }

        public byte SW3_OTP_Configuration_Register
        {
            get { return this._SW3_OTP_CONFIG_REG; }
            set
            {
                this._SW3_OTP_CONFIG_REG = value;
                // The byte is stored whole; only bits 1:0 are mirrored, since SW3 has no switcher
                // config field here.
                this._SW3_FSW = (byte)(this._SW3_OTP_CONFIG_REG & 0x03);
            }
        }

        public double SW3_OTP_dblVout
        {
            get { return (SW3Byte2dblVout(this._SW3_OTP_VOUT_REG)); }
            // Goes through the masked byte setter, so the result stays inside 0x00 to 0x0F.
            set { SW3_OTP_Vout_Register = SW3dblVout2Byte(value); }
        }

        public string SW3_OTP_strVout
        {
            get { return (SW3Byte2strVout(this._SW3_OTP_VOUT_REG)); }
            // Writes the table code directly. Every table code fits in bits 3:0, and text outside
            // the table gives 0x00, which reads as 0.900.
            set { this._SW3_OTP_VOUT_REG = SW3strVout2Byte(value); }
        }

        public byte SW3_OTP_Frequency
        {
            get { return this._SW3_FSW; }
            set
            {
                this._SW3_FSW = value;
                // Same bit 1:0 update as the other switchers: clear with 0xFC, then OR in the new
                // code.
                this._SW3_OTP_CONFIG_REG = (byte)(this._SW3_OTP_CONFIG_REG & 0xFC);
                this._SW3_OTP_CONFIG_REG = (byte)(this._SW3_OTP_CONFIG_REG | this._SW3_FSW);
            }
        }

        public string SW3_OTP_strFrequency
        {
            get { return (Byte2Fsw(this._SW3_FSW)); }
            set
            {
                this._SW3_FSW = Fsw2Byte(value);
                this._SW3_OTP_CONFIG_REG = (byte)(this._SW3_OTP_CONFIG_REG & 0xFC);
                this._SW3_OTP_CONFIG_REG = (byte)(this._SW3_OTP_CONFIG_REG | this._SW3_FSW);
            }
        }

        /// <summary>
        /// Masks to bits 4:0 first, so every input hits one of the 32 cases and the empty starting
        /// value is never returned. Codes 0x00 to 0x1D step by 0.025 from 0.700; the two top codes
        /// are fixed values.
        /// </summary>
        public string SW1_Byte2strVout(byte volts)
        {
            string strbuf = "";
            volts &= 0x1F;
            switch(volts)
            {
                case 0x00: strbuf = "0.700"; break;
                case 0x01: strbuf = "0.725"; break;
                case 0x02: strbuf = "0.750"; break;
                case 0x03: strbuf = "0.775"; break;
                case 0x04: strbuf = "0.800"; break;
                case 0x05: strbuf = "0.825"; break;
                case 0x06: strbuf = "0.850"; break;
                case 0x07: strbuf = "0.875"; break;
                case 0x08: strbuf = "0.900"; break;
                case 0x09: strbuf = "0.925"; break;
                case 0x0A: strbuf = "0.950"; break;
                case 0x0B: strbuf = "0.975"; break;
                case 0x0C: strbuf = "1.000"; break;
                case 0x0D: strbuf = "1.025"; break;
                case 0x0E: strbuf = "1.050"; break;
                case 0x0F: strbuf = "1.075"; break;
                case 0x10: strbuf = "1.100"; break;
                case 0x11: strbuf = "1.125"; break;
                case 0x12: strbuf = "1.150"; break;
                case 0x13: strbuf = "1.175"; break;
                case 0x14: strbuf = "1.200"; break;
                case 0x15: strbuf = "1.225"; break;
                case 0x16: strbuf = "1.250"; break;
                case 0x17: strbuf = "1.275"; break;
                case 0x18: strbuf = "1.300"; break;
                case 0x19: strbuf = "1.325"; break;
                case 0x1A: strbuf = "1.350"; break;
                case 0x1B: strbuf = "1.375"; break;
                case 0x1C: strbuf = "1.400"; break;
                case 0x1D: strbuf = "1.425"; break;
                case 0x1E: strbuf = "1.800"; break;
                case 0x1F: strbuf = "3.300"; break;
            }
            return strbuf;
        }        

        /// <summary>
        /// Same table as SW1_Byte2strVout, returned as numbers. The two tables are separate
        /// literals, so a change must be made in both.
        /// </summary>
        public double SW1_Byte2dblVout(byte volts)
        {
            double dblbuf = 0.0;
            volts &= 0x1F;
            switch (volts)
            {
                case 0x00: dblbuf = 0.700; break;
                case 0x01: dblbuf = 0.725; break;
                case 0x02: dblbuf = 0.750; break;
                case 0x03: dblbuf = 0.775; break;
                case 0x04: dblbuf = 0.800; break;
                case 0x05: dblbuf = 0.825; break;
                case 0x06: dblbuf = 0.850; break;
                case 0x07: dblbuf = 0.875; break;
                case 0x08: dblbuf = 0.900; break;
                case 0x09: dblbuf = 0.925; break;
                case 0x0A: dblbuf = 0.950; break;
                case 0x0B: dblbuf = 0.975; break;
                case 0x0C: dblbuf = 1.000; break;
                case 0x0D: dblbuf = 1.025; break;
                case 0x0E: dblbuf = 1.050; break;
                case 0x0F: dblbuf = 1.075; break;
                case 0x10: dblbuf = 1.100; break;
                case 0x11: dblbuf = 1.125; break;
                case 0x12: dblbuf = 1.150; break;
                case 0x13: dblbuf = 1.175; break;
                case 0x14: dblbuf = 1.200; break;
                case 0x15: dblbuf = 1.225; break;
                case 0x16: dblbuf = 1.250; break;
                case 0x17: dblbuf = 1.275; break;
                case 0x18: dblbuf = 1.300; break;
                case 0x19: dblbuf = 1.325; break;
                case 0x1A: dblbuf = 1.350; break;
                case 0x1B: dblbuf = 1.375; break;
                case 0x1C: dblbuf = 1.400; break;
                case 0x1D: dblbuf = 1.425; break;
                case 0x1E: dblbuf =  1.800; break;
                case 0x1F: dblbuf = 3.300; break;
            }
            return dblbuf;
        }

        /// <summary>
        /// Matches the exact three-decimal text that SW1_Byte2strVout produces. "1.2", "1.20" or
        /// null match no case and give 0x00.
        /// </summary>
        public byte SW1_strVout2Byte(string strvolts)
        {
            byte bytbuf = 0x00;
            switch(strvolts)
            {
                case "0.700": bytbuf = 0x00; break;
                case "0.725": bytbuf = 0x01; break;
                case "0.750": bytbuf = 0x02; break;
                case "0.775": bytbuf = 0x03; break;
                case "0.800": bytbuf = 0x04; break;
                case "0.825": bytbuf = 0x05; break;
                case "0.850": bytbuf = 0x06; break;
                case "0.875": bytbuf = 0x07; break;
                case "0.900": bytbuf = 0x08; break;
                case "0.925": bytbuf = 0x09; break;
                case "0.950": bytbuf = 0x0A; break;
                case "0.975": bytbuf = 0x0B; break;
                case "1.000": bytbuf = 0x0C; break;
                case "1.025": bytbuf = 0x0D; break;
                case "1.050": bytbuf = 0x0E; break;
                case "1.075": bytbuf = 0x0F; break;
                case "1.100": bytbuf = 0x10; break;
                case "1.125": bytbuf = 0x11; break;
                case "1.150": bytbuf = 0x12; break;
                case "1.175": bytbuf = 0x13; break;
                case "1.200": bytbuf = 0x14; break;
                case "1.225": bytbuf = 0x15; break;
                case "1.250": bytbuf = 0x16; break;
                case "1.275": bytbuf = 0x17; break;
                case "1.300": bytbuf = 0x18; break;
                case "1.325": bytbuf = 0x19; break;
                case "1.350": bytbuf = 0x1A; break;
                case "1.375": bytbuf = 0x1B; break;
                case "1.400": bytbuf = 0x1C; break;
                case "1.425": bytbuf = 0x1D; break;
                case "1.450": bytbuf = 0x1E; break;
                case "1.475": bytbuf = 0x1F; break;
                case "1.800": bytbuf = 0x1E; break;
                case "3.300": bytbuf = 0x1F; break;
            }
            return bytbuf;
        }

        /// <summary>
        /// Values above 3.3 are clamped to 3.3. Exact equality picks out the two fixed codes.
        /// Anything else is a linear step, for example (1.2 - 0.7) / 0.025 = 20 = 0x14, rounded to
        /// the nearest step so a result like 19.9999 still gives 0x14.
        /// </summary>
        public byte SW1_dblVout2Byte(double volts)
        {
            byte bytbuf = 0;
            if (volts > 3.3) volts = 3.3;
            if (volts == 3.3) bytbuf = 0x1F;
            else if (volts == 1.8) bytbuf = 0x1E;
            else bytbuf = (byte)Math.Round((volts - 0.700) / 0.025);
            return bytbuf;
        }

        /// <summary>
        /// The table is chosen by the stored range flag, not by the argument's bit 3, because the
        /// argument is masked to bits 2:0. Passing the whole register byte 0x0B therefore reads
        /// from whichever table the flag picks.
        /// </summary>
        public string SW2Byte2strVout(byte volts)
        {
            string strbuf = "";
            if (_SW2_VRANGE)
            {
                volts &= 0x07;
                switch (volts)
                {
                    case 0x00: strbuf = "2.500"; break;
                    case 0x01: strbuf = "2.800"; break;
                    case 0x02: strbuf = "2.850"; break;
                    case 0x03: strbuf = "3.000"; break;
                    case 0x04: strbuf = "3.100"; break;
                    case 0x05: strbuf = "3.150"; break;
                    case 0x06: strbuf = "3.200"; break;
                    case 0x07: strbuf = "3.300"; break;

                }
            }
            else
            {
                volts &= 0x07;
                switch (volts)
                {
                    case 0x00: strbuf = "1.500"; break;
                    case 0x01: strbuf = "1.550"; break;
                    case 0x02: strbuf = "1.600"; break;
                    case 0x03: strbuf = "1.650"; break;
                    case 0x04: strbuf = "1.700"; break;
                    case 0x05: strbuf = "1.750"; break;
                    case 0x06: strbuf = "1.800"; break;
                    case 0x07: strbuf = "1.850"; break;
                }
            }
            return strbuf;
        }

        /// <summary>
        /// Builds the same text as SW2Byte2strVout and parses it with the invariant culture, so the
        /// decimal point is read the same under any locale. The mask makes every case hit, so the
        /// parse never sees an empty string.
        /// </summary>
        public double SW2Byte2dblVout(byte volts)
        {
            string strbuf = "";
            if (_SW2_VRANGE)
            {
                volts &= 0x07;
                switch (volts)
                {
                    case 0x00: strbuf = "2.500"; break;
                    case 0x01: strbuf = "2.800"; break;
                    case 0x02: strbuf = "2.850"; break;
                    case 0x03: strbuf = "3.000"; break;
                    case 0x04: strbuf = "3.100"; break;
                    case 0x05: strbuf = "3.150"; break;
                    case 0x06: strbuf = "3.200"; break;
                    case 0x07: strbuf = "3.300"; break;
                }
            }
            else
            {
                volts &= 0x07;
                switch (volts)
                {
                    case 0x00: strbuf = "1.500"; break;
                    case 0x01: strbuf = "1.550"; break;
                    case 0x02: strbuf = "1.600"; break;
                    case 0x03: strbuf = "1.650"; break;
                    case 0x04: strbuf = "1.700"; break;
                    case 0x05: strbuf = "1.750"; break;
                    case 0x06: strbuf = "1.800"; break;
                    case 0x07: strbuf = "1.850"; break;
                }
            }
            return double.Parse(strbuf, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Parses the text to choose the range: above 2.0 selects the high table, otherwise the low
        /// one. The flag, and with it bit 3 of the vout byte, is set through SW2_OTP_Voltage_Range
        /// before the lookup, and only bits 2:0 are returned. For example "3.100" sets the flag and
        /// returns 0x04, while "2.600" sets the flag but matches no case and returns 0x00. Text
        /// that does not parse as a number makes double.Parse throw before any state changes.
        /// </summary>
        public byte SW2strVout2Byte(string strvolts)
        {
            byte bytbuf = 0x00;
            double dblvoltage = double.Parse(strvolts, CultureInfo.InvariantCulture);
            if (dblvoltage > 2.0)
            {
                SW2_OTP_Voltage_Range = true;
                switch(strvolts)
                {
                    case "2.500": bytbuf = 0x00; break;
                    case "2.800": bytbuf = 0x01; break;
                    case "2.850": bytbuf = 0x02; break;
                    case "3.000": bytbuf = 0x03; break;
                    case "3.100": bytbuf = 0x04; break;
                    case "3.150": bytbuf = 0x05; break;
                    case "3.200": bytbuf = 0x06; break;
                    case "3.300": bytbuf = 0x07; break;
                }
            }
            else
            {
                SW2_OTP_Voltage_Range = false;
                switch (strvolts)
                {
                    case "1.500": bytbuf = 0x00; break;
                    case "1.550": bytbuf = 0x01; break;
                    case "1.600": bytbuf = 0x02; break;
                    case "1.650": bytbuf = 0x03; break;
                    case "1.700": bytbuf = 0x04; break;
                    case "1.750": bytbuf = 0x05; break;
                    case "1.800": bytbuf = 0x06; break;
                    case "1.850": bytbuf = 0x07; break;
                }
            }
            return bytbuf;
        }

        /// <summary>
        /// Returns the full 4-bit low-range code with bit 3 clear and leaves the range flag alone;
        /// unknown text gives 0x00.
        /// </summary>
        public byte SW2strVL2Byte(string strvolts)
        {
            byte bytbuf = 0x00;
            switch (strvolts)
            {
                case "1.500": bytbuf = 0x00; break;
                case "1.550": bytbuf = 0x01; break;
                case "1.600": bytbuf = 0x02; break;
                case "1.650": bytbuf = 0x03; break;
                case "1.700": bytbuf = 0x04; break;
                case "1.750": bytbuf = 0x05; break;
                case "1.800": bytbuf = 0x06; break;
                case "1.850": bytbuf = 0x07; break;
            }
            return bytbuf;
        }

        /// <summary>
        /// Returns full 4-bit high-range codes with bit 3 already set (0x08 to 0x0F) and leaves the
        /// range flag alone. Unknown text gives 0x00, which is a low-range code.
        /// </summary>
        public byte SW2strVH2Byte(string strvolts)
        {
            byte bytbuf = 0x00;
            switch (strvolts)
            {
                case "2.500": bytbuf = 0x08; break;
                case "2.800": bytbuf = 0x09; break;
                case "2.850": bytbuf = 0x0A; break;
                case "3.000": bytbuf = 0x0B; break;
                case "3.100": bytbuf = 0x0C; break;
                case "3.150": bytbuf = 0x0D; break;
                case "3.200": bytbuf = 0x0E; break;
                case "3.300": bytbuf = 0x0F; break;
            }
            return bytbuf;
        }

        /// <summary>
        /// Looks the value up in the SW2 tables through its text, so it also selects the range; a
        /// value not in either table gives step 0.
        /// </summary>
        public byte SW2dblVout2Byte(double volts)
        {
            // Formatting to three decimals lets a double such as 3.1 match the "3.100" case.
            return SW2strVout2Byte(volts.ToString("0.000", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Masks to bits 3:0, so all 16 codes hit a case; the values step by 0.050 from 0.900.
        /// </summary>
        public string SW3Byte2strVout(byte volts)
        {
            string strbuf = "";
            volts &= 0x0F;
            switch (volts)
            {
                case 0x00: strbuf = "0.900"; break;
                case 0x01: strbuf = "0.950"; break;
                case 0x02: strbuf = "1.000"; break;
                case 0x03: strbuf = "1.050"; break;
                case 0x04: strbuf = "1.100"; break;
                case 0x05: strbuf = "1.150"; break;
                case 0x06: strbuf = "1.200"; break;
                case 0x07: strbuf = "1.250"; break;
                case 0x08: strbuf = "1.300"; break;
                case 0x09: strbuf = "1.350"; break;
                case 0x0A: strbuf = "1.400"; break;
                case 0x0B: strbuf = "1.450"; break;
                case 0x0C: strbuf = "1.500"; break;
                case 0x0D: strbuf = "1.550"; break;
                case 0x0E: strbuf = "1.600"; break;
                case 0x0F: strbuf = "1.650"; break;
            }
            return strbuf;
        }

        public double SW3Byte2dblVout(byte volts)
        {
            double dblbuf = 0.00;
            volts &= 0x0F;
            // Gives the same values as the SW3 text table by formula. For example 0x0A gives 10 *
            // 0.05 + 0.9 = 1.4.
            dblbuf = (double)volts * 0.05 + 0.900;
            return dblbuf;
        }

        /// <summary>
        /// Only the exact three-decimal text matches; anything else gives 0x00.
        /// </summary>
        public byte SW3strVout2Byte(string strvolts)
        {
            byte bytbuf = 0x00;
            switch (strvolts)
            {
                case "0.900": bytbuf = 0x00; break;
                case "0.950": bytbuf = 0x01; break;
                case "1.000": bytbuf = 0x02; break;
                case "1.050": bytbuf = 0x03; break;
                case "1.100": bytbuf = 0x04; break;
                case "1.150": bytbuf = 0x05; break;
                case "1.200": bytbuf = 0x06; break;
                case "1.250": bytbuf = 0x07; break;
                case "1.300": bytbuf = 0x08; break;
                case "1.350": bytbuf = 0x09; break;
                case "1.400": bytbuf = 0x0A; break;
                case "1.450": bytbuf = 0x0B; break;
                case "1.500": bytbuf = 0x0C; break;
                case "1.550": bytbuf = 0x0D; break;
                case "1.600": bytbuf = 0x0E; break;
                case "1.650": bytbuf = 0x0F; break;
            }
            return bytbuf;
        }

        /// <summary>
        /// The inverse of SW3Byte2dblVout, rounded to the nearest step. For example, 1.399 V gives
        /// 10 (1.400 V).
        /// </summary>
        public byte SW3dblVout2Byte(double volts)
        {
            return ((byte)Math.Round((volts - 0.900) / 0.050));
        }

        /// <summary>
        /// Only codes 1 and 3 have names; 0, 2 and any larger input give an empty string.
        /// </summary>
        public string SW1Byte2SWConfig(byte swconfig)
        {
            string strbuf = "";
            switch (swconfig)
            {
                case 0x00: break;
                case 0x01: strbuf = "A+B SINGLE PHASE"; break;
                case 0x03: strbuf = "A|B INDEPENDENT"; break;
            }
            return strbuf;
        }

        /// <summary>
        /// The text must match exactly, including case and spacing; anything else gives 0x00.
        /// </summary>
        public byte SW1SWConfig2Byte(string swconfig)
        {
            byte bytbuf = 0x00;
            switch(swconfig)
            {
                case "A+B SINGLE PHASE" : bytbuf = 0x01; break;
                case "A|B INDEPENDENT": bytbuf = 0x03; break;
            }            
            return bytbuf;
        }

        /// <summary>
        /// Shared by all three switchers. Unknown text gives 0x00, the same code as "1.0".
        /// </summary>
        public byte Fsw2Byte(string fsw)
        {
            byte bytbuf = 0x00;
            switch(fsw)
            {
                case "1.0": bytbuf = 0x00; break;
                case "2.0": bytbuf = 0x01; break;
                case "4.0": bytbuf = 0x02; break;
            }
            return bytbuf;
        }

        /// <summary>
        /// Only codes 0 to 2 have text; code 3, which bits 1:0 can hold, gives an empty string.
        /// </summary>
        public string Byte2Fsw(byte cfg)
        {
            string strbuf = "";
            switch (cfg)
            {
                case 0x00: strbuf = "1.0"; break;
                case 0x01: strbuf = "2.0"; break;
                case 0x02: strbuf = "4.0"; break;
            }
            return (strbuf);
        }
    }
}
