/*
 * Mirrors four groups of device interrupt registers (INT0, INT1, INT3 and INT4) in a Windows Forms
 * control. Each group has a Status, a Mask and a Sense byte, kept in a per-group register model.
 * Register_Write and Register_Read route a byte address to that group's byte property. Each byte
 * setter stores into the model and repaints one checkbox or lamp for every bit the group shows,
 * while the per-flag bool properties hand one flag to the model and repaint only the matching
 * control. User clicks go the other way: a handler edits the byte through the same property, then
 * raises a public event for the host. INTB_State drives a text label and a 500 ms blink timer
 * whose ticks run on the control's thread.
 */
namespace PF3001_Interrupts
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Timers;

    public partial class PF3001_INT_FUNC : UserControl
    {
        /// <summary>
        /// Register addresses for the four interrupt groups; each group is a Status, Mask, Sense
        /// triple at consecutive addresses. Register_Write and Register_Read dispatch on these
        /// values, so an address missing here is silently ignored on write and reads back as 0.
        /// </summary>
        enum InterruptRegisterAddress : byte
        {

            /// <summary>
            /// INT0 sits at 0x05 to 0x07. Both switch statements cast each member back to byte, so
            /// changing a value here moves the address where that register is written and read.
            /// </summary>
            INT0_STATUS_REGADDR = 0x05,	    // INT0 Status Register (1:LATCHED EVENT) (READ/WRITE)
            INT0_MASK_REGADDR = 0x06,	    // INT0 Mask Register   (0:ENABLED, 1:MASKED)
            INT0_SENSE_REGADDR = 0x07,	    // INT0 Sense Register  (2'S COMPLEMENT READ ONLY) (0:NO EVENT)

            /// <summary>
            /// INT1 follows directly at 0x08 to 0x0a, so INT0 and INT1 form one unbroken run of six
            /// addresses.
            /// </summary>
            INT1_STATUS_REGADDR = 0x08,	    // INT1 Status Register (1:LATCHED EVENT) (READ/WRITE)
            INT1_MASK_REGADDR = 0x09,	    // INT1 Mask Register   (0:ENABLED, 1:MASKED)
            INT1_SENSE_REGADDR = 0x0a,	    // INT1 Sense Register  (2'S COMPLEMENT READ ONLY) (0:NO EVENT)

            /// <summary>
            /// Addresses jump from 0x0a to 0x0e. Any address in the gap, such as 0x0b, matches no
            /// case, so a write to it is dropped and a read of it returns 0.
            /// </summary>
            INT3_STATUS_REGADDR = 0x0e,	    // INT3 Status Register (1:LATCHED EVENT) (READ/WRITE)
            INT3_MASK_REGADDR = 0x0f,	    // INT3 Mask Register   (0:ENABLED, 1:MASKED)
            INT3_SENSE_REGADDR = 0x10,	    // INT3 Sense Register  (2'S COMPLEMENT READ ONLY) (0:NO EVENT)

            /// <summary>
            /// INT4 follows INT3 directly at 0x11 to 0x13, so the twelve addresses form two runs:
            /// 0x05 to 0x0a and 0x0e to 0x13.
            /// </summary>
            INT4_STATUS_REGADDR = 0x11,	    // INT4 Status Register (1:LATCHED EVENT) (READ/WRITE)
            INT4_MASK_REGADDR = 0x12,	    // INT4 Mask Register   (0:ENABLED, 1:MASKED)
            INT4_SENSE_REGADDR = 0x13,	    // INT4 Sense Register  (2'S COMPLEMENT READ ONLY) (0:NO EVENT)

        };

        /// <summary>
        /// One register model per group; the byte properties below store into these and then
        /// repaint the matching controls.
        /// </summary>
        private INT0_FUNC_REGS INT0;
        /// <summary>
        /// All four models are assigned once in the constructor and never replaced, so every byte
        /// setter, bool setter and click handler works on the same four instances.
        /// </summary>
        private INT1_FUNC_REGS INT1;
        private INT3_FUNC_REGS INT3;
        private INT4_FUNC_REGS INT4;

        /// <summary>
        /// Backs Interrupts_Enabled and is read nowhere else; the getter returns the last value
        /// given, which after construction is false.
        /// </summary>
        private bool _ENABLED;
        /// <summary>
        /// Enabling or disabling the whole control also recolours every title bar, so
        /// Title_Bar_Color set before this property is overwritten by it.
        /// </summary>
        public bool Interrupts_Enabled
        {
            get { return _ENABLED; }
            set
            {
                _ENABLED = value;

                // The title colour goes through the Title_Bar_Color property rather than straight
                // to the labels, so the stored colour and all four title labels change together
                // and the getter reports SkyBlue or DarkGray.
                if (value == true)
                {
                    Title_Bar_Color = Color.SkyBlue;
                    panel_INT0.Enabled = true;
                    panel_INT1.Enabled = true;
                    panel_INT3.Enabled = true;
                    panel_INT4.Enabled = true;
                }
                else
                {
                    Title_Bar_Color = Color.DarkGray;
                    panel_INT0.Enabled = false;
                    panel_INT1.Enabled = false;
                    panel_INT3.Enabled = false;
                    panel_INT4.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Besides backing INTB_State, this field is read directly by OnBlinkTimeout to drop ticks
        /// that arrive after the line has been released.
        /// </summary>
        private bool _INTB_STATE;
        /// <summary>
        /// True means the interrupt line is asserted, which is shown as "LOW"; the pin is treated
        /// as active low.
        /// </summary>
        public bool INTB_State
        {
            get { return _INTB_STATE; }
            set
            {
                _INTB_STATE = value;

                if (_INTB_STATE == true)
                { lblINTBstate.Text = "LOW"; }
                else
                { lblINTBstate.Text = "HIGH"; }

                // Asserting starts the blink timer and lights the indicator at once, so it does
                // not stay dark for the first 500 ms tick; releasing stops the timer and forces
                // the indicator off, whatever phase the blink was in.
                if (_INTB_STATE == true)
                {
                    // Setting the indicator lit here also resets the blink phase. For example,
                    // asserting again while the indicator is in its dark half relights it at once,
                    // and the next tick turns it dark.
                    BlinkTimer.Enabled = true;
                    INTB_LED_State = true;
                }
                else
                {
                    // The order matters: the timer is stopped first, then the indicator is forced
                    // dark. Any tick already delivered finds _INTB_STATE false and returns without
                    // flipping.
                    BlinkTimer.Enabled = false;
                    INTB_LED_State = false;
                }
            }
        }

        /// <summary>
        /// Holds the current blink phase. OnBlinkTimeout reads it through the getter to decide
        /// which way to flip, so it must always match what the indicator shows.
        /// </summary>
        private bool _INTB_LED_STATE;
        /// <summary>
        /// Only the look of the INTB indicator; lit is red with white text, unlit is maroon with
        /// black text.
        /// </summary>
        public bool INTB_LED_State
        {
            get { return _INTB_LED_STATE; }
            set
            {
                _INTB_LED_STATE = value;
                // Background and text colours are chosen from the same flag in two separate tests.
                // Both always land on the lit pair (red and white) or the unlit pair (maroon and
                // black), never a mix.
                if (_INTB_LED_STATE == true)
                { lblINTBled.BackColor = Color.Red; }
                else
                { lblINTBled.BackColor = Color.Maroon; }

                if (_INTB_LED_STATE == true)
                { lblINTBled.ForeColor = Color.White; }
                else
                { lblINTBled.ForeColor = Color.Black; }
            }
        }


        private Color _BASE_COLOR;
        /// <summary>
        /// Stored and pushed straight to the control background; nothing else reads it back.
        /// </summary>
        public Color Base_Color
        {
            get { return _BASE_COLOR; }
            set
            {
                // The constructor sets this to SystemColors.ButtonFace after InitializeComponent,
                // so a value chosen in the designer does not survive construction.
                _BASE_COLOR = value;
                this.BackColor = _BASE_COLOR;
            }
        }

        private Color _PANEL_COLOR;
        /// <summary>
        /// Applied to all four group panels together, so they always share one colour.
        /// </summary>
        public Color Panel_Color
        {
            get { return _PANEL_COLOR; }
            set
            {
                // The constructor sets Gainsboro here. No other member of the control writes the
                // panel colours, so they change only when a host sets this property.
                _PANEL_COLOR = value;
                this.panel_INT0.BackColor = _PANEL_COLOR;
                this.panel_INT1.BackColor = _PANEL_COLOR;
                this.panel_INT3.BackColor = _PANEL_COLOR;
                this.panel_INT4.BackColor = _PANEL_COLOR;
            }
        }

        private Color _TITLE_BAR_COLOR;
        /// <summary>
        /// Applied to all four group title bars together; Interrupts_Enabled overwrites it on every
        /// change.
        /// </summary>
        public Color Title_Bar_Color
        {
            get { return _TITLE_BAR_COLOR; }
            set
            {
                // After construction the getter returns DarkGray, because the constructor ends by
                // disabling the interrupts, and that setter writes this property.
                _TITLE_BAR_COLOR = value;
                this.lblINT0title.BackColor = _TITLE_BAR_COLOR;
                this.lblINT1title.BackColor = _TITLE_BAR_COLOR;
                this.lblINT3title.BackColor = _TITLE_BAR_COLOR;
                this.lblINT4title.BackColor = _TITLE_BAR_COLOR;
            }
        }

        /// <summary>
        /// Whole-byte view of the INT0 status register; each of bits 0 to 5 drives one checkbox and
        /// bits 6 and 7 are stored but not shown. Example: writing 0x05 checks D0 and D2 and clears
        /// the other four.
        /// </summary>
        public byte INT0_Status
        {
            // This byte is what Register_Read returns for address 0x05. It is also what the status
            // click handlers read before ORing or ANDing one bit into it.
            get { return INT0.INT0_Status_Register; }
            set
            {
                this.INT0.INT0_Status_Register = value;
                // Setting Checked from code does not raise the checkbox Click event, so repainting
                // here never re-enters the click handlers or fires the public events.
                if ((INT0.INT0_Status_Register & 0x01) > 0)
                    chbxINT0statusD0.Checked = true;
                else chbxINT0statusD0.Checked = false;

                // Each test masks out one bit, and a nonzero result checks the box. For example,
                // with value 0x05, 0x05 & 0x02 is 0, so D1 is cleared while D0 and D2 are checked.
                if ((INT0.INT0_Status_Register & 0x02) > 0)
                    chbxINT0statusD1.Checked = true;
                else chbxINT0statusD1.Checked = false;

                if ((INT0.INT0_Status_Register & 0x04) > 0)
                    chbxINT0statusD2.Checked = true;
                else chbxINT0statusD2.Checked = false;

                if ((INT0.INT0_Status_Register & 0x08) > 0)
                    chbxINT0statusD3.Checked = true;
                else chbxINT0statusD3.Checked = false;

                if ((INT0.INT0_Status_Register & 0x10) > 0)
                    chbxINT0statusD4.Checked = true;
                else chbxINT0statusD4.Checked = false;

                // Bits 6 and 7 have no box. Writing 0xC0 therefore clears all six boxes, yet the
                // getter and Register_Read still return 0xC0.
                if ((INT0.INT0_Status_Register & 0x20) > 0)
                    chbxINT0statusD5.Checked = true;
                else chbxINT0statusD5.Checked = false;
            }
        }

        /// <summary>
        /// Whole-byte view of the INT0 mask register, where a set bit masks that interrupt from the
        /// INTB pin.
        /// </summary>
        public byte INT0_Mask
        {
            // The mask click handlers read this getter before setting or clearing a bit, so the
            // result always builds on the model's current byte rather than on what the boxes show.
            get { return INT0.INT0_Mask_Register; }
            set
            {
                // Every call rewrites all six bit boxes and the All box from the new byte. This is
                // how a compound assignment in a click handler repaints the whole mask row, not
                // just the clicked box.
                INT0.INT0_Mask_Register = value;
                if ((INT0.INT0_Mask_Register & 0x01) > 0)
                    chbxINT0maskD0.Checked = true;
                else chbxINT0maskD0.Checked = false;

                if ((INT0.INT0_Mask_Register & 0x02) > 0)
                    chbxINT0maskD1.Checked = true;
                else chbxINT0maskD1.Checked = false;

                if ((INT0.INT0_Mask_Register & 0x04) > 0)
                    chbxINT0maskD2.Checked = true;
                else chbxINT0maskD2.Checked = false;

                if ((INT0.INT0_Mask_Register & 0x08) > 0)
                    chbxINT0maskD3.Checked = true;
                else chbxINT0maskD3.Checked = false;

                if ((INT0.INT0_Mask_Register & 0x10) > 0)
                    chbxINT0maskD4.Checked = true;
                else chbxINT0maskD4.Checked = false;

                // D5 is the highest shown bit. Bits 6 and 7 of the mask are stored but affect
                // neither a bit box nor the All test below.
                if ((INT0.INT0_Mask_Register & 0x20) > 0)
                    chbxINT0maskD5.Checked = true;
                else chbxINT0maskD5.Checked = false;

                // The All box shows checked when any of bits 0 to 5 is set, not only when all are.
                // Example: 0x01 checks it, 0x00 clears it.
                if ((INT0.INT0_Mask_Register & 0x3f) > 0)
                    chbxINT0maskALL.Checked = true;
                else chbxINT0maskALL.Checked = false;
            }
        }

        /// <summary>
        /// Whole-byte view of the live sense bits; a set bit shows red, a clear bit maroon.
        /// </summary>
        public byte INT0_Sense
        {
            // Sense lamps are coloured panels, not checkboxes. Nothing in this control raises an
            // event when a sense bit changes; it only repaints.
            get { return INT0.INT0_Sense_Register; }
            set
            {
                // The whole byte is stored before any lamp is coloured, so the tests below read
                // the new value. For example, 0x21 lights D0 and D5 and darkens D1 to D4.
                INT0.INT0_Sense_Register = value;
                if ((INT0.INT0_Sense_Register & 0x01) > 0)
                    ledINT0senseD0.BackColor = Color.Red;
                else ledINT0senseD0.BackColor = Color.Maroon;

                if ((INT0.INT0_Sense_Register & 0x02) > 0)
                    ledINT0senseD1.BackColor = Color.Red;
                else ledINT0senseD1.BackColor = Color.Maroon;

                if ((INT0.INT0_Sense_Register & 0x04) > 0)
                    ledINT0senseD2.BackColor = Color.Red;
                else ledINT0senseD2.BackColor = Color.Maroon;

                if ((INT0.INT0_Sense_Register & 0x08) > 0)
                    ledINT0senseD3.BackColor = Color.Red;
                else ledINT0senseD3.BackColor = Color.Maroon;

                if ((INT0.INT0_Sense_Register & 0x10) > 0)
                    ledINT0senseD4.BackColor = Color.Red;
                else ledINT0senseD4.BackColor = Color.Maroon;

                if ((INT0.INT0_Sense_Register & 0x20) > 0)
                    ledINT0senseD5.BackColor = Color.Red;
                else ledINT0senseD5.BackColor = Color.Maroon;
            }
        }

                    //================================
             /*INT0*/            //INT0 STATUS
                    //................................
        public bool Status_PowerOn
        {
            // The getter returns whatever the model reports for this flag. The setter ties the
            // flag to bit 0 of the status byte and to the D0 box.
            get { return INT0.Status_PowerOn; }
            // After the model is updated the checkbox is refreshed from the whole status byte
            // rather than from value, so it shows what the register holds.
            set
            {
                INT0.Status_PowerOn = value;
                // INT0_Status here is the byte property getter, so this test reads the model's
                // byte as it stands after the assignment above. Only the D0 box is repainted; the
                // other five are left as they were.
                if ((INT0_Status & 0x01) > 0)
                    chbxINT0statusD0.Checked = true;
                else chbxINT0statusD0.Checked = false;
            }
        }

        public bool Status_LowVoltage
        {
            get { return INT0.Status_LowVoltage; }
            set
            {
                INT0.Status_LowVoltage = value;
                // Same pattern as Status_PowerOn, tied to bit 1 (0x02) and the D1 box.
                if ((INT0_Status & 0x02) > 0)
                    chbxINT0statusD1.Checked = true;
                else chbxINT0statusD1.Checked = false;
            }
        }

        public bool Status_110C_Thermal
        {
            get { return INT0.Status_110C_Thermal; }
            set
            {
                INT0.Status_110C_Thermal = value;
                // Tied to bit 2 (0x04) and the D2 box. The four thermal flags of INT0 take bits 2
                // to 5 in rising order, each with its own box.
                if ((INT0_Status & 0x04) > 0)
                    chbxINT0statusD2.Checked = true;
                else chbxINT0statusD2.Checked = false;
            }
        }

        public bool Status_120C_Thermal
        {
            get { return INT0.Status_120C_Thermal; }
            set
            {
                INT0.Status_120C_Thermal = value;
                // Tied to bit 3 (0x08) and the D3 box.
                if ((INT0_Status & 0x08) > 0)
                    chbxINT0statusD3.Checked = true;
                else chbxINT0statusD3.Checked = false;
            }
        }

        public bool Status_125C_Thermal
        {
            get { return INT0.Status_125C_Thermal; }
            set
            {
                INT0.Status_125C_Thermal = value;
                // Tied to bit 4 (0x10) and the D4 box.
                if ((INT0_Status & 0x10) > 0)
                    chbxINT0statusD4.Checked = true;
                else chbxINT0statusD4.Checked = false;
            }
        }

        public bool Status_130C_Thermal
        {
            get { return INT0.Status_130C_Thermal; }
            set
            {
                INT0.Status_130C_Thermal = value;
                // Tied to bit 5 (0x20) and the D5 box, the highest bit this group shows.
                if ((INT0_Status & 0x20) > 0)
                    chbxINT0statusD5.Checked = true;
                else chbxINT0statusD5.Checked = false;
            }
        }




                    //================================
             /*INT0*/            //INT0 MASK
                    //................................
        public bool Mask_PowerOn
        {
            get { return INT0.Mask_PowerOn; }
            set
            {
                // Unlike the INT0_Mask byte setter, the bool mask setters repaint one bit box only
                // and leave the All box unchanged. The All box is recomputed only when INT0_Mask
                // itself is written.
                INT0.Mask_PowerOn = value;
                if ((INT0_Mask & 0x01) > 0)
                    chbxINT0maskD0.Checked = true;
                else chbxINT0maskD0.Checked = false;
            }
        }

        public bool Mask_LowVoltage
        {
            get { return INT0.Mask_LowVoltage; }
            set
            {
                INT0.Mask_LowVoltage = value;
                // Tied to bit 1 (0x02) and mask box D1. The All box is left as it was.
                if ((INT0_Mask & 0x02) > 0)
                    chbxINT0maskD1.Checked = true;
                else chbxINT0maskD1.Checked = false;
            }
        }

        public bool Mask_110C_Thermal
        {
            get { return INT0.Mask_110C_Thermal; }
            set
            {
                INT0.Mask_110C_Thermal = value;
                // Tied to bit 2 (0x04) and mask box D2.
                if ((INT0_Mask & 0x04) > 0)
                    chbxINT0maskD2.Checked = true;
                else chbxINT0maskD2.Checked = false;
            }
        }

        public bool Mask_120C_Thermal
        {
            get { return INT0.Mask_120C_Thermal; }
            set
            {
                INT0.Mask_120C_Thermal = value;
                // Tied to bit 3 (0x08) and mask box D3.
                if ((INT0_Mask & 0x08) > 0)
                    chbxINT0maskD3.Checked = true;
                else chbxINT0maskD3.Checked = false;
            }
        }

        public bool Mask_125C_Thermal
        {
            get { return INT0.Mask_125C_Thermal; }
            set
            {
                INT0.Mask_125C_Thermal = value;
                // Tied to bit 4 (0x10) and mask box D4.
                if ((INT0_Mask & 0x10) > 0)
                    chbxINT0maskD4.Checked = true;
                else chbxINT0maskD4.Checked = false;
            }
        }

        public bool Mask_130C_Thermal
        {
            get { return INT0.Mask_130C_Thermal; }
            set
            {
                INT0.Mask_130C_Thermal = value;
                // Tied to bit 5 (0x20) and mask box D5.
                if ((INT0_Mask & 0x20) > 0)
                    chbxINT0maskD5.Checked = true;
                else chbxINT0maskD5.Checked = false;
            }
        }

                    //================================
             /*INT0*/             //INT0 SENSE
                    //................................
        public bool Sense_PowerOn
        {
            get { return INT0.Sense_PowerOn; }
            set
            {
                // This one colours the lamp from value; the other INT0 sense setters colour it
                // from the register byte.
                INT0.Sense_PowerOn = value;
                // Because the lamp follows value and not the stored byte, it shows the flag the
                // caller passed even before reading the byte back.
                if (value == true)
                    ledINT0senseD0.BackColor = Color.Red;
                else ledINT0senseD0.BackColor = Color.Maroon;
            }
        }

        public bool Sense_LowVoltage
        {
            get { return INT0.Sense_LowVoltage; }
            set
            {
                INT0.Sense_LowVoltage = value;
                // This reads the model's byte field directly rather than through the INT0_Sense
                // property. Both return the same stored byte, so the lamp shows bit 1 as the model
                // holds it after the assignment.
                if ((INT0.INT0_Sense_Register & 0x02) > 0)
                    ledINT0senseD1.BackColor = Color.Red;
                else ledINT0senseD1.BackColor = Color.Maroon;
            }
        }

        public bool Sense_110C_Thermal
        {
            get { return INT0.Sense_110C_Thermal; }
            set
            {
                INT0.Sense_110C_Thermal = value;
                // Bit 2 (0x04) drives lamp D2. The same read-back pattern follows for bits 3, 4
                // and 5.
                if ((INT0.INT0_Sense_Register & 0x04) > 0)
                    ledINT0senseD2.BackColor = Color.Red;
                else ledINT0senseD2.BackColor = Color.Maroon;
            }
        }

        public bool Sense_120C_Thermal
        {
            get { return INT0.Sense_120C_Thermal; }
            set
            {
                INT0.Sense_120C_Thermal = value;
                // Bit 3 (0x08) drives lamp D3.
                if ((INT0.INT0_Sense_Register & 0x08) > 0)
                    ledINT0senseD3.BackColor = Color.Red;
                else ledINT0senseD3.BackColor = Color.Maroon;
            }
        }

        public bool Sense_125C_Thermal
        {
            get { return INT0.Sense_125C_Thermal; }
            set
            {
                INT0.Sense_125C_Thermal = value;
                // Bit 4 (0x10) drives lamp D4.
                if ((INT0.INT0_Sense_Register & 0x10) > 0)
                    ledINT0senseD4.BackColor = Color.Red;
                else ledINT0senseD4.BackColor = Color.Maroon;
            }
        }

        public bool Sense_130C_Thermal
        {
            get { return INT0.Sense_130C_Thermal; }
            set
            {
                INT0.Sense_130C_Thermal = value;
                // Bit 5 (0x20) drives lamp D5.
                if ((INT0.INT0_Sense_Register & 0x20) > 0)
                    ledINT0senseD5.BackColor = Color.Red;
                else ledINT0senseD5.BackColor = Color.Maroon;
            }
        }


        /// <summary>
        /// INT1 uses only bits 0, 3 and 4; other bits are stored but have no checkbox.
        /// </summary>
        public byte INT1_Status
        {
            get { return INT1.INT1_Status_Register; }
            set
            {
                // Example: writing 0x09 checks D0 and D3 and clears D4. Writing 0x06 clears all
                // three boxes, because bits 1 and 2 have no box, yet 0x06 is still stored and read
                // back.
                this.INT1.INT1_Status_Register = value;
                if ((INT1.INT1_Status_Register & 0x01) > 0)
                    chbxINT1statusD0.Checked = true;
                else chbxINT1statusD0.Checked = false;

                if ((INT1.INT1_Status_Register & 0x08) > 0)
                    chbxINT1statusD3.Checked = true;
                else chbxINT1statusD3.Checked = false;

                if ((INT1.INT1_Status_Register & 0x10) > 0)
                    chbxINT1statusD4.Checked = true;
                else chbxINT1statusD4.Checked = false;
            }
        }

        public byte INT1_Mask
        {
            get { return INT1.INT1_Mask_Register; }
            set
            {
                // Only bits 0, 3 and 4 have boxes. Bits 1, 2 and 5 to 7 are kept in the model and
                // returned by Register_Read for address 0x09, but they never show.
                INT1.INT1_Mask_Register = value;
                if ((INT1.INT1_Mask_Register & 0x01) > 0)
                    chbxINT1maskD0.Checked = true;
                else chbxINT1maskD0.Checked = false;

                if ((INT1.INT1_Mask_Register & 0x08) > 0)
                    chbxINT1maskD3.Checked = true;
                else chbxINT1maskD3.Checked = false;

                if ((INT1.INT1_Mask_Register & 0x10) > 0)
                    chbxINT1maskD4.Checked = true;
                else chbxINT1maskD4.Checked = false;

                // The All box test uses 0x19, which covers bits 0, 3 and 4, so it shows checked
                // when any of those bits is set.
                if ((INT1.INT1_Mask_Register & 0x19) > 0)
                    chbxINT1maskALL.Checked = true;
                else chbxINT1maskALL.Checked = false;
            }
        }

        /// <summary>
        /// Only bits 0, 3 and 4 have lamps in this group.
        /// </summary>
        public byte INT1_Sense
        {
            get { return INT1.INT1_Sense_Register; }
            set
            {
                // Example: 0x18 lights D3 and D4 and darkens D0. Bits outside 0x19 change no lamp.
                INT1.INT1_Sense_Register = value;
                if ((INT1.INT1_Sense_Register & 0x01) > 0)
                    ledINT1senseD0.BackColor = Color.Red;
                else ledINT1senseD0.BackColor = Color.Maroon;

                if ((INT1.INT1_Sense_Register & 0x08) > 0)
                    ledINT1senseD3.BackColor = Color.Red;
                else ledINT1senseD3.BackColor = Color.Maroon;

                if ((INT1.INT1_Sense_Register & 0x10) > 0)
                    ledINT1senseD4.BackColor = Color.Red;
                else ledINT1senseD4.BackColor = Color.Maroon;
            }
        }


                    //================================
             /*INT1*/         //INT1 STATUS
                    //................................
        public bool Status_SW1A_OverCurrent
        {
            get { return INT1.Status_SW1A_OverCurrent; }
            set
            {
                // Tied to bit 0 (0x01) and INT1 status box D0. Like the INT0 flags, the box is
                // refreshed from the byte read back, not from value.
                INT1.Status_SW1A_OverCurrent = value;
                if ((INT1_Status & 0x01) > 0)
                    chbxINT1statusD0.Checked = true;
                else chbxINT1statusD0.Checked = false;
            }
        }

        public bool Status_SW2_OverCurrent
        {
            get { return INT1.Status_SW2_OverCurrent; }
            set
            {
                INT1.Status_SW2_OverCurrent = value;
                // The second INT1 flag uses bit 3 (0x08), not bit 1, matching the D3 box. INT1
                // shows no boxes for bits 1 and 2.
                if ((INT1_Status & 0x08) > 0)
                    chbxINT1statusD3.Checked = true;
                else chbxINT1statusD3.Checked = false;
            }
        }

        public bool Status_SW3_OverCurrent
        {
            get { return INT1.Status_SW3_OverCurrent; }
            set
            {
                INT1.Status_SW3_OverCurrent = value;
                // Tied to bit 4 (0x10) and status box D4.
                if ((INT1_Status & 0x10) > 0)
                    chbxINT1statusD4.Checked = true;
                else chbxINT1statusD4.Checked = false;
            }
        }

                    //================================
             /*INT1*/         //INT1 MASK
                    //................................
        public bool Mask_SW1A_OverCurrent
        {
            get { return INT1.Mask_SW1A_OverCurrent; }
            set
            {
                INT1.Mask_SW1A_OverCurrent = value;
                // Repaints only mask box D0. The INT1 All box is refreshed only by the INT1_Mask
                // byte setter.
                if ((INT1_Mask & 0x01) > 0)
                    chbxINT1maskD0.Checked = true;
                else chbxINT1maskD0.Checked = false;
            }
        }

        public bool Mask_SW2_OverCurrent
        {
            get { return INT1.Mask_SW2_OverCurrent; }
            set
            {
                INT1.Mask_SW2_OverCurrent = value;
                // Tied to bit 3 (0x08) and mask box D3.
                if ((INT1_Mask & 0x08) > 0)
                    chbxINT1maskD3.Checked = true;
                else chbxINT1maskD3.Checked = false;
            }
        }

        public bool Mask_SW3_OverCurrent
        {
            get { return INT1.Mask_SW3_OverCurrent; }
            set
            {
                INT1.Mask_SW3_OverCurrent = value;
                // Tied to bit 4 (0x10) and mask box D4.
                if ((INT1_Mask & 0x10) > 0)
                    chbxINT1maskD4.Checked = true;
                else chbxINT1maskD4.Checked = false;
            }
        }


                    //================================
             /*INT1*/          //INT1 SENSE
                    //................................
        public bool Sense_SW1A_OverCurrent
        {
            get { return INT1.Sense_SW1A_OverCurrent; }
            set
            {
                INT1.Sense_SW1A_OverCurrent = value;
                // All three INT1 sense setters colour the lamp from value, as Sense_PowerOn does,
                // rather than from the stored byte.
                if (value == true)
                    ledINT1senseD0.BackColor = Color.Red;
                else ledINT1senseD0.BackColor = Color.Maroon;
            }
        }

        public bool Sense_SW2_OverCurrent
        {
            get { return INT1.Sense_SW2_OverCurrent; }
            set
            {
                INT1.Sense_SW2_OverCurrent = value;
                // The lamp is D3, matching the bit position used by the INT1 status and mask for
                // this flag.
                if (value == true)
                    ledINT1senseD3.BackColor = Color.Red;
                else ledINT1senseD3.BackColor = Color.Maroon;
            }
        }

        public bool Sense_SW3_OverCurrent
        {
            get { return INT1.Sense_SW3_OverCurrent; }
            set
            {
                INT1.Sense_SW3_OverCurrent = value;
                // The lamp is D4, the highest bit shown in INT1.
                if (value == true)
                    ledINT1senseD4.BackColor = Color.Red;
                else ledINT1senseD4.BackColor = Color.Maroon;
            }
        }

        // INT3 SETUP
        public byte INT3_Status
        {
            // INT3 uses bits 2, 6 and 7; other bits are stored but have no checkbox.
            get { return INT3.INT3_Status_Register; }
            set
            {
                // Example: 0xC4 checks D2, D6 and D7. 0x3B clears all three, since none of bits 2,
                // 6 or 7 is set in it.
                INT3.INT3_Status_Register = value;
                if ((INT3.INT3_Status_Register & 0x04) > 0)
                    chbxINT3statusD2.Checked = true;
                else chbxINT3statusD2.Checked = false;

                if ((INT3.INT3_Status_Register & 0x40) > 0)
                    chbxINT3statusD6.Checked = true;
                else chbxINT3statusD6.Checked = false;

                if ((INT3.INT3_Status_Register & 0x80) > 0)
                    chbxINT3statusD7.Checked = true;
                else chbxINT3statusD7.Checked = false;
            }
        }

        public byte INT3_Mask
        {
            get { return INT3.INT3_Mask_Register; }
            set
            {
                // Bits 0, 1 and 3 to 5 are stored but have no box. For example, 0x40 checks only
                // D6, and the All test below then checks All too.
                INT3.INT3_Mask_Register = value;
                if ((INT3.INT3_Mask_Register & 0x04) > 0)
                    chbxINT3maskD2.Checked = true;
                else chbxINT3maskD2.Checked = false;

                if ((INT3.INT3_Mask_Register & 0x40) > 0)
                    chbxINT3maskD6.Checked = true;
                else chbxINT3maskD6.Checked = false;

                if ((INT3.INT3_Mask_Register & 0x80) > 0)
                    chbxINT3maskD7.Checked = true;
                else chbxINT3maskD7.Checked = false;

                // The All box test uses 0xc4, which covers bits 2, 6 and 7, so it shows checked
                // when any of those bits is set.
                if ((INT3.INT3_Mask_Register & 0xc4) > 0)
                    chbxINT3maskALL.Checked = true;
                else chbxINT3maskALL.Checked = false;
            }
        }

        /// <summary>
        /// Only bits 2, 6 and 7 have lamps in this group.
        /// </summary>
        public byte INT3_Sense
        {
            get { return INT3.INT3_Sense_Register; }
            set
            {
                // Example: 0x80 lights only D7. 0x3B darkens all three lamps, though the byte is
                // stored as given.
                INT3.INT3_Sense_Register = value;
                if ((INT3.INT3_Sense_Register & 0x04) > 0)
                    ledINT3senseD2.BackColor = Color.Red;
                else ledINT3senseD2.BackColor = Color.Maroon;

                if ((INT3.INT3_Sense_Register & 0x40) > 0)
                    ledINT3senseD6.BackColor = Color.Red;
                else ledINT3senseD6.BackColor = Color.Maroon;

                if ((INT3.INT3_Sense_Register & 0x80) > 0)
                    ledINT3senseD7.BackColor = Color.Red;
                else ledINT3senseD7.BackColor = Color.Maroon;
            }
        }


                    //================================
             /*INT3*/            //INT3 STATUS
                    //................................
        public bool Status_VPWRLDO_OverVoltage
        {
            get { return INT3.Status_VPWRLDO_OverVoltage; }
            set
            {
                // Tied to bit 2 (0x04) and INT3 status box D2.
                INT3.Status_VPWRLDO_OverVoltage = value;
                if ((INT3_Status & 0x04) > 0)
                    chbxINT3statusD2.Checked = true;
                else chbxINT3statusD2.Checked = false;
            }
        }

        public bool Status_OTP_AutoBlow_Done
        {
            get { return INT3.Status_OTP_AutoBlow_Done; }
            set
            {
                // Tied to bit 6 (0x40) and status box D6. INT3 skips bits 3 to 5 entirely.
                INT3.Status_OTP_AutoBlow_Done = value;
                if ((INT3_Status & 0x40) > 0)
                    chbxINT3statusD6.Checked = true;
                else chbxINT3statusD6.Checked = false;
            }
        }

        public bool Status_OTP_ECC_Error
        {
            get { return INT3.Status_OTP_ECC_Error; }
            set
            {
                // Tied to bit 7 (0x80) and status box D7. This is the only group in which the top
                // bit has a control.
                INT3.Status_OTP_ECC_Error = value;
                if ((INT3_Status & 0x80) > 0)
                    chbxINT3statusD7.Checked = true;
                else chbxINT3statusD7.Checked = false;
            }
        }


                    //================================
             /*INT3*/           //INT3 MASK
                    //................................
        public bool Mask_VPWRLDO_OverVoltage
        {
            get { return INT3.Mask_VPWRLDO_OverVoltage; }
            set
            {
                // Repaints only mask box D2. The INT3 All box changes only through the INT3_Mask
                // byte setter.
                INT3.Mask_VPWRLDO_OverVoltage = value;
                if ((INT3_Mask & 0x04) > 0)
                    chbxINT3maskD2.Checked = true;
                else chbxINT3maskD2.Checked = false;
            }
        }

        public bool Mask_OTP_AutoBlow_Done
        {
            get { return INT3.Mask_OTP_AutoBlow_Done; }
            set
            {
                INT3.Mask_OTP_AutoBlow_Done = value;
                // Tied to bit 6 (0x40) and mask box D6.
                if ((INT3_Mask & 0x40) > 0)
                    chbxINT3maskD6.Checked = true;
                else chbxINT3maskD6.Checked = false;
            }
        }

        public bool Mask_OTP_ECC_Error
        {
            get { return INT3.Mask_OTP_ECC_Error; }
            set
            {
                INT3.Mask_OTP_ECC_Error = value;
                // Tied to bit 7 (0x80) and mask box D7.
                if ((INT3_Mask & 0x80) > 0)
                    chbxINT3maskD7.Checked = true;
                else chbxINT3maskD7.Checked = false;
            }
        }

                    //================================
             /*INT3*/          //INT3 SENSE
                    //................................
        public bool Sense_VPWRLDO_OverVoltage
        {
            get { return INT3.Sense_VPWRLDO_OverVoltage; }
            set
            {
                INT3.Sense_VPWRLDO_OverVoltage = value;
                // As in INT1 and INT4, each INT3 sense setter colours its lamp from value, not
                // from the stored byte.
                if (value == true)
                    ledINT3senseD2.BackColor = Color.Red;
                else ledINT3senseD2.BackColor = Color.Maroon;
            }
        }

        public bool Sense_OTP_AutoBlow_Done
        {
            get { return INT3.Sense_OTP_AutoBlow_Done; }
            set
            {
                INT3.Sense_OTP_AutoBlow_Done = value;
                // Lamp D6 follows this flag.
                if (value == true)
                    ledINT3senseD6.BackColor = Color.Red;
                else ledINT3senseD6.BackColor = Color.Maroon;
            }
        }

        public bool Sense_OTP_ECC_Error
        {
            get { return INT3.Sense_OTP_ECC_Error; }
            set
            {
                INT3.Sense_OTP_ECC_Error = value;
                // Lamp D7 follows this flag.
                if (value == true)
                    ledINT3senseD7.BackColor = Color.Red;
                else ledINT3senseD7.BackColor = Color.Maroon;
            }
        }


               /**********************/
        //INT4 SETUP
        public byte INT4_Status
        {
            // INT4 uses bits 0 to 5, laid out like INT0.
            get { return INT4.INT4_Status_Register; }
            set
            {
                // Same bit layout and example as INT0. For instance, 0x05 checks D0 and D2 and
                // clears D1, D3, D4 and D5, and bits 6 and 7 are stored without a box.
                INT4.INT4_Status_Register = value;
                if ((INT4.INT4_Status_Register & 0x01) > 0)
                    chbxINT4statusD0.Checked = true;
                else chbxINT4statusD0.Checked = false;

                if ((INT4.INT4_Status_Register & 0x02) > 0)
                    chbxINT4statusD1.Checked = true;
                else chbxINT4statusD1.Checked = false;

                if ((INT4.INT4_Status_Register & 0x04) > 0)
                    chbxINT4statusD2.Checked = true;
                else chbxINT4statusD2.Checked = false;

                if ((INT4.INT4_Status_Register & 0x08) > 0)
                    chbxINT4statusD3.Checked = true;
                else chbxINT4statusD3.Checked = false;

                if ((INT4.INT4_Status_Register & 0x10) > 0)
                    chbxINT4statusD4.Checked = true;
                else chbxINT4statusD4.Checked = false;

                if ((INT4.INT4_Status_Register & 0x20) > 0)
                    chbxINT4statusD5.Checked = true;
                else chbxINT4statusD5.Checked = false;
            }
        }

        public byte INT4_Mask
        {
            get { return INT4.INT4_Mask_Register; }
            set
            {
                // Every write rewrites all six INT4 mask boxes and the All box. The click handlers
                // and the All handler rely on this to repaint the row.
                INT4.INT4_Mask_Register = value;
                if ((INT4.INT4_Mask_Register & 0x01) > 0)
                    chbxINT4maskD0.Checked = true;
                else chbxINT4maskD0.Checked = false;

                if ((INT4.INT4_Mask_Register & 0x02) > 0)
                    chbxINT4maskD1.Checked = true;
                else chbxINT4maskD1.Checked = false;

                if ((INT4.INT4_Mask_Register & 0x04) > 0)
                    chbxINT4maskD2.Checked = true;
                else chbxINT4maskD2.Checked = false;

                if ((INT4.INT4_Mask_Register & 0x08) > 0)
                    chbxINT4maskD3.Checked = true;
                else chbxINT4maskD3.Checked = false;

                if ((INT4.INT4_Mask_Register & 0x10) > 0)
                    chbxINT4maskD4.Checked = true;
                else chbxINT4maskD4.Checked = false;

                if ((INT4.INT4_Mask_Register & 0x20) > 0)
                    chbxINT4maskD5.Checked = true;
                else chbxINT4maskD5.Checked = false;

                // The All box shows checked when any of bits 0 to 5 is set.
                if ((INT4.INT4_Mask_Register & 0x3f) > 0)
                    chbxINT4maskALL.Checked = true;
                else chbxINT4maskALL.Checked = false;
            }
        }

        public byte INT4_Sense
        {
            get { return INT4.INT4_Sense_Register; }
            set
            {
                // Six lamps, bits 0 to 5. Example: 0x3F lights all six, and 0xC0 darkens all six
                // while still being stored.
                INT4.INT4_Sense_Register = value;
                if ((INT4.INT4_Sense_Register & 0x01) > 0)
                    ledINT4senseD0.BackColor = Color.Red;
                else ledINT4senseD0.BackColor = Color.Maroon;

                if ((INT4.INT4_Sense_Register & 0x02) > 0)
                    ledINT4senseD1.BackColor = Color.Red;
                else ledINT4senseD1.BackColor = Color.Maroon;

                if ((INT4.INT4_Sense_Register & 0x04) > 0)
                    ledINT4senseD2.BackColor = Color.Red;
                else ledINT4senseD2.BackColor = Color.Maroon;

                if ((INT4.INT4_Sense_Register & 0x08) > 0)
                    ledINT4senseD3.BackColor = Color.Red;
                else ledINT4senseD3.BackColor = Color.Maroon;

                if ((INT4.INT4_Sense_Register & 0x10) > 0)
                    ledINT4senseD4.BackColor = Color.Red;
                else ledINT4senseD4.BackColor = Color.Maroon;

                if ((INT4.INT4_Sense_Register & 0x20) > 0)
                    ledINT4senseD5.BackColor = Color.Red;
                else ledINT4senseD5.BackColor = Color.Maroon;
            }
        }


                    //================================
             /*INT4*/            //INT4 STATUS
                    //................................
        public bool Status_VLDO1_OverCurrent
        {
            get { return INT4.Status_VLDO1_OverCurrent; }
            set
            {
                INT4.Status_VLDO1_OverCurrent = value;
                // Tied to bit 0 (0x01) and INT4 status box D0. The six INT4 status flags take bits
                // 0 to 5 in order.
                if ((INT4_Status & 0x01) > 0)
                    chbxINT4statusD0.Checked = true;
                else chbxINT4statusD0.Checked = false;
            }
        }

        public bool Status_VLDO2_OverCurrent
        {
            get { return INT4.Status_VLDO2_OverCurrent; }
            set
            {
                INT4.Status_VLDO2_OverCurrent = value;
                // Tied to bit 1 (0x02) and status box D1.
                if ((INT4_Status & 0x02) > 0)
                    chbxINT4statusD1.Checked = true;
                else chbxINT4statusD1.Checked = false;
            }
        }

        public bool Status_VCC_SD_OverCurrent
        {
            get { return INT4.Status_VCC_SD_OverCurrent; }
            set
            {
                INT4.Status_VCC_SD_OverCurrent = value;
                // Tied to bit 2 (0x04) and status box D2.
                if ((INT4_Status & 0x04) > 0)
                    chbxINT4statusD2.Checked = true;
                else chbxINT4statusD2.Checked = false;
            }
        }

        public bool Status_V33_OverCurrent
        {
            get { return INT4.Status_V33_OverCurrent; }
            set
            {
                INT4.Status_V33_OverCurrent = value;
                // Tied to bit 3 (0x08) and status box D3.
                if ((INT4_Status & 0x08) > 0)
                    chbxINT4statusD3.Checked = true;
                else chbxINT4statusD3.Checked = false;
            }
        }

        public bool Status_VLDO3_OverCurrent
        {
            get { return INT4.Status_VLDO3_OverCurrent; }
            set
            {
                INT4.Status_VLDO3_OverCurrent = value;
                // Tied to bit 4 (0x10) and status box D4.
                if ((INT4_Status & 0x10) > 0)
                    chbxINT4statusD4.Checked = true;
                else chbxINT4statusD4.Checked = false;
            }
        }

        public bool Status_VLDO4_OverCurrent
        {
            get { return INT4.Status_VLDO4_OverCurrent; }
            set
            {
                INT4.Status_VLDO4_OverCurrent = value;
                // Tied to bit 5 (0x20) and status box D5.
                if ((INT4_Status & 0x20) > 0)
                    chbxINT4statusD5.Checked = true;
                else chbxINT4statusD5.Checked = false;
            }
        }

                    //================================
             /*INT4*/            //INT4 MASK
                    //................................
        public bool Mask_VLDO1_OverCurrent
        {
            get { return INT4.Mask_VLDO1_OverCurrent; }
            set
            {
                INT4.Mask_VLDO1_OverCurrent = value;
                // Repaints only mask box D0. The INT4 All box is recomputed only by the INT4_Mask
                // byte setter.
                if ((INT4_Mask & 0x01) > 0)
                    chbxINT4maskD0.Checked = true;
                else chbxINT4maskD0.Checked = false;
            }
        }

        public bool Mask_VLDO2_OverCurrent
        {
            get { return INT4.Mask_VLDO2_OverCurrent; }
            set
            {
                INT4.Mask_VLDO2_OverCurrent = value;
                // Tied to bit 1 (0x02) and mask box D1.
                if ((INT4_Mask & 0x02) > 0)
                    chbxINT4maskD1.Checked = true;
                else chbxINT4maskD1.Checked = false;
            }
        }

        public bool Mask_VCC_SD_OverCurrent
        {
            get { return INT4.Mask_VCC_SD_OverCurrent; }
            set
            {
                INT4.Mask_VCC_SD_OverCurrent = value;
                // Tied to bit 2 (0x04) and mask box D2.
                if ((INT4_Mask & 0x04) > 0)
                    chbxINT4maskD2.Checked = true;
                else chbxINT4maskD2.Checked = false;
            }
        }

        public bool Mask_V33_OverCurrent
        {
            get { return INT4.Mask_V33_OverCurrent; }
            set
            {
                INT4.Mask_V33_OverCurrent = value;
                // Tied to bit 3 (0x08) and mask box D3.
                if ((INT4_Mask & 0x08) > 0)
                    chbxINT4maskD3.Checked = true;
                else chbxINT4maskD3.Checked = false;
            }
        }

        public bool Mask_VLDO3_OverCurrent
        {
            get { return INT4.Mask_VLDO3_OverCurrent; }
            set
            {
                INT4.Mask_VLDO3_OverCurrent = value;
                // Tied to bit 4 (0x10) and mask box D4.
                if ((INT4_Mask & 0x10) > 0)
                    chbxINT4maskD4.Checked = true;
                else chbxINT4maskD4.Checked = false;
            }
        }

        public bool Mask_VLDO4_OverCurrent
        {
            get { return INT4.Mask_VLDO4_OverCurrent; }
            set
            {
                INT4.Mask_VLDO4_OverCurrent = value;
                // Tied to bit 5 (0x20) and mask box D5.
                if ((INT4_Mask & 0x20) > 0)
                    chbxINT4maskD5.Checked = true;
                else chbxINT4maskD5.Checked = false;
            }
        }

                    //================================
             /*INT4*/            //INT4 SENSE
                    //................................
        public bool Sense_VLDO1_OverCurrent
        {
            get { return INT4.Sense_VLDO1_OverCurrent; }
            set
            {
                INT4.Sense_VLDO1_OverCurrent = value;
                // Lamp D0 follows value directly, like the other INT4 sense setters.
                if (value == true)
                    ledINT4senseD0.BackColor = Color.Red;
                else ledINT4senseD0.BackColor = Color.Maroon;
            }
        }

        public bool Sense_VLDO2_OverCurrent
        {
            get { return INT4.Sense_VLDO2_OverCurrent; }
            set
            {
                INT4.Sense_VLDO2_OverCurrent = value;
                // Lamp D1 follows value directly.
                if (value == true)
                    ledINT4senseD1.BackColor = Color.Red;
                else ledINT4senseD1.BackColor = Color.Maroon;
            }
        }

        public bool Sense_VCC_SD_OverCurrent
        {
            get { return INT4.Sense_VCC_SD_OverCurrent; }
            set
            {
                INT4.Sense_VCC_SD_OverCurrent = value;
                // Lamp D2 follows value directly.
                if (value == true)
                    ledINT4senseD2.BackColor = Color.Red;
                else ledINT4senseD2.BackColor = Color.Maroon;
            }
        }

        public bool Sense_V33_OverCurrent
        {
            get { return INT4.Sense_V33_OverCurrent; }
            set
            {
                INT4.Sense_V33_OverCurrent = value;
                // Lamp D3 follows value directly.
                if (value == true)
                    ledINT4senseD3.BackColor = Color.Red;
                else ledINT4senseD3.BackColor = Color.Maroon;
            }
        }

        public bool Sense_VLDO3_OverCurrent
        {
            get { return INT4.Sense_VLDO3_OverCurrent; }
            set
            {
                INT4.Sense_VLDO3_OverCurrent = value;
                // Lamp D4 follows value directly.
                if (value == true)
                    ledINT4senseD4.BackColor = Color.Red;
                else ledINT4senseD4.BackColor = Color.Maroon;
            }
        }

        public bool Sense_VLDO4_OverCurrent
        {
            get { return INT4.Sense_VLDO4_OverCurrent; }
            set
            {
                INT4.Sense_VLDO4_OverCurrent = value;
                // Lamp D5 follows value directly.
                if (value == true)
                    ledINT4senseD5.BackColor = Color.Red;
                else ledINT4senseD5.BackColor = Color.Maroon;
            }
        }


        /// <summary>
        /// Register models must exist before any property below runs, since every setter writes
        /// through them.
        /// </summary>
        public PF3001_INT_FUNC()
        {
            // Must run first, so that every checkbox, lamp, label and panel exists before any
            // setter below touches them.
            InitializeComponent();

            INT0 = new INT0_FUNC_REGS();
            INT1 = new INT1_FUNC_REGS();
            INT3 = new INT3_FUNC_REGS();
            // No byte setter runs during construction, so the boxes and lamps keep their designer
            // state until the first Register_Write or property write.
            INT4 = new INT4_FUNC_REGS();

            // Colours are set after InitializeComponent so they replace the designer defaults.
            Base_Color = SystemColors.ButtonFace;
            // Writes Gainsboro to all four group panels at once through the property.
            Panel_Color = Color.Gainsboro;

            // Title_Bar_Color has not been assigned yet at this point, so these labels receive the
            // property's default Color value. The final Interrupts_Enabled assignment below
            // replaces it with DarkGray.
            lblINT0title.BackColor = Title_Bar_Color;
            lblINT1title.BackColor = Title_Bar_Color;
            lblINT3title.BackColor = Title_Bar_Color;
            lblINT4title.BackColor = Title_Bar_Color;

            // Starts with the line released, which stops the timer and turns the indicator off,
            // and with the panels disabled until the host enables them.
            INTB_State = false;
            // This also sets Title_Bar_Color, so the control leaves construction with DarkGray
            // title bars and all four panels disabled.
            Interrupts_Enabled = false;
        }

        /// <summary>
        /// Mirrors a register write by address; an address not in InterruptRegisterAddress is
        /// ignored. Each case goes through the byte property so the controls repaint.
        /// </summary>
        public void Register_Write(byte Register, byte Data)
        {
            // The switch matches the raw address byte against each enum member cast to byte, so
            // Data reaches exactly one byte property. Example: Register 0x09 with Data 0x19 goes
            // to INT1_Mask, which checks D0, D3, D4 and All. No click event is raised along the
            // way, since only the Click handlers raise them.
            switch (Register)
            {
                // The three INT0 cases map status, mask and sense in address order. The same order
                // repeats for each group below.
                case ((byte)InterruptRegisterAddress.INT0_STATUS_REGADDR):
                    INT0_Status = Data;
                    break;
                case ((byte)InterruptRegisterAddress.INT0_MASK_REGADDR):
                    INT0_Mask = Data;
                    break;
                case ((byte)InterruptRegisterAddress.INT0_SENSE_REGADDR):
                    INT0_Sense = Data;
                    break;

                case ((byte)InterruptRegisterAddress.INT1_STATUS_REGADDR):
                    INT1_Status = Data;
                    break;
                case ((byte)InterruptRegisterAddress.INT1_MASK_REGADDR):
                    INT1_Mask = Data;
                    break;
                case ((byte)InterruptRegisterAddress.INT1_SENSE_REGADDR):
                    INT1_Sense = Data;
                    break;

                case ((byte)InterruptRegisterAddress.INT3_STATUS_REGADDR):
                    INT3_Status = Data;
                    break;
                case ((byte)InterruptRegisterAddress.INT3_MASK_REGADDR):
                    INT3_Mask = Data;
                    break;
                case ((byte)InterruptRegisterAddress.INT3_SENSE_REGADDR):
                    INT3_Sense = Data;
                    break;

                case ((byte)InterruptRegisterAddress.INT4_STATUS_REGADDR):
                    INT4_Status = Data;
                    break;
                case ((byte)InterruptRegisterAddress.INT4_MASK_REGADDR):
                    INT4_Mask = Data;
                    break;
                case ((byte)InterruptRegisterAddress.INT4_SENSE_REGADDR):
                    INT4_Sense = Data;
                    break;

            }
        }


        /// <summary>
        /// Returns the stored byte for a known address and 0 for any other, so an unknown address
        /// cannot be told apart from a register holding 0.
        /// </summary>
        public byte Register_Read(byte Register)
        {
            // Starts at 0, so an address that matches no case falls through and returns this value
            // unchanged.
            byte data = 0;

            switch (Register)
            {
                case ((byte)InterruptRegisterAddress.INT0_STATUS_REGADDR):
                    // Reads go through the byte getters, which return the stored byte and repaint
                    // nothing. Reading never changes what the control shows.
                    data = INT0_Status;
                    break;
                case ((byte)InterruptRegisterAddress.INT0_MASK_REGADDR):
                    data = INT0_Mask;
                    break;
                case ((byte)InterruptRegisterAddress.INT0_SENSE_REGADDR):
                    data = INT0_Sense;
                    break;

                case ((byte)InterruptRegisterAddress.INT1_STATUS_REGADDR):
                    data = INT1_Status;
                    break;
                case ((byte)InterruptRegisterAddress.INT1_MASK_REGADDR):
                    data = INT1_Mask;
                    break;
                case ((byte)InterruptRegisterAddress.INT1_SENSE_REGADDR):
                    data = INT1_Sense;
                    break;

                case ((byte)InterruptRegisterAddress.INT3_STATUS_REGADDR):
                    data = INT3_Status;
                    break;
                case ((byte)InterruptRegisterAddress.INT3_MASK_REGADDR):
                    data = INT3_Mask;
                    break;
                case ((byte)InterruptRegisterAddress.INT3_SENSE_REGADDR):
                    data = INT3_Sense;
                    break;

                case ((byte)InterruptRegisterAddress.INT4_STATUS_REGADDR):
                    data = INT4_Status;
                    break;
                case ((byte)InterruptRegisterAddress.INT4_MASK_REGADDR):
                    data = INT4_Mask;
                    break;
                case ((byte)InterruptRegisterAddress.INT4_SENSE_REGADDR):
                    data = INT4_Sense;
                    break;

            }

            // Returns the byte exactly as last stored, including bits that have no control. For
            // example, after writing 0xC0 to 0x05, this returns 0xC0.
            return data;
        }

        /// <summary>
        /// The blink handler is attached on Load, so the timer only toggles the indicator once the
        /// control has loaded; its ticks are raised on the control's thread.
        /// </summary>
        private void PF3001_INT_FUNC_Load(object sender, EventArgs e)
        {
            // SynchronizingObject makes the timer deliver Elapsed through this control's Invoke,
            // so OnBlinkTimeout runs on the thread that owns the label it recolours.
            BlinkTimer.SynchronizingObject = this;
            // Until this runs, the timer has no handler. If a host asserts INTB_State before Load,
            // the timer runs but nothing toggles, and the indicator stays lit.
            BlinkTimer.Elapsed += new ElapsedEventHandler(OnBlinkTimeout);
        }


        public delegate void MarshalTo_INT0_LED(bool state);
        public delegate void MarshalTo_INT1_LED(bool state);
        public delegate void MarshalTo_INT3_LED(bool state);
        public delegate void MarshalTo_INT4_LED(bool state);

        /// <summary>
        /// 500 ms per toggle gives one on and one off phase per second while INTB is asserted.
        /// </summary>
        private System.Timers.Timer BlinkTimer = new System.Timers.Timer(500);

        /// <summary>
        /// Flips the indicator on every tick; INTB_State decides whether the timer runs at all,
        /// and a tick queued before the line was released leaves the indicator off.
        /// </summary>
        private void OnBlinkTimeout(Object source, ElapsedEventArgs e)
        {
            if (_INTB_STATE == false) return;

            // The phase is read through the getter and the opposite written through the setter,
            // which repaints both colours. Example: lit at assertion, dark at 500 ms, lit at 1000
            // ms, and so on until release.
            if (INTB_LED_State == true)
            {
                INTB_LED_State = false;
            }
            else
            {
                INTB_LED_State = true;
            }

        }

                    //================================
             /*INT0*/            //INT0 CLICK EVENTS
                    //................................
        public event EventHandler INT0_D0_ClearStatus_Clicked;
        /// <summary>
        /// Click fires after the checkbox has already toggled, so Checked holds the new state and
        /// the matching bit is set or cleared to follow it. Example: unchecking D0 turns 0x05 into
        /// 0x04. The host event is raised afterwards, so handlers read the updated byte.
        /// </summary>
        private void chbxINT0statusD0_Click(object sender, EventArgs e)
        {
            if (chbxINT0statusD0.Checked == true)
                INT0_Status |= 0x01;
            else INT0_Status &= 0xfe;

            if (INT0_D0_ClearStatus_Clicked != null)
                INT0_D0_ClearStatus_Clicked(sender, e);
        }

        public event EventHandler INT0_D1_ClearStatus_Clicked;
        /// <summary>
        /// 0xfd keeps every bit except bit 1, so the AND clears only D1's bit. Example: 0x07
        /// becomes 0x05, and the setter then repaints all six status boxes.
        /// </summary>
        private void chbxINT0statusD1_Click(object sender, EventArgs e)
        {
            if (chbxINT0statusD1.Checked == true)
                INT0_Status |= 0x02;
            else INT0_Status &= 0xfd;

            // Hosts receive the clicked checkbox as sender, not this control, so one handler can
            // tell boxes apart by sender.
            if (INT0_D1_ClearStatus_Clicked != null)
                INT0_D1_ClearStatus_Clicked(sender, e);
        }

        public event EventHandler INT0_D2_ClearStatus_Clicked;
        /// <summary>
        /// 0xfb clears only bit 2. Example: 0x05 &amp; 0xfb gives 0x01.
        /// </summary>
        private void chbxINT0statusD2_Click(object sender, EventArgs e)
        {
            if (chbxINT0statusD2.Checked == true)
                INT0_Status |= 0x04;
            else INT0_Status &= 0xfb;

            if (INT0_D2_ClearStatus_Clicked != null)
                INT0_D2_ClearStatus_Clicked(sender, e);
        }

        public event EventHandler INT0_D3_ClearStatus_Clicked;
        private void chbxINT0statusD3_Click(object sender, EventArgs e)
        {
            // 0xf7 clears only bit 3. Example: 0x0c becomes 0x04.
            if (chbxINT0statusD3.Checked == true)
                INT0_Status |= 0x08;
            else INT0_Status &= 0xf7;

            if (INT0_D3_ClearStatus_Clicked != null)
                INT0_D3_ClearStatus_Clicked(sender, e);
        }

        public event EventHandler INT0_D4_ClearStatus_Clicked;
        private void chbxINT0statusD4_Click(object sender, EventArgs e)
        {
            // 0xef clears only bit 4. Example: 0x10 becomes 0x00.
            if (chbxINT0statusD4.Checked == true)
                INT0_Status |= 0x10;
            else INT0_Status &= 0xef;

            if (INT0_D4_ClearStatus_Clicked != null)
                INT0_D4_ClearStatus_Clicked(sender, e);
        }

        public event EventHandler INT0_D5_ClearStatus_Clicked;
        private void chbxINT0statusD5_Click(object sender, EventArgs e)
        {
            // 0xdf clears only bit 5. Example: 0x3f becomes 0x1f.
            if (chbxINT0statusD5.Checked == true)
                INT0_Status |= 0x20;
            else INT0_Status &= 0xdf;

            if (INT0_D5_ClearStatus_Clicked != null)
                INT0_D5_ClearStatus_Clicked(sender, e);
        }

        public event EventHandler INT0_ALL_ClearStatus_Clicked;
        /// <summary>
        /// Sets bits 0 to 5 and unchecks itself straight away, so the box acts as a one-shot button
        /// rather than holding a state. Unchecking does nothing but still raises the event.
        /// </summary>
        private void chbxINT0statusALL_Click(object sender, EventArgs e)
        {
            if (chbxINT0statusALL.Checked == true)
            {
                // ORing 0x3f sets bits 0 to 5 and leaves bits 6 and 7 alone. Example: 0x40 becomes
                // 0x7f, and the INT0_Status setter then checks all six boxes.
                INT0_Status |= 0x3f;
                // When the host event fires, the All box already reads unchecked. A host handler
                // therefore cannot use Checked to tell a set click from an uncheck click.
                chbxINT0statusALL.Checked = false;
            }

            if (INT0_ALL_ClearStatus_Clicked != null)
                INT0_ALL_ClearStatus_Clicked(sender, e);
        }

        public event EventHandler INT0_D0_MaskBit_Clicked;
        private void chbxINT0maskD0_Click(object sender, EventArgs e)
        {
            // The INT0_Mask setter also recomputes the All box, so checking any single bit checks
            // All. Example: from 0x00, checking D0 gives 0x01 and All becomes checked.
            if (chbxINT0maskD0.Checked == true)
                INT0_Mask |= 0x01;
            else INT0_Mask &= 0xfe;

            if (INT0_D0_MaskBit_Clicked != null)
                INT0_D0_MaskBit_Clicked(sender, e);
        }

        public event EventHandler INT0_D1_MaskBit_Clicked;
        private void chbxINT0maskD1_Click(object sender, EventArgs e)
        {
            // 0x02 sets or 0xfd clears bit 1. Example: clearing D1 in 0x03 gives 0x01, and All
            // stays checked because bit 0 is still set.
            if (chbxINT0maskD1.Checked == true)
                INT0_Mask |= 0x02;
            else INT0_Mask &= 0xfd;

            if (INT0_D1_MaskBit_Clicked != null)
                INT0_D1_MaskBit_Clicked(sender, e);
        }

        public event EventHandler INT0_D2_MaskBit_Clicked;
        private void chbxINT0maskD2_Click(object sender, EventArgs e)
        {
            // 0x04 sets or 0xfb clears bit 2.
            if (chbxINT0maskD2.Checked == true)
                INT0_Mask |= 0x04;
            else INT0_Mask &= 0xfb;

            if (INT0_D2_MaskBit_Clicked != null)
                INT0_D2_MaskBit_Clicked(sender, e);
        }

        public event EventHandler INT0_D3_MaskBit_Clicked;
        private void chbxINT0maskD3_Click(object sender, EventArgs e)
        {
            // 0x08 sets or 0xf7 clears bit 3.
            if (chbxINT0maskD3.Checked == true)
                INT0_Mask |= 0x08;
            else INT0_Mask &= 0xf7;

            if (INT0_D3_MaskBit_Clicked != null)
                INT0_D3_MaskBit_Clicked(sender, e);
        }

        public event EventHandler INT0_D4_MaskBit_Clicked;
        private void chbxINT0maskD4_Click(object sender, EventArgs e)
        {
            // 0x10 sets or 0xef clears bit 4.
            if (chbxINT0maskD4.Checked == true)
                INT0_Mask |= 0x10;
            else INT0_Mask &= 0xef;

            if (INT0_D4_MaskBit_Clicked != null)
                INT0_D4_MaskBit_Clicked(sender, e);
        }

        public event EventHandler INT0_D5_MaskBit_Clicked;
        private void chbxINT0maskD5_Click(object sender, EventArgs e)
        {
            // 0x20 sets or 0xdf clears bit 5. Example: clearing D5 in 0x20 gives 0x00, which also
            // unchecks All.
            if (chbxINT0maskD5.Checked == true)
                INT0_Mask |= 0x20;
            else INT0_Mask &= 0xdf;

            if (INT0_D5_MaskBit_Clicked != null)
                INT0_D5_MaskBit_Clicked(sender, e);
        }

        public event EventHandler INT0_ALL_MaskBit_Clicked;
        /// <summary>
        /// Checked sets bits 0 to 5 and unchecked writes 0, which also clears bits 6 and 7. The bit
        /// boxes are set by hand so they match before the host event fires.
        /// </summary>
        private void chbxINT0maskALL_Click(object sender, EventArgs e)
        {
            if (chbxINT0maskALL.Checked == true)
            {
                // Example: 0xc0 becomes 0xff. Bits 6 and 7 are kept, and the setter has already
                // checked all six boxes and All before the assignments below.
                INT0_Mask |= 0x3f;
                // Setting Checked from code raises no Click on these boxes, so none of the per-bit
                // MaskBit events fire. Hosts see only INT0_ALL_MaskBit_Clicked.
                chbxINT0maskD0.Checked = true;
                chbxINT0maskD1.Checked = true;
                chbxINT0maskD2.Checked = true;
                chbxINT0maskD3.Checked = true;
                chbxINT0maskD4.Checked = true;
                chbxINT0maskD5.Checked = true;
            }
            else
            {
                INT0_Mask &= 0x00;
                chbxINT0maskD0.Checked = false;
                chbxINT0maskD1.Checked = false;
                chbxINT0maskD2.Checked = false;
                chbxINT0maskD3.Checked = false;
                chbxINT0maskD4.Checked = false;
                chbxINT0maskD5.Checked = false;
            }

            if (INT0_ALL_MaskBit_Clicked != null)
                INT0_ALL_MaskBit_Clicked(sender, e);
        }

                    //================================
             /*INT1*/            //INT1 CLICK EVENTS
                    //................................
        public event EventHandler INT1_D0_ClearStatus_Clicked;
        private void chbxINT1statusD0_Click(object sender, EventArgs e)
        {
            // 0x01 sets or 0xfe clears bit 0 of the INT1 status byte. Example: 0x19 becomes 0x18.
            if (chbxINT1statusD0.Checked == true)
                INT1_Status |= 0x01;
            else INT1_Status &= 0xfe;

            if (INT1_D0_ClearStatus_Clicked != null)
                INT1_D0_ClearStatus_Clicked(sender, e);
        }

        public event EventHandler INT1_D3_ClearStatus_Clicked;
        private void chbxINT1statusD3_Click(object sender, EventArgs e)
        {
            // 0x08 sets or 0xf7 clears bit 3.
            if (chbxINT1statusD3.Checked == true)
                INT1_Status |= 0x08;
            else INT1_Status &= 0xf7;

            if (INT1_D3_ClearStatus_Clicked != null)
                INT1_D3_ClearStatus_Clicked(sender, e);
        }

        public event EventHandler INT1_D4_ClearStatus_Clicked;
        private void chbxINT1statusD4_Click(object sender, EventArgs e)
        {
            // 0x10 sets or 0xef clears bit 4.
            if (chbxINT1statusD4.Checked == true)
                INT1_Status |= 0x10;
            else INT1_Status &= 0xef;

            if (INT1_D4_ClearStatus_Clicked != null)
                INT1_D4_ClearStatus_Clicked(sender, e);
        }

        public event EventHandler INT1_ALL_ClearStatus_Clicked;
        /// <summary>
        /// One-shot like the INT0 Clear All box; the value ORed in is 0x19, which covers bits 0, 3
        /// and 4.
        /// </summary>
        private void chbxINT1statusALL_Click(object sender, EventArgs e)
        {
            if (chbxINT1statusALL.Checked == true)
            {
                INT1_Status |= 0x19;
                // Unchecked here so the box is ready for the next click. As with INT0, the host
                // event then sees it unchecked.
                chbxINT1statusALL.Checked = false;
            }

            if (INT1_ALL_ClearStatus_Clicked != null)
                INT1_ALL_ClearStatus_Clicked(sender, e);
        }

        public event EventHandler INT1_D0_MaskBit_Clicked;
        private void chbxINT1maskD0_Click(object sender, EventArgs e)
        {
            // 0x01 sets or 0xfe clears bit 0. The INT1_Mask setter re-tests 0x19 for the All box,
            // so All stays checked while bit 3 or 4 remains set.
            if (chbxINT1maskD0.Checked == true)
                INT1_Mask |= 0x01;
            else INT1_Mask &= 0xfe;

            if (INT1_D0_MaskBit_Clicked != null)
                INT1_D0_MaskBit_Clicked(sender, e);
        }

        public event EventHandler INT1_D3_MaskBit_Clicked;
        private void chbxINT1maskD3_Click(object sender, EventArgs e)
        {
            // 0x08 sets or 0xf7 clears bit 3.
            if (chbxINT1maskD3.Checked == true)
                INT1_Mask |= 0x08;
            else INT1_Mask &= 0xf7;

            if (INT1_D3_MaskBit_Clicked != null)
                INT1_D3_MaskBit_Clicked(sender, e);
        }

        public event EventHandler INT1_D4_MaskBit_Clicked;
        private void chbxINT1maskD4_Click(object sender, EventArgs e)
        {
            // 0x10 sets or 0xef clears bit 4.
            if (chbxINT1maskD4.Checked == true)
                INT1_Mask |= 0x10;
            else INT1_Mask &= 0xef;

            if (INT1_D4_MaskBit_Clicked != null)
                INT1_D4_MaskBit_Clicked(sender, e);
        }

        public event EventHandler INT1_ALL_MaskBit_Clicked;
        /// <summary>
        /// Checked ORs in 0x19 and unchecked zeroes the whole byte; the three bit boxes are set to
        /// match.
        /// </summary>
        private void chbxINT1maskALL_Click(object sender, EventArgs e)
        {
            if (chbxINT1maskALL.Checked == true)
            {
                // Example: 0x20 becomes 0x39. The setter has already checked D0, D3, D4 and All,
                // and bit 5 is kept although it has no box.
                INT1_Mask |= 0x19;
                chbxINT1maskD0.Checked = true;
                chbxINT1maskD3.Checked = true;
                chbxINT1maskD4.Checked = true;
            }
            else
            {
                // Example: 0x39 becomes 0x00, so bit 5 is cleared along with the three shown bits.
                INT1_Mask &= 0x00;
                chbxINT1maskD0.Checked = false;
                chbxINT1maskD3.Checked = false;
                chbxINT1maskD4.Checked = false;
            }

            if (INT1_ALL_MaskBit_Clicked != null)
                INT1_ALL_MaskBit_Clicked(sender, e);
        }

                    //================================
             /*INT3*/            //INT3 CLICK EVENTS
                    //................................
        public event EventHandler INT3_D2_ClearStatus_Clicked;
        private void chbxINT3statusD2_Click(object sender, EventArgs e)
        {
            // 0x04 sets or 0xfb clears bit 2 of the INT3 status byte.
            if (chbxINT3statusD2.Checked == true)
                INT3_Status |= 0x04;
            else INT3_Status &= 0xfb;

            if (INT3_D2_ClearStatus_Clicked != null)
                INT3_D2_ClearStatus_Clicked(sender, e);
        }

        public event EventHandler INT3_D6_ClearStatus_Clicked;
        private void chbxINT3statusD6_Click(object sender, EventArgs e)
        {
            // 0x40 sets or 0xbf clears bit 6. Example: 0xc4 becomes 0x84.
            if (chbxINT3statusD6.Checked == true)
                INT3_Status |= 0x40;
            else INT3_Status &= 0xbf;

            if (INT3_D6_ClearStatus_Clicked != null)
                INT3_D6_ClearStatus_Clicked(sender, e);
        }

        public event EventHandler INT3_D7_ClearStatus_Clicked;
        private void chbxINT3statusD7_Click(object sender, EventArgs e)
        {
            // 0x7f keeps bits 0 to 6 and clears bit 7. Example: 0xc4 becomes 0x44.
            if (chbxINT3statusD7.Checked == true)
                INT3_Status |= 0x80;
            else INT3_Status &= 0x7f;

            if (INT3_D7_ClearStatus_Clicked != null)
                INT3_D7_ClearStatus_Clicked(sender, e);
        }

        public event EventHandler INT3_ALL_ClearStatus_Clicked;
        /// <summary>
        /// One-shot like the INT0 Clear All box; the value ORed in is 0xc4, which covers bits 2, 6
        /// and 7.
        /// </summary>
        private void chbxINT3statusALL_Click(object sender, EventArgs e)
        {
            if (chbxINT3statusALL.Checked == true)
            {
                // Example: 0x00 becomes 0xc4, and the INT3_Status setter then checks D2, D6 and
                // D7.
                INT3_Status |= 0xc4;
                chbxINT3statusALL.Checked = false;
            }

            if (INT3_ALL_ClearStatus_Clicked != null)
                INT3_ALL_ClearStatus_Clicked(sender, e);
        }

        public event EventHandler INT3_D2_MaskBit_Clicked;
        private void chbxINT3maskD2_Click(object sender, EventArgs e)
        {
            // 0x04 sets or 0xfb clears bit 2. The INT3_Mask setter re-tests 0xc4 to decide the All
            // box.
            if (chbxINT3maskD2.Checked == true)
                INT3_Mask |= 0x04;
            else INT3_Mask &= 0xfb;

            if (INT3_D2_MaskBit_Clicked != null)
                INT3_D2_MaskBit_Clicked(sender, e);
        }

        public event EventHandler INT3_D6_MaskBit_Clicked;
        private void chbxINT3maskD6_Click(object sender, EventArgs e)
        {
            // 0x40 sets or 0xbf clears bit 6.
            if (chbxINT3maskD6.Checked == true)
                INT3_Mask |= 0x40;
            else INT3_Mask &= 0xbf;

            if (INT3_D6_MaskBit_Clicked != null)
                INT3_D6_MaskBit_Clicked(sender, e);
        }

        public event EventHandler INT3_D7_MaskBit_Clicked;
        private void chbxINT3maskD7_Click(object sender, EventArgs e)
        {
            // 0x80 sets or 0x7f clears bit 7.
            if (chbxINT3maskD7.Checked == true)
                INT3_Mask |= 0x80;
            else INT3_Mask &= 0x7f;

            if (INT3_D7_MaskBit_Clicked != null)
                INT3_D7_MaskBit_Clicked(sender, e);
        }

        public event EventHandler INT3_ALL_MaskBit_Clicked;
        /// <summary>
        /// Checked ORs in 0xc4 and unchecked zeroes the whole byte; the three bit boxes are set to
        /// match.
        /// </summary>
        private void chbxINT3maskALL_Click(object sender, EventArgs e)
        {
            if (chbxINT3maskALL.Checked == true)
            {
                // Example: 0x01 becomes 0xc5. Bit 0 is kept without a box, and the setter checks
                // D2, D6, D7 and All.
                INT3_Mask |= 0xc4;
                chbxINT3maskD2.Checked = true;
                chbxINT3maskD6.Checked = true;
                chbxINT3maskD7.Checked = true;
            }
            else
            {
                // Example: 0xc5 becomes 0x00, so the unshown bit 0 is cleared too.
                INT3_Mask &= 0x00;
                chbxINT3maskD2.Checked = false;
                chbxINT3maskD6.Checked = false;
                chbxINT3maskD7.Checked = false;
            }

            if (INT3_ALL_MaskBit_Clicked != null)
                INT3_ALL_MaskBit_Clicked(sender, e);
        }

                    //================================
             /*INT4*/            //INT4 CLICK EVENTS
                    //................................
        public event EventHandler INT4_D0_ClearStatus_Clicked;
        private void chbxINT4statusD0_Click(object sender, EventArgs e)
        {
            // 0x01 sets or 0xfe clears bit 0 of the INT4 status byte, as in INT0.
            if (chbxINT4statusD0.Checked == true)
                INT4_Status |= 0x01;
            else INT4_Status &= 0xfe;

            if (INT4_D0_ClearStatus_Clicked != null)
                INT4_D0_ClearStatus_Clicked(sender, e);
        }

        public event EventHandler INT4_D1_ClearStatus_Clicked;
        private void chbxINT4statusD1_Click(object sender, EventArgs e)
        {
            // 0x02 sets or 0xfd clears bit 1.
            if (chbxINT4statusD1.Checked == true)
                INT4_Status |= 0x02;
            else INT4_Status &= 0xfd;

            if (INT4_D1_ClearStatus_Clicked != null)
                INT4_D1_ClearStatus_Clicked(sender, e);
        }

        public event EventHandler INT4_D2_ClearStatus_Clicked;
        private void chbxINT4statusD2_Click(object sender, EventArgs e)
        {
            // 0x04 sets or 0xfb clears bit 2.
            if (chbxINT4statusD2.Checked == true)
                INT4_Status |= 0x04;
            else INT4_Status &= 0xfb;

            if (INT4_D2_ClearStatus_Clicked != null)
                INT4_D2_ClearStatus_Clicked(sender, e);
        }

        public event EventHandler INT4_D3_ClearStatus_Clicked;
        private void chbxINT4statusD3_Click(object sender, EventArgs e)
        {
            // 0x08 sets or 0xf7 clears bit 3.
            if (chbxINT4statusD3.Checked == true)
                INT4_Status |= 0x08;
            else INT4_Status &= 0xf7;

            if (INT4_D3_ClearStatus_Clicked != null)
                INT4_D3_ClearStatus_Clicked(sender, e);
        }

        public event EventHandler INT4_D4_ClearStatus_Clicked;
        private void chbxINT4statusD4_Click(object sender, EventArgs e)
        {
            // 0x10 sets or 0xef clears bit 4.
            if (chbxINT4statusD4.Checked == true)
                INT4_Status |= 0x10;
            else INT4_Status &= 0xef;

            if (INT4_D4_ClearStatus_Clicked != null)
                INT4_D4_ClearStatus_Clicked(sender, e);
        }

        public event EventHandler INT4_D5_ClearStatus_Clicked;
        private void chbxINT4statusD5_Click(object sender, EventArgs e)
        {
            // 0x20 sets or 0xdf clears bit 5.
            if (chbxINT4statusD5.Checked == true)
                INT4_Status |= 0x20;
            else INT4_Status &= 0xdf;

            if (INT4_D5_ClearStatus_Clicked != null)
                INT4_D5_ClearStatus_Clicked(sender, e);
        }

        public event EventHandler INT4_ALL_ClearStatus_Clicked;
        /// <summary>
        /// One-shot like the INT0 Clear All box, over bits 0 to 5.
        /// </summary>
        private void chbxINT4statusALL_Click(object sender, EventArgs e)
        {
            if (chbxINT4statusALL.Checked == true)
            {
                // Example: 0x80 becomes 0xbf, and the INT4_Status setter checks all six boxes
                // before this box is unchecked.
                INT4_Status |= 0x3f;
                chbxINT4statusALL.Checked = false;
            }

            if (INT4_ALL_ClearStatus_Clicked != null)
                INT4_ALL_ClearStatus_Clicked(sender, e);
        }

        public event EventHandler INT4_D0_MaskBit_Clicked;
        private void chbxINT4maskD0_Click(object sender, EventArgs e)
        {
            // 0x01 sets or 0xfe clears bit 0. The INT4_Mask setter then re-tests 0x3f for the All
            // box.
            if (chbxINT4maskD0.Checked == true)
                INT4_Mask |= 0x01;
            else INT4_Mask &= 0xfe;

            if (INT4_D0_MaskBit_Clicked != null)
                INT4_D0_MaskBit_Clicked(sender, e);
        }

        public event EventHandler INT4_D1_MaskBit_Clicked;
        private void chbxINT4maskD1_Click(object sender, EventArgs e)
        {
            // 0x02 sets or 0xfd clears bit 1.
            if (chbxINT4maskD1.Checked == true)
                INT4_Mask |= 0x02;
            else INT4_Mask &= 0xfd;

            if (INT4_D1_MaskBit_Clicked != null)
                INT4_D1_MaskBit_Clicked(sender, e);
        }

        public event EventHandler INT4_D2_MaskBit_Clicked;
        private void chbxINT4maskD2_Click(object sender, EventArgs e)
        {
            // 0x04 sets or 0xfb clears bit 2.
            if (chbxINT4maskD2.Checked == true)
                INT4_Mask |= 0x04;
            else INT4_Mask &= 0xfb;

            if (INT4_D2_MaskBit_Clicked != null)
                INT4_D2_MaskBit_Clicked(sender, e);
        }

        public event EventHandler INT4_D3_MaskBit_Clicked;
        private void chbxINT4maskD3_Click(object sender, EventArgs e)
        {
            // 0x08 sets or 0xf7 clears bit 3.
            if (chbxINT4maskD3.Checked == true)
                INT4_Mask |= 0x08;
            else INT4_Mask &= 0xf7;

            if (INT4_D3_MaskBit_Clicked != null)
                INT4_D3_MaskBit_Clicked(sender, e);
        }

        public event EventHandler INT4_D4_MaskBit_Clicked;
        private void chbxINT4maskD4_Click(object sender, EventArgs e)
        {
            // 0x10 sets or 0xef clears bit 4.
            if (chbxINT4maskD4.Checked == true)
                INT4_Mask |= 0x10;
            else INT4_Mask &= 0xef;

            if (INT4_D4_MaskBit_Clicked != null)
                INT4_D4_MaskBit_Clicked(sender, e);
        }

        public event EventHandler INT4_D5_MaskBit_Clicked;
        private void chbxINT4maskD5_Click(object sender, EventArgs e)
        {
            // 0x20 sets or 0xdf clears bit 5.
            if (chbxINT4maskD5.Checked == true)
                INT4_Mask |= 0x20;
            else INT4_Mask &= 0xdf;

            if (INT4_D5_MaskBit_Clicked != null)
                INT4_D5_MaskBit_Clicked(sender, e);
        }

        public event EventHandler INT4_ALL_MaskBit_Clicked;
        /// <summary>
        /// Checked sets bits 0 to 5 and unchecked zeroes the byte; the bit boxes set here are D0,
        /// D1, D3, D4 and D5.
        /// </summary>
        private void chbxINT4maskALL_Click(object sender, EventArgs e)
        {
            if (chbxINT4maskALL.Checked == true)
            {
                // D2 still ends checked, because the INT4_Mask setter has already repainted every
                // bit box from the new byte before the assignments below. Example: 0x00 becomes
                // 0x3f.
                INT4_Mask |= 0x3f;
                chbxINT4maskD0.Checked = true;
                chbxINT4maskD1.Checked = true;
                chbxINT4maskD3.Checked = true;
                chbxINT4maskD4.Checked = true;
                chbxINT4maskD5.Checked = true;
            }
            else
            {
                // The setter likewise clears D2 along with the others, since the byte becomes
                // 0x00.
                INT4_Mask &= 0x00;
                chbxINT4maskD0.Checked = false;
                chbxINT4maskD1.Checked = false;
                chbxINT4maskD3.Checked = false;
                chbxINT4maskD4.Checked = false;
                chbxINT4maskD5.Checked = false;
            }

            // Raised after the byte and all boxes are settled, so a host handler reading INT4_Mask
            // sees either bits 0 to 5 set or 0x00.
            if (INT4_ALL_MaskBit_Clicked != null)
                INT4_ALL_MaskBit_Clicked(sender, e);
        }
    }
}
