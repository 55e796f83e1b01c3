/*
 * Shows six 8-bit control registers side by side in a WinForms UserControl, each as a panel with a
 * page label, address, hex value, eight bit checkboxes and text lines. The constructor first
 * builds the controls and one helper object per regulator, then configures each panel by assigning
 * its properties. Each LIN1 setter writes straight through to its controls. Setting
 * LIN1_Register_Value stores the byte, hands it to the VLDO1 helper, ticks one checkbox per bit,
 * and rebuilds the value and output labels from what VLDO1 reports afterwards. Mask, mask colour,
 * label colour and D0 bit label setters all call Draw_LIN1_Mask.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using PF3001_Linears_Functional;

namespace PF3001_Linears_Functional_Binary
{
    public partial class PF3001_LIN_FUNC_BIN_REGS : UserControl
    {
        /// <summary>
        /// One helper object per regulator, created in the constructor. LIN1_Register_Value passes
        /// its byte into VLDO1 and reads VLDO1_Enable and VLDO1_strVout back, and LIN1_dblVout and
        /// LIN1_strVout pass straight through to it.
        /// </summary>
        PF3001_VLDO1_FUNC_REGS VLDO1;
        PF3001_VLDO2_FUNC_REGS VLDO2;
        PF3001_VCC_SD_FUNC_REGS VCC_SD;
        PF3001_V33_FUNC_REGS V33;
        PF3001_VLDO3_FUNC_REGS VLDO3;
        PF3001_VLDO4_FUNC_REGS VLDO4;

        /// <summary>
        /// The six addresses run consecutively from 0x6C to 0x71, one per panel in the order the
        /// constructor configures them.
        /// </summary>
        const byte VLDO1_CONTROL_REGADDR = 0x6C; //I2C Addr: 0x6C
        const byte VLDO2_CONTROL_REGADDR = 0x6D; //I2C Addr: 0x6D
        const byte VCC_SD_CONTROL_REGADDR = 0x6E; //I2C Addr: 0x6E
        const byte V33_CONTROL_REGADDR = 0x6F; //I2C Addr: 0x6F
        const byte VLDO3_CONTROL_REGADDR = 0x70; //I2C Addr: 0x70
        const byte VLDO4_CONTROL_REGADDR = 0x71; //I2C Addr: 0x71


        /// <summary>
        /// Sets up the six panels in a fixed order, LIN1 through LIN6. Every panel starts on page
        /// "0" with the same colour scheme and a register value of zero, and gets its own address
        /// and mask.
        /// </summary>
        public PF3001_LIN_FUNC_BIN_REGS()
        {
            // Must run before any property assignment below, because those setters write to
            // labels, panels and checkboxes that do not exist until the controls are built.
            InitializeComponent();
            // The helpers must exist before the LIN1_Register_Value assignment further down, since
            // its setter dereferences VLDO1.
            VLDO1 = new PF3001_VLDO1_FUNC_REGS();
            VLDO2 = new PF3001_VLDO2_FUNC_REGS();
            VCC_SD = new PF3001_VCC_SD_FUNC_REGS();
            V33 = new PF3001_V33_FUNC_REGS();
            VLDO3 = new PF3001_VLDO3_FUNC_REGS();
            VLDO4 = new PF3001_VLDO4_FUNC_REGS();

            //VLDO1 Control
            LIN1_Page = "0";
            // Each assignment in this block goes through a property setter, so the title label,
            // panel colours and address label update as they are set.
            LIN1_Title = "VLDO1 CONTROL";
            LIN1_Base_Color = Color.Gainsboro;
            LIN1_Address_Color = Color.LightSkyBlue;
            LIN1_GroupValue_Color = Color.LemonChiffon;
            LIN1_Mask_Color = Color.PaleGreen;
            LIN1_Label_Text_Color = Color.ForestGreen;
            // The address setter formats the byte as two upper-case hex digits, so 0x6C shows as
            // "0x6C".
            LIN1_Register_Address = VLDO1_CONTROL_REGADDR;
            // A value of zero clears all eight checkboxes and shows "0x00". The output labels then
            // show whatever VLDO1 reports for a zero register.
            LIN1_Register_Value = 0x00;
            // 0xE0 is binary 1110 0000, so the mask covers bits 7, 6 and 5.
            LIN1_Register_Mask = 0xE0;
            LIN1_Mask_Character = "X";
            LIN1_D7_Bit_Label = "DB7";
            LIN1_D6_Bit_Label = "DB6";
            LIN1_D5_Bit_Label = "DB5";
            // Bit 4 (0x10) is the only bit given a functional name. The other seven keep their
            // generic DBn labels.
            LIN1_D4_Bit_Label = "EN";
            LIN1_D3_Bit_Label = "DB3";
            LIN1_D2_Bit_Label = "DB2";
            LIN1_D1_Bit_Label = "DB1";
            LIN1_D0_Bit_Label = "DB0";

            //VLDO2 Control
            LIN2_Page = "0";
            LIN2_Title = "VLDO2 CONTROL";
            LIN2_Base_Color = Color.Gainsboro;
            LIN2_Address_Color = Color.LightSkyBlue;
            LIN2_GroupValue_Color = Color.LemonChiffon;
            LIN2_Mask_Color = Color.PaleGreen;
            LIN2_Label_Text_Color = Color.ForestGreen;
            LIN2_Register_Address = VLDO2_CONTROL_REGADDR;
            LIN2_Register_Value = 0x00;
            LIN2_Register_Mask = 0xE0;
            LIN2_Mask_Character = "X";
            LIN2_D7_Bit_Label = "DB7";
            LIN2_D6_Bit_Label = "DB6";
            LIN2_D5_Bit_Label = "DB5";
            LIN2_D4_Bit_Label = "EN";
            LIN2_D3_Bit_Label = "DB3";
            LIN2_D2_Bit_Label = "DB2";
            LIN2_D1_Bit_Label = "DB1";
            LIN2_D0_Bit_Label = "DB0";

            //VCC_SD Control
            LIN3_Page = "0";
            LIN3_Title = "VCC_SD CONTROL";
            LIN3_Base_Color = Color.Gainsboro;
            LIN3_Address_Color = Color.LightSkyBlue;
            LIN3_GroupValue_Color = Color.LemonChiffon;
            LIN3_Mask_Color = Color.PaleGreen;
            LIN3_Label_Text_Color = Color.ForestGreen;
            LIN3_Register_Address = VCC_SD_CONTROL_REGADDR;
            LIN3_Register_Value = 0x00;
            // 0xEC is binary 1110 1100. It covers bits 7, 6, 5, 3 and 2, two more bits than the
            // 0xE0 mask used by the VLDO panels.
            LIN3_Register_Mask = 0xEC;
            LIN3_Mask_Character = "X";
            LIN3_D7_Bit_Label = "DB7";
            LIN3_D6_Bit_Label = "DB6";
            LIN3_D5_Bit_Label = "DB5";
            LIN3_D4_Bit_Label = "EN";
            LIN3_D3_Bit_Label = "DB3";
            LIN3_D2_Bit_Label = "DB2";
            LIN3_D1_Bit_Label = "DB1";
            LIN3_D0_Bit_Label = "DB0";

            //V33 Control
            LIN4_Page = "0";
            LIN4_Title = "V33 CONTROL";
            LIN4_Base_Color = Color.Gainsboro;
            LIN4_Address_Color = Color.LightSkyBlue;
            LIN4_GroupValue_Color = Color.LemonChiffon;
            LIN4_Mask_Color = Color.PaleGreen;
            LIN4_Label_Text_Color = Color.ForestGreen;
            LIN4_Register_Address = V33_CONTROL_REGADDR;
            LIN4_Register_Value = 0x00;
            // Same 0xEC mask as the VCC_SD panel, covering bits 7, 6, 5, 3 and 2.
            LIN4_Register_Mask = 0xEC;
            LIN4_Mask_Character = "X";
            LIN4_D7_Bit_Label = "DB7";
            LIN4_D6_Bit_Label = "DB6";
            LIN4_D5_Bit_Label = "DB5";
            LIN4_D4_Bit_Label = "EN";
            LIN4_D3_Bit_Label = "DB3";
            LIN4_D2_Bit_Label = "DB2";
            LIN4_D1_Bit_Label = "DB1";
            LIN4_D0_Bit_Label = "DB0";

            //VLDO3 Control
            LIN5_Page = "0";
            LIN5_Title = "VLDO3 CONTROL";
            LIN5_Base_Color = Color.Gainsboro;
            LIN5_Address_Color = Color.LightSkyBlue;
            LIN5_GroupValue_Color = Color.LemonChiffon;
            LIN5_Mask_Color = Color.PaleGreen;
            LIN5_Label_Text_Color = Color.ForestGreen;
            LIN5_Register_Address = VLDO3_CONTROL_REGADDR;
            LIN5_Register_Value = 0x00;
            // VLDO3 and VLDO4 go back to the 0xE0 mask, covering bits 7, 6 and 5.
            LIN5_Register_Mask = 0xE0;
            LIN5_Mask_Character = "X";
            LIN5_D7_Bit_Label = "DB7";
            LIN5_D6_Bit_Label = "DB6";
            LIN5_D5_Bit_Label = "DB5";
            LIN5_D4_Bit_Label = "EN";
            LIN5_D3_Bit_Label = "DB3";
            LIN5_D2_Bit_Label = "DB2";
            LIN5_D1_Bit_Label = "DB1";
            LIN5_D0_Bit_Label = "DB0";

            //VLDO4 Control
            LIN6_Page = "0";
            LIN6_Title = "VLDO4 CONTROL";
            LIN6_Base_Color = Color.Gainsboro;
            LIN6_Address_Color = Color.LightSkyBlue;
            LIN6_GroupValue_Color = Color.LemonChiffon;
            LIN6_Mask_Color = Color.PaleGreen;
            LIN6_Label_Text_Color = Color.ForestGreen;
            LIN6_Register_Address = VLDO4_CONTROL_REGADDR;
            LIN6_Register_Value = 0x00;
            LIN6_Register_Mask = 0xE0;
            LIN6_Mask_Character = "X";
            LIN6_D7_Bit_Label = "DB7";
            LIN6_D6_Bit_Label = "DB6";
            LIN6_D5_Bit_Label = "DB5";
            LIN6_D4_Bit_Label = "EN";
            LIN6_D3_Bit_Label = "DB3";
            LIN6_D2_Bit_Label = "DB2";
            LIN6_D1_Bit_Label = "DB1";
            LIN6_D0_Bit_Label = "DB0";
        }

        #region VLDO1_PROTPERTIES

        /// <summary>
        /// Holds the address last assigned. The setter is the only place the address label is
        /// refreshed.
        /// </summary>
        private byte _LIN1_REG_ADDRESS;
        public byte LIN1_Register_Address
        {
            get { return _LIN1_REG_ADDRESS; }
            set
            {
                _LIN1_REG_ADDRESS = value;
                lblLIN1_Address.Text = "0x" + _LIN1_REG_ADDRESS.ToString("X2");
            }
        }

        /// <summary>
        /// Last byte written through LIN1_Register_Value. It is kept here as well as in VLDO1, and
        /// the getter returns this copy.
        /// </summary>
        private byte _LIN1_REG_VALUE;
        public Color LIN1_Base_Color
        {
            get { return _LIN1_BACK_COLOR; }
            set
            {
                _LIN1_BACK_COLOR = value;
                // Colours the outer panel for the whole first register.
                this.pnlLIN1.BackColor = value;
            }
        }
        private Color _LIN1_BACK_COLOR;
        public Color LIN1_Address_Color
        {
            get { return _LIN1_ADDRESS_COLOR; }
            set
            {
                _LIN1_ADDRESS_COLOR = value;
                pnlLIN1_Address.BackColor = value;
            }
        }
        private Color _LIN1_ADDRESS_COLOR;
        /// <summary>
        /// The central setter for the first panel. It keeps the checkboxes, the hex label and the
        /// two output lines consistent with a single byte.
        /// </summary>
        public byte LIN1_Register_Value
        {
            get { return _LIN1_REG_VALUE; }
            set
            {
                _LIN1_REG_VALUE = value;
                // The helper gets the new byte before anything reads VLDO1_Enable or VLDO1_strVout
                // below. That way the output labels are built from the value just assigned, not
                // the previous one.
                VLDO1.VLDO1_Control_Register = value;

                // Each line tests one bit with a power-of-two mask. For example, 0x14 (0001 0100)
                // ticks D2 and D4 and clears the other six. Setting Checked here goes through the
                // normal CheckBox property, so any CheckedChanged handlers attached to these boxes
                // will fire.
                if ((_LIN1_REG_VALUE & 0x01) > 0) chbxLIN1_D0.Checked = true; else chbxLIN1_D0.Checked = false;
                if ((_LIN1_REG_VALUE & 0x02) > 0) chbxLIN1_D1.Checked = true; else chbxLIN1_D1.Checked = false;
                if ((_LIN1_REG_VALUE & 0x04) > 0) chbxLIN1_D2.Checked = true; else chbxLIN1_D2.Checked = false;
                if ((_LIN1_REG_VALUE & 0x08) > 0) chbxLIN1_D3.Checked = true; else chbxLIN1_D3.Checked = false;
                if ((_LIN1_REG_VALUE & 0x10) > 0) chbxLIN1_D4.Checked = true; else chbxLIN1_D4.Checked = false;
                if ((_LIN1_REG_VALUE & 0x20) > 0) chbxLIN1_D5.Checked = true; else chbxLIN1_D5.Checked = false;
                if ((_LIN1_REG_VALUE & 0x40) > 0) chbxLIN1_D6.Checked = true; else chbxLIN1_D6.Checked = false;
                if ((_LIN1_REG_VALUE & 0x80) > 0) chbxLIN1_D7.Checked = true; else chbxLIN1_D7.Checked = false;

                // Two hex digits, so 5 shows as "0x05" and 0xE0 as "0xE0".
                lblLIN1_RegValue.Text = "0x" + _LIN1_REG_VALUE.ToString("X2");
                // This writes lblLIN1_Text1 directly and does not update _LIN1_TEXT_1, so
                // LIN1_Text_1's getter may differ from what the label shows.
                if (VLDO1.VLDO1_Enable) lblLIN1_Text1.Text = "VOUT = ON"; else lblLIN1_Text1.Text = "VOUT = OFF";
                // The voltage text comes from VLDO1 as a string and is wrapped as "VOUT = <text>
                // Volts". It also bypasses _LIN1_TEXT_2.
                lblLIN1_Text2.Text = "VOUT = " + VLDO1.VLDO1_strVout + " Volts";
            }
        }
        /// <summary>
        /// Passes through to VLDO1 without touching any control. The labels change only when
        /// LIN1_Register_Value is set again.
        /// </summary>
        public double LIN1_dblVout
        {
            get { return VLDO1.VLDO1_dblVout; }
            set { VLDO1.VLDO1_dblVout = value; }
        }
        /// <summary>
        /// Also a pass-through to VLDO1 with no label refresh, so a new string appears in
        /// lblLIN1_Text2 only after the next LIN1_Register_Value assignment.
        /// </summary>
        public string LIN1_strVout
        {
            get { return VLDO1.VLDO1_strVout; }
            set { VLDO1.VLDO1_strVout = value; }
        }
        /// <summary>
        /// Read-only. It maps VLDO1's enable flag to "ENABLED" or "DISABLED", evaluated on each
        /// read.
        /// </summary>
        public string LIN1_strEnable
        {
            get { 
                if (VLDO1.VLDO1_Enable)
                    return "ENABLED";
                else
                    return "DISABLED";
            }
        }
        public Color LIN1_GroupValue_Color
        {
            get { return _LIN1_VALUE_COLOR; }
            set
            {
                _LIN1_VALUE_COLOR = value;
                pnlLIN1_RegValue.BackColor = value;
            }
        }
        private Color _LIN1_VALUE_COLOR;
        private byte _LIN1_REG_MASK;
        /// <summary>
        /// Stores the mask byte and then calls Draw_LIN1_Mask. The constructor assigns this before
        /// the mask character and the D7 to D0 labels, so Draw_LIN1_Mask runs while some of those
        /// values are still unset.
        /// </summary>
        public byte LIN1_Register_Mask
        {
            get { return _LIN1_REG_MASK; }
            set
            {
                _LIN1_REG_MASK = value;
                // The mask, mask colour, label text colour and D0 label setters all call this same
                // routine after storing their value.
                Draw_LIN1_Mask();
            }
        }
        private Color _LIN1_MASK_COLOR;
        public Color LIN1_Mask_Color
        {
            get { return _LIN1_MASK_COLOR; }
            set
            {
                _LIN1_MASK_COLOR = value;
                Draw_LIN1_Mask();
            }
        }
        /// <summary>
        /// Holds the mask character. The constructor assigns "X" to every panel through
        /// LINn_Mask_Character.
        /// </summary>
        private string _LIN1_MASK_CHAR;
        private Color _LIN1_LABEL_TEXT_COLOR;
        public Color LIN1_Label_Text_Color
        {
            get { return _LIN1_LABEL_TEXT_COLOR; }
            set
            {
                _LIN1_LABEL_TEXT_COLOR = value;
                Draw_LIN1_Mask();
            }
        }
        private string _LIN1_PAGE;
        /// <summary>
        /// Setting "0" shows "PAGE 0". The value is concatenated as given, with no validation.
        /// </summary>
        public string LIN1_Page
        {
            get { return _LIN1_PAGE; }
            set
            {
                _LIN1_PAGE = value;
                lblLIN1_Page.Text = "PAGE " + _LIN1_PAGE;
            }
        }

        private string _LIN1_TITLE;
        public string LIN1_Title
        {
            get { return _LIN1_TITLE; }
            set
            {
                _LIN1_TITLE = value;
                lblLIN1_Title.Text = _LIN1_TITLE;
            }
        }

        private string _LIN1_TEXT_1;
        /// <summary>
        /// The setter is the only writer of _LIN1_TEXT_1. LIN1_Register_Value later overwrites the
        /// label without touching this field.
        /// </summary>
        public string LIN1_Text_1
        {
            get { return _LIN1_TEXT_1; }
            set
            {
                _LIN1_TEXT_1 = value;
                lblLIN1_Text1.Text = _LIN1_TEXT_1;
            }
        }

        private string _LIN1_TEXT_2;
        /// <summary>
        /// Same arrangement as Text_1. LIN1_Register_Value also overwrites lblLIN1_Text2 directly,
        /// so the two can drift apart.
        /// </summary>
        public string LIN1_Text_2
        {
            get { return _LIN1_TEXT_2; }
            set
            {
                _LIN1_TEXT_2 = value;
                lblLIN1_Text2.Text = _LIN1_TEXT_2;
            }
        }

        private string _LIN1_TEXT_3;
        public string LIN1_Text_3
        {
            get { return _LIN1_TEXT_3; }
            set
            {
                _LIN1_TEXT_3 = value;
                lblLIN1_Text3.Text = _LIN1_TEXT_3;
            }
        }

        private string _LIN1_TEXT_4;
        public string LIN1_Text_4
        {
            get { return _LIN1_TEXT_4; }
            set
            {
                _LIN1_TEXT_4 = value;
                lblLIN1_Text4.Text = _LIN1_TEXT_4;
            }
        }

        private string _LIN1_TEXT_5;
        public string LIN1_Text_5
        {
            get { return _LIN1_TEXT_5; }
            set
            {
                _LIN1_TEXT_5 = value;
                lblLIN1_Text5.Text = _LIN1_TEXT_5;
            }
        }

        /// <summary>
        /// One label string per bit, D7 first. The constructor sets them from LINn_D7_Bit_Label
        /// down to LINn_D0_Bit_Label.
        /// </summary>
        private string _LIN1_D7_BIT_LABEL;
        private string _LIN1_D6_BIT_LABEL;
        private string _LIN1_D5_BIT_LABEL;
        private string _LIN1_D4_BIT_LABEL;
        private string _LIN1_D3_BIT_LABEL;
        private string _LIN1_D2_BIT_LABEL;
        private string _LIN1_D1_BIT_LABEL;
        private string _LIN1_D0_BIT_LABEL;

        /// <summary>
        /// Like the mask setters, this stores the text and then calls Draw_LIN1_Mask.
        /// </summary>
        public string LIN1_D0_Bit_Label
        {
            get { return _LIN1_D0_BIT_LABEL; }
            set
            {
                _LIN1_D0_BIT_LABEL = value;
                Draw_LIN1_Mask();
            }
        }
        #endregion //VLDO1_PROPERTIES


        #region VLDO2_PROTPERTIES

        /// <summary>
        /// Backing fields for the second panel, laid out one-for-one like the LIN1 set. The
        /// constructor gives this panel address 0x6D and mask 0xE0.
        /// </summary>
        private byte _LIN2_REG_ADDRESS;
        private byte _LIN2_REG_VALUE;
        private Color _LIN2_BACK_COLOR;
        private Color _LIN2_ADDRESS_COLOR;
        private Color _LIN2_VALUE_COLOR;
        private byte _LIN2_REG_MASK;
        private Color _LIN2_MASK_COLOR;
        private string _LIN2_MASK_CHAR;
        private Color _LIN2_LABEL_TEXT_COLOR;
        private string _LIN2_PAGE;
        private string _LIN2_TITLE;
        private string _LIN2_TEXT_1;
        private string _LIN2_TEXT_2;
        private string _LIN2_TEXT_3;
        private string _LIN2_TEXT_4;
        private string _LIN2_TEXT_5;

        private string _LIN2_D7_BIT_LABEL;
        private string _LIN2_D6_BIT_LABEL;
        private string _LIN2_D5_BIT_LABEL;
        private string _LIN2_D4_BIT_LABEL;
        private string _LIN2_D3_BIT_LABEL;
        private string _LIN2_D2_BIT_LABEL;
        private string _LIN2_D1_BIT_LABEL;
        private string _LIN2_D0_BIT_LABEL;

        #endregion //VLDO2_PROPERTIES


        #region VCC_SD_PROTPERTIES

        /// <summary>
        /// Backing fields for the third panel. The constructor gives it address 0x6E and mask 0xEC.
        /// </summary>
        private byte _LIN3_REG_ADDRESS;
        private byte _LIN3_REG_VALUE;
        private Color _LIN3_BACK_COLOR;
        private Color _LIN3_ADDRESS_COLOR;
        private Color _LIN3_VALUE_COLOR;
        private byte _LIN3_REG_MASK;
        private Color _LIN3_MASK_COLOR;
        private string _LIN3_MASK_CHAR;
        private Color _LIN3_LABEL_TEXT_COLOR;
        private string _LIN3_PAGE;
        private string _LIN3_TITLE;
        private string _LIN3_TEXT_1;
        private string _LIN3_TEXT_2;
        private string _LIN3_TEXT_3;
        private string _LIN3_TEXT_4;
        private string _LIN3_TEXT_5;

        private string _LIN3_D7_BIT_LABEL;
        private string _LIN3_D6_BIT_LABEL;
        private string _LIN3_D5_BIT_LABEL;
        private string _LIN3_D4_BIT_LABEL;
        private string _LIN3_D3_BIT_LABEL;
        private string _LIN3_D2_BIT_LABEL;
        private string _LIN3_D1_BIT_LABEL;
        private string _LIN3_D0_BIT_LABEL;
        #endregion //VCC_SD_PROPERTIES


        #region V33_PROTPERTIES

        /// <summary>
        /// Backing fields for the fourth panel. The constructor gives it address 0x6F and mask
        /// 0xEC.
        /// </summary>
        private byte _LIN4_REG_ADDRESS;
        private byte _LIN4_REG_VALUE;
        private Color _LIN4_BACK_COLOR;
        private Color _LIN4_ADDRESS_COLOR;
        private Color _LIN4_VALUE_COLOR;
        private byte _LIN4_REG_MASK;
        private Color _LIN4_MASK_COLOR;
        private string _LIN4_MASK_CHAR;
        private Color _LIN4_LABEL_TEXT_COLOR;
        private string _LIN4_PAGE;
        private string _LIN4_TITLE;
        private string _LIN4_TEXT_1;
        private string _LIN4_TEXT_2;
        private string _LIN4_TEXT_3;
        private string _LIN4_TEXT_4;
        private string _LIN4_TEXT_5;

        private string _LIN4_D7_BIT_LABEL;
        private string _LIN4_D6_BIT_LABEL;
        private string _LIN4_D5_BIT_LABEL;
        private string _LIN4_D4_BIT_LABEL;
        private string _LIN4_D3_BIT_LABEL;
        private string _LIN4_D2_BIT_LABEL;
        private string _LIN4_D1_BIT_LABEL;
        private string _LIN4_D0_BIT_LABEL;
        #endregion //V33_PROPERTIES


        #region VLDO3_PROTPERTIES

        /// <summary>
        /// Backing fields for the fifth panel. The constructor gives it address 0x70 and mask 0xE0.
        /// </summary>
        private byte _LIN5_REG_ADDRESS;
        private byte _LIN5_REG_VALUE;
        private Color _LIN5_BACK_COLOR;
        private Color _LIN5_ADDRESS_COLOR;
        private Color _LIN5_VALUE_COLOR;
        private byte _LIN5_REG_MASK;
        private Color _LIN5_MASK_COLOR;
        private string _LIN5_MASK_CHAR;
        private Color _LIN5_LABEL_TEXT_COLOR;
        private string _LIN5_PAGE;
        private string _LIN5_TITLE;
        private string _LIN5_TEXT_1;
        private string _LIN5_TEXT_2;
        private string _LIN5_TEXT_3;
        private string _LIN5_TEXT_4;
        private string _LIN5_TEXT_5;

        private string _LIN5_D7_BIT_LABEL;
        private string _LIN5_D6_BIT_LABEL;
        private string _LIN5_D5_BIT_LABEL;
        private string _LIN5_D4_BIT_LABEL;
        private string _LIN5_D3_BIT_LABEL;
        private string _LIN5_D2_BIT_LABEL;
        private string _LIN5_D1_BIT_LABEL;
        private string _LIN5_D0_BIT_LABEL;
        #endregion //VLDO3_PROPERTIES


        #region VLDO4_PROTPERTIES

        /// <summary>
        /// Backing fields for the sixth panel. The constructor gives it address 0x71 and mask 0xE0.
        /// </summary>
        private byte _LIN6_REG_ADDRESS;
        private byte _LIN6_REG_VALUE;
        private Color _LIN6_BACK_COLOR;
        private Color _LIN6_ADDRESS_COLOR;
        private Color _LIN6_VALUE_COLOR;
        private byte _LIN6_REG_MASK;
        private Color _LIN6_MASK_COLOR;
        private string _LIN6_MASK_CHAR;
        private Color _LIN6_LABEL_TEXT_COLOR;
        private string _LIN6_PAGE;
        private string _LIN6_TITLE;
        private string _LIN6_TEXT_1;
        private string _LIN6_TEXT_2;
        private string _LIN6_TEXT_3;
        private string _LIN6_TEXT_4;
        private string _LIN6_TEXT_5;

        private string _LIN6_D7_BIT_LABEL;
        private string _LIN6_D6_BIT_LABEL;
        private string _LIN6_D5_BIT_LABEL;
        private string _LIN6_D4_BIT_LABEL;
        private string _LIN6_D3_BIT_LABEL;
        private string _LIN6_D2_BIT_LABEL;
        private string _LIN6_D1_BIT_LABEL;
        private string _LIN6_D0_BIT_LABEL;
        #endregion //VLDO4_PROPERTIES



        #region Windows_Form_Designer_generated_code

        /// <summary>
        /// Starts as null. It is the standard WinForms container for components that need disposing
        /// along with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Controls for the sixth panel. As with every panel, there are eight CheckBoxes named
        /// chbxLIN6_D0 to chbxLIN6_D7, plus address and value sub-panels, a page label, a title,
        /// five text labels and a PictureBox.
        /// </summary>
        private System.Windows.Forms.Panel pnlLIN6;
        private System.Windows.Forms.Label lblLIN6_Text5;
        private System.Windows.Forms.PictureBox pboxLIN6_Labels;
        private System.Windows.Forms.Label lblLIN6_Text4;
        private System.Windows.Forms.Label lblLIN6_Text3;
        private System.Windows.Forms.Label lblLIN6_Text2;
        private System.Windows.Forms.Label lblLIN6_Text1;
        private System.Windows.Forms.Label lblLIN6_Title;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.CheckBox chbxLIN6_D0;
        private System.Windows.Forms.CheckBox chbxLIN6_D1;
        private System.Windows.Forms.CheckBox chbxLIN6_D2;
        private System.Windows.Forms.CheckBox chbxLIN6_D3;
        private System.Windows.Forms.CheckBox chbxLIN6_D4;
        private System.Windows.Forms.CheckBox chbxLIN6_D5;
        private System.Windows.Forms.CheckBox chbxLIN6_D6;
        private System.Windows.Forms.CheckBox chbxLIN6_D7;
        private System.Windows.Forms.Panel pnlLIN6_RegValue;
        private System.Windows.Forms.Label lblLIN6_RegValue;
        private System.Windows.Forms.Panel pnlLIN6_Address;
        private System.Windows.Forms.Label lblLIN6_Page;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label lblLIN6_Address;
        /// <summary>
        /// Controls for the fifth panel, following the same pattern as the sixth.
        /// </summary>
        private System.Windows.Forms.Panel pnlLIN5;
        private System.Windows.Forms.Label lblLIN5_Text5;
        private System.Windows.Forms.PictureBox pboxLIN5_Labels;
        private System.Windows.Forms.Label lblLIN5_Text4;
        private System.Windows.Forms.Label lblLIN5_Text3;
        private System.Windows.Forms.Label lblLIN5_Text2;
        private System.Windows.Forms.Label lblLIN5_Text1;
        private System.Windows.Forms.Label lblLIN5_Title;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.CheckBox chbxLIN5_D0;
        private System.Windows.Forms.CheckBox chbxLIN5_D1;
        private System.Windows.Forms.CheckBox chbxLIN5_D2;
        private System.Windows.Forms.CheckBox chbxLIN5_D3;
        private System.Windows.Forms.CheckBox chbxLIN5_D4;
        private System.Windows.Forms.CheckBox chbxLIN5_D5;
        private System.Windows.Forms.CheckBox chbxLIN5_D6;
        private System.Windows.Forms.CheckBox chbxLIN5_D7;
        private System.Windows.Forms.Panel pnlLIN5_RegValue;
        private System.Windows.Forms.Label lblLIN5_RegValue;
        private System.Windows.Forms.Panel pnlLIN5_Address;
        private System.Windows.Forms.Label lblLIN5_Page;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label lblLIN5_Address;
        private System.Windows.Forms.Panel pnlLIN4;
        private System.Windows.Forms.Label lblLIN4_Text5;
        private System.Windows.Forms.PictureBox pboxLIN4_Labels;
        private System.Windows.Forms.Label lblLIN4_Text4;
        private System.Windows.Forms.Label lblLIN4_Text3;
        private System.Windows.Forms.Label lblLIN4_Text2;
        private System.Windows.Forms.Label lblLIN4_Text1;
        private System.Windows.Forms.Label lblLIN4_Title;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.CheckBox chbxLIN4_D0;
        private System.Windows.Forms.CheckBox chbxLIN4_D1;
        private System.Windows.Forms.CheckBox chbxLIN4_D2;
        private System.Windows.Forms.CheckBox chbxLIN4_D3;
        private System.Windows.Forms.CheckBox chbxLIN4_D4;
        private System.Windows.Forms.CheckBox chbxLIN4_D5;
        private System.Windows.Forms.CheckBox chbxLIN4_D6;
        private System.Windows.Forms.CheckBox chbxLIN4_D7;
        private System.Windows.Forms.Panel pnlLIN4_RegValue;
        private System.Windows.Forms.Label lblLIN4_RegValue;
        private System.Windows.Forms.Panel pnlLIN4_Address;
        private System.Windows.Forms.Label lblLIN4_Page;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label lblLIN4_Address;
        private System.Windows.Forms.Panel pnlLIN3;
        private System.Windows.Forms.Label lblLIN3_Text5;
        private System.Windows.Forms.PictureBox pboxLIN3_Labels;
        private System.Windows.Forms.Label lblLIN3_Text4;
        private System.Windows.Forms.Label lblLIN3_Text3;
        private System.Windows.Forms.Label lblLIN3_Text2;
        private System.Windows.Forms.Label lblLIN3_Text1;
        private System.Windows.Forms.Label lblLIN3_Title;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.CheckBox chbxLIN3_D0;
        private System.Windows.Forms.CheckBox chbxLIN3_D1;
        private System.Windows.Forms.CheckBox chbxLIN3_D2;
        private System.Windows.Forms.CheckBox chbxLIN3_D3;
        private System.Windows.Forms.CheckBox chbxLIN3_D4;
        private System.Windows.Forms.CheckBox chbxLIN3_D5;
        private System.Windows.Forms.CheckBox chbxLIN3_D6;
        private System.Windows.Forms.CheckBox chbxLIN3_D7;
        private System.Windows.Forms.Panel pnlLIN3_RegValue;
        private System.Windows.Forms.Label lblLIN3_RegValue;
        private System.Windows.Forms.Panel pnlLIN3_Address;
        private System.Windows.Forms.Label lblLIN3_Page;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label lblLIN3_Address;
        private System.Windows.Forms.Panel pnlLIN2;
        private System.Windows.Forms.Label lblLIN2_Text5;
        private System.Windows.Forms.PictureBox pboxLIN2_Labels;
        private System.Windows.Forms.Label lblLIN2_Text4;
        private System.Windows.Forms.Label lblLIN2_Text3;
        private System.Windows.Forms.Label lblLIN2_Text2;
        private System.Windows.Forms.Label lblLIN2_Text1;
        private System.Windows.Forms.Label lblLIN2_Title;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox chbxLIN2_D0;
        private System.Windows.Forms.CheckBox chbxLIN2_D1;
        private System.Windows.Forms.CheckBox chbxLIN2_D2;
        private System.Windows.Forms.CheckBox chbxLIN2_D3;
        private System.Windows.Forms.CheckBox chbxLIN2_D4;
        private System.Windows.Forms.CheckBox chbxLIN2_D5;
        private System.Windows.Forms.CheckBox chbxLIN2_D6;
        private System.Windows.Forms.CheckBox chbxLIN2_D7;
        private System.Windows.Forms.Panel pnlLIN2_RegValue;
        private System.Windows.Forms.Label lblLIN2_RegValue;
        private System.Windows.Forms.Panel pnlLIN2_Address;
        private System.Windows.Forms.Label lblLIN2_Page;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblLIN2_Address;
        /// <summary>
        /// Controls for the first panel. These are the ones the LIN1 properties above write to: the
        /// address, value and page labels, the two coloured sub-panels, the title, the five text
        /// labels and the eight bit checkboxes.
        /// </summary>
        private System.Windows.Forms.Panel pnlLIN1;
        private System.Windows.Forms.Label lblLIN1_Text5;
        private System.Windows.Forms.Panel pnlLIN1_Address;
        private System.Windows.Forms.Label lblLIN1_Page;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblLIN1_Address;
        private System.Windows.Forms.PictureBox pboxLIN1_Labels;
        private System.Windows.Forms.Panel pnlLIN1_RegValue;
        private System.Windows.Forms.Label lblLIN1_RegValue;
        private System.Windows.Forms.Label lblLIN1_Text4;
        private System.Windows.Forms.CheckBox chbxLIN1_D7;
        private System.Windows.Forms.Label lblLIN1_Text3;
        private System.Windows.Forms.CheckBox chbxLIN1_D6;
        private System.Windows.Forms.Label lblLIN1_Text2;
        private System.Windows.Forms.CheckBox chbxLIN1_D5;
        private System.Windows.Forms.Label lblLIN1_Text1;
        private System.Windows.Forms.CheckBox chbxLIN1_D4;
        private System.Windows.Forms.Label lblLIN1_Title;
        private System.Windows.Forms.CheckBox chbxLIN1_D3;
        /// <summary>
        /// The first panel's per-bit labels are named lblD7 to lblD0. The other panels use numbered
        /// labelNN controls in the same position.
        /// </summary>
        private System.Windows.Forms.Label lblD7;
        private System.Windows.Forms.CheckBox chbxLIN1_D2;
        private System.Windows.Forms.Label lblD6;
        private System.Windows.Forms.CheckBox chbxLIN1_D1;
        private System.Windows.Forms.Label lblD5;
        private System.Windows.Forms.CheckBox chbxLIN1_D0;
        private System.Windows.Forms.Label lblD4;
        private System.Windows.Forms.Label lblD0;
        private System.Windows.Forms.Label lblD3;
        private System.Windows.Forms.Label lblD1;
        private System.Windows.Forms.Label lblD2;
        #endregion
    }
};
