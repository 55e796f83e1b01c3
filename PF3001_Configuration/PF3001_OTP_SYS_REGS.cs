/*
 * Holds an in-memory copy of four system OTP bytes: a power-up config byte with three one-bit
 * options, a power-good enable bit, a 4-bit I2C address, and a one-bit mode in bit 7 of another
 * byte. Each whole-register setter masks the byte; where the register has split fields, it also
 * re-derives them. Each field setter sets or clears its single bit, so the byte and its fields
 * stay in step. Converter methods map the clock bits to numbers and text, and the address byte to
 * text and back, with unknown input mapping to code 0.
 */
using System;
using System.Globalization;

namespace PF3001_Configuration
{
    class PF3001_OTP_SYS_REGS
    {
        //register addresses
        private const byte PF3001_OTP_PU_CONFIG_REGADDR = 0xE0;
        private const byte PF3001_OTP_TBB_POR_REGADDR = 0xE4;
        private const byte PF3001_OTP_PGOOD_REGADDR = 0xE8;
        private const byte PF3001_OTP_I2C_ADDR_REGADDR = 0xFF;

        private byte _OTP_TBB_POR_REG;
        private byte _OTP_PU_CFG_REG;
        private byte _OTP_PWR_GOOD_REG;
        private byte _OTP_I2C_ADDRESS_REG;

        /// <summary>
        /// Single-bit mirrors of PU config bits 4, 2 and 0; each holds 0 or 1 when filled from the
        /// register.
        /// </summary>
        private byte _OTP_PWRON_CFG;
        private byte _OTP_SEQ_CLK;
        private byte _OTP_DVS_CLK;
        private Boolean _TBB_MODE;
        private Boolean _PGOOD_ENABLE;

        public PF3001_OTP_SYS_REGS() { }
        public byte OTP_PU_Config_Register
        {
            get { return this._OTP_PU_CFG_REG; }
            // Keeps only bits 4, 2 and 0 (mask 0x15) and mirrors each as 0 or 1. For example 0x1F
            // is stored as 0x15 and sets all three fields to 1, while 0x04 sets only the DVS clock
            // field.
            set { this._OTP_PU_CFG_REG = (byte)(value & 0x15);
                  if ((this._OTP_PU_CFG_REG & 0x10) > 0) this._OTP_PWRON_CFG = 1;
                  else this._OTP_PWRON_CFG = 0;

                  if ((this._OTP_PU_CFG_REG & 0x04) > 0) this._OTP_DVS_CLK = 1;
                  else this._OTP_DVS_CLK = 0;

                  if ((this._OTP_PU_CFG_REG & 0x01) > 0) this._OTP_SEQ_CLK = 1;
                  else this._OTP_SEQ_CLK = 0;
            }
        }

        public byte OTP_PWRON_Config
        {
            get { return (this._OTP_PWRON_CFG); }
            set { this._OTP_PWRON_CFG = value;
                  // Only the value 1 sets bit 4. Any other value, including 2, clears it, while
                  // the field keeps the value it was given.
                  if (this._OTP_PWRON_CFG == 1) this._OTP_PU_CFG_REG = (byte)(this._OTP_PU_CFG_REG | 0x10);
                  else this._OTP_PU_CFG_REG = (byte)(this._OTP_PU_CFG_REG & 0xEF);
            }
        }

        public byte OTP_DVS_Clock
        {
            get { return (this._OTP_DVS_CLK);  }
            set { this._OTP_DVS_CLK = value;
                  if (this._OTP_DVS_CLK == 1) this._OTP_PU_CFG_REG = (byte)(this._OTP_PU_CFG_REG | 0x04);
                  else this._OTP_PU_CFG_REG = (byte)(this._OTP_PU_CFG_REG & 0xFB);
            }
        }

        public double OTP_dblDVS_Clock
        {
            get { return (Byte2DVSClock(this._OTP_DVS_CLK)); }
            set {
                // Numbers that are not recognised convert to 0, which clears bit 2 and reads back
                // as 12.5.
                this._OTP_DVS_CLK = dblDVSClock2Byte(value);
                if (this._OTP_DVS_CLK == 1) this._OTP_PU_CFG_REG = (byte)(this._OTP_PU_CFG_REG | 0x04);
                else this._OTP_PU_CFG_REG = (byte)(this._OTP_PU_CFG_REG & 0xFB);
            }
        }

        public string OTP_strDVS_Clock
        {
            get { return (Byte2strDVSClock(this._OTP_DVS_CLK)); }
            set {
                // Text must be "12.5" or "6.25". The getter's "12.50" is not a case, but it still
                // falls to 0, the same code.
                this._OTP_DVS_CLK = strDVSClock2Byte(value);
                if (this._OTP_DVS_CLK == 1) this._OTP_PU_CFG_REG = (byte)(this._OTP_PU_CFG_REG | 0x04);
                else this._OTP_PU_CFG_REG = (byte)(this._OTP_PU_CFG_REG & 0xFB);
                }
        }

        public byte OTP_Sequencer_Clock
        {
            get { return (this._OTP_SEQ_CLK); }
            set { this._OTP_SEQ_CLK = value;
                  if (this._OTP_SEQ_CLK == 1) this._OTP_PU_CFG_REG = (byte)(this._OTP_PU_CFG_REG | 0x01);
                  else this._OTP_PU_CFG_REG = (byte)(this._OTP_PU_CFG_REG & 0xFE);
            }
        }

        public double OTP_dblSequencer_Clock
        {
            get { return (Byte2SEQClock(this._OTP_SEQ_CLK)); }
            // Converts through one-decimal text, so 2.0 and 1.96 both give 1, and any value that
            // does not round to 0.5 or 2.0 gives 0.
            set { this._OTP_SEQ_CLK = dblSEQClock2Byte(value);
                  if (this._OTP_SEQ_CLK == 1) this._OTP_PU_CFG_REG = (byte)(this._OTP_PU_CFG_REG | 0x01);
                  else this._OTP_PU_CFG_REG = (byte)(this._OTP_PU_CFG_REG & 0xFE);
            }
        }

        public string OTP_strSequencer_Clock
        {
            get { return (Byte2strSEQClock(this._OTP_SEQ_CLK)); }
            set { this._OTP_SEQ_CLK = strSEQClock2Byte(value);
                  if (this._OTP_SEQ_CLK == 1) this._OTP_PU_CFG_REG = (byte)(this._OTP_PU_CFG_REG | 0x01);
                  else this._OTP_PU_CFG_REG = (byte)(this._OTP_PU_CFG_REG & 0xFE);
            }
        }

        public byte OTP_PGOOD_Register
        {
            get { return (this._OTP_PWR_GOOD_REG); }
            // Keeps only bit 0 and mirrors it in the enable flag.
            set { this._OTP_PWR_GOOD_REG = (byte)(value & 0x01);
                  if ((this._OTP_PWR_GOOD_REG & 0x01) > 0) this._PGOOD_ENABLE = true;
                  else this._PGOOD_ENABLE = false;
            }
        }

        public Boolean OTP_PGOOD_Enable
        {
            get { return (this._PGOOD_ENABLE); }
            set { this._PGOOD_ENABLE = value;
                  if (this._PGOOD_ENABLE == true)
                      this._OTP_PWR_GOOD_REG = (byte)(this._OTP_PWR_GOOD_REG | 0x01);
                  else this._OTP_PWR_GOOD_REG = (byte)(this._OTP_PWR_GOOD_REG & 0xFE);
            }
        }

        public byte OTP_I2C_Address_Register
        {
            get { return (this._OTP_I2C_ADDRESS_REG); }
            // Keeps bits 3:0, so 0 to 15 can be stored, but only 0x08 to 0x0F have text.
            set { this._OTP_I2C_ADDRESS_REG = (byte)(value & 0x0F); }
        }

        public string OTP_strI2C_Address
        {
            get { return (I2CByte2strAddress(this._OTP_I2C_ADDRESS_REG)); }
            // Unknown text stores 0x00, which reads back as an empty string.
            set { this._OTP_I2C_ADDRESS_REG = strI2CAddress2Byte(value); }
        }

        public byte OTP_TBB_POR_Register
        {
            get { return (this._OTP_TBB_POR_REG); }
            // Keeps only bit 7 and drops all lower bits, so the byte is either 0x00 or 0x80.
            set { this._OTP_TBB_POR_REG = (byte)(value & 0x80);
                  if ((this._OTP_TBB_POR_REG & 0x80) > 0) this._TBB_MODE = true;
                  else this._TBB_MODE = false;
            }

        }

        public Boolean TBB_Mode
        {
            get { return (this._TBB_MODE); }
            set { this._TBB_MODE = value;
                  if (this._TBB_MODE == true)
                      this._OTP_TBB_POR_REG = (byte)(this._OTP_TBB_POR_REG | 0x80);
                  else this._OTP_TBB_POR_REG = (byte)(this._OTP_TBB_POR_REG & 0x7F);
            }
        }

        /// <summary>
        /// Starts at 0.5, so any code other than 1 reads as 0.5.
        /// </summary>
        public double Byte2SEQClock(byte seqclk)
        {
            double dblbuf = 0.5;
            switch (seqclk)
            {
                case 0x00: dblbuf = 0.5; break;
                case 0x01: dblbuf = 2.0; break;
            }
            return (dblbuf);
        }

        public string Byte2strSEQClock(byte seqclk)
        {
            string strbuf = "";
            switch (seqclk)
            {
                case 0x00: strbuf = "0.5"; break;
                case 0x01: strbuf = "2.0"; break;
            }
            return (strbuf);
        }

        public byte strSEQClock2Byte(string strseqclk)
        {
            byte bytbuf = 0x00;
            switch (strseqclk)
            {
                case "0.5": bytbuf = 0x00; break;
                case "2.0": bytbuf = 0x01; break;
            }
            return(bytbuf);
        }

        public byte dblSEQClock2Byte(double seqclkDBL)
        {
            byte bytbuf = 0x00;
            switch (seqclkDBL.ToString("0.0", CultureInfo.InvariantCulture))
            {
                case "0.5": bytbuf = 0x00; break;
                case "2.0": bytbuf = 0x01; break;
            }
            return (bytbuf);
        }

        /// <summary>
        /// Starts at 0.0, so codes above 1 read as 0 rather than as a clock value.
        /// </summary>
        public double Byte2DVSClock(byte dvsclk)
        {
            double dblbuf = 0.0;
            switch (dvsclk)
            {
                case 0x00: dblbuf = 12.5; break;
                case 0x01: dblbuf = 6.25; break;
            }
            return (dblbuf);
        }

        /// <summary>
        /// Code 0 gives two decimals, "12.50", the same form dblDVSClock2Byte formats to.
        /// </summary>
        public string Byte2strDVSClock(byte dvsclk)
        {
            string strbuf = "";
            switch (dvsclk)
            {
                case 0x00: strbuf = "12.50"; break;
                case 0x01: strbuf = "6.25"; break;
            }
            return (strbuf);
        }

        public byte strDVSClock2Byte(string strdvsclk)
        {
            byte bytbuf = 0x00;
            switch (strdvsclk)
            {
                case "12.5": bytbuf = 0x00; break;
                case "6.25": bytbuf = 0x01; break;
            }
            return (bytbuf);
        }

        /// <summary>
        /// Formats with two decimals, so 12.5 becomes "12.50" and 6.25 stays "6.25"; other values
        /// give 0.
        /// </summary>
        public byte dblDVSClock2Byte(double dvsclkDBL)
        {
            byte bytbuf = 0x00;
            switch (dvsclkDBL.ToString("0.00", CultureInfo.InvariantCulture))
            {
                case "12.50": bytbuf = 0x00; break;
                case "6.25": bytbuf = 0x01; break;
            }
            return (bytbuf);
        }

        /// <summary>
        /// Codes outside 0x08 to 0x0F, including the 0x00 a new instance holds, give an empty
        /// string.
        /// </summary>
        public string I2CByte2strAddress(byte data)
        {
            string strbuf = "";
            switch(data)
            {
                case 0x08 : strbuf = "0x08"; break;
                case 0x09 : strbuf = "0x09"; break;
                case 0x0A : strbuf = "0x0A"; break;
                case 0x0B : strbuf = "0x0B"; break;
                case 0x0C : strbuf = "0x0C"; break;
                case 0x0D : strbuf = "0x0D"; break;
                case 0x0E : strbuf = "0x0E"; break;
                case 0x0F : strbuf = "0x0F"; break;
            }
            return(strbuf);
        }

        /// <summary>
        /// Matching is exact and case-sensitive, so "0x0a" gives 0x00.
        /// </summary>
        public byte strI2CAddress2Byte(string straddr)
        {
            byte bytbuf = 0x00;
            switch (straddr)
            {
                case "0x08": bytbuf = 0x08; break;
                case "0x09": bytbuf = 0x09; break;
                case "0x0A": bytbuf = 0x0A; break;
                case "0x0B": bytbuf = 0x0B; break;
                case "0x0C": bytbuf = 0x0C; break;
                case "0x0D": bytbuf = 0x0D; break;
                case "0x0E": bytbuf = 0x0E; break;
                case "0x0F": bytbuf = 0x0F; break;
            }
            return (bytbuf);
        }
    }
}
