/*
 * Exposes the designer-visible properties of a register-display user control with five panels,
 * LIN1 to LIN5, and keeps each panel's controls in step with the stored values. Nearly every
 * setter first writes a private backing field and then updates one control: a label's text, a
 * panel's BackColor, or a full mask redraw through that panel's Draw_LINx_Mask method. The
 * register-value setters for LIN2 to LIN5 push the byte into a register model (VLDO2, VCC_SD, V33
 * or VLDO3), mirror its eight bits onto the checkboxes and a hex label, and then read the model's
 * enable flag and voltage text back into the first two text lines. The voltage pass-through
 * properties keep no state in this control, and the enable strings are computed fresh from the
 * models on every read.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PF3001_Linears_Functional_Binary
{
    public partial class PF3001_LIN_FUNC_BIN_REGS : UserControl
    {
        #region Panel 1
        #region LDO Properties for LIN1

        /// <summary>
        /// Every bit-label setter stores the text and then redraws the whole LIN1 mask, so the
        /// labels, mask, mask colour and mask character always appear together. Setting several of
        /// these in a row redraws once per assignment.
        /// </summary>
        public string LIN1_D1_Bit_Label
        {
            get
            {
                // The getter returns the backing field as it was stored, not anything read back
                // from the drawn mask, so it gives exactly what was last assigned through this
                // property, null included.
                return _LIN1_D1_BIT_LABEL;
            }
            set
            {
                _LIN1_D1_BIT_LABEL = value;
                // The field is written before the redraw, so Draw_LIN1_Mask already sees the new
                // label if it reads this field.
                Draw_LIN1_Mask();
            }
        }

        public string LIN1_D2_Bit_Label
        {
            get
            {
                return _LIN1_D2_BIT_LABEL;
            }
            set
            {
                _LIN1_D2_BIT_LABEL = value;
                Draw_LIN1_Mask();
            }
        }

        /// <summary>
        /// Each bit label has its own field, so assigning D3 leaves the text stored for every other
        /// bit unchanged; only the redraw is shared.
        /// </summary>
        public string LIN1_D3_Bit_Label
        {
            get
            {
                return _LIN1_D3_BIT_LABEL;
            }
            set
            {
                _LIN1_D3_BIT_LABEL = value;
                Draw_LIN1_Mask();
            }
        }

        public string LIN1_D4_Bit_Label
        {
            get
            {
                return _LIN1_D4_BIT_LABEL;
            }
            set
            {
                _LIN1_D4_BIT_LABEL = value;
                Draw_LIN1_Mask();
            }
        }

        public string LIN1_D5_Bit_Label
        {
            get
            {
                return _LIN1_D5_BIT_LABEL;
            }
            set
            {
                _LIN1_D5_BIT_LABEL = value;
                Draw_LIN1_Mask();
            }
        }

        public string LIN1_D6_Bit_Label
        {
            get
            {
                return _LIN1_D6_BIT_LABEL;
            }
            set
            {
                _LIN1_D6_BIT_LABEL = value;
                Draw_LIN1_Mask();
            }
        }

        public string LIN1_D7_Bit_Label
        {
            get
            {
                return _LIN1_D7_BIT_LABEL;
            }
            set
            {
                // Nothing checks the text, so an empty or null label is stored as given and then
                // drawn.
                _LIN1_D7_BIT_LABEL = value;
                Draw_LIN1_Mask();
            }
        }

        /// <summary>
        /// The mask character is stored as a string, not a char. Draw_LIN1_Mask is called again so
        /// the new character is shown right away.
        /// </summary>
        public string LIN1_Mask_Character
        {
            get
            {
                return _LIN1_MASK_CHAR;
            }
            set
            {
                // Nothing limits the string to one character, so a longer or empty string is
                // stored as is before the redraw.
                _LIN1_MASK_CHAR = value;
                Draw_LIN1_Mask();
            }
        }

        #endregion
        #endregion  // Panel 1

        #region Panel 2
        /// <summary>
        /// The LIN2 bit labels D0 to D7 match the checkboxes chbxLIN2_D0 to chbxLIN2_D7. Each
        /// assignment triggers a full Draw_LIN2_Mask.
        /// </summary>
        public string LIN2_D0_Bit_Label
        {
            get
            {
                return _LIN2_D0_BIT_LABEL;
            }
            set
            {
                // D0 pairs with bit 0x01 in LIN2_Register_Value, but setting the label only
                // redraws the mask and never changes the checkbox's checked state.
                _LIN2_D0_BIT_LABEL = value;
                Draw_LIN2_Mask();
            }
        }

        public string LIN2_D1_Bit_Label
        {
            get
            {
                return _LIN2_D1_BIT_LABEL;
            }
            set
            {
                _LIN2_D1_BIT_LABEL = value;
                Draw_LIN2_Mask();
            }
        }

        public string LIN2_D2_Bit_Label
        {
            get
            {
                return _LIN2_D2_BIT_LABEL;
            }
            set
            {
                _LIN2_D2_BIT_LABEL = value;
                Draw_LIN2_Mask();
            }
        }

        public string LIN2_D3_Bit_Label
        {
            get
            {
                return _LIN2_D3_BIT_LABEL;
            }
            set
            {
                _LIN2_D3_BIT_LABEL = value;
                Draw_LIN2_Mask();
            }
        }

        public string LIN2_D4_Bit_Label
        {
            get
            {
                return _LIN2_D4_BIT_LABEL;
            }
            set
            {
                _LIN2_D4_BIT_LABEL = value;
                Draw_LIN2_Mask();
            }
        }

        public string LIN2_D5_Bit_Label
        {
            get
            {
                return _LIN2_D5_BIT_LABEL;
            }
            set
            {
                _LIN2_D5_BIT_LABEL = value;
                Draw_LIN2_Mask();
            }
        }

        public string LIN2_D6_Bit_Label
        {
            get
            {
                return _LIN2_D6_BIT_LABEL;
            }
            set
            {
                _LIN2_D6_BIT_LABEL = value;
                Draw_LIN2_Mask();
            }
        }

        public string LIN2_D7_Bit_Label
        {
            get
            {
                return _LIN2_D7_BIT_LABEL;
            }
            set
            {
                // D7 is the label for bit 0x80, the highest bit tested by LIN2_Register_Value.
                _LIN2_D7_BIT_LABEL = value;
                Draw_LIN2_Mask();
            }
        }

        public byte LIN2_Register_Address
        {
            get
            {
                return _LIN2_REG_ADDRESS;
            }
            set
            {
                // The address is only stored and shown; nothing in this setter passes it to VLDO2
                // or uses it to reach the register.
                _LIN2_REG_ADDRESS = value;
                // "X2" always gives two upper-case hex digits for a byte, so 0x0A shows as "0x0A"
                // and 0xFF shows as "0xFF".
                lblLIN2_Address.Text = "0x" + _LIN2_REG_ADDRESS.ToString("X2");
            }
        }

        public Color LIN2_Base_Color
        {
            get
            {
                return _LIN2_BACK_COLOR;
            }
            set
            {
                _LIN2_BACK_COLOR = value;
                // In Windows Forms, BackColor is ambient, so child controls of pnlLIN2 that have
                // no colour of their own show this one as well. The address and value panels take
                // their colours from the two properties that follow.
                pnlLIN2.BackColor = value;
            }
        }

        public Color LIN2_Address_Color
        {
            get
            {
                return _LIN2_ADDRESS_COLOR;
            }
            set
            {
                _LIN2_ADDRESS_COLOR = value;
                // This colours only the small panel behind the address label, so it can differ
                // from LIN2_Base_Color.
                pnlLIN2_Address.BackColor = value;
            }
        }

        /// <summary>
        /// Setting this value is what refreshes the whole LIN2 display. It updates the register
        /// model, the eight bit checkboxes, the hex text and the two status lines.
        /// </summary>
        public byte LIN2_Register_Value
        {
            get
            {
                return _LIN2_REG_VALUE;
            }
            set
            {
                // The getter returns this field, and the checkboxes and hex label are all built
                // from it, so after the setter finishes they agree with what the getter reports.
                _LIN2_REG_VALUE = value;
                // The value goes into VLDO2 before anything is displayed. The enable state and
                // voltage text below are read back from VLDO2 afterwards, so moving this line down
                // would show the values for the previous register.
                VLDO2.VLDO2_Control_Register = value;

                // Each bit sets its checkbox both ways, so bits that have been cleared are
                // unchecked again. For example, 0x05 checks D0 and D2, clears the other six, and
                // shows "0x05".
                if ((_LIN2_REG_VALUE & 0x01) > 0)
                { chbxLIN2_D0.Checked = true; }
                else { chbxLIN2_D0.Checked = false; }
                // Each test ANDs the byte with a single-bit int literal and checks for a non-zero
                // result. For example, 0x05 & 0x02 is 0, so D1 is cleared, while 0x05 & 0x04 is 4,
                // so D2 is checked.
                if ((_LIN2_REG_VALUE & 0x02) > 0)
                { chbxLIN2_D1.Checked = true; }
                else { chbxLIN2_D1.Checked = false; }
                // Setting Checked raises a CheckBox's CheckedChanged event only when the state
                // actually changes, so any handler attached to these boxes runs during this setter
                // for each bit that flips.
                if ((_LIN2_REG_VALUE & 0x04) > 0)
                { chbxLIN2_D2.Checked = true; }
                else { chbxLIN2_D2.Checked = false; }
                if ((_LIN2_REG_VALUE & 0x08) > 0)
                { chbxLIN2_D3.Checked = true; }
                else { chbxLIN2_D3.Checked = false; }
                if ((_LIN2_REG_VALUE & 0x10) > 0)
                { chbxLIN2_D4.Checked = true; }
                else { chbxLIN2_D4.Checked = false; }
                if ((_LIN2_REG_VALUE & 0x20) > 0)
                { chbxLIN2_D5.Checked = true; }
                else { chbxLIN2_D5.Checked = false; }
                if ((_LIN2_REG_VALUE & 0x40) > 0)
                { chbxLIN2_D6.Checked = true; }
                else { chbxLIN2_D6.Checked = false; }
                // The byte is unsigned and is widened to int, so 0xFF & 0x80 gives 128 rather than
                // a negative number, and the > 0 test holds for the top bit too.
                if ((_LIN2_REG_VALUE & 0x80) > 0)
                { chbxLIN2_D7.Checked = true; }
                else { chbxLIN2_D7.Checked = false; }
                // With 0x00, all eight boxes are cleared and this shows "0x00"; with 0xFF, all
                // eight are checked and it shows "0xFF".
                lblLIN2_RegValue.Text = "0x" + _LIN2_REG_VALUE.ToString("X2");
                //*********************************
                if (VLDO2.VLDO2_Enable)
                {
                    // This overwrites whatever LIN2_Text_1 put on the label, but _LIN2_TEXT_1 is
                    // not changed, so the LIN2_Text_1 getter can then return text that no longer
                    // matches the label.
                    lblLIN2_Text1.Text = "VOUT = ON";
                }
                else { lblLIN2_Text1.Text = "VOUT = OFF"; }
                // If VLDO2_strVout is "3.30", the line reads "VOUT = 3.30 Volts". A null string
                // leaves "VOUT =  Volts" with two spaces, because string concatenation treats null
                // as empty.
                lblLIN2_Text2.Text = "VOUT = " + VLDO2.VLDO2_strVout + " Volts";
            }
        }

        /// <summary>
        /// This passes straight through to VLDO2, and the control keeps no copy. Setting it does
        /// not refresh the labels; they change only the next time LIN2_Register_Value is set.
        /// </summary>
        public double LIN2_dblVout
        {
            get
            {
                // This reads the model each time, so it reflects any change VLDO2 makes to its own
                // voltage after a register write.
                return VLDO2.VLDO2_dblVout;
            }
            set
            {
                VLDO2.VLDO2_dblVout = value;
            }
        }

        /// <summary>
        /// This is a pass-through to VLDO2's voltage text, which is the same text that
        /// LIN2_Register_Value puts into lblLIN2_Text2.
        /// </summary>
        public string LIN2_strVout
        {
            get
            {
                // This returns VLDO2's current text, which can differ from lblLIN2_Text2 if the
                // voltage text changed after the last register assignment.
                return VLDO2.VLDO2_strVout;
            }
            set
            {
                VLDO2.VLDO2_strVout = value;
            }
        }

        /// <summary>
        /// This is read-only and worked out from VLDO2's enable flag every time it is read, so it
        /// is never stored here.
        /// </summary>
        public string LIN2_strEnable
        {
            get
            {
                // After a register write leaves VLDO2_Enable true, this returns "ENABLED" while
                // lblLIN2_Text1 reads "VOUT = ON"; both wordings come from the same flag.
                if (VLDO2.VLDO2_Enable == true)
                    return "ENABLED";
                else
                    return "DISABLED";
            }
        }

        public Color LIN2_GroupValue_Color
        {
            get
            {
                return _LIN2_VALUE_COLOR;
            }
            set
            {
                _LIN2_VALUE_COLOR = value;
                // This is the panel behind lblLIN2_RegValue, so it frames the hex value that
                // LIN2_Register_Value writes.
                pnlLIN2_RegValue.BackColor = value;
            }
        }

        /// <summary>
        /// Changing the mask only redraws the mask. The register value and the checkboxes are left
        /// as they are.
        /// </summary>
        public byte LIN2_Register_Mask
        {
            get
            {
                return _LIN2_REG_MASK;
            }
            set
            {
                _LIN2_REG_MASK = value;
                // Neither setter checks the other, so the mask and the value are independent. For
                // example, a mask of 0x0F together with a value of 0xF0 is accepted.
                Draw_LIN2_Mask();
            }
        }

        public Color LIN2_Mask_Color
        {
            get
            {
                return _LIN2_MASK_COLOR;
            }
            set
            {
                _LIN2_MASK_COLOR = value;
                // The colour is stored before the redraw, so the repaint uses the new mask colour
                // rather than the previous one.
                Draw_LIN2_Mask();
            }
        }

        public Color LIN2_Label_Text_Color
        {
            get
            {
                return _LIN2_LABEL_TEXT_COLOR;
            }
            set
            {
                _LIN2_LABEL_TEXT_COLOR = value;
                // Like the mask colour, this takes effect only through the full mask redraw; no
                // label's ForeColor is set directly here.
                Draw_LIN2_Mask();
            }
        }

        /// <summary>
        /// A "PAGE " prefix is added here, so callers pass only the page text. For example, "1" is
        /// shown as "PAGE 1".
        /// </summary>
        public string LIN2_Page
        {
            get
            {
                return _LIN2_PAGE;
            }
            set
            {
                _LIN2_PAGE = value;
                // The stored field keeps only what the caller passed. Assigning null stores null
                // but shows "PAGE ", because concatenation treats null as empty.
                lblLIN2_Page.Text = "PAGE " + _LIN2_PAGE;
            }
        }

        public string LIN2_Title
        {
            get
            {
                return _LIN2_TITLE;
            }
            set
            {
                _LIN2_TITLE = value;
                // The getter returns the stored field, so after assigning null it returns null,
                // while the label shows empty text because a Windows Forms control's Text treats
                // null as an empty string.
                lblLIN2_Title.Text = _LIN2_TITLE;
            }
        }

        /// <summary>
        /// The text is shown at once, but the next LIN2_Register_Value assignment replaces it with
        /// the VOUT ON/OFF status. The same happens to LIN2_Text_2 with the voltage line.
        /// </summary>
        public string LIN2_Text_1
        {
            get
            {
                return _LIN2_TEXT_1;
            }
            set
            {
                _LIN2_TEXT_1 = value;
                lblLIN2_Text1.Text = _LIN2_TEXT_1;
            }
        }

        public string LIN2_Text_2
        {
            get
            {
                return _LIN2_TEXT_2;
            }
            set
            {
                _LIN2_TEXT_2 = value;
                lblLIN2_Text2.Text = _LIN2_TEXT_2;
            }
        }

        public string LIN2_Text_3
        {
            get
            {
                return _LIN2_TEXT_3;
            }
            set
            {
                _LIN2_TEXT_3 = value;
                lblLIN2_Text3.Text = _LIN2_TEXT_3;
            }
        }

        public string LIN2_Text_4
        {
            get
            {
                return _LIN2_TEXT_4;
            }
            set
            {
                _LIN2_TEXT_4 = value;
                lblLIN2_Text4.Text = _LIN2_TEXT_4;
            }
        }

        public string LIN2_Text_5
        {
            get
            {
                return _LIN2_TEXT_5;
            }
            set
            {
                _LIN2_TEXT_5 = value;
                lblLIN2_Text5.Text = _LIN2_TEXT_5;
            }
        }

        public string LIN2_Mask_Character
        {
            get
            {
                return _LIN2_MASK_CHAR;
            }
            set
            {
                _LIN2_MASK_CHAR = value;
                // Like LIN1's mask character, any string is accepted and the whole LIN2 mask is
                // redrawn to show it.
                Draw_LIN2_Mask();
            }
        }
        #endregion

        #region Panel 3
        public string LIN3_D0_Bit_Label
        {
            get
            {
                return _LIN3_D0_BIT_LABEL;
            }
            set
            {
                // D0 corresponds to chbxLIN3_D0 and bit 0x01 of LIN3_Register_Value; assigning the
                // label redraws only the LIN3 mask.
                _LIN3_D0_BIT_LABEL = value;
                Draw_LIN3_Mask();
            }
        }

        public string LIN3_D1_Bit_Label
        {
            get
            {
                return _LIN3_D1_BIT_LABEL;
            }
            set
            {
                _LIN3_D1_BIT_LABEL = value;
                Draw_LIN3_Mask();
            }
        }

        public string LIN3_D2_Bit_Label
        {
            get
            {
                return _LIN3_D2_BIT_LABEL;
            }
            set
            {
                _LIN3_D2_BIT_LABEL = value;
                Draw_LIN3_Mask();
            }
        }

        public string LIN3_D3_Bit_Label
        {
            get
            {
                return _LIN3_D3_BIT_LABEL;
            }
            set
            {
                _LIN3_D3_BIT_LABEL = value;
                Draw_LIN3_Mask();
            }
        }

        public string LIN3_D4_Bit_Label
        {
            get
            {
                return _LIN3_D4_BIT_LABEL;
            }
            set
            {
                _LIN3_D4_BIT_LABEL = value;
                Draw_LIN3_Mask();
            }
        }

        public string LIN3_D5_Bit_Label
        {
            get
            {
                return _LIN3_D5_BIT_LABEL;
            }
            set
            {
                _LIN3_D5_BIT_LABEL = value;
                Draw_LIN3_Mask();
            }
        }

        public string LIN3_D6_Bit_Label
        {
            get
            {
                return _LIN3_D6_BIT_LABEL;
            }
            set
            {
                _LIN3_D6_BIT_LABEL = value;
                Draw_LIN3_Mask();
            }
        }

        public string LIN3_D7_Bit_Label
        {
            get
            {
                return _LIN3_D7_BIT_LABEL;
            }
            set
            {
                // D7 labels bit 0x80, the top bit of the LIN3 register byte.
                _LIN3_D7_BIT_LABEL = value;
                Draw_LIN3_Mask();
            }
        }

        public byte LIN3_Register_Address
        {
            get
            {
                return _LIN3_REG_ADDRESS;
            }
            set
            {
                // For example, an address of 0x1F is shown as "0x1F". The value is only displayed
                // and is not passed to VCC_SD.
                _LIN3_REG_ADDRESS = value;
                lblLIN3_Address.Text = "0x" + _LIN3_REG_ADDRESS.ToString("X2");
            }
        }

        public Color LIN3_Base_Color
        {
            get
            {
                return _LIN3_BACK_COLOR;
            }
            set
            {
                _LIN3_BACK_COLOR = value;
                // Child controls of pnlLIN3 with no BackColor of their own take this colour, while
                // the address and value panels use their own properties.
                pnlLIN3.BackColor = value;
            }
        }

        public Color LIN3_Address_Color
        {
            get
            {
                return _LIN3_ADDRESS_COLOR;
            }
            set
            {
                _LIN3_ADDRESS_COLOR = value;
                // This affects only the panel behind lblLIN3_Address.
                pnlLIN3_Address.BackColor = value;
            }
        }

        /// <summary>
        /// This works the same way as LIN2_Register_Value, but the register model is VCC_SD. The
        /// value is assigned to it first so that the enable and voltage text read below match the
        /// new register.
        /// </summary>
        public byte LIN3_Register_Value
        {
            get
            {
                return _LIN3_REG_VALUE;
            }
            set
            {
                _LIN3_REG_VALUE = value;
                VCC_SD.VCC_SD_Control_Register = value;

                // Every bit is written in both directions. For example, 0x80 checks only D7 and
                // shows "0x80".
                if ((_LIN3_REG_VALUE & 0x01) > 0)
                { chbxLIN3_D0.Checked = true; }
                else { chbxLIN3_D0.Checked = false; }
                // For the 0x80 example above, 0x80 & 0x02 is 0, so D1 ends up unchecked even if it
                // was checked before.
                if ((_LIN3_REG_VALUE & 0x02) > 0)
                { chbxLIN3_D1.Checked = true; }
                else { chbxLIN3_D1.Checked = false; }
                if ((_LIN3_REG_VALUE & 0x04) > 0)
                { chbxLIN3_D2.Checked = true; }
                else { chbxLIN3_D2.Checked = false; }
                if ((_LIN3_REG_VALUE & 0x08) > 0)
                { chbxLIN3_D3.Checked = true; }
                else { chbxLIN3_D3.Checked = false; }
                if ((_LIN3_REG_VALUE & 0x10) > 0)
                { chbxLIN3_D4.Checked = true; }
                else { chbxLIN3_D4.Checked = false; }
                if ((_LIN3_REG_VALUE & 0x20) > 0)
                { chbxLIN3_D5.Checked = true; }
                else { chbxLIN3_D5.Checked = false; }
                if ((_LIN3_REG_VALUE & 0x40) > 0)
                { chbxLIN3_D6.Checked = true; }
                else { chbxLIN3_D6.Checked = false; }
                if ((_LIN3_REG_VALUE & 0x80) > 0)
                { chbxLIN3_D7.Checked = true; }
                else { chbxLIN3_D7.Checked = false; }
                // The hex text comes from the same stored byte as the checkboxes, so the two
                // always agree once the setter returns.
                lblLIN3_RegValue.Text = "0x" + _LIN3_REG_VALUE.ToString("X2");
                //*********************************
                if (VCC_SD.VCC_SD_Enable)
                {
                    // This replaces any text from LIN3_Text_1 on the label but leaves _LIN3_TEXT_1
                    // untouched, so the property's getter can differ from the label.
                    lblLIN3_Text1.Text = "VOUT = ON";
                }
                else { lblLIN3_Text1.Text = "VOUT = OFF"; }
                // The voltage text is read from VCC_SD after the register assignment, so it is the
                // model's text for the new byte.
                lblLIN3_Text2.Text = "VOUT = " + VCC_SD.VCC_SD_strVout + " Volts";
            }
        }

        /// <summary>
        /// This is a pass-through to VCC_SD and does not refresh the panel until the register value
        /// is set again.
        /// </summary>
        public double LIN3_dblVout
        {
            get
            {
                return VCC_SD.VCC_SD_dblVout;
            }
            set
            {
                VCC_SD.VCC_SD_dblVout = value;
            }
        }

        public string LIN3_strVout
        {
            get
            {
                // This reads VCC_SD directly each time, so it can differ from lblLIN3_Text2 once
                // VCC_SD_strVout has changed since the last register write.
                return VCC_SD.VCC_SD_strVout;
            }
            set
            {
                // The new text appears on the panel only when LIN3_Register_Value next rebuilds
                // lblLIN3_Text2.
                VCC_SD.VCC_SD_strVout = value;
            }
        }

        /// <summary>
        /// This is worked out from VCC_SD's enable flag on every read.
        /// </summary>
        public string LIN3_strEnable
        {
            get
            {
                // When VCC_SD_Enable is true, this returns "ENABLED", matching the "VOUT = ON"
                // line that the register setter writes from the same flag.
                if (VCC_SD.VCC_SD_Enable == true)
                    return "ENABLED";
                else
                    return "DISABLED";
            }
        }

        public Color LIN3_GroupValue_Color
        {
            get
            {
                return _LIN3_VALUE_COLOR;
            }
            set
            {
                _LIN3_VALUE_COLOR = value;
                // This colours the panel behind the LIN3 hex value.
                pnlLIN3_RegValue.BackColor = value;
            }
        }

        public byte LIN3_Register_Mask
        {
            get
            {
                return _LIN3_REG_MASK;
            }
            set
            {
                _LIN3_REG_MASK = value;
                // The mask is stored without being checked against LIN3_Register_Value; the value,
                // the checkboxes and the hex label stay as they were.
                Draw_LIN3_Mask();
            }
        }

        public Color LIN3_Mask_Color
        {
            get
            {
                return _LIN3_MASK_COLOR;
            }
            set
            {
                _LIN3_MASK_COLOR = value;
                // The colour is saved before Draw_LIN3_Mask runs, so the redraw uses the new
                // colour.
                Draw_LIN3_Mask();
            }
        }

        public Color LIN3_Label_Text_Color
        {
            get
            {
                return _LIN3_LABEL_TEXT_COLOR;
            }
            set
            {
                _LIN3_LABEL_TEXT_COLOR = value;
                // This reaches the screen only through the full LIN3 mask redraw.
                Draw_LIN3_Mask();
            }
        }

        public string LIN3_Page
        {
            get
            {
                return _LIN3_PAGE;
            }
            set
            {
                _LIN3_PAGE = value;
                // For example, "2" is shown as "PAGE 2", and null is shown as "PAGE ".
                lblLIN3_Page.Text = "PAGE " + _LIN3_PAGE;
            }
        }

        public string LIN3_Title
        {
            get
            {
                return _LIN3_TITLE;
            }
            set
            {
                _LIN3_TITLE = value;
                // The getter returns the stored field, so after assigning null it returns null
                // while the label shows empty text.
                lblLIN3_Title.Text = _LIN3_TITLE;
            }
        }

        public string LIN3_Text_1
        {
            get
            {
                return _LIN3_TEXT_1;
            }
            set
            {
                _LIN3_TEXT_1 = value;
                // As on LIN2, the next LIN3_Register_Value assignment replaces this label text
                // with the VOUT ON/OFF line.
                lblLIN3_Text1.Text = _LIN3_TEXT_1;
            }
        }

        public string LIN3_Text_2
        {
            get
            {
                return _LIN3_TEXT_2;
            }
            set
            {
                _LIN3_TEXT_2 = value;
                // The next LIN3_Register_Value assignment overwrites this label with the "VOUT =
                // ... Volts" line built from VCC_SD.
                lblLIN3_Text2.Text = _LIN3_TEXT_2;
            }
        }

        public string LIN3_Text_3
        {
            get
            {
                return _LIN3_TEXT_3;
            }
            set
            {
                _LIN3_TEXT_3 = value;
                lblLIN3_Text3.Text = _LIN3_TEXT_3;
            }
        }

        public string LIN3_Text_4
        {
            get
            {
                return _LIN3_TEXT_4;
            }
            set
            {
                _LIN3_TEXT_4 = value;
                lblLIN3_Text4.Text = _LIN3_TEXT_4;
            }
        }

        public string LIN3_Text_5
        {
            get
            {
                return _LIN3_TEXT_5;
            }
            set
            {
                _LIN3_TEXT_5 = value;
                lblLIN3_Text5.Text = _LIN3_TEXT_5;
            }
        }

        public string LIN3_Mask_Character
        {
            get
            {
                return _LIN3_MASK_CHAR;
            }
            set
            {
                _LIN3_MASK_CHAR = value;
                // Any string is stored and handed to the LIN3 mask redraw unchanged.
                Draw_LIN3_Mask();
            }
        }
        #endregion

        #region Panel 4
        public string LIN4_D0_Bit_Label
        {
            get
            {
                return _LIN4_D0_BIT_LABEL;
            }
            set
            {
                // D0 corresponds to chbxLIN4_D0 and bit 0x01 of LIN4_Register_Value; setting the
                // label never changes the checkbox state.
                _LIN4_D0_BIT_LABEL = value;
                Draw_LIN4_Mask();
            }
        }

        public string LIN4_D1_Bit_Label
        {
            get
            {
                return _LIN4_D1_BIT_LABEL;
            }
            set
            {
                _LIN4_D1_BIT_LABEL = value;
                Draw_LIN4_Mask();
            }
        }

        public string LIN4_D2_Bit_Label
        {
            get
            {
                return _LIN4_D2_BIT_LABEL;
            }
            set
            {
                _LIN4_D2_BIT_LABEL = value;
                Draw_LIN4_Mask();
            }
        }

        public string LIN4_D3_Bit_Label
        {
            get
            {
                return _LIN4_D3_BIT_LABEL;
            }
            set
            {
                _LIN4_D3_BIT_LABEL = value;
                Draw_LIN4_Mask();
            }
        }

        public string LIN4_D4_Bit_Label
        {
            get
            {
                return _LIN4_D4_BIT_LABEL;
            }
            set
            {
                _LIN4_D4_BIT_LABEL = value;
                Draw_LIN4_Mask();
            }
        }

        public string LIN4_D5_Bit_Label
        {
            get
            {
                return _LIN4_D5_BIT_LABEL;
            }
            set
            {
                _LIN4_D5_BIT_LABEL = value;
                Draw_LIN4_Mask();
            }
        }

        public string LIN4_D6_Bit_Label
        {
            get
            {
                return _LIN4_D6_BIT_LABEL;
            }
            set
            {
                _LIN4_D6_BIT_LABEL = value;
                Draw_LIN4_Mask();
            }
        }

        public string LIN4_D7_Bit_Label
        {
            get
            {
                return _LIN4_D7_BIT_LABEL;
            }
            set
            {
                _LIN4_D7_BIT_LABEL = value;
                Draw_LIN4_Mask();
            }
        }

        public byte LIN4_Register_Address
        {
            get
            {
                return _LIN4_REG_ADDRESS;
            }
            set
            {
                // The address is formatted as two upper-case hex digits, so 0x05 is shown as
                // "0x05". It is not passed to V33.
                _LIN4_REG_ADDRESS = value;
                lblLIN4_Address.Text = "0x" + _LIN4_REG_ADDRESS.ToString("X2");
            }
        }

        public Color LIN4_Base_Color
        {
            get
            {
                return _LIN4_BACK_COLOR;
            }
            set
            {
                _LIN4_BACK_COLOR = value;
                // Child controls of pnlLIN4 without their own BackColor follow this colour,
                // because BackColor is ambient in Windows Forms.
                pnlLIN4.BackColor = value;
            }
        }

        public Color LIN4_Address_Color
        {
            get
            {
                return _LIN4_ADDRESS_COLOR;
            }
            set
            {
                _LIN4_ADDRESS_COLOR = value;
                pnlLIN4_Address.BackColor = value;
            }
        }

        /// <summary>
        /// This works the same way as the other panels, with V33 as the register model. The
        /// assignment must come before the status lines, because they read V33 back.
        /// </summary>
        public byte LIN4_Register_Value
        {
            get
            {
                return _LIN4_REG_VALUE;
            }
            set
            {
                _LIN4_REG_VALUE = value;
                // The model is written right after the field, before any display step, so the
                // field and V33 hold the same byte.
                V33.V33_Control_Register = value;

                // For example, 0x03 checks D0 and D1 and clears D2 to D7.
                if ((_LIN4_REG_VALUE & 0x01) > 0)
                { chbxLIN4_D0.Checked = true; }
                else { chbxLIN4_D0.Checked = false; }
                // Continuing the 0x03 example, 0x03 & 0x02 is 2, so D1 is checked; the tests from
                // 0x04 upward give 0 and clear D2 to D7.
                if ((_LIN4_REG_VALUE & 0x02) > 0)
                { chbxLIN4_D1.Checked = true; }
                else { chbxLIN4_D1.Checked = false; }
                if ((_LIN4_REG_VALUE & 0x04) > 0)
                { chbxLIN4_D2.Checked = true; }
                else { chbxLIN4_D2.Checked = false; }
                if ((_LIN4_REG_VALUE & 0x08) > 0)
                { chbxLIN4_D3.Checked = true; }
                else { chbxLIN4_D3.Checked = false; }
                if ((_LIN4_REG_VALUE & 0x10) > 0)
                { chbxLIN4_D4.Checked = true; }
                else { chbxLIN4_D4.Checked = false; }
                if ((_LIN4_REG_VALUE & 0x20) > 0)
                { chbxLIN4_D5.Checked = true; }
                else { chbxLIN4_D5.Checked = false; }
                if ((_LIN4_REG_VALUE & 0x40) > 0)
                { chbxLIN4_D6.Checked = true; }
                else { chbxLIN4_D6.Checked = false; }
                if ((_LIN4_REG_VALUE & 0x80) > 0)
                { chbxLIN4_D7.Checked = true; }
                else { chbxLIN4_D7.Checked = false; }
                // For 0x03, this shows "0x03", matching the two checked boxes.
                lblLIN4_RegValue.Text = "0x" + _LIN4_REG_VALUE.ToString("X2");
                //*********************************
                if (V33.V33_Enable)
                {
                    // This replaces any text that LIN4_Text_1 placed on the label, though
                    // _LIN4_TEXT_1 keeps it.
                    lblLIN4_Text1.Text = "VOUT = ON";
                }
                else { lblLIN4_Text1.Text = "VOUT = OFF"; }
                // If V33_strVout is "3.3", the line reads "VOUT = 3.3 Volts"; a null string leaves
                // "VOUT =  Volts".
                lblLIN4_Text2.Text = "VOUT = " + V33.V33_strVout + " Volts";
            }
        }

        /// <summary>
        /// This is a pass-through to V33, and setting it does not redraw the labels.
        /// </summary>
        public double LIN4_dblVout
        {
            get
            {
                return V33.V33_dblVout;
            }
            set
            {
                V33.V33_dblVout = value;
            }
        }

        public string LIN4_strVout
        {
            get
            {
                // This reads V33 live, so it can differ from lblLIN4_Text2 until the register
                // value is set again.
                return V33.V33_strVout;
            }
            set
            {
                V33.V33_strVout = value;
            }
        }

        /// <summary>
        /// This is worked out from V33's enable flag on every read.
        /// </summary>
        public string LIN4_strEnable
        {
            get
            {
                // The result is "ENABLED" or "DISABLED", never the "VOUT = ON/OFF" wording used on
                // lblLIN4_Text1.
                if (V33.V33_Enable == true)
                    return "ENABLED";
                else
                    return "DISABLED";
            }
        }

        public Color LIN4_GroupValue_Color
        {
            get
            {
                return _LIN4_VALUE_COLOR;
            }
            set
            {
                _LIN4_VALUE_COLOR = value;
                // This colours the panel behind the LIN4 hex value.
                pnlLIN4_RegValue.BackColor = value;
            }
        }

        public byte LIN4_Register_Mask
        {
            get
            {
                return _LIN4_REG_MASK;
            }
            set
            {
                _LIN4_REG_MASK = value;
                // The mask and the register value are kept separately, and neither setter
                // restricts the other.
                Draw_LIN4_Mask();
            }
        }

        public Color LIN4_Mask_Color
        {
            get
            {
                return _LIN4_MASK_COLOR;
            }
            set
            {
                _LIN4_MASK_COLOR = value;
                // The colour is stored before the redraw so that Draw_LIN4_Mask uses it.
                Draw_LIN4_Mask();
            }
        }

        public Color LIN4_Label_Text_Color
        {
            get
            {
                return _LIN4_LABEL_TEXT_COLOR;
            }
            set
            {
                _LIN4_LABEL_TEXT_COLOR = value;
                // This takes effect through the full mask redraw rather than by setting a label
                // colour directly.
                Draw_LIN4_Mask();
            }
        }

        public string LIN4_Page
        {
            get
            {
                return _LIN4_PAGE;
            }
            set
            {
                _LIN4_PAGE = value;
                // Callers pass only the page text; null shows "PAGE ".
                lblLIN4_Page.Text = "PAGE " + _LIN4_PAGE;
            }
        }

        public string LIN4_Title
        {
            get
            {
                return _LIN4_TITLE;
            }
            set
            {
                _LIN4_TITLE = value;
                // Assigning null stores null for the getter, while the label shows empty text.
                lblLIN4_Title.Text = _LIN4_TITLE;
            }
        }

        public string LIN4_Text_1
        {
            get
            {
                return _LIN4_TEXT_1;
            }
            set
            {
                _LIN4_TEXT_1 = value;
                // The next LIN4_Register_Value assignment replaces this label with the VOUT ON/OFF
                // status, but the stored field keeps this text.
                lblLIN4_Text1.Text = _LIN4_TEXT_1;
            }
        }

        public string LIN4_Text_2
        {
            get
            {
                return _LIN4_TEXT_2;
            }
            set
            {
                _LIN4_TEXT_2 = value;
                // The next LIN4_Register_Value assignment replaces this label with the voltage
                // line built from V33.
                lblLIN4_Text2.Text = _LIN4_TEXT_2;
            }
        }

        public string LIN4_Text_3
        {
            get
            {
                return _LIN4_TEXT_3;
            }
            set
            {
                _LIN4_TEXT_3 = value;
                lblLIN4_Text3.Text = _LIN4_TEXT_3;
            }
        }

        public string LIN4_Text_4
        {
            get
            {
                return _LIN4_TEXT_4;
            }
            set
            {
                _LIN4_TEXT_4 = value;
                lblLIN4_Text4.Text = _LIN4_TEXT_4;
            }
        }

        public string LIN4_Text_5
        {
            get
            {
                return _LIN4_TEXT_5;
            }
            set
            {
                _LIN4_TEXT_5 = value;
                lblLIN4_Text5.Text = _LIN4_TEXT_5;
            }
        }

        public string LIN4_Mask_Character
        {
            get
            {
                return _LIN4_MASK_CHAR;
            }
            set
            {
                _LIN4_MASK_CHAR = value;
                // Any string is stored and shown by the next LIN4 mask redraw, which runs right
                // away.
                Draw_LIN4_Mask();
            }
        }
        #endregion

        #region Panel 5
        /// <summary>
        /// Panel 5's D3 to D7 bit labels and its mask character follow in
        /// PF3001_LIN_FUNC_BIN_REGS.Drawing.cs, ahead of LIN6's properties.
        /// </summary>
        public string LIN5_D0_Bit_Label
        {
            get
            {
                return _LIN5_D0_BIT_LABEL;
            }
            set
            {
                // D0 corresponds to chbxLIN5_D0 and bit 0x01 of LIN5_Register_Value; only the LIN5
                // mask is redrawn.
                _LIN5_D0_BIT_LABEL = value;
                Draw_LIN5_Mask();
            }
        }

        public string LIN5_D1_Bit_Label
        {
            get
            {
                return _LIN5_D1_BIT_LABEL;
            }
            set
            {
                _LIN5_D1_BIT_LABEL = value;
                Draw_LIN5_Mask();
            }
        }

        public string LIN5_D2_Bit_Label
        {
            get
            {
                return _LIN5_D2_BIT_LABEL;
            }
            set
            {
                // D2 labels bit 0x04. Like the other label setters, it stores the text and then
                // redraws the whole LIN5 mask.
                _LIN5_D2_BIT_LABEL = value;
                Draw_LIN5_Mask();
            }
        }

        public byte LIN5_Register_Address
        {
            get
            {
                return _LIN5_REG_ADDRESS;
            }
            set
            {
                // For example, 0xA0 is shown as "0xA0". The address is only displayed and is not
                // passed to VLDO3.
                _LIN5_REG_ADDRESS = value;
                lblLIN5_Address.Text = "0x" + _LIN5_REG_ADDRESS.ToString("X2");
            }
        }

        public Color LIN5_Base_Color
        {
            get
            {
                return _LIN5_BACK_COLOR;
            }
            set
            {
                _LIN5_BACK_COLOR = value;
                // Child controls of pnlLIN5 that have no BackColor of their own show this colour
                // as well.
                pnlLIN5.BackColor = value;
            }
        }

        public Color LIN5_Address_Color
        {
            get
            {
                return _LIN5_ADDRESS_COLOR;
            }
            set
            {
                _LIN5_ADDRESS_COLOR = value;
                // This affects only the panel behind lblLIN5_Address.
                pnlLIN5_Address.BackColor = value;
            }
        }

        /// <summary>
        /// This works the same way as the other panels, with VLDO3 as the register model. It is
        /// assigned first so that the enable and voltage text read afterwards reflect the new
        /// value.
        /// </summary>
        public byte LIN5_Register_Value
        {
            get
            {
                return _LIN5_REG_VALUE;
            }
            set
            {
                _LIN5_REG_VALUE = value;
                VLDO3.VLDO3_Control_Register = value;

                // Each bit is set or cleared. For example, 0xF0 checks D4 to D7 and clears D0 to
                // D3.
                if ((_LIN5_REG_VALUE & 0x01) > 0)
                { chbxLIN5_D0.Checked = true; }
                else { chbxLIN5_D0.Checked = false; }
                // For the 0xF0 example, 0xF0 & 0x02 is 0, so D1 is unchecked; from 0x10 upward
                // each test gives a non-zero value and checks D4 to D7.
                if ((_LIN5_REG_VALUE & 0x02) > 0)
                { chbxLIN5_D1.Checked = true; }
                else { chbxLIN5_D1.Checked = false; }
                if ((_LIN5_REG_VALUE & 0x04) > 0)
                { chbxLIN5_D2.Checked = true; }
                else { chbxLIN5_D2.Checked = false; }
                if ((_LIN5_REG_VALUE & 0x08) > 0)
                { chbxLIN5_D3.Checked = true; }
                else { chbxLIN5_D3.Checked = false; }
                if ((_LIN5_REG_VALUE & 0x10) > 0)
                { chbxLIN5_D4.Checked = true; }
                else { chbxLIN5_D4.Checked = false; }
                if ((_LIN5_REG_VALUE & 0x20) > 0)
                { chbxLIN5_D5.Checked = true; }
                else { chbxLIN5_D5.Checked = false; }
                if ((_LIN5_REG_VALUE & 0x40) > 0)
                { chbxLIN5_D6.Checked = true; }
                else { chbxLIN5_D6.Checked = false; }
                if ((_LIN5_REG_VALUE & 0x80) > 0)
                { chbxLIN5_D7.Checked = true; }
                else { chbxLIN5_D7.Checked = false; }
                // For 0xF0, this shows "0xF0"; a single-digit value such as 0x07 is padded to
                // "0x07".
                lblLIN5_RegValue.Text = "0x" + _LIN5_REG_VALUE.ToString("X2");
                //*********************************
                if (VLDO3.VLDO3_Enable)
                {
                    // This overwrites any text that LIN5_Text_1 put on the label, while
                    // _LIN5_TEXT_1 still holds that text for the getter.
                    lblLIN5_Text1.Text = "VOUT = ON";
                }
                else { lblLIN5_Text1.Text = "VOUT = OFF"; }
                // The voltage text is read back from VLDO3 after the register assignment, so it
                // belongs to the new byte.
                lblLIN5_Text2.Text = "VOUT = " + VLDO3.VLDO3_strVout + " Volts";
            }
        }

        /// <summary>
        /// This is a pass-through to VLDO3 and has no effect on the display until
        /// LIN5_Register_Value is set again.
        /// </summary>
        public double LIN5_dblVout
        {
            get
            {
                return VLDO3.VLDO3_dblVout;
            }
            set
            {
                VLDO3.VLDO3_dblVout = value;
            }
        }

        public string LIN5_strVout
        {
            get
            {
                // This returns VLDO3's current text, which may no longer match lblLIN5_Text2 if it
                // changed after the last register write.
                return VLDO3.VLDO3_strVout;
            }
            set
            {
                // The new text is shown only when LIN5_Register_Value next rebuilds the voltage
                // line.
                VLDO3.VLDO3_strVout = value;
            }
        }

        /// <summary>
        /// This is worked out from VLDO3's enable flag on every read.
        /// </summary>
        public string LIN5_strEnable
        {
            get
            {
                // This is the same flag that decides between "VOUT = ON" and "VOUT = OFF" on
                // lblLIN5_Text1, but it is reported as "ENABLED" or "DISABLED".
                if (VLDO3.VLDO3_Enable == true)
                    return "ENABLED";
                else
                    return "DISABLED";
            }
        }

        public Color LIN5_GroupValue_Color
        {
            get
            {
                return _LIN5_VALUE_COLOR;
            }
            set
            {
                _LIN5_VALUE_COLOR = value;
                // This colours the panel behind the LIN5 hex value.
                pnlLIN5_RegValue.BackColor = value;
            }
        }

        /// <summary>
        /// Setting the mask redraws only the LIN5 mask. The register value and the checkboxes are
        /// not changed.
        /// </summary>
        public byte LIN5_Register_Mask
        {
            get
            {
                return _LIN5_REG_MASK;
            }
            set
            {
                _LIN5_REG_MASK = value;
                Draw_LIN5_Mask();
            }
        }

        public Color LIN5_Mask_Color
        {
            get
            {
                return _LIN5_MASK_COLOR;
            }
            set
            {
                _LIN5_MASK_COLOR = value;
                // The colour is stored before Draw_LIN5_Mask runs, so the redraw uses the new
                // colour.
                Draw_LIN5_Mask();
            }
        }

        public Color LIN5_Label_Text_Color
        {
            get
            {
                return _LIN5_LABEL_TEXT_COLOR;
            }
            set
            {
                _LIN5_LABEL_TEXT_COLOR = value;
                // This takes effect only through the full LIN5 mask redraw.
                Draw_LIN5_Mask();
            }
        }

        public string LIN5_Page
        {
            get
            {
                return _LIN5_PAGE;
            }
            set
            {
                _LIN5_PAGE = value;
                // For example, "3" is shown as "PAGE 3"; null shows just "PAGE ".
                lblLIN5_Page.Text = "PAGE " + _LIN5_PAGE;
            }
        }

        public string LIN5_Title
        {
            get
            {
                return _LIN5_TITLE;
            }
            set
            {
                _LIN5_TITLE = value;
                // The getter returns the stored field, so a null title stays null even though the
                // label shows empty text.
                lblLIN5_Title.Text = _LIN5_TITLE;
            }
        }

        public string LIN5_Text_1
        {
            get
            {
                return _LIN5_TEXT_1;
            }
            set
            {
                _LIN5_TEXT_1 = value;
                // The next LIN5_Register_Value assignment replaces this label text with the VOUT
                // ON/OFF line.
                lblLIN5_Text1.Text = _LIN5_TEXT_1;
            }
        }

        public string LIN5_Text_2
        {
            get
            {
                return _LIN5_TEXT_2;
            }
            set
            {
                _LIN5_TEXT_2 = value;
                // The next LIN5_Register_Value assignment overwrites this label with the voltage
                // line built from VLDO3.
                lblLIN5_Text2.Text = _LIN5_TEXT_2;
            }
        }

        public string LIN5_Text_3
        {
            get
            {
                return _LIN5_TEXT_3;
            }
            set
            {
                _LIN5_TEXT_3 = value;
                lblLIN5_Text3.Text = _LIN5_TEXT_3;
            }
        }

        public string LIN5_Text_4
        {
            get
            {
                return _LIN5_TEXT_4;
            }
            set
            {
                _LIN5_TEXT_4 = value;
                lblLIN5_Text4.Text = _LIN5_TEXT_4;
            }
        }

        public string LIN5_Text_5
        {
            get
            {
                return _LIN5_TEXT_5;
            }
            set
            {
                _LIN5_TEXT_5 = value;
                lblLIN5_Text5.Text = _LIN5_TEXT_5;
            }
        }
        #endregion
    }
}
