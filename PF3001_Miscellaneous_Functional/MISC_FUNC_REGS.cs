/*
 * Keeps one byte per register for the device, silicon and fab IDs, coin-cell control, power
 * control and the four MEMA..MEMD bytes, and exposes the fields packed inside them. Whole-byte
 * properties load or return a register as it is. Field properties shift and mask that same byte,
 * so a field read always reflects the last whole-byte write or field write. Field setters clear
 * only their own bits and mask the incoming value to the field width, so neighbouring fields and
 * unused bits survive. The coin-cell voltage is also offered as text, looked up in a table indexed
 * by the three-bit code.
 */
using System;

namespace PF3001_Miscellaneous_Functional
{
    /// <summary>
    /// Shadow copy of the ID, coin-cell, power-control and MEMA..MEMD registers. Each field is read
    /// from its register byte, and each field setter writes its bits back into that byte.
    /// </summary>
    class MISC_FUNC_REGS
    {
        #region Miscellaneous Constants

        // Charge voltage by COINCELL code (bits 2-0), the same values as PF3001_MISC_FUNC.COIN.
        static readonly string[] COIN = { "2.500", "2.700", "2.800", "2.900", "3.000", "3.100", "3.200", "3.300" };
        #endregion

        /// <summary>
        /// Raw register bytes; every property below reads and rewrites one of these, and nothing
        /// else in the class holds register state.
        /// </summary>
        private byte _DEVICE_ID_REG;
        private byte _SILICON_ID_REG;
        private byte _FAB_ID_REG;
        private byte _COINCELL_REG;
        private byte _POWER_CTRL_REG;
        private byte _MEMA_REG;
        private byte _MEMB_REG;
        private byte _MEMC_REG;
        private byte _MEMD_REG;

        #region Device ID Registers and Properties

        public byte Device_ID_Register
        {
            get { return _DEVICE_ID_REG; }
            set { _DEVICE_ID_REG = value; }
        }

        // Bits 7-4
        public byte Device_Family
        {
            // A right shift of a byte leaves 0..15, so 0x4C gives family 4 here and type 0xC from
            // the getter below.
            get { return (byte)(_DEVICE_ID_REG >> 4); }
            // Only the low nibble of value is kept, so 0x1A stores family 0xA; the type nibble is
            // preserved.
            set { _DEVICE_ID_REG = (byte)((_DEVICE_ID_REG & 0x0F) | ((value & 0x0F) << 4)); }
        }

        // Bits 3-0
        public byte Device_Type
        {
            get { return (byte)(_DEVICE_ID_REG & 0x0F); }
            set { _DEVICE_ID_REG = (byte)((_DEVICE_ID_REG & 0xF0) | (value & 0x0F)); }
        }

        public byte Silicon_ID_Register
        {
            get { return _SILICON_ID_REG; }
            set { _SILICON_ID_REG = value; }
        }

        // Bits 7-4
        public byte Full_Layer_Code
        {
            get { return (byte)(_SILICON_ID_REG >> 4); }
            set { _SILICON_ID_REG = (byte)((_SILICON_ID_REG & 0x0F) | ((value & 0x0F) << 4)); }
        }

        // Bits 3-0
        public byte Metal_Layer_Code
        {
            get { return (byte)(_SILICON_ID_REG & 0x0F); }
            set { _SILICON_ID_REG = (byte)((_SILICON_ID_REG & 0xF0) | (value & 0x0F)); }
        }

        public byte FAB_ID_Register
        {
            get { return _FAB_ID_REG; }
            set { _FAB_ID_REG = value; }
        }

        // Bits 3-2
        public byte FAB_Code
        {
            // Bits 7-4 are left untouched by both FAB setters, so the raw byte can carry bits this
            // class does not decode.
            get { return (byte)((_FAB_ID_REG & 0x0C) >> 2); }
            set { _FAB_ID_REG = (byte)((_FAB_ID_REG & 0xF3) | ((value & 0x03) << 2)); }
        }

        // Bits 1-0
        public byte FIN_Code
        {
            get { return (byte)(_FAB_ID_REG & 0x03); }
            set { _FAB_ID_REG = (byte)((_FAB_ID_REG & 0xFC) | (value & 0x03)); }
        }

        #endregion

        #region Coin Cell Control Register and Properties

        public byte CoinCell_Control_Register
        {
            get { return _COINCELL_REG; }
            set { _COINCELL_REG = value; }
        }

        // CHEN, bit 3
        public bool Charge_Enable
        {
            get { return (_COINCELL_REG & 0x08) > 0; }
            set
            {
                // Set by OR with the bit, cleared by AND with its complement; all other coin-cell
                // bits are kept.
                if (value)
                    _COINCELL_REG |= 0x08;
                else
                    _COINCELL_REG &= 0xF7;
            }
        }

        // Bits 2-0
        public byte Charge_Voltage
        {
            get { return (byte)(_COINCELL_REG & 0x07); }
            set { _COINCELL_REG = (byte)((_COINCELL_REG & 0xF8) | (value & 0x07)); }
        }

        public string strCharge_Voltage
        {
            // Charge_Voltage is masked to 0..7 and the table has eight entries, so the lookup
            // never goes out of range. For example, register 0x0B reads as charger on and code 3,
            // "2.900". Setting "3.000" finds index 4 and writes code 4 into bits 2-0 only.
            get { return COIN[Charge_Voltage]; }
            // Text not in the table gives code 0, as in SW2_FUNC_REGS.
            set { Charge_Voltage = (byte)Math.Max(0, Array.IndexOf(COIN, value)); }
        }

        #endregion

        #region Power Control Register and Properties

        public byte Power_Control_Register
        {
            get { return _POWER_CTRL_REG; }
            set { _POWER_CTRL_REG = value; }
        }

        // Bit 7
        public bool LDO_SCP_Enable
        {
            get { return (_POWER_CTRL_REG & 0x80) > 0; }
            set
            {
                // Bits 6-2 of the power control byte are not decoded, and all three bool setters
                // keep them.
                if (value)
                    _POWER_CTRL_REG |= 0x80;
                else
                    _POWER_CTRL_REG &= 0x7F;
            }
        }

        // Bit 1
        public bool Reset_Enable
        {
            get { return (_POWER_CTRL_REG & 0x02) > 0; }
            set
            {
                if (value)
                    _POWER_CTRL_REG |= 0x02;
                else
                    _POWER_CTRL_REG &= 0xFD;
            }
        }

        // Bit 0
        public bool AutoRestart_Enable
        {
            get { return (_POWER_CTRL_REG & 0x01) > 0; }
            set
            {
                if (value)
                    _POWER_CTRL_REG |= 0x01;
                else
                    _POWER_CTRL_REG &= 0xFE;
            }
        }

        #endregion

        #region Free Memory Registers

        /// <summary>
        /// The MEM bytes are plain storage with no field breakdown; a read returns exactly what was
        /// last written.
        /// </summary>
        public byte MEMA_Register
        {
            get { return _MEMA_REG; }
            set { _MEMA_REG = value; }
        }

        public byte MEMB_Register
        {
            get { return _MEMB_REG; }
            set { _MEMB_REG = value; }
        }

        public byte MEMC_Register
        {
            get { return _MEMC_REG; }
            set { _MEMC_REG = value; }
        }

        public byte MEMD_Register
        {
            get { return _MEMD_REG; }
            set { _MEMD_REG = value; }
        }

        #endregion
    }
}
