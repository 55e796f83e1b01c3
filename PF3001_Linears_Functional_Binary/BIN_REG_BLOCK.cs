/*
 * Builds one register view out of WinForms controls and holds its state. The view has an address
 * box, a hex value box, a title, eight bit numbers with read-only check boxes, a picture strip of
 * bit labels and five text lines. The constructor creates and parents every control, and each
 * property stores its value and pushes it to its control at once. Setters that change the mask,
 * its colors, its character or a bit label call Draw, which repaints the whole strip through the
 * static Draw_Mask. Draw_Mask takes all its inputs as arguments, so the binary view also calls it
 * for blocks it laid out itself.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PF3001_Linears_Functional_Binary
{
    /// <summary>
    /// One register block of a binary view: its controls, its state and its mask drawing.
    /// </summary>
    class BIN_REG_BLOCK
    {
        #region Block_Controls

        public Panel pnlBlock;
        public Panel pnlAddress;
        public Label lblPage;
        public Label lblCaption;
        public Label lblAddress;
        public Panel pnlRegValue;
        public Label lblRegValue;
        public Label lblTitle;
        public Label[] lblText = new Label[5];
        /// <summary>
        /// Holds the bitmap that Draw_Mask paints. Its Image stays null until a mask-related setter
        /// runs for the first time.
        /// </summary>
        public PictureBox pboxLabels;
        // Indexed by bit: [0] is D0 (rightmost), [7] is D7 (leftmost)
        public CheckBox[] chbxBits = new CheckBox[8];
        /// <summary>
        /// Bit-number labels above the check boxes, indexed by bit like chbxBits.
        /// </summary>
        public Label[] lblBits = new Label[8];

        /// <summary>
        /// Builds the block's controls on Parent at Location, named after Name (e.g. "LIN1").
        /// </summary>
        public BIN_REG_BLOCK(Control Parent, string Name, Point Location)
        {
            // The outer panel is 520 by 100 px, and every child below is placed in its
            // coordinates.
            pnlBlock = new Panel();
            pnlBlock.BorderStyle = BorderStyle.FixedSingle;
            pnlBlock.Location = Location;
            pnlBlock.Name = "pnl" + Name;
            pnlBlock.Size = new Size(520, 100);
            // The block adds itself to Parent here, so constructing it is enough to put it on
            // screen.
            Parent.Controls.Add(pnlBlock);

            pnlAddress = new Panel();
            pnlAddress.BorderStyle = BorderStyle.FixedSingle;
            pnlAddress.Location = new Point(3, 3);
            pnlAddress.Name = "pnl" + Name + "_Address";
            pnlAddress.Size = new Size(64, 54);
            pnlBlock.Controls.Add(pnlAddress);
            // The address panel stacks three labels: the page at y 2, the fixed caption at y 17
            // and the address at y 32. Each is 62 px wide inside the 64-px bordered panel.
            lblPage = Add_Label(pnlAddress, "lbl" + Name + "_Page", new Rectangle(0, 2, 62, 14), 7F, FontStyle.Bold);
            lblCaption = Add_Label(pnlAddress, "lbl" + Name + "_Caption", new Rectangle(0, 17, 62, 14), 7F, FontStyle.Regular);
            lblCaption.Text = "ADDRESS";
            lblAddress = Add_Label(pnlAddress, "lbl" + Name + "_Address", new Rectangle(0, 32, 62, 18), 10F, FontStyle.Bold);

            pnlRegValue = new Panel();
            pnlRegValue.BorderStyle = BorderStyle.FixedSingle;
            pnlRegValue.Location = new Point(3, 61);
            pnlRegValue.Name = "pnl" + Name + "_RegValue";
            pnlRegValue.Size = new Size(64, 34);
            pnlBlock.Controls.Add(pnlRegValue);
            // A single label fills the value panel, and Register_Value writes the hex text into
            // it.
            lblRegValue = Add_Label(pnlRegValue, "lbl" + Name + "_RegValue", new Rectangle(0, 0, 62, 32), 12F, FontStyle.Bold);

            lblTitle = Add_Label(pnlBlock, "lbl" + Name + "_Title", new Rectangle(75, 3, 272, 16), 9F, FontStyle.Bold);

            // Bit numbers, check boxes and the label strip share the cells of Draw_Mask
            for (int _Bit = 0; _Bit < 8; _Bit++)
            {
                // Bit b's number starts at x 95 + 30 * (7 - b), so D7 is leftmost at 95 and D0 is
                // rightmost at 305.
                lblBits[_Bit] = Add_Label(pnlBlock, "lbl" + Name + "_Bit" + _Bit, new Rectangle(95 + 30 * (7 - _Bit), 20, 30, 13), 7F, FontStyle.Regular);
                lblBits[_Bit].Text = _Bit.ToString();

                chbxBits[_Bit] = new CheckBox();
                // With AutoCheck off, a click does not toggle the box. Its Checked state changes
                // only through Register_Value.
                chbxBits[_Bit].AutoCheck = false;
                // Each box sits 8 px into its 30-px cell, which centers the 15-px box. For
                // example, D0 sits at 313 inside 305..335.
                chbxBits[_Bit].Location = new Point(103 + 30 * (7 - _Bit), 34);
                chbxBits[_Bit].Name = "chbx" + Name + "_D" + _Bit;
                chbxBits[_Bit].Size = new Size(15, 15);
                pnlBlock.Controls.Add(chbxBits[_Bit]);
            }

            pboxLabels = new PictureBox();
            // At x 75 and 272 px wide, the strip spans 75..347. A strip cell at 230 - 30 * b
            // therefore lands at block x 305 - 30 * b, the same column as bit b's number and box.
            pboxLabels.Location = new Point(75, 52);
            pboxLabels.Name = "pbox" + Name + "_Labels";
            pboxLabels.Size = new Size(272, 32);
            pnlBlock.Controls.Add(pboxLabels);

            for (int _Line = 0; _Line < 5; _Line++)
            {
                // Line n (0-based) sits at y 3 + 18 * n, so the fifth line spans 75..91 and stays
                // inside the 100-px block.
                lblText[_Line] = Add_Label(pnlBlock, "lbl" + Name + "_Text" + (_Line + 1), new Rectangle(355, 3 + 18 * _Line, 160, 16), 8.25F, FontStyle.Regular);
                lblText[_Line].TextAlign = ContentAlignment.MiddleLeft;
            }
        }

        /// <summary>
        /// Creates a centered label with its own font, adds it to Parent and returns it so the
        /// caller can keep a reference.
        /// </summary>
        private static Label Add_Label(Control Parent, string Name, Rectangle Bounds, float Size, FontStyle Style)
        {
            Label _Label = new Label();
            _Label.Font = new Font("Microsoft Sans Serif", Size, Style);
            _Label.Bounds = Bounds;
            _Label.Name = Name;
            _Label.TextAlign = ContentAlignment.MiddleCenter;
            Parent.Controls.Add(_Label);
            return _Label;
        }

        #endregion //Block_Controls


        #region Block_Properties

        /// <summary>
        /// These are the backing fields. Each setter below writes its field before updating a
        /// control, and Draw reads the mask-related fields.
        /// </summary>
        private byte _REG_ADDRESS;
        private byte _REG_VALUE;
        private Color _BACK_COLOR;
        private Color _ADDRESS_COLOR;
        private Color _VALUE_COLOR;
        private byte _REG_MASK;
        private Color _MASK_COLOR;
        private string _MASK_CHAR;
        private Color _LABEL_TEXT_COLOR;
        private string _PAGE;
        private string _TITLE;
        private string[] _TEXT = new string[5];
        private string[] _BIT_LABEL = new string[8];

        public byte Register_Address
        {
            get { return _REG_ADDRESS; }
            set
            {
                _REG_ADDRESS = value;
                // X2 gives two uppercase hex digits, so 0x6C shows as "0x6C" and 5 shows as
                // "0x05".
                lblAddress.Text = "0x" + _REG_ADDRESS.ToString("X2");
            }
        }

        /// <summary>
        /// Checks the box of every set bit (masked ones too) and shows the value in hex.
        /// </summary>
        public byte Register_Value
        {
            get { return _REG_VALUE; }
            set
            {
                _REG_VALUE = value;
                for (int _Bit = 0; _Bit < 8; _Bit++)
                {
                    // Bit b is checked when value & (1 << b) is nonzero. For example, 0x85 checks
                    // D0, D2 and D7.
                    chbxBits[_Bit].Checked = (_REG_VALUE & (1 << _Bit)) > 0;
                }
                lblRegValue.Text = "0x" + _REG_VALUE.ToString("X2");
            }
        }

        /// <summary>
        /// This color fills the panel, and Draw_Mask also clears the strip with it. The setter does
        /// not redraw, so the strip keeps its old background until a mask-related setter runs.
        /// </summary>
        public Color Base_Color
        {
            get { return _BACK_COLOR; }
            set
            {
                _BACK_COLOR = value;
                pnlBlock.BackColor = value;
            }
        }

        public Color Address_Color
        {
            get { return _ADDRESS_COLOR; }
            set
            {
                _ADDRESS_COLOR = value;
                pnlAddress.BackColor = value;
            }
        }

        public Color GroupValue_Color
        {
            get { return _VALUE_COLOR; }
            set
            {
                _VALUE_COLOR = value;
                pnlRegValue.BackColor = value;
            }
        }

        /// <summary>
        /// A set bit masks that bit: its cell shows the mask character and its check box is
        /// disabled.
        /// </summary>
        public byte Register_Mask
        {
            get { return _REG_MASK; }
            set
            {
                _REG_MASK = value;
                Draw();
            }
        }

        /// <summary>
        /// This color fills the cells of unmasked bits, not the masked ones.
        /// </summary>
        public Color Mask_Color
        {
            get { return _MASK_COLOR; }
            set
            {
                _MASK_COLOR = value;
                Draw();
            }
        }

        public string Mask_Character
        {
            get { return _MASK_CHAR; }
            set
            {
                _MASK_CHAR = value;
                Draw();
            }
        }

        /// <summary>
        /// Brush color for both the bit labels and the mask character.
        /// </summary>
        public Color Label_Text_Color
        {
            get { return _LABEL_TEXT_COLOR; }
            set
            {
                _LABEL_TEXT_COLOR = value;
                Draw();
            }
        }

        public string Page
        {
            get { return _PAGE; }
            set
            {
                _PAGE = value;
                // The label shows "PAGE " followed by the value, while the getter returns the
                // value without the prefix.
                lblPage.Text = "PAGE " + _PAGE;
            }
        }

        public string Title
        {
            get { return _TITLE; }
            set
            {
                _TITLE = value;
                lblTitle.Text = _TITLE;
            }
        }

        // Text lines are numbered 1..5 as in the views' Text_1..Text_5
        public string Get_Text(int Line)
        {
            // Line runs from 1 to 5. Any other number indexes outside the five-element array and
            // throws IndexOutOfRangeException.
            return _TEXT[Line - 1];
        }

        public void Set_Text(int Line, string Text)
        {
            // The field and the label are written together, so Get_Text always returns what the
            // label shows.
            _TEXT[Line - 1] = Text;
            lblText[Line - 1].Text = Text;
        }

        public string Get_Bit_Label(int Bit)
        {
            // Bit runs from 0 to 7 with D0 first, the same order Draw_Mask uses.
            return _BIT_LABEL[Bit];
        }

        public void Set_Bit_Label(int Bit, string Label)
        {
            _BIT_LABEL[Bit] = Label;
            Draw();
        }

        private void Draw()
        {
            // Passes whatever the fields hold now, whether or not the other mask settings have
            // been set yet.
            Draw_Mask(pboxLabels, chbxBits, _REG_MASK, _BACK_COLOR, _MASK_COLOR, _LABEL_TEXT_COLOR, _MASK_CHAR, _BIT_LABEL);
        }

        #endregion //Block_Properties


        #region Block_Mask

        /// <summary>
        /// Draws the bit-label strip: an unmasked bit gets a filled cell with its label and an
        /// enabled box, a masked bit the mask character and a disabled box. Bits and Bit_Labels
        /// are indexed by bit.
        /// </summary>
        public static void Draw_Mask(PictureBox Labels, CheckBox[] Bits, byte Mask, Color Base_Color, Color Mask_Color, Color Label_Text_Color, string Mask_Character, string[] Bit_Labels)
        {
            // Bits and Bit_Labels need at least eight entries each, because the loop indexes both
            // by bit 0..7.
            float _Height = Labels.Height;
            Font _MaskCharFont = new Font("Tahoma", 12, FontStyle.Bold);
            Font _LabelFont = new Font("Tahoma", 7, FontStyle.Bold);

            Brush _LabelBrush = new SolidBrush(Label_Text_Color);
            Brush _Color = new SolidBrush(Mask_Color);
            RectangleF _RectArea;

            // create new image to work from
            if (Labels.Image == null)
            {
                // The bitmap is made once, at the PictureBox's size at that moment, and later
                // calls reuse it. Resizing the box afterwards does not resize the drawing.
                Labels.Image = new Bitmap(Labels.Width, Labels.Height);
            }

            using (Graphics _grf = Graphics.FromImage(Labels.Image))
            {
                _grf.InterpolationMode = InterpolationMode.HighQualityBicubic;
                // Clearing first erases the previous frame, so a bit that becomes masked loses its
                // fill.
                _grf.Clear(Base_Color);

                // Cells are 30 px wide from D0 at x 230 leftwards; D0's cell runs to 272, D7's from 0
                for (int _Bit = 0; _Bit < 8; _Bit++)
                {
                    // For bit 3, _Cell is 230 - 90 = 140.
                    int _Cell = 230 - 30 * _Bit;
                    // For example, Mask 0xF0 masks D4..D7 (cells 110, 80, 50 and 20) and fills
                    // D0..D3.
                    if ((Mask & (1 << _Bit)) > 0)
                    {
                        Bits[_Bit].Enabled = false;
                        // A masked cell gets no fill, so it shows Base_Color. The character is
                        // drawn at _Cell + 6, y 11, in the 12-pt font.
                        _grf.DrawString(Mask_Character, _MaskCharFont, _LabelBrush, _Cell + 6, 11);
                    }
                    else
                    {
                        Bits[_Bit].Enabled = true;
                        // The end cells are widened to reach the strip's edges: D0 runs from 230
                        // to 272 (42 px) and D7 from 0 to 50.
                        if (_Bit == 0)
                            _RectArea = new RectangleF(230, 0, 42, _Height);
                        else if (_Bit == 7)
                            _RectArea = new RectangleF(0, 0, 50, _Height);
                        else
                            _RectArea = new RectangleF(_Cell, 0, 30, _Height);
                        _grf.FillRectangle(_Color, _RectArea);
                        // Labels sit at _Cell + 4, y 15, in the 7-pt font. For D7 that is 20 + 4 =
                        // 24.
                        _grf.DrawString(Bit_Labels[_Bit], _LabelFont, _LabelBrush, _Cell + 4, 15);
                    }
                }
            }

            // Drawing into Image does not repaint the control by itself, so Invalidate schedules
            // the repaint.
            Labels.Invalidate();
            // The fonts and brushes are created on every call and disposed here, after the
            // Graphics has been released.
            _MaskCharFont.Dispose(); _LabelFont.Dispose(); _LabelBrush.Dispose(); _Color.Dispose();
        }

        #endregion //Block_Mask
    }
}
