/*
 * Keeps a shadow of the status, mask and sense registers for the INT0, INT1, INT3 and INT4
 * interrupt groups. A base class holds the three bytes and two static bit helpers. Each group
 * subclass exposes the whole bytes under group-specific names and one bool per defined bit. Each
 * bool reads or rewrites a single mask in the shared byte. Writing a whole byte replaces every bit
 * at once, and every flag then reflects the new value; writing a flag changes only its own bit.
 */
namespace PF3001_Interrupts
{
    /// <summary>
    /// Shadow copy of one interrupt group's status, mask and sense registers. Each flag reads its
    /// bit from the stored byte and writes it back, so bytes and flags always agree.
    /// </summary>
    class INT_FUNC_REGS
    {
        /// <summary>
        /// Each instance owns its own three bytes. They start at zero, so every flag reads false
        /// until a byte or a flag is written.
        /// </summary>
        protected byte _STATUS_REG;
        protected byte _MASK_REG;
        protected byte _SENSE_REG;

        /// <summary>
        /// Takes a mask, not a bit number: 0x10 tests D4. The AND is done in int, so a D7 mask of
        /// 0x80 gives 128 and reads true rather than turning negative. A mask with several bits set
        /// returns true if any one of them is set.
        /// </summary>
        protected static bool GetBit(byte register, byte bit)
        {
            return (register & bit) > 0;
        }

        /// <summary>
        /// Read-modify-write on the caller's field through ref. Without ref, the byte, a value
        /// type, would be changed only in a copy and the stored register would stay as it was. Bits
        /// outside the mask are left untouched.
        /// </summary>
        protected static void SetBit(ref byte register, byte bit, bool value)
        {
            // ~bit is computed as an int, so it is cast back to byte. For bit 0x04, ~ gives
            // 0xFFFFFFFB, the cast keeps 0xFB, and the AND clears only D2.
            if (value)
                register |= bit;
            else
                register &= (byte)~bit;
        }
    }

    /// <summary>
    /// INT0: status 0x05, mask 0x06, sense 0x07; bits D0 to D5.
    /// </summary>
    class INT0_FUNC_REGS : INT_FUNC_REGS
    {
        #region INT0 Registers

        /// <summary>
        /// The raw byte views store the whole value unchecked, including D6 and D7, which no INT0
        /// flag names. Those bits survive flag writes and read back unchanged.
        /// </summary>
        public byte INT0_Status_Register
        {
            get { return _STATUS_REG; }
            set { _STATUS_REG = value; }
        }

        public byte INT0_Mask_Register
        {
            get { return _MASK_REG; }
            set { _MASK_REG = value; }
        }

        public byte INT0_Sense_Register
        {
            get { return _SENSE_REG; }
            set { _SENSE_REG = value; }
        }

        #endregion

        #region INT0 Status

        /// <summary>
        /// Example: after INT0_Status_Register = 0x21, Status_PowerOn and Status_130C_Thermal read
        /// true and the other four status flags read false.
        /// </summary>
        public bool Status_PowerOn
        {
            get { return GetBit(_STATUS_REG, 0x01); }
            set { SetBit(ref _STATUS_REG, 0x01, value); }
        }

        public bool Status_LowVoltage
        {
            get { return GetBit(_STATUS_REG, 0x02); }
            set { SetBit(ref _STATUS_REG, 0x02, value); }
        }

        public bool Status_110C_Thermal
        {
            get { return GetBit(_STATUS_REG, 0x04); }
            set { SetBit(ref _STATUS_REG, 0x04, value); }
        }

        public bool Status_120C_Thermal
        {
            get { return GetBit(_STATUS_REG, 0x08); }
            set { SetBit(ref _STATUS_REG, 0x08, value); }
        }

        public bool Status_125C_Thermal
        {
            get { return GetBit(_STATUS_REG, 0x10); }
            set { SetBit(ref _STATUS_REG, 0x10, value); }
        }

        public bool Status_130C_Thermal
        {
            get { return GetBit(_STATUS_REG, 0x20); }
            set { SetBit(ref _STATUS_REG, 0x20, value); }
        }

        #endregion

        #region INT0 Mask

        /// <summary>
        /// Mask flags use the same bit positions as the status flags, so Mask_X and Status_X always
        /// test the same D-bit, each in its own byte.
        /// </summary>
        public bool Mask_PowerOn
        {
            get { return GetBit(_MASK_REG, 0x01); }
            set { SetBit(ref _MASK_REG, 0x01, value); }
        }

        public bool Mask_LowVoltage
        {
            get { return GetBit(_MASK_REG, 0x02); }
            set { SetBit(ref _MASK_REG, 0x02, value); }
        }

        public bool Mask_110C_Thermal
        {
            get { return GetBit(_MASK_REG, 0x04); }
            set { SetBit(ref _MASK_REG, 0x04, value); }
        }

        public bool Mask_120C_Thermal
        {
            get { return GetBit(_MASK_REG, 0x08); }
            set { SetBit(ref _MASK_REG, 0x08, value); }
        }

        public bool Mask_125C_Thermal
        {
            get { return GetBit(_MASK_REG, 0x10); }
            set { SetBit(ref _MASK_REG, 0x10, value); }
        }

        public bool Mask_130C_Thermal
        {
            get { return GetBit(_MASK_REG, 0x20); }
            set { SetBit(ref _MASK_REG, 0x20, value); }
        }

        #endregion

        #region INT0 Sense

        /// <summary>
        /// Sense flags share those positions as well: setting Sense_PowerOn true on a sense byte of
        /// 0x20 leaves 0x21.
        /// </summary>
        public bool Sense_PowerOn
        {
            get { return GetBit(_SENSE_REG, 0x01); }
            set { SetBit(ref _SENSE_REG, 0x01, value); }
        }

        public bool Sense_LowVoltage
        {
            get { return GetBit(_SENSE_REG, 0x02); }
            set { SetBit(ref _SENSE_REG, 0x02, value); }
        }

        public bool Sense_110C_Thermal
        {
            get { return GetBit(_SENSE_REG, 0x04); }
            set { SetBit(ref _SENSE_REG, 0x04, value); }
        }

        public bool Sense_120C_Thermal
        {
            get { return GetBit(_SENSE_REG, 0x08); }
            set { SetBit(ref _SENSE_REG, 0x08, value); }
        }

        public bool Sense_125C_Thermal
        {
            get { return GetBit(_SENSE_REG, 0x10); }
            set { SetBit(ref _SENSE_REG, 0x10, value); }
        }

        public bool Sense_130C_Thermal
        {
            get { return GetBit(_SENSE_REG, 0x20); }
            set { SetBit(ref _SENSE_REG, 0x20, value); }
        }

        #endregion
    }

    /// <summary>
    /// INT1: status 0x08, mask 0x09, sense 0x0A; bits D0, D3 and D4.
    /// </summary>
    class INT1_FUNC_REGS : INT_FUNC_REGS
    {
        #region INT1 Registers

        /// <summary>
        /// Only D0, D3 and D4 have flags. D1, D2 and D5 to D7 are kept in the byte but can be read
        /// or changed only through these raw properties.
        /// </summary>
        public byte INT1_Status_Register
        {
            get { return _STATUS_REG; }
            set { _STATUS_REG = value; }
        }

        public byte INT1_Mask_Register
        {
            get { return _MASK_REG; }
            set { _MASK_REG = value; }
        }

        public byte INT1_Sense_Register
        {
            get { return _SENSE_REG; }
            set { _SENSE_REG = value; }
        }

        #endregion

        #region INT1 Status

        /// <summary>
        /// Example: a status byte of 0x19 makes all three over-current flags true, while 0x06 makes
        /// all three false although the byte is nonzero.
        /// </summary>
        public bool Status_SW1A_OverCurrent
        {
            get { return GetBit(_STATUS_REG, 0x01); }
            set { SetBit(ref _STATUS_REG, 0x01, value); }
        }

        public bool Status_SW2_OverCurrent
        {
            get { return GetBit(_STATUS_REG, 0x08); }
            set { SetBit(ref _STATUS_REG, 0x08, value); }
        }

        public bool Status_SW3_OverCurrent
        {
            get { return GetBit(_STATUS_REG, 0x10); }
            set { SetBit(ref _STATUS_REG, 0x10, value); }
        }

        #endregion

        #region INT1 Mask

        /// <summary>
        /// Clearing Mask_SW2_OverCurrent on a mask byte of 0x19 leaves 0x11; the SW1A and SW3 bits
        /// stay set.
        /// </summary>
        public bool Mask_SW1A_OverCurrent
        {
            get { return GetBit(_MASK_REG, 0x01); }
            set { SetBit(ref _MASK_REG, 0x01, value); }
        }

        public bool Mask_SW2_OverCurrent
        {
            get { return GetBit(_MASK_REG, 0x08); }
            set { SetBit(ref _MASK_REG, 0x08, value); }
        }

        public bool Mask_SW3_OverCurrent
        {
            get { return GetBit(_MASK_REG, 0x10); }
            set { SetBit(ref _MASK_REG, 0x10, value); }
        }

        #endregion

        #region INT1 Sense

        /// <summary>
        /// Same D0, D3 and D4 layout as the INT1 status and mask flags, applied to the sense byte.
        /// </summary>
        public bool Sense_SW1A_OverCurrent
        {
            get { return GetBit(_SENSE_REG, 0x01); }
            set { SetBit(ref _SENSE_REG, 0x01, value); }
        }

        public bool Sense_SW2_OverCurrent
        {
            get { return GetBit(_SENSE_REG, 0x08); }
            set { SetBit(ref _SENSE_REG, 0x08, value); }
        }

        public bool Sense_SW3_OverCurrent
        {
            get { return GetBit(_SENSE_REG, 0x10); }
            set { SetBit(ref _SENSE_REG, 0x10, value); }
        }

        #endregion
    }

    /// <summary>
    /// INT3: status 0x0E, mask 0x0F, sense 0x10; bits D2, D6 and D7.
    /// </summary>
    class INT3_FUNC_REGS : INT_FUNC_REGS
    {
        #region INT3 Registers

        /// <summary>
        /// Only D2, D6 and D7 have flags. The low two bits and D3 to D5 pass through the raw
        /// properties untouched.
        /// </summary>
        public byte INT3_Status_Register
        {
            get { return _STATUS_REG; }
            set { _STATUS_REG = value; }
        }

        public byte INT3_Mask_Register
        {
            get { return _MASK_REG; }
            set { _MASK_REG = value; }
        }

        public byte INT3_Sense_Register
        {
            get { return _SENSE_REG; }
            set { _SENSE_REG = value; }
        }

        #endregion

        #region INT3 Status

        public bool Status_VPWRLDO_OverVoltage
        {
            get { return GetBit(_STATUS_REG, 0x04); }
            set { SetBit(ref _STATUS_REG, 0x04, value); }
        }

        public bool Status_OTP_AutoBlow_Done
        {
            get { return GetBit(_STATUS_REG, 0x40); }
            set { SetBit(ref _STATUS_REG, 0x40, value); }
        }

        /// <summary>
        /// Uses mask 0x80, the highest bit. A status byte of 0xC4 makes all three INT3 status flags
        /// true.
        /// </summary>
        public bool Status_OTP_ECC_Error
        {
            get { return GetBit(_STATUS_REG, 0x80); }
            set { SetBit(ref _STATUS_REG, 0x80, value); }
        }

        #endregion

        #region INT3 Mask

        /// <summary>
        /// Writing false clears the bit through SetBit's complement and cast. Clearing
        /// Mask_OTP_ECC_Error on 0xC4 leaves 0x44, with D6 and D2 still set.
        /// </summary>
        public bool Mask_VPWRLDO_OverVoltage
        {
            get { return GetBit(_MASK_REG, 0x04); }
            set { SetBit(ref _MASK_REG, 0x04, value); }
        }

        public bool Mask_OTP_AutoBlow_Done
        {
            get { return GetBit(_MASK_REG, 0x40); }
            set { SetBit(ref _MASK_REG, 0x40, value); }
        }

        public bool Mask_OTP_ECC_Error
        {
            get { return GetBit(_MASK_REG, 0x80); }
            set { SetBit(ref _MASK_REG, 0x80, value); }
        }

        #endregion

        #region INT3 Sense

        /// <summary>
        /// Sense flags mirror the INT3 status and mask positions; 0x40 alone makes only
        /// Sense_OTP_AutoBlow_Done true.
        /// </summary>
        public bool Sense_VPWRLDO_OverVoltage
        {
            get { return GetBit(_SENSE_REG, 0x04); }
            set { SetBit(ref _SENSE_REG, 0x04, value); }
        }

        public bool Sense_OTP_AutoBlow_Done
        {
            get { return GetBit(_SENSE_REG, 0x40); }
            set { SetBit(ref _SENSE_REG, 0x40, value); }
        }

        public bool Sense_OTP_ECC_Error
        {
            get { return GetBit(_SENSE_REG, 0x80); }
            set { SetBit(ref _SENSE_REG, 0x80, value); }
        }

        #endregion
    }

    /// <summary>
    /// INT4: status 0x11, mask 0x12, sense 0x13; bits D0 to D5.
    /// </summary>
    class INT4_FUNC_REGS : INT_FUNC_REGS
    {
        #region INT4 Registers

        /// <summary>
        /// INT4 uses the same six low bits as INT0. D0 to D5 map in order to VLDO1, VLDO2, VCC_SD,
        /// V33, VLDO3 and VLDO4.
        /// </summary>
        public byte INT4_Status_Register
        {
            get { return _STATUS_REG; }
            set { _STATUS_REG = value; }
        }

        public byte INT4_Mask_Register
        {
            get { return _MASK_REG; }
            set { _MASK_REG = value; }
        }

        public byte INT4_Sense_Register
        {
            get { return _SENSE_REG; }
            set { _SENSE_REG = value; }
        }

        #endregion

        #region INT4 Status

        /// <summary>
        /// Example: a status byte of 0x0C makes the VCC_SD (0x04) and V33 (0x08) over-current flags
        /// true and the rest false.
        /// </summary>
        public bool Status_VLDO1_OverCurrent
        {
            get { return GetBit(_STATUS_REG, 0x01); }
            set { SetBit(ref _STATUS_REG, 0x01, value); }
        }

        public bool Status_VLDO2_OverCurrent
        {
            get { return GetBit(_STATUS_REG, 0x02); }
            set { SetBit(ref _STATUS_REG, 0x02, value); }
        }

        public bool Status_VCC_SD_OverCurrent
        {
            get { return GetBit(_STATUS_REG, 0x04); }
            set { SetBit(ref _STATUS_REG, 0x04, value); }
        }

        public bool Status_V33_OverCurrent
        {
            get { return GetBit(_STATUS_REG, 0x08); }
            set { SetBit(ref _STATUS_REG, 0x08, value); }
        }

        public bool Status_VLDO3_OverCurrent
        {
            get { return GetBit(_STATUS_REG, 0x10); }
            set { SetBit(ref _STATUS_REG, 0x10, value); }
        }

        public bool Status_VLDO4_OverCurrent
        {
            get { return GetBit(_STATUS_REG, 0x20); }
            set { SetBit(ref _STATUS_REG, 0x20, value); }
        }

        #endregion

        #region INT4 Mask

        /// <summary>
        /// Setting Mask_VLDO1_OverCurrent true on a mask byte of 0x3E gives 0x3F, with all six rail
        /// mask bits then set.
        /// </summary>
        public bool Mask_VLDO1_OverCurrent
        {
            get { return GetBit(_MASK_REG, 0x01); }
            set { SetBit(ref _MASK_REG, 0x01, value); }
        }

        public bool Mask_VLDO2_OverCurrent
        {
            get { return GetBit(_MASK_REG, 0x02); }
            set { SetBit(ref _MASK_REG, 0x02, value); }
        }

        public bool Mask_VCC_SD_OverCurrent
        {
            get { return GetBit(_MASK_REG, 0x04); }
            set { SetBit(ref _MASK_REG, 0x04, value); }
        }

        public bool Mask_V33_OverCurrent
        {
            get { return GetBit(_MASK_REG, 0x08); }
            set { SetBit(ref _MASK_REG, 0x08, value); }
        }

        public bool Mask_VLDO3_OverCurrent
        {
            get { return GetBit(_MASK_REG, 0x10); }
            set { SetBit(ref _MASK_REG, 0x10, value); }
        }

        public bool Mask_VLDO4_OverCurrent
        {
            get { return GetBit(_MASK_REG, 0x20); }
            set { SetBit(ref _MASK_REG, 0x20, value); }
        }

        #endregion

        #region INT4 Sense

        /// <summary>
        /// Sense flags use the same rail-to-bit order as the INT4 status and mask.
        /// </summary>
        public bool Sense_VLDO1_OverCurrent
        {
            get { return GetBit(_SENSE_REG, 0x01); }
            set { SetBit(ref _SENSE_REG, 0x01, value); }
        }

        public bool Sense_VLDO2_OverCurrent
        {
            get { return GetBit(_SENSE_REG, 0x02); }
            set { SetBit(ref _SENSE_REG, 0x02, value); }
        }

        public bool Sense_VCC_SD_OverCurrent
        {
            get { return GetBit(_SENSE_REG, 0x04); }
            set { SetBit(ref _SENSE_REG, 0x04, value); }
        }

        public bool Sense_V33_OverCurrent
        {
            get { return GetBit(_SENSE_REG, 0x08); }
            set { SetBit(ref _SENSE_REG, 0x08, value); }
        }

        public bool Sense_VLDO3_OverCurrent
        {
            get { return GetBit(_SENSE_REG, 0x10); }
            set { SetBit(ref _SENSE_REG, 0x10, value); }
        }

        /// <summary>
        /// Highest named INT4 bit. D6 and D7 of the sense byte have no flag and are changed only by
        /// writing the whole byte.
        /// </summary>
        public bool Sense_VLDO4_OverCurrent
        {
            get { return GetBit(_SENSE_REG, 0x20); }
            set { SetBit(ref _SENSE_REG, 0x20, value); }
        }

        #endregion
    }
}
