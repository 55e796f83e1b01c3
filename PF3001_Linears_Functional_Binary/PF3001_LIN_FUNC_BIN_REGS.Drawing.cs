/*
 * Partial view of six linear-regulator registers, LIN1 to LIN6. This part holds the rest of LIN5's
 * bit-label properties, LIN6's properties, the address-based Register_Write and Register_Read, and
 * one mask painter per block. A write arrives by register address and goes to that block's
 * Register_Value setter; LIN6's setter also feeds VLDO4 and rebuilds two text lines from it. LIN1
 * to LIN4 paint their label strips with inline code. LIN5 and LIN6 hand their controls and fields
 * to BIN_REG_BLOCK.Draw_Mask, which uses the same coordinates.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace PF3001_Linears_Functional_Binary
{
    public partial class PF3001_LIN_FUNC_BIN_REGS : UserControl
    {
		/// <summary>
		/// Stores LIN5's D3 label and repaints the strip at once. The label is drawn only while D3
		/// is unmasked, in the cell at 230 - 30 * 3 = 140.
		/// </summary>
		public string LIN5_D3_Bit_Label
        {
            get
            {
                return _LIN5_D3_BIT_LABEL;
            }
            set
            {
                _LIN5_D3_BIT_LABEL = value;
                Draw_LIN5_Mask();
            }
        }

        /// <summary>
        /// D4's cell is at x 110. While D4 is masked, the mask character is drawn there instead,
        /// and this text is kept but not shown.
        /// </summary>
        public string LIN5_D4_Bit_Label
        {
            get
            {
                return _LIN5_D4_BIT_LABEL;
            }
            set
            {
                _LIN5_D4_BIT_LABEL = value;
                Draw_LIN5_Mask();
            }
        }

        /// <summary>
        /// D5's cell is at x 80, with the label at 84.
        /// </summary>
        public string LIN5_D5_Bit_Label
        {
            get
            {
                return _LIN5_D5_BIT_LABEL;
            }
            set
            {
                _LIN5_D5_BIT_LABEL = value;
                Draw_LIN5_Mask();
            }
        }

        /// <summary>
        /// D6's cell is at x 50, with the label at 54.
        /// </summary>
        public string LIN5_D6_Bit_Label
        {
            get
            {
                return _LIN5_D6_BIT_LABEL;
            }
            set
            {
                _LIN5_D6_BIT_LABEL = value;
                Draw_LIN5_Mask();
            }
        }

        /// <summary>
        /// D7's label is drawn at x 24 over a fill from 0 to 50. That fill is wider than the middle
        /// cells so it reaches the strip's left edge.
        /// </summary>
        public string LIN5_D7_Bit_Label
        {
            get
            {
                return _LIN5_D7_BIT_LABEL;
            }
            set
            {
                _LIN5_D7_BIT_LABEL = value;
                Draw_LIN5_Mask();
            }

        }

        /// <summary>
        /// Drawn in every masked cell of LIN5's strip in the 12-pt font, starting 6 px into the
        /// cell. It is drawn at a point with no bounding box, so a long string runs into the
        /// neighbouring cells.
        /// </summary>
        public string LIN5_Mask_Character
        {
            get
            {
                return _LIN5_MASK_CHAR;
            }
            set
            {
                _LIN5_MASK_CHAR = value;
                Draw_LIN5_Mask();
            }
        }

        /// <summary>
        /// Only stores and shows the address. Register_Write and Register_Read match on the
        /// VLDO4_CONTROL_REGADDR constant, not on this property, so changing it does not reroute
        /// writes.
        /// </summary>
        public byte LIN6_Register_Address
        {
            get
            {
                return _LIN6_REG_ADDRESS;
            }
            set
            {
                _LIN6_REG_ADDRESS = value;
                // The address label is refreshed here only. Changing the field directly would
                // leave the label stale.
                lblLIN6_Address.Text = "0x" + _LIN6_REG_ADDRESS.ToString("X2");
            }
        }

        /// <summary>
        /// Draw_LIN6_Mask clears the strip with this color, but this setter does not call it. The
        /// strip keeps its old background until a mask, color, character or bit-label setter runs.
        /// </summary>
        public Color LIN6_Base_Color
        {
            get
            {
                return _LIN6_BACK_COLOR;
            }
            set
            {
                _LIN6_BACK_COLOR = value;
                pnlLIN6.BackColor = value;
            }
        }

        /// <summary>
        /// Colors only the address box. The outer panel and the label strip are unaffected.
        /// </summary>
        public Color LIN6_Address_Color
        {
            get
            {
                return _LIN6_ADDRESS_COLOR;
            }

            set
            {
                _LIN6_ADDRESS_COLOR = value;
                pnlLIN6_Address.BackColor = value;
            }
        }

        /// <summary>
        /// The getter returns the stored byte and does not consult VLDO4.
        /// </summary>
        public byte LIN6_Register_Value
        {
            get
            {
                return _LIN6_REG_VALUE;
            }
            set
            {
                // The field is stored first because the checkbox and hex-label updates below read
                // _LIN6_REG_VALUE, not the incoming value.
                _LIN6_REG_VALUE = value;

				// The regulator object is updated before the text lines are built. The last two
				// lines read its Enable and strVout back, so moving this assignment below them would
				// show the state of the previous register value.
				VLDO4.VLDO4_Control_Register = value;

				
				// Each bit is copied to its checkbox, D0 = 0x01 up to D7 = 0x80. For example, 0x85
				// checks D0, D2 and D7. The checkboxes show every bit, including masked ones. The
				// mask only disables a checkbox; it does not hide its value.
				if ((_LIN6_REG_VALUE & 0x01) > 0) { chbxLIN6_D0.Checked = true; } else { chbxLIN6_D0.Checked = false; }
                if ((_LIN6_REG_VALUE & 0x02) > 0) { chbxLIN6_D1.Checked = true; } else { chbxLIN6_D1.Checked = false; }
                if ((_LIN6_REG_VALUE & 0x04) > 0) { chbxLIN6_D2.Checked = true; } else { chbxLIN6_D2.Checked = false; }
                if ((_LIN6_REG_VALUE & 0x08) > 0) { chbxLIN6_D3.Checked = true; } else { chbxLIN6_D3.Checked = false; }
                if ((_LIN6_REG_VALUE & 0x10) > 0) { chbxLIN6_D4.Checked = true; } else { chbxLIN6_D4.Checked = false; }
                if ((_LIN6_REG_VALUE & 0x20) > 0) { chbxLIN6_D5.Checked = true; } else { chbxLIN6_D5.Checked = false; }
                if ((_LIN6_REG_VALUE & 0x40) > 0) { chbxLIN6_D6.Checked = true; } else { chbxLIN6_D6.Checked = false; }
                if ((_LIN6_REG_VALUE & 0x80) > 0) { chbxLIN6_D7.Checked = true; } else { chbxLIN6_D7.Checked = false; }

                // X2 pads to two hex digits, so 0x05 shows as "0x05" and not "0x5".
                lblLIN6_RegValue.Text = "0x" + _LIN6_REG_VALUE.ToString("X2");

				// These lines overwrite lblLIN6_Text1 and lblLIN6_Text2 on every register write.
				// Any text set through LIN6_Text_1 or LIN6_Text_2 is replaced the next time a
				// value arrives, while the backing fields keep the old strings.
				if ( VLDO4.VLDO4_Enable) { lblLIN6_Text1.Text = "VOUT = ON"; } else { lblLIN6_Text1.Text = "VOUT = OFF"; }
				// Reads strVout after the Control_Register write above. In C#, a null string
				// concatenates as empty, which gives "VOUT =  Volts".
				lblLIN6_Text2.Text = "VOUT = " + VLDO4.VLDO4_strVout + " Volts";

			}
        }

		//*********************************************************
		public double LIN6_dblVout
		{
			// No local field backs this property. The getter reads VLDO4, so it reflects both this
			// setter and the Control_Register write made in LIN6_Register_Value.
			get
			{
				return VLDO4.VLDO4_dblVout;
			}
			set
			{
				// Sets only the regulator's voltage. The register value, the checkboxes and
				// lblLIN6_Text2 are not refreshed until LIN6_Register_Value is next assigned.
				VLDO4.VLDO4_dblVout = value;
			}
		}

		//*********************************************************
		public string LIN6_strVout
		{
			// Returns the string VLDO4 holds. lblLIN6_Text2 is built from the same member each
			// time a register value arrives.
			get
			{
				return VLDO4.VLDO4_strVout;
			}
			set
			{
				// Like LIN6_dblVout, this does not redraw the panel text.
				VLDO4.VLDO4_strVout = value;
			}
		}


		//*********************************************************
		public string LIN6_strEnable
		{
			// Read-only, with no backing field. The text is chosen again on every read.
			get
			{
				// Reflects the regulator's current enable state, which is last set through
				// LIN6_Register_Value.
				if (VLDO4.VLDO4_Enable){ return "ENABLED"; } else { return "DISABLED"; }
			}
		}


		/// <summary>
		/// Colors the panel behind the hex value label.
		/// </summary>
		public Color LIN6_GroupValue_Color
        {
            get
            {
                return _LIN6_VALUE_COLOR;
            }
            set
            {
                _LIN6_VALUE_COLOR = value;
                pnlLIN6_RegValue.BackColor = value;
            }
        }

        /// <summary>
        /// Setting bit b locks bit b. For example, 0xE0 disables D5..D7 and puts the mask character
        /// in cells 80, 50 and 20. The stored register value and the checkboxes' Checked states are
        /// left unchanged.
        /// </summary>
        public byte LIN6_Register_Mask
        {
            get
            {
                return _LIN6_REG_MASK;
            }
            set
            {
                _LIN6_REG_MASK = value;
                // Each setter that affects the label strip repaints the whole strip at once.
                // Setting several of these in a row repaints once per call.
                Draw_LIN6_Mask();
            }
        }

        /// <summary>
        /// Despite its name, this brush fills the cells of unmasked bits; masked cells show the
        /// base color.
        /// </summary>
        public Color LIN6_Mask_Color
        {
            get
            {
                return _LIN6_MASK_COLOR;
            }
            set
            {
                _LIN6_MASK_COLOR = value;
                Draw_LIN6_Mask();
            }

        }

        /// <summary>
        /// The same brush draws both the bit labels and the mask character.
        /// </summary>
        public Color LIN6_Label_Text_Color
        {
            get
            {
                return _LIN6_LABEL_TEXT_COLOR;
            }
            set
            {
                _LIN6_LABEL_TEXT_COLOR = value;
                Draw_LIN6_Mask();
            }
        }

        public string LIN6_Page
        {
            get
            {
                return _LIN6_PAGE;
            }
            set
            {
                _LIN6_PAGE = value;
                // The "PAGE " prefix is added here, so the stored value should hold only the page
                // itself.
                lblLIN6_Page.Text = "PAGE " + _LIN6_PAGE;
            }
        }

        /// <summary>
        /// The title is shown exactly as given, with no prefix.
        /// </summary>
        public string LIN6_Title
        {
            get
            {
                return _LIN6_TITLE;
            }
            set
            {
                _LIN6_TITLE = value;
                lblLIN6_Title.Text = _LIN6_TITLE;
            }

        }

        public string LIN6_Text_1
        {
            get
            {
                return _LIN6_TEXT_1;
            }
            set
            {
                _LIN6_TEXT_1 = value;
                lblLIN6_Text1.Text = _LIN6_TEXT_1;
            }
        }

        public string LIN6_Text_2
        {
            get
            {
                return _LIN6_TEXT_2;
            }
            set
            {
                _LIN6_TEXT_2 = value;
                lblLIN6_Text2.Text = _LIN6_TEXT_2;
            }
        }

        public string LIN6_Text_3
        {
            get
            {
                return _LIN6_TEXT_3;
            }
            set
            {
                _LIN6_TEXT_3 = value;
                lblLIN6_Text3.Text = _LIN6_TEXT_3;
            }
        }

        /// <summary>
        /// The fourth of the five lines, at y 3 + 18 * 3 = 57 in the block.
        /// </summary>
        public string LIN6_Text_4
        {
            get
            {
                return _LIN6_TEXT_4;
            }
            set
            {
                _LIN6_TEXT_4 = value;
                lblLIN6_Text4.Text = _LIN6_TEXT_4;
            }
        }

        /// <summary>
        /// The fifth line, at y 75, ending at 91 inside the 100-px block.
        /// </summary>
        public string LIN6_Text_5
        {
            get
            {
                return _LIN6_TEXT_5;
            }
            set
            {
                _LIN6_TEXT_5 = value;
                lblLIN6_Text5.Text = _LIN6_TEXT_5;
            }
        }

        /// <summary>
        /// D0's label goes at x 234 over a fill from 230 to 272. That is the widest cell, and it
        /// reaches the strip's right edge.
        /// </summary>
        public string LIN6_D0_Bit_Label
        {
            get
            {
                return _LIN6_D0_BIT_LABEL;
            }
            set
            {
                _LIN6_D0_BIT_LABEL = value;
                Draw_LIN6_Mask();
            }
        }

        /// <summary>
        /// D1: cell at 200, label at 204.
        /// </summary>
        public string LIN6_D1_Bit_Label
        {
            get
            {
                return _LIN6_D1_BIT_LABEL;
            }
            set
            {
                _LIN6_D1_BIT_LABEL = value;
                Draw_LIN6_Mask();
            }
        }

        /// <summary>
        /// D2: cell at 170, label at 174.
        /// </summary>
        public string LIN6_D2_Bit_Label
        {
            get
            {
                return _LIN6_D2_BIT_LABEL;
            }
            set
            {
                _LIN6_D2_BIT_LABEL = value;
                Draw_LIN6_Mask();
            }
        }

        /// <summary>
        /// D3: cell at 140, label at 144.
        /// </summary>
        public string LIN6_D3_Bit_Label
        {
            get
            {
                return _LIN6_D3_BIT_LABEL;
            }
            set
            {
                _LIN6_D3_BIT_LABEL = value;
                Draw_LIN6_Mask();
            }
        }

        /// <summary>
        /// D4: cell at 110, label at 114.
        /// </summary>
        public string LIN6_D4_Bit_Label
        {
            get
            {
                return _LIN6_D4_BIT_LABEL;
            }
            set
            {
                _LIN6_D4_BIT_LABEL = value;
                Draw_LIN6_Mask();
            }
        }

        /// <summary>
        /// D5: cell at 80, label at 84.
        /// </summary>
        public string LIN6_D5_Bit_Label
        {
            get
            {
                return _LIN6_D5_BIT_LABEL;
            }
            set
            {
                _LIN6_D5_BIT_LABEL = value;
                Draw_LIN6_Mask();
            }
        }

        /// <summary>
        /// D6: cell at 50, label at 54.
        /// </summary>
        public string LIN6_D6_Bit_Label
        {
            get
            {
                return _LIN6_D6_BIT_LABEL;
            }
            set
            {
                _LIN6_D6_BIT_LABEL = value;
                Draw_LIN6_Mask();
            }
        }

        /// <summary>
        /// D7: label at 24, over a fill from 0 to 50.
        /// </summary>
        public string LIN6_D7_Bit_Label
        {
            get
            {
                return _LIN6_D7_BIT_LABEL;
            }
            set
            {
                _LIN6_D7_BIT_LABEL = value;
                Draw_LIN6_Mask();
            }

        }

        /// <summary>
        /// Drawn 6 px into each masked cell at y 11, for example at 236 for D0 and at 26 for D7.
        /// </summary>
        public string LIN6_Mask_Character
        {
            get
            {
                return _LIN6_MASK_CHAR;
            }
            set
            {
                _LIN6_MASK_CHAR = value;
                Draw_LIN6_Mask();
            }
        }

        //*****************************************************************************
        public void Register_Write(byte Register, byte Data)
        {
            // Routes a write by address to the matching block's Register_Value setter, which
            // refreshes that block's checkboxes and hex label. An address with no case is dropped
            // without effect. C# requires case labels to be distinct constants, so the six
            // addresses cannot collide.
            switch (Register)
            {
                // The mapping is VLDO1 to LIN1, VLDO2 to LIN2, VCC_SD to LIN3, V33 to LIN4, VLDO3
                // to LIN5 and VLDO4 to LIN6. Block numbers therefore do not follow the regulator
                // numbers.
                case VLDO1_CONTROL_REGADDR:
                    LIN1_Register_Value = Data;
                    break;

                case VLDO2_CONTROL_REGADDR:
                    LIN2_Register_Value = Data;
                    break;

                case VCC_SD_CONTROL_REGADDR:
                    LIN3_Register_Value = Data;
                    break;

                case V33_CONTROL_REGADDR:
                    LIN4_Register_Value = Data;
                    break;

                case VLDO3_CONTROL_REGADDR:
                    LIN5_Register_Value = Data;
                    break;

                // Besides the checkboxes and hex label, this setter updates VLDO4 and rewrites
                // lblLIN6_Text1 and lblLIN6_Text2.
                case VLDO4_CONTROL_REGADDR:
                    LIN6_Register_Value = Data;
                    break;

            }

        }
        //*****************************************************************************
        public byte Register_Read(byte Register)
        {
            // The preset 0x00 is what an address outside 0x6C..0x71 returns. A caller cannot tell
            // a real zero register from an unmapped address by the result alone.
            byte _u8Data = 0x00;

            // Each case reads the same property that Register_Write sets, so a write followed by a
            // read of the same address returns the written byte.
            switch (Register)
            {
                case VLDO1_CONTROL_REGADDR:
                    _u8Data = LIN1_Register_Value;
                    break;

                case VLDO2_CONTROL_REGADDR:
                    _u8Data = LIN2_Register_Value;
                    break;

                case VCC_SD_CONTROL_REGADDR:
                    _u8Data = LIN3_Register_Value;
                    break;

                case V33_CONTROL_REGADDR:
                    _u8Data = LIN4_Register_Value;
                    break;

                case VLDO3_CONTROL_REGADDR:
                    _u8Data = LIN5_Register_Value;
                    break;

                case VLDO4_CONTROL_REGADDR:
                    _u8Data = LIN6_Register_Value;
                    break;

            }

            return _u8Data;
        }

        //*****************************************************************************
        private void Draw_LIN1_Mask()
        {
            // Paints LIN1's strip with the same layout as BIN_REG_BLOCK.Draw_Mask: bit b's cell
            // starts at 230 - 30 * b, a label goes 4 px in and a mask character 6 px in. Any
            // layout change has to be made in all four inline painters and in Draw_Mask, or the
            // blocks will draw differently.
            float _Width = pboxLIN1_Labels.Width;
            float _Height = pboxLIN1_Labels.Height;
            // The fonts and brushes are made on every call and disposed at its end.
            Font _MaskCharFont = new Font("Tahoma", 12, FontStyle.Bold);
            Font _LabelFont = new Font("Tahoma", 7, FontStyle.Bold);

            Brush _LabelBrush = new SolidBrush(_LIN1_LABEL_TEXT_COLOR);
            // This brush fills the unmasked cells. Labels and mask characters share the text
            // brush.
            Brush _Color = new SolidBrush(LIN1_Mask_Color);
            int _DrawnPosition = 0;
            RectangleF _RectArea;

            // create new image to work from
            if (pboxLIN1_Labels.Image == null)
            {
                pboxLIN1_Labels.Image = new Bitmap(pboxLIN1_Labels.Width, pboxLIN1_Labels.Height);
            }

            using (Graphics _grf = Graphics.FromImage(pboxLIN1_Labels.Image))
            {
                _grf.InterpolationMode = InterpolationMode.HighQualityBicubic;
                // Clear wipes the previous frame, so a bit that goes from unlocked to locked loses
                // its filled cell.
                _grf.Clear(LIN1_Base_Color);

                // DRAW Bits
                if ((LIN1_Register_Mask & 0x01) > 0)
                {
                    chbxLIN1_D0.Enabled = false;
                    // The mask character uses the larger font and is drawn at y = 11 against the
                    // labels' y = 15, 6 px right of the cell start. No fill is drawn, so a locked
                    // cell shows the base color.
                    _grf.DrawString(_LIN1_MASK_CHAR, _MaskCharFont, _LabelBrush, 236, 11);

                }
                else
                {
                    chbxLIN1_D0.Enabled = true;
                    // D0's fill is 42 px wide, from 230 to 272, so it reaches the strip's right
                    // edge.
                    _RectArea = new RectangleF(230, 0, 42, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    // Labels start 4 px into their cell: 230 + 4 = 234.
                    _DrawnPosition = 234;
                    _grf.DrawString(_LIN1_D0_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }
                if ((LIN1_Register_Mask & 0x02) > 0)
                {
                    chbxLIN1_D1.Enabled = false;
                    // A masked D1 draws its character at 200 + 6 = 206.
                    _grf.DrawString(_LIN1_MASK_CHAR, _MaskCharFont, _LabelBrush, 206, 11);
                }
                else
                {
                    chbxLIN1_D1.Enabled = true;
                    _RectArea = new RectangleF(200, 0, 30, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 204;
                    _grf.DrawString(_LIN1_D1_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }
                if ((LIN1_Register_Mask & 0x04) > 0)
                {
                    chbxLIN1_D2.Enabled = false;
                    _grf.DrawString(_LIN1_MASK_CHAR, _MaskCharFont, _LabelBrush, 176, 11);
                }
                else
                {
                    chbxLIN1_D2.Enabled = true;
                    _RectArea = new RectangleF(170, 0, 30, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 174;
                    _grf.DrawString(_LIN1_D2_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }
                if ((LIN1_Register_Mask & 0x08) > 0)
                {
                    chbxLIN1_D3.Enabled = false;
                    _grf.DrawString(_LIN1_MASK_CHAR, _MaskCharFont, _LabelBrush, 146, 11);
                }
                else
                {
                    chbxLIN1_D3.Enabled = true;
                    _RectArea = new RectangleF(140, 0, 30, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 144;
                    _grf.DrawString(_LIN1_D3_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }
                if ((LIN1_Register_Mask & 0x10) > 0)
                {
                    chbxLIN1_D4.Enabled = false;
                    _grf.DrawString(_LIN1_MASK_CHAR, _MaskCharFont, _LabelBrush, 116, 11);
                }
                else
                {
                    chbxLIN1_D4.Enabled = true;
                    _RectArea = new RectangleF(110, 0, 30, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 114;
                    _grf.DrawString(_LIN1_D4_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }
                if ((LIN1_Register_Mask & 0x20) > 0)
                {
                    chbxLIN1_D5.Enabled = false;
                    _grf.DrawString(_LIN1_MASK_CHAR, _MaskCharFont, _LabelBrush, 86, 11);
                }
                else
                {
                    chbxLIN1_D5.Enabled = true;
                    _RectArea = new RectangleF(80, 0, 30, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 84;
                    _grf.DrawString(_LIN1_D5_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }
                if ((LIN1_Register_Mask & 0x40) > 0)
                {
                    chbxLIN1_D6.Enabled = false;
                    _grf.DrawString(_LIN1_MASK_CHAR, _MaskCharFont, _LabelBrush, 56, 11);
                }
                else
                {
                    chbxLIN1_D6.Enabled = true;
                    _RectArea = new RectangleF(50, 0, 30, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 54;
                    _grf.DrawString(_LIN1_D6_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }
                if ((LIN1_Register_Mask & 0x80) > 0)
                {
                    chbxLIN1_D7.Enabled = false;
                    _grf.DrawString(_LIN1_MASK_CHAR, _MaskCharFont, _LabelBrush, 26, 11);
                }
                else
                {
                    chbxLIN1_D7.Enabled = true;
                    // D7's fill runs from 0 to 50, 20 px wider than a middle cell, so it covers
                    // the strip's left margin.
                    _RectArea = new RectangleF(0, 0, 50, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    // D7's cell starts at 230 - 210 = 20, so its label goes at 20 + 4 = 24.
                    _DrawnPosition = 24;
                    _grf.DrawString(_LIN1_D7_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }

            }

            // Drawing into the Image does not repaint the control, so Invalidate is needed to show
            // the new strip.
            pboxLIN1_Labels.Invalidate();
            _MaskCharFont.Dispose(); _LabelFont.Dispose(); _LabelBrush.Dispose(); _Color.Dispose();

        }
        //*****************************************************************************

        //*****************************************************************************
        private void Draw_LIN2_Mask()
        {
            // Does the same as Draw_LIN1_Mask, using LIN2's controls and fields.
            float _Width = pboxLIN2_Labels.Width;
            float _Height = pboxLIN2_Labels.Height;
            Font _MaskCharFont = new Font("Tahoma", 12, FontStyle.Bold);
            Font _LabelFont = new Font("Tahoma", 7, FontStyle.Bold);

            Brush _LabelBrush = new SolidBrush(_LIN2_LABEL_TEXT_COLOR);
            Brush _Color = new SolidBrush(LIN2_Mask_Color);
            int _DrawnPosition = 0;
            RectangleF _RectArea;

            // create new image to work from
            if (pboxLIN2_Labels.Image == null)
            {
                pboxLIN2_Labels.Image = new Bitmap(pboxLIN2_Labels.Width, pboxLIN2_Labels.Height);
            }

            using (Graphics _grf = Graphics.FromImage(pboxLIN2_Labels.Image))
            {
                _grf.InterpolationMode = InterpolationMode.HighQualityBicubic;
                _grf.Clear(LIN2_Base_Color);

                // DRAW Bits
                if ((LIN2_Register_Mask & 0x01) > 0)
                {
                    // A masked D0 disables its box, but the box keeps the Checked state from the
                    // last register value.
                    chbxLIN2_D0.Enabled = false;
                    _grf.DrawString(_LIN2_MASK_CHAR, _MaskCharFont, _LabelBrush, 236, 11);

                }
                else
                {
                    chbxLIN2_D0.Enabled = true;
                    _RectArea = new RectangleF(230, 0, 42, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 234;
                    _grf.DrawString(_LIN2_D0_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }
                if ((LIN2_Register_Mask & 0x02) > 0)
                {
                    chbxLIN2_D1.Enabled = false;
                    _grf.DrawString(_LIN2_MASK_CHAR, _MaskCharFont, _LabelBrush, 206, 11);
                }
                else
                {
                    chbxLIN2_D1.Enabled = true;
                    _RectArea = new RectangleF(200, 0, 30, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 204;
                    _grf.DrawString(_LIN2_D1_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }
                if ((LIN2_Register_Mask & 0x04) > 0)
                {
                    chbxLIN2_D2.Enabled = false;
                    _grf.DrawString(_LIN2_MASK_CHAR, _MaskCharFont, _LabelBrush, 176, 11);
                }
                else
                {
                    chbxLIN2_D2.Enabled = true;
                    _RectArea = new RectangleF(170, 0, 30, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 174;
                    _grf.DrawString(_LIN2_D2_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }
                if ((LIN2_Register_Mask & 0x08) > 0)
                {
                    chbxLIN2_D3.Enabled = false;
                    _grf.DrawString(_LIN2_MASK_CHAR, _MaskCharFont, _LabelBrush, 146, 11);
                }
                else
                {
                    chbxLIN2_D3.Enabled = true;
                    _RectArea = new RectangleF(140, 0, 30, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 144;
                    _grf.DrawString(_LIN2_D3_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }
                if ((LIN2_Register_Mask & 0x10) > 0)
                {
                    chbxLIN2_D4.Enabled = false;
                    _grf.DrawString(_LIN2_MASK_CHAR, _MaskCharFont, _LabelBrush, 116, 11);
                }
                else
                {
                    chbxLIN2_D4.Enabled = true;
                    _RectArea = new RectangleF(110, 0, 30, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 114;
                    _grf.DrawString(_LIN2_D4_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }
                if ((LIN2_Register_Mask & 0x20) > 0)
                {
                    chbxLIN2_D5.Enabled = false;
                    _grf.DrawString(_LIN2_MASK_CHAR, _MaskCharFont, _LabelBrush, 86, 11);
                }
                else
                {
                    chbxLIN2_D5.Enabled = true;
                    _RectArea = new RectangleF(80, 0, 30, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 84;
                    _grf.DrawString(_LIN2_D5_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }
                if ((LIN2_Register_Mask & 0x40) > 0)
                {
                    chbxLIN2_D6.Enabled = false;
                    _grf.DrawString(_LIN2_MASK_CHAR, _MaskCharFont, _LabelBrush, 56, 11);
                }
                else
                {
                    chbxLIN2_D6.Enabled = true;
                    _RectArea = new RectangleF(50, 0, 30, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 54;
                    _grf.DrawString(_LIN2_D6_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }
                if ((LIN2_Register_Mask & 0x80) > 0)
                {
                    chbxLIN2_D7.Enabled = false;
                    _grf.DrawString(_LIN2_MASK_CHAR, _MaskCharFont, _LabelBrush, 26, 11);
                }
                else
                {
                    chbxLIN2_D7.Enabled = true;
                    _RectArea = new RectangleF(0, 0, 50, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 24;
                    _grf.DrawString(_LIN2_D7_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }

            }

            pboxLIN2_Labels.Invalidate();
            _MaskCharFont.Dispose(); _LabelFont.Dispose(); _LabelBrush.Dispose(); _Color.Dispose();

        }
        //*****************************************************************************

        //*****************************************************************************
        private void Draw_LIN3_Mask()
        {
            // Does the same as Draw_LIN1_Mask, using LIN3's controls and fields.
            float _Width = pboxLIN3_Labels.Width;
            float _Height = pboxLIN3_Labels.Height;
            Font _MaskCharFont = new Font("Tahoma", 12, FontStyle.Bold);
            Font _LabelFont = new Font("Tahoma", 7, FontStyle.Bold);

            Brush _LabelBrush = new SolidBrush(_LIN3_LABEL_TEXT_COLOR);
            Brush _Color = new SolidBrush(LIN3_Mask_Color);
            int _DrawnPosition = 0;
            RectangleF _RectArea;

            // create new image to work from
            if (pboxLIN3_Labels.Image == null)
            {
                pboxLIN3_Labels.Image = new Bitmap(pboxLIN3_Labels.Width, pboxLIN3_Labels.Height);
            }

            using (Graphics _grf = Graphics.FromImage(pboxLIN3_Labels.Image))
            {
                _grf.InterpolationMode = InterpolationMode.HighQualityBicubic;
                // The background comes from LIN3_Base_Color as it stands when this call runs.
                _grf.Clear(LIN3_Base_Color);

                // DRAW Bits
                if ((LIN3_Register_Mask & 0x01) > 0)
                {
                    chbxLIN3_D0.Enabled = false;
                    _grf.DrawString(_LIN3_MASK_CHAR, _MaskCharFont, _LabelBrush, 236, 11);

                }
                else
                {
                    chbxLIN3_D0.Enabled = true;
                    _RectArea = new RectangleF(230, 0, 42, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 234;
                    _grf.DrawString(_LIN3_D0_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }
                if ((LIN3_Register_Mask & 0x02) > 0)
                {
                    chbxLIN3_D1.Enabled = false;
                    _grf.DrawString(_LIN3_MASK_CHAR, _MaskCharFont, _LabelBrush, 206, 11);
                }
                else
                {
                    chbxLIN3_D1.Enabled = true;
                    _RectArea = new RectangleF(200, 0, 30, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 204;
                    _grf.DrawString(_LIN3_D1_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }
                if ((LIN3_Register_Mask & 0x04) > 0)
                {
                    chbxLIN3_D2.Enabled = false;
                    _grf.DrawString(_LIN3_MASK_CHAR, _MaskCharFont, _LabelBrush, 176, 11);
                }
                else
                {
                    chbxLIN3_D2.Enabled = true;
                    _RectArea = new RectangleF(170, 0, 30, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 174;
                    _grf.DrawString(_LIN3_D2_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }
                if ((LIN3_Register_Mask & 0x08) > 0)
                {
                    chbxLIN3_D3.Enabled = false;
                    _grf.DrawString(_LIN3_MASK_CHAR, _MaskCharFont, _LabelBrush, 146, 11);
                }
                else
                {
                    chbxLIN3_D3.Enabled = true;
                    _RectArea = new RectangleF(140, 0, 30, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 144;
                    _grf.DrawString(_LIN3_D3_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }
                if ((LIN3_Register_Mask & 0x10) > 0)
                {
                    chbxLIN3_D4.Enabled = false;
                    _grf.DrawString(_LIN3_MASK_CHAR, _MaskCharFont, _LabelBrush, 116, 11);
                }
                else
                {
                    chbxLIN3_D4.Enabled = true;
                    _RectArea = new RectangleF(110, 0, 30, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 114;
                    _grf.DrawString(_LIN3_D4_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }
                if ((LIN3_Register_Mask & 0x20) > 0)
                {
                    chbxLIN3_D5.Enabled = false;
                    _grf.DrawString(_LIN3_MASK_CHAR, _MaskCharFont, _LabelBrush, 86, 11);
                }
                else
                {
                    chbxLIN3_D5.Enabled = true;
                    _RectArea = new RectangleF(80, 0, 30, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 84;
                    _grf.DrawString(_LIN3_D5_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }
                if ((LIN3_Register_Mask & 0x40) > 0)
                {
                    chbxLIN3_D6.Enabled = false;
                    _grf.DrawString(_LIN3_MASK_CHAR, _MaskCharFont, _LabelBrush, 56, 11);
                }
                else
                {
                    chbxLIN3_D6.Enabled = true;
                    _RectArea = new RectangleF(50, 0, 30, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 54;
                    _grf.DrawString(_LIN3_D6_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }
                if ((LIN3_Register_Mask & 0x80) > 0)
                {
                    chbxLIN3_D7.Enabled = false;
                    _grf.DrawString(_LIN3_MASK_CHAR, _MaskCharFont, _LabelBrush, 26, 11);
                }
                else
                {
                    chbxLIN3_D7.Enabled = true;
                    _RectArea = new RectangleF(0, 0, 50, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 24;
                    _grf.DrawString(_LIN3_D7_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }

            }

            pboxLIN3_Labels.Invalidate();
            _MaskCharFont.Dispose(); _LabelFont.Dispose(); _LabelBrush.Dispose(); _Color.Dispose();

        }
        //*****************************************************************************

        //*****************************************************************************
        private void Draw_LIN4_Mask()
        {
            // Does the same as Draw_LIN1_Mask, using LIN4's controls and fields.
            float _Width = pboxLIN4_Labels.Width;
            float _Height = pboxLIN4_Labels.Height;
            Font _MaskCharFont = new Font("Tahoma", 12, FontStyle.Bold);
            Font _LabelFont = new Font("Tahoma", 7, FontStyle.Bold);

            Brush _LabelBrush = new SolidBrush(_LIN4_LABEL_TEXT_COLOR);
            Brush _Color = new SolidBrush(LIN4_Mask_Color);
            int _DrawnPosition = 0;
            RectangleF _RectArea;

            // create new image to work from
            if (pboxLIN4_Labels.Image == null)
            {
                // Created once at the box's current size and reused by every later call.
                pboxLIN4_Labels.Image = new Bitmap(pboxLIN4_Labels.Width, pboxLIN4_Labels.Height);
            }

            using (Graphics _grf = Graphics.FromImage(pboxLIN4_Labels.Image))
            {
                _grf.InterpolationMode = InterpolationMode.HighQualityBicubic;
                _grf.Clear(LIN4_Base_Color);

                // DRAW Bits
                if ((LIN4_Register_Mask & 0x01) > 0)
                {
                    chbxLIN4_D0.Enabled = false;
                    _grf.DrawString(_LIN4_MASK_CHAR, _MaskCharFont, _LabelBrush, 236, 11);

                }
                else
                {
                    chbxLIN4_D0.Enabled = true;
                    _RectArea = new RectangleF(230, 0, 42, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 234;
                    _grf.DrawString(_LIN4_D0_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }
                if ((LIN4_Register_Mask & 0x02) > 0)
                {
                    chbxLIN4_D1.Enabled = false;
                    _grf.DrawString(_LIN4_MASK_CHAR, _MaskCharFont, _LabelBrush, 206, 11);
                }
                else
                {
                    chbxLIN4_D1.Enabled = true;
                    _RectArea = new RectangleF(200, 0, 30, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 204;
                    _grf.DrawString(_LIN4_D1_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }
                if ((LIN4_Register_Mask & 0x04) > 0)
                {
                    chbxLIN4_D2.Enabled = false;
                    _grf.DrawString(_LIN4_MASK_CHAR, _MaskCharFont, _LabelBrush, 176, 11);
                }
                else
                {
                    chbxLIN4_D2.Enabled = true;
                    _RectArea = new RectangleF(170, 0, 30, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 174;
                    _grf.DrawString(_LIN4_D2_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }
                if ((LIN4_Register_Mask & 0x08) > 0)
                {
                    chbxLIN4_D3.Enabled = false;
                    _grf.DrawString(_LIN4_MASK_CHAR, _MaskCharFont, _LabelBrush, 146, 11);
                }
                else
                {
                    chbxLIN4_D3.Enabled = true;
                    _RectArea = new RectangleF(140, 0, 30, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 144;
                    _grf.DrawString(_LIN4_D3_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }
                if ((LIN4_Register_Mask & 0x10) > 0)
                {
                    chbxLIN4_D4.Enabled = false;
                    _grf.DrawString(_LIN4_MASK_CHAR, _MaskCharFont, _LabelBrush, 116, 11);
                }
                else
                {
                    chbxLIN4_D4.Enabled = true;
                    _RectArea = new RectangleF(110, 0, 30, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 114;
                    _grf.DrawString(_LIN4_D4_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }
                if ((LIN4_Register_Mask & 0x20) > 0)
                {
                    chbxLIN4_D5.Enabled = false;
                    _grf.DrawString(_LIN4_MASK_CHAR, _MaskCharFont, _LabelBrush, 86, 11);
                }
                else
                {
                    chbxLIN4_D5.Enabled = true;
                    _RectArea = new RectangleF(80, 0, 30, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 84;
                    _grf.DrawString(_LIN4_D5_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }
                if ((LIN4_Register_Mask & 0x40) > 0)
                {
                    chbxLIN4_D6.Enabled = false;
                    _grf.DrawString(_LIN4_MASK_CHAR, _MaskCharFont, _LabelBrush, 56, 11);
                }
                else
                {
                    chbxLIN4_D6.Enabled = true;
                    _RectArea = new RectangleF(50, 0, 30, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 54;
                    _grf.DrawString(_LIN4_D6_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }
                if ((LIN4_Register_Mask & 0x80) > 0)
                {
                    chbxLIN4_D7.Enabled = false;
                    _grf.DrawString(_LIN4_MASK_CHAR, _MaskCharFont, _LabelBrush, 26, 11);
                }
                else
                {
                    chbxLIN4_D7.Enabled = true;
                    _RectArea = new RectangleF(0, 0, 50, _Height);
                    _grf.FillRectangle(_Color, _RectArea);
                    _DrawnPosition = 24;
                    _grf.DrawString(_LIN4_D7_BIT_LABEL, _LabelFont, _LabelBrush, _DrawnPosition, 15);
                }

            }

            pboxLIN4_Labels.Invalidate();
            _MaskCharFont.Dispose(); _LabelFont.Dispose(); _LabelBrush.Dispose(); _Color.Dispose();

        }

        //*****************************************************************************
        private void Draw_LIN5_Mask()
        {
            // LIN5 uses the shared painter. Both arrays are built in bit order with D0 first,
            // because Draw_Mask indexes them by bit. They are rebuilt on every call, so they
            // always carry the current field values.
            BIN_REG_BLOCK.Draw_Mask(pboxLIN5_Labels,
                new CheckBox[] { chbxLIN5_D0, chbxLIN5_D1, chbxLIN5_D2, chbxLIN5_D3, chbxLIN5_D4, chbxLIN5_D5, chbxLIN5_D6, chbxLIN5_D7 },
                LIN5_Register_Mask, LIN5_Base_Color, LIN5_Mask_Color, _LIN5_LABEL_TEXT_COLOR, _LIN5_MASK_CHAR,
                new string[] { _LIN5_D0_BIT_LABEL, _LIN5_D1_BIT_LABEL, _LIN5_D2_BIT_LABEL, _LIN5_D3_BIT_LABEL, _LIN5_D4_BIT_LABEL, _LIN5_D5_BIT_LABEL, _LIN5_D6_BIT_LABEL, _LIN5_D7_BIT_LABEL });
        }

        //*****************************************************************************
        private void Draw_LIN6_Mask()
        {
            // Does the same for LIN6. The checkbox and label arrays must use the same order;
            // otherwise a label would be drawn in one bit's cell while a different bit's box is
            // disabled.
            BIN_REG_BLOCK.Draw_Mask(pboxLIN6_Labels,
                new CheckBox[] { chbxLIN6_D0, chbxLIN6_D1, chbxLIN6_D2, chbxLIN6_D3, chbxLIN6_D4, chbxLIN6_D5, chbxLIN6_D6, chbxLIN6_D7 },
                LIN6_Register_Mask, LIN6_Base_Color, LIN6_Mask_Color, _LIN6_LABEL_TEXT_COLOR, _LIN6_MASK_CHAR,
                new string[] { _LIN6_D0_BIT_LABEL, _LIN6_D1_BIT_LABEL, _LIN6_D2_BIT_LABEL, _LIN6_D3_BIT_LABEL, _LIN6_D4_BIT_LABEL, _LIN6_D5_BIT_LABEL, _LIN6_D6_BIT_LABEL, _LIN6_D7_BIT_LABEL });
        }

		//*****************************************************************************
		//*****************************************************************************

	}
}
