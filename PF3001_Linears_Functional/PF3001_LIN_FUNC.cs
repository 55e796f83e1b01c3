/*
 * A WinForms user control that shows seven voltage rails, each backed by its own register object,
 * as scroll bars, labels, enable checkboxes and a drawn diagram. The owner pushes chip state in
 * through Register_Write, which picks a rail by its control-register address and runs that rail's
 * _Control setter. The setter stores the byte in the register object, re-syncs the widgets from
 * the object's decoded fields, and calls DrawLinearSupplies to repaint the whole diagram. User
 * edits go the other way: scrolling or clicking a checkbox edits the register object directly and
 * ORs a bit into that rail's pending-change byte, which turns the edited item red and shows an
 * UPDATE button. That button only raises an event, and the byte can then be read back through
 * Register_Read or the _Control getters. Meter_Write feeds measured voltages shown beside each
 * rail, and Supplies_Enabled grays and disables the LDO rows at once.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace PF3001_Linears_Functional
{
    public partial class PF3001_LIN_FUNC : UserControl
    {
        /// <summary>
        /// One register object per rail holds that rail's control byte and its decoded views: byte,
        /// string and double voltage, enable, and state text. Every property below reads and writes
        /// through these objects, and DrawLinearSupplies reads all of them on each redraw, so none
        /// may be null once drawing starts.
        /// </summary>
        PF3001_VLDO1_FUNC_REGS VLDO1;
        PF3001_VLDO2_FUNC_REGS VLDO2;
        PF3001_V33_FUNC_REGS V33;
        PF3001_VCC_SD_FUNC_REGS VCC_SD;
        PF3001_VLDO3_FUNC_REGS VLDO3;
        PF3001_VLDO4_FUNC_REGS VLDO4;
        PF3001_VSNVS_FUNC_REGS VSNVS;

        /// <summary>
        /// Each range array is indexed by its scroll bar's Value, so its length must be the
        /// designer's Maximum plus one; LargeChange is 1 there so Maximum is reachable. For
        /// example, the 7 VSNVS entries match Maximum 6, and the 16 LDO entries match Maximum 15.
        /// Adding or removing an entry without changing Maximum leaves values unreachable or makes
        /// the scroll handler index past the end.
        /// </summary>
        public string[] VSNVSVRange = new string[] { "1.000", "1.100", "1.200", "1.300", "1.500", "1.800", "3.000" };
        /// <summary>
        /// Sixteen VLDO1 steps from 1.800 to 3.300 in 0.100 steps. For example "2.500" sits at
        /// index 7, so a register value that decodes to "2.500" puts the scroll bar at position 7.
        /// </summary>
        public string[] VLDO1VRange = new string[] { "1.800", "1.900", "2.000", "2.100", "2.200", "2.300", "2.400", "2.500", "2.600", "2.700", "2.800", "2.900", "3.000", "3.100", "3.200", "3.300" };
        /// <summary>
        /// VLDO2 uses its own lower table, 0.800 to 1.550 in 0.050 steps, so "1.200" is index 8.
        /// Its scroll positions therefore stand for different voltages than VLDO1's, even though
        /// both arrays hold 16 entries.
        /// </summary>
        public string[] VLDO2VRange = new string[] { "0.800", "0.850", "0.900", "0.950", "1.000", "1.050", "1.100", "1.150", "1.200", "1.250", "1.300", "1.350", "1.400", "1.450", "1.500", "1.550" };
        /// <summary>
        /// The VCC_SD and V33 arrays hold 4 entries each, matching scroll bar Maximum 3.
        /// </summary>
        public string[] VCC_SDVRange = new string[] { "2.850", "3.000", "3.150", "3.300" };
        /// <summary>
        /// V33 holds the same four values as VCC_SD but in a separate array, so editing one table
        /// does not change the other rail.
        /// </summary>
        public string[] V33VRange = new string[] { "2.850", "3.000", "3.150", "3.300" };
        /// <summary>
        /// VLDO3 and VLDO4 repeat VLDO1's table entry for entry, each as its own array. "3.300" is
        /// index 15, the last scroll position.
        /// </summary>
        public string[] VLDO3VRange = new string[] { "1.800", "1.900", "2.000", "2.100", "2.200", "2.300", "2.400", "2.500", "2.600", "2.700", "2.800", "2.900", "3.000", "3.100", "3.200", "3.300" };
        public string[] VLDO4VRange = new string[] { "1.800", "1.900", "2.000", "2.100", "2.200", "2.300", "2.400", "2.500", "2.600", "2.700", "2.800", "2.900", "3.000", "3.100", "3.200", "3.300" };

        /// <summary>
        /// Bit flags OR-ed into each rail's pending-change byte. Bit 0 marks a changed output
        /// voltage and bit 1 a changed enable, so both together give 3. Only the owner of the
        /// control clears them, by assigning the Update_Register property.
        /// </summary>
        const byte UPDATE_VOUT = 1;
        /// <summary>
        /// The handlers only OR these in, so a rail's byte can reach 1, 2 or 3, and nothing in this
        /// control ever removes a single bit.
        /// </summary>
        const byte UPDATE_ENABLE = 2;

        /// <summary>
        /// One control register address per rail. Register_Write, Register_Read and Meter_Write all
        /// switch on these same values, so a meter reading is addressed by its rail's control
        /// register.
        /// </summary>
        const byte VSNVS_CONTROL_REGADDR = 0x6B;
        /// <summary>
        /// The addresses run consecutively from VSNVS at 0x6B to VLDO4 at 0x71, so VSNVS comes
        /// first by address even though the diagram draws it in the last row.
        /// </summary>
        const byte VLDO1_CONTROL_REGADDR = 0x6C;
        const byte VLDO2_CONTROL_REGADDR = 0x6D;
        const byte VCC_SD_CONTROL_REGADDR = 0x6E;
        const byte V33_CONTROL_REGADDR = 0x6F;
        const byte VLDO3_CONTROL_REGADDR = 0x70;
        const byte VLDO4_CONTROL_REGADDR = 0x71;

        /// <summary>
        /// Backing field for Supplies_Enabled. DrawLinearSupplies reads it through the property, so
        /// an LDO box is coloured only when this and the rail's own enable are both true.
        /// </summary>
        bool _ENABLED;

        /// <summary>
        /// Measured voltages, kept only for drawing. They start at 0, so a rail that never gets a
        /// reading shows "0.000 V" in the diagram.
        /// </summary>
        double _VLDO1_VOUT_METER;
        double _VLDO2_VOUT_METER;
        double _VCC_SD_VOUT_METER;
        double _V33_VOUT_METER;
        double _VLDO3_VOUT_METER;
        double _VLDO4_VOUT_METER;
        double _VSNVS_VOUT_METER;

        /// <summary>
        /// Pending-change bytes built from UPDATE_VOUT and UPDATE_ENABLE. A non-zero value shows
        /// that rail's UPDATE button.
        /// </summary>
        byte _VLDO1_UPDATE_REG;
        byte _VLDO2_UPDATE_REG;
        byte _V33_UPDATE_REG;
        byte _VCC_SD_UPDATE_REG;
        byte _VLDO3_UPDATE_REG;
        byte _VLDO4_UPDATE_REG;
        byte _VSNVS_UPDATE_REG;

        bool _TBB_MODE;

        //Supply Names
        string _VLDO1_NAME;
        string _VLDO2_NAME;
        string _VCC_SD_NAME;
        string _V33_NAME;
        string _VLDO3_NAME;
        string _VLDO4_NAME;
        string _VSNVS_NAME;

        //UserControl Background color
        Color _BACK_COLOR;

        //Variable Color
        Color _VLDO1_COLOR;
        /// <summary>
        /// Each fill colour is read by its rail's box in DrawLinearSupplies, and by the title
        /// labels whenever that rail is enabled.
        /// </summary>
        Color _VLDO2_COLOR;
        Color _V33_COLOR;
        Color _VCC_SD_COLOR;
        Color _VLDO3_COLOR;
        Color _VLDO4_COLOR;
        Color _VSNVS_COLOR;

        /// <summary>
        /// The order matters here. Each Fill_Color setter paints the title labels in the fill
        /// colour unconditionally, so the Enable = false that follows it is what turns them gray.
        /// Supplies_Enabled = false must come last, because it grays every label and disables every
        /// panel whatever the rail states are.
        /// </summary>
        public PF3001_LIN_FUNC()
        {
            // This must run first, because every setter called below writes to designer controls
            // such as labels, scroll bars and the picture box.
            InitializeComponent();

            // All seven register objects must exist before any setter below runs, since each
            // setter ends in DrawLinearSupplies, which reads every rail's register object.
            VLDO1 = new PF3001_VLDO1_FUNC_REGS();
            VLDO2 = new PF3001_VLDO2_FUNC_REGS();
            V33 = new PF3001_V33_FUNC_REGS();
            VCC_SD = new PF3001_VCC_SD_FUNC_REGS();
            VLDO3 = new PF3001_VLDO3_FUNC_REGS();
            VLDO4 = new PF3001_VLDO4_FUNC_REGS();
            VSNVS = new PF3001_VSNVS_FUNC_REGS();

            //Supply Names
            VLDO1_Name = "VLDO1";
            // The Name setter just above has already called DrawLinearSupplies, so the bitmap is
            // first created there, at whatever size InitializeComponent gave the picture box. Each
            // later setter in this block redraws again.
            VLDO1_Fill_Color = Color.LightSeaGreen;
            // This sets the checkbox from code, which does not run its Click handler, so the
            // rail's pending-change byte stays at its default of 0.
            VLDO1_Enable = false;

            VLDO2_Name = "VLDO2";
            VLDO2_Fill_Color = Color.OliveDrab;
            VLDO2_Enable = false;

            V33_Name = "V33";
            V33_Fill_Color = Color.LimeGreen;
            V33_Enable = false;

            VCC_SD_Name = "VCC_SD";
            VCC_SD_Fill_Color = Color.DarkKhaki;
            VCC_SD_Enable = false;

            VLDO3_Name = "VLDO3";
            VLDO3_Fill_Color = Color.Teal;
            VLDO3_Enable = false;

            VLDO4_Name = "VLDO4";
            VLDO4_Fill_Color = Color.DodgerBlue;
            VLDO4_Enable = false;

            // VSNVS has no enable property, so only its name and colour are set.
            VSNVS_Name = "VSNVS";
            VSNVS_Fill_Color = Color.CornflowerBlue;

            // This also draws the diagram for the first time, creating the bitmap at the picture
            // box's size.
            Supplies_Enabled = false;
        }

        #region public structures/methods

        //VLDO1
        public byte VLDO1_Control
        {
            get
            {
                // Returns the register object's control byte. The scroll and checkbox handlers
                // edit the same object through its string and enable members, so how those edits
                // show up in this byte is decided by that class.
                return VLDO1.VLDO1_Control_Register;
            }
            set
            {
                // Storing first matters, because every line after this reads the decoded fields
                // back from the register object rather than using value directly.
                VLDO1.VLDO1_Control_Register = value;

                // Assigning Value in code does not raise the Scroll event, so no UPDATE_VOUT bit
                // is set. If the decoded string is missing from VLDO1VRange, the exception thrown
                // here stops the setter before the label, checkbox and redraw, while the register
                // object already holds the new byte.
                hsbVLDO1Vout.Value = VLDO1strVolts2Index(VLDO1.VLDO1_strVout);

                lblVLDO1Vout.Text = VLDO1.VLDO1_strVout + " V";

                // Setting Checked in code does not raise the checkbox Click event, so this does
                // not mark an enable change as pending.
                if (VLDO1.VLDO1_Enable) chbxVLDO1Enable.Checked = true; else chbxVLDO1Enable.Checked = false;

                // These colours follow the rail's enable alone and do not check Supplies_Enabled.
                // A write made while the master switch is off can therefore colour the labels
                // while the diagram box stays gray.
                if (VLDO1.VLDO1_Enable) lblVLDO1title.BackColor = VLDO1_Fill_Color; else lblVLDO1title.BackColor = Color.DarkGray;
                if (VLDO1.VLDO1_Enable) lblVLDO1tbb.BackColor = VLDO1_Fill_Color; else lblVLDO1tbb.BackColor = Color.DarkGray;


                DrawLinearSupplies();
            }
        }
        /// <summary>
        /// The byte, string and double forms all go through the same register object, and the
        /// scroll bar and label are always re-synced from the string form afterwards.
        /// </summary>
        public byte VLDO1_Vout
        {
            get
            {
                return VLDO1.VLDO1_Vout;
            }
            set
            {
                // None of these programmatic voltage setters touch the pending-change byte, unlike
                // the user's scroll path, so the UPDATE button and red text stay as they were.
                VLDO1.VLDO1_Vout = value;

                hsbVLDO1Vout.Value = VLDO1strVolts2Index(VLDO1.VLDO1_strVout);

                lblVLDO1Vout.Text = VLDO1.VLDO1_strVout + " V";

                DrawLinearSupplies();
            }
        }
        public string VLDO1_strVout
        {
            get
            {
                return VLDO1.VLDO1_strVout;
            }
            set
            {
                // The scroll position comes from reading strVout back after the store, not from
                // value, so the lookup uses whatever string the register object returns.
                VLDO1.VLDO1_strVout = value;

                hsbVLDO1Vout.Value = VLDO1strVolts2Index(VLDO1.VLDO1_strVout);

                lblVLDO1Vout.Text = VLDO1.VLDO1_strVout + " V";

                DrawLinearSupplies();
            }
        }
        public double VLDO1_dblVout
        {
            get
            {
                return VLDO1.VLDO1_dblVout;
            }
            set
            {
                // A double is stored and the string form is read back for the lookup. A voltage
                // whose string form is not one of the sixteen table entries gives -1, and the next
                // line's assignment then throws.
                VLDO1.VLDO1_dblVout = value;

                hsbVLDO1Vout.Value = VLDO1strVolts2Index(VLDO1.VLDO1_strVout);
                lblVLDO1Vout.Text = VLDO1.VLDO1_strVout + " V";
                DrawLinearSupplies();
            }
        }

        /// <summary>
        /// This sets the state without touching the pending bits; only the user's checkbox click
        /// marks UPDATE_ENABLE.
        /// </summary>
        public bool VLDO1_Enable
        {
            get
            {
                return VLDO1.VLDO1_Enable;
            }
            set
            {
                // The checkbox is set from the stored value rather than from value, so it shows
                // whatever the register object reports after the assignment.
                VLDO1.VLDO1_Enable = value;

                if (VLDO1.VLDO1_Enable) chbxVLDO1Enable.Checked = true; else chbxVLDO1Enable.Checked = false;

                // Like the _Control setter, this ignores Supplies_Enabled when colouring the
                // labels; only DrawLinearSupplies combines both flags.
                if (VLDO1.VLDO1_Enable) lblVLDO1title.BackColor = VLDO1_Fill_Color; else lblVLDO1title.BackColor = Color.DarkGray;
                if (VLDO1.VLDO1_Enable) lblVLDO1tbb.BackColor = VLDO1_Fill_Color; else lblVLDO1tbb.BackColor = Color.DarkGray;

                DrawLinearSupplies();
            }
        }
        /// <summary>
        /// The only way the pending bits are cleared. Assigning 0 hides the UPDATE button and
        /// returns the label and checkbox text to black. Any set bit shows the button and colours
        /// that item red.
        /// </summary>
        public byte VLDO1_Update_Register
        {
            get
            {
                return _VLDO1_UPDATE_REG;
            }
            set
            {
                // Example: after a scroll and then a checkbox click the byte is 1 | 2 = 3, so both
                // the voltage label and the checkbox turn red. Assigning 1 would leave only the
                // voltage red, and 0 returns both to black.
                _VLDO1_UPDATE_REG = value;

                if ((_VLDO1_UPDATE_REG & UPDATE_VOUT) > 0) lblVLDO1Vout.ForeColor = Color.Red; else lblVLDO1Vout.ForeColor = Color.Black;
                if ((_VLDO1_UPDATE_REG & UPDATE_ENABLE) > 0) chbxVLDO1Enable.ForeColor = Color.Red; else chbxVLDO1Enable.ForeColor = Color.Black;

                // The button is shown for any non-zero value, including bits outside the two
                // defined flags.
                if (_VLDO1_UPDATE_REG == 0) btnVLDO1Update.Visible = false; else btnVLDO1Update.Visible = true;
            }
        }

        /// <summary>
        /// Read-only; its text comes from the register object and is drawn under the rail's name in
        /// the diagram.
        /// </summary>
        public string VLDO1_strState
        {
            get
            {
                // This is read fresh from the register object on every call, so each redraw shows
                // whatever state text that object currently returns.
                return VLDO1.VLDO1_strState;
            }
        }

        public string VLDO1_Name
        {
            get
            {
                return _VLDO1_NAME;
            }
            set
            {
                _VLDO1_NAME = value;
                // The title label gets the " FUNCTIONAL" suffix, while the diagram uses the bare
                // name.
                lblVLDO1title.Text = _VLDO1_NAME + " FUNCTIONAL";
                // The title label changes at once, but the diagram picks up the stored name only
                // when it is redrawn, which is why the redraw is needed here.
                DrawLinearSupplies();
            }
        }

        /// <summary>
        /// Measured voltage, shown only in the diagram with three decimals. Nothing validates it
        /// against the set voltage.
        /// </summary>
        public double VLDO1_Vout_Meter
        {
            get
            {
                return _VLDO1_VOUT_METER;
            }
            set
            {
                // Every reading causes a full redraw of all seven rows, so a series of Meter_Write
                // calls repaints the whole diagram once per call.
                _VLDO1_VOUT_METER = value;
                DrawLinearSupplies();
            }
        }

        //VLDO2
        public byte VLDO2_Control
        {
            get
            {
                return VLDO2.VLDO2_Control_Register;
            }
            set
            {
                // Same flow as VLDO1_Control, but the lookup runs against VLDO2VRange, so a
                // decoded "0.950" puts the scroll bar at position 3.
                VLDO2.VLDO2_Control_Register = value;

                hsbVLDO2Vout.Value = VLDO2strVolts2Index(VLDO2.VLDO2_strVout);

                lblVLDO2Vout.Text = VLDO2.VLDO2_strVout + " V";

                if (VLDO2.VLDO2_Enable) chbxVLDO2Enable.Checked = true; else chbxVLDO2Enable.Checked = false;

                if (VLDO2.VLDO2_Enable) lblVLDO2title.BackColor = VLDO2_Fill_Color; else lblVLDO2title.BackColor = Color.DarkGray;
                if (VLDO2.VLDO2_Enable) lblVLDO2tbb.BackColor = VLDO2_Fill_Color; else lblVLDO2tbb.BackColor = Color.DarkGray;

                DrawLinearSupplies();
            }
        }
        public byte VLDO2_Vout
        {
            get
            {
                return VLDO2.VLDO2_Vout;
            }
            set
            {
                // As with VLDO1, a voltage set from code leaves VLDO2_Update_Register untouched.
                VLDO2.VLDO2_Vout = value;

                hsbVLDO2Vout.Value = VLDO2strVolts2Index(VLDO2.VLDO2_strVout);

                lblVLDO2Vout.Text = VLDO2.VLDO2_strVout + " V";

                DrawLinearSupplies();
            }
        }
        public string VLDO2_strVout
        {
            get
            {
                return VLDO2.VLDO2_strVout;
            }
            set
            {
                VLDO2.VLDO2_strVout = value;

                hsbVLDO2Vout.Value = VLDO2strVolts2Index(VLDO2.VLDO2_strVout);

                lblVLDO2Vout.Text = VLDO2.VLDO2_strVout + " V";

                DrawLinearSupplies();
            }
        }
        public double VLDO2_dblVout
        {
            get
            {
                return VLDO2.VLDO2_dblVout;
            }
            set
            {
                // The double is stored first, and the scroll position then comes from the string
                // the register object derives from it, matched against the 0.800 to 1.550 table.
                VLDO2.VLDO2_dblVout = value;

                hsbVLDO2Vout.Value = VLDO2strVolts2Index(VLDO2.VLDO2_strVout);
                lblVLDO2Vout.Text = VLDO2.VLDO2_strVout + " V";
                DrawLinearSupplies();
            }
        }

        public bool VLDO2_Enable
        {
            get
            {
                return VLDO2.VLDO2_Enable;
            }
            set
            {
                VLDO2.VLDO2_Enable = value;

                if (VLDO2.VLDO2_Enable) chbxVLDO2Enable.Checked = true; else chbxVLDO2Enable.Checked = false;

                if (VLDO2.VLDO2_Enable) lblVLDO2title.BackColor = VLDO2_Fill_Color; else lblVLDO2title.BackColor = Color.DarkGray;
                if (VLDO2.VLDO2_Enable) lblVLDO2tbb.BackColor = VLDO2_Fill_Color; else lblVLDO2tbb.BackColor = Color.DarkGray;

                DrawLinearSupplies();
            }
        }
        public byte VLDO2_Update_Register
        {
            get
            {
                return _VLDO2_UPDATE_REG;
            }
            set
            {
                // Same bit tests as VLDO1: bit 0 reddens lblVLDO2Vout and bit 1 the checkbox text,
                // and any non-zero byte shows btnVLDO2Update.
                _VLDO2_UPDATE_REG = value;

                if ((_VLDO2_UPDATE_REG & UPDATE_VOUT) > 0) lblVLDO2Vout.ForeColor = Color.Red; else lblVLDO2Vout.ForeColor = Color.Black;
                if ((_VLDO2_UPDATE_REG & UPDATE_ENABLE) > 0) chbxVLDO2Enable.ForeColor = Color.Red; else chbxVLDO2Enable.ForeColor = Color.Black;

                if (_VLDO2_UPDATE_REG == 0) btnVLDO2Update.Visible = false; else btnVLDO2Update.Visible = true;
            }
        }
        public string VLDO2_strState
        {
            get
            {
                return VLDO2.VLDO2_strState;
            }
        }

        public string VLDO2_Name
        {
            get
            {
                return _VLDO2_NAME;
            }
            set
            {
                _VLDO2_NAME = value;
                lblVLDO2title.Text = _VLDO2_NAME + " FUNCTIONAL";
                DrawLinearSupplies();
            }
        }

        public double VLDO2_Vout_Meter
        {
            get
            {
                return _VLDO2_VOUT_METER;
            }
            set
            {
                _VLDO2_VOUT_METER = value;
                DrawLinearSupplies();
            }
        }

        //V33
        public byte V33_Control
        {
            get
            {
                return V33.V33_Control_Register;
            }
            set
            {
                V33.V33_Control_Register = value;

                // V33VRange has only four entries, so a decoded "3.000" gives index 1, and any
                // other string gives -1 and this assignment throws.
                hsbV33Vout.Value = V33strVolts2Index(V33.V33_strVout);

                lblV33Vout.Text = V33.V33_strVout + " V";

                if (V33.V33_Enable) chbxV33Enable.Checked = true; else chbxV33Enable.Checked = false;

                if (V33.V33_Enable) lblV33title.BackColor = V33_Fill_Color; else lblV33title.BackColor = Color.DarkGray;
                if (V33.V33_Enable) lblV33tbb.BackColor = V33_Fill_Color; else lblV33tbb.BackColor = Color.DarkGray;

                DrawLinearSupplies();
            }
        }
        public byte V33_Vout
        {
            get
            {
                return V33.V33_Vout;
            }
            set
            {
                // The byte goes to the register object, and the scroll bar then follows the string
                // that object derives, not the byte itself.
                V33.V33_Vout = value;

                hsbV33Vout.Value = V33strVolts2Index(V33.V33_strVout);

                lblV33Vout.Text = V33.V33_strVout + " V";

                DrawLinearSupplies();
            }
        }
        public string V33_strVout
        {
            get
            {
                return V33.V33_strVout;
            }
            set
            {
                V33.V33_strVout = value;

                hsbV33Vout.Value = V33strVolts2Index(V33.V33_strVout);

                lblV33Vout.Text = V33.V33_strVout + " V";

                DrawLinearSupplies();
            }
        }
        public double V33_dblVout
        {
            get
            {
                return V33.V33_dblVout;
            }
            set
            {
                V33.V33_dblVout = value;

                hsbV33Vout.Value = V33strVolts2Index(V33.V33_strVout);
                lblV33Vout.Text = V33.V33_strVout + " V";
                DrawLinearSupplies();
            }
        }

        public bool V33_Enable
        {
            get
            {
                return V33.V33_Enable;
            }
            set
            {
                V33.V33_Enable = value;

                if (V33.V33_Enable) chbxV33Enable.Checked = true; else chbxV33Enable.Checked = false;

                if (V33.V33_Enable) lblV33title.BackColor = V33_Fill_Color; else lblV33title.BackColor = Color.DarkGray;
                if (V33.V33_Enable) lblV33tbb.BackColor = V33_Fill_Color; else lblV33tbb.BackColor = Color.DarkGray;

                DrawLinearSupplies();
            }
        }
        public byte V33_Update_Register
        {
            get
            {
                return _V33_UPDATE_REG;
            }
            set
            {
                // With value 2 only the enable checkbox turns red, and the voltage label goes back
                // to black.
                _V33_UPDATE_REG = value;

                if ((_V33_UPDATE_REG & UPDATE_VOUT) > 0) lblV33Vout.ForeColor = Color.Red; else lblV33Vout.ForeColor = Color.Black;
                if ((_V33_UPDATE_REG & UPDATE_ENABLE) > 0) chbxV33Enable.ForeColor = Color.Red; else chbxV33Enable.ForeColor = Color.Black;

                if (_V33_UPDATE_REG == 0) btnV33Update.Visible = false; else btnV33Update.Visible = true;
            }
        }

        public string V33_strState
        {
            get
            {
                return V33.V33_strState;
            }
        }

        public string V33_Name
        {
            get
            {
                return _V33_NAME;
            }
            set
            {
                _V33_NAME = value;
                lblV33title.Text = _V33_NAME + " FUNCTIONAL";
                DrawLinearSupplies();
            }
        }

        public double V33_Vout_Meter
        {
            get
            {
                return _V33_VOUT_METER;
            }
            set
            {
                _V33_VOUT_METER = value;
                DrawLinearSupplies();
            }
        }

        //VCC_SD
        public byte VCC_SD_Control
        {
            get
            {
                return VCC_SD.VCC_SD_Control_Register;
            }
            set
            {
                VCC_SD.VCC_SD_Control_Register = value;

                // Four positions, as for V33; a decoded "2.850" is index 0, the leftmost scroll
                // position.
                hsbVCC_SDVout.Value = VCC_SDstrVolts2Index(VCC_SD.VCC_SD_strVout);

                lblVCC_SDVout.Text = VCC_SD.VCC_SD_strVout + " V";

                if (VCC_SD.VCC_SD_Enable) chbxVCC_SDEnable.Checked = true; else chbxVCC_SDEnable.Checked = false;

                if (VCC_SD.VCC_SD_Enable) lblVCC_SDtitle.BackColor = VCC_SD_Fill_Color; else lblVCC_SDtitle.BackColor = Color.DarkGray;
                if (VCC_SD.VCC_SD_Enable) lblVCC_SDtbb.BackColor = VCC_SD_Fill_Color; else lblVCC_SDtbb.BackColor = Color.DarkGray;

                DrawLinearSupplies();
            }
        }
        public byte VCC_SD_Vout
        {
            get
            {
                return VCC_SD.VCC_SD_Vout;
            }
            set
            {
                // A voltage set from code here, as on every rail, leaves VCC_SD_Update_Register as
                // it was.
                VCC_SD.VCC_SD_Vout = value;

                hsbVCC_SDVout.Value = VCC_SDstrVolts2Index(VCC_SD.VCC_SD_strVout);

                lblVCC_SDVout.Text = VCC_SD.VCC_SD_strVout + " V";

                DrawLinearSupplies();
            }
        }
        public string VCC_SD_strVout
        {
            get
            {
                return VCC_SD.VCC_SD_strVout;
            }
            set
            {
                VCC_SD.VCC_SD_strVout = value;

                hsbVCC_SDVout.Value = VCC_SDstrVolts2Index(VCC_SD.VCC_SD_strVout);

                lblVCC_SDVout.Text = VCC_SD.VCC_SD_strVout + " V";

                DrawLinearSupplies();
            }
        }
        public double VCC_SD_dblVout
        {
            get
            {
                return VCC_SD.VCC_SD_dblVout;
            }
            set
            {
                VCC_SD.VCC_SD_dblVout = value;

                hsbVCC_SDVout.Value = VCC_SDstrVolts2Index(VCC_SD.VCC_SD_strVout);
                lblVCC_SDVout.Text = VCC_SD.VCC_SD_strVout + " V";
                DrawLinearSupplies();
            }
        }

        public bool VCC_SD_Enable
        {
            get
            {
                return VCC_SD.VCC_SD_Enable;
            }
            set
            {
                // Stored before the checkbox and labels are set, because they read the enable back
                // from the register object.
                VCC_SD.VCC_SD_Enable = value;

                if (VCC_SD.VCC_SD_Enable) chbxVCC_SDEnable.Checked = true; else chbxVCC_SDEnable.Checked = false;

                if (VCC_SD.VCC_SD_Enable) lblVCC_SDtitle.BackColor = VCC_SD_Fill_Color; else lblVCC_SDtitle.BackColor = Color.DarkGray;
                if (VCC_SD.VCC_SD_Enable) lblVCC_SDtbb.BackColor = VCC_SD_Fill_Color; else lblVCC_SDtbb.BackColor = Color.DarkGray;

                DrawLinearSupplies();
            }
        }
        public byte VCC_SD_Update_Register
        {
            get
            {
                return _VCC_SD_UPDATE_REG;
            }
            set
            {
                _VCC_SD_UPDATE_REG = value;

                if ((_VCC_SD_UPDATE_REG & UPDATE_VOUT) > 0) lblVCC_SDVout.ForeColor = Color.Red; else lblVCC_SDVout.ForeColor = Color.Black;
                if ((_VCC_SD_UPDATE_REG & UPDATE_ENABLE) > 0) chbxVCC_SDEnable.ForeColor = Color.Red; else chbxVCC_SDEnable.ForeColor = Color.Black;

                if (_VCC_SD_UPDATE_REG == 0) btnVCC_SDUpdate.Visible = false; else btnVCC_SDUpdate.Visible = true;
            }
        }

        public string VCC_SD_strState
        {
            get
            {
                return VCC_SD.VCC_SD_strState;
            }
        }

        public string VCC_SD_Name
        {
            get
            {
                return _VCC_SD_NAME;
            }
            set
            {
                _VCC_SD_NAME = value;
                // The title shown is the name plus " FUNCTIONAL", so the constructor's name gives
                // "VCC_SD FUNCTIONAL"; the diagram draws the bare name.
                lblVCC_SDtitle.Text = _VCC_SD_NAME + " FUNCTIONAL";
                DrawLinearSupplies();
            }
        }

        public double VCC_SD_Vout_Meter
        {
            get
            {
                return _VCC_SD_VOUT_METER;
            }
            set
            {
                _VCC_SD_VOUT_METER = value;
                DrawLinearSupplies();
            }
        }

        //VLDO3
        public byte VLDO3_Control
        {
            get
            {
                return VLDO3.VLDO3_Control_Register;
            }
            set
            {
                VLDO3.VLDO3_Control_Register = value;

                // Same values as VLDO1's table, though held in VLDO3's own array: "1.800" maps to
                // 0 and "3.300" to 15.
                hsbVLDO3Vout.Value = VLDO3strVolts2Index(VLDO3.VLDO3_strVout);

                lblVLDO3Vout.Text = VLDO3.VLDO3_strVout + " V";

                if (VLDO3.VLDO3_Enable) chbxVLDO3Enable.Checked = true; else chbxVLDO3Enable.Checked = false;

                if (VLDO3.VLDO3_Enable) lblVLDO3title.BackColor = VLDO3_Fill_Color; else lblVLDO3title.BackColor = Color.DarkGray;
                if (VLDO3.VLDO3_Enable) lblVLDO3tbb.BackColor = VLDO3_Fill_Color; else lblVLDO3tbb.BackColor = Color.DarkGray;

                DrawLinearSupplies();
            }
        }
        public byte VLDO3_Vout
        {
            get
            {
                return VLDO3.VLDO3_Vout;
            }
            set
            {
                // A voltage set from code here does not mark VLDO3 as pending, so the UPDATE
                // button is left as it was.
                VLDO3.VLDO3_Vout = value;

                hsbVLDO3Vout.Value = VLDO3strVolts2Index(VLDO3.VLDO3_strVout);

                lblVLDO3Vout.Text = VLDO3.VLDO3_strVout + " V";

                DrawLinearSupplies();
            }
        }
        public string VLDO3_strVout
        {
            get
            {
                return VLDO3.VLDO3_strVout;
            }
            set
            {
                VLDO3.VLDO3_strVout = value;

                hsbVLDO3Vout.Value = VLDO3strVolts2Index(VLDO3.VLDO3_strVout);

                lblVLDO3Vout.Text = VLDO3.VLDO3_strVout + " V";

                DrawLinearSupplies();
            }
        }
        public double VLDO3_dblVout
        {
            get
            {
                return VLDO3.VLDO3_dblVout;
            }
            set
            {
                VLDO3.VLDO3_dblVout = value;

                hsbVLDO3Vout.Value = VLDO3strVolts2Index(VLDO3.VLDO3_strVout);
                lblVLDO3Vout.Text = VLDO3.VLDO3_strVout + " V";
                DrawLinearSupplies();
            }
        }

        public bool VLDO3_Enable
        {
            get
            {
                return VLDO3.VLDO3_Enable;
            }
            set
            {
                // Setting the enable from code changes the checkbox without running
                // chbxVLDO3Enable_Click, so no UPDATE_ENABLE bit is added.
                VLDO3.VLDO3_Enable = value;

                if (VLDO3.VLDO3_Enable) chbxVLDO3Enable.Checked = true; else chbxVLDO3Enable.Checked = false;

                if (VLDO3.VLDO3_Enable) lblVLDO3title.BackColor = VLDO3_Fill_Color; else lblVLDO3title.BackColor = Color.DarkGray;
                if (VLDO3.VLDO3_Enable) lblVLDO3tbb.BackColor = VLDO3_Fill_Color; else lblVLDO3tbb.BackColor = Color.DarkGray;

                DrawLinearSupplies();
            }
        }
        public byte VLDO3_Update_Register
        {
            get
            {
                return _VLDO3_UPDATE_REG;
            }
            set
            {
                // Assigning the same value again still rewrites both colours and the button
                // visibility; nothing checks whether the byte changed.
                _VLDO3_UPDATE_REG = value;

                if ((_VLDO3_UPDATE_REG & UPDATE_VOUT) > 0) lblVLDO3Vout.ForeColor = Color.Red; else lblVLDO3Vout.ForeColor = Color.Black;
                if ((_VLDO3_UPDATE_REG & UPDATE_ENABLE) > 0) chbxVLDO3Enable.ForeColor = Color.Red; else chbxVLDO3Enable.ForeColor = Color.Black;

                if (_VLDO3_UPDATE_REG == 0) btnVLDO3Update.Visible = false; else btnVLDO3Update.Visible = true;
            }
        }

        public string VLDO3_strState
        {
            get
            {
                return VLDO3.VLDO3_strState;
            }
        }

        public string VLDO3_Name
        {
            get
            {
                return _VLDO3_NAME;
            }
            set
            {
                _VLDO3_NAME = value;
                lblVLDO3title.Text = _VLDO3_NAME + " FUNCTIONAL";
                DrawLinearSupplies();
            }
        }

        public double VLDO3_Vout_Meter
        {
            get
            {
                return _VLDO3_VOUT_METER;
            }
            set
            {
                _VLDO3_VOUT_METER = value;
                DrawLinearSupplies();
            }
        }

        //VLDO4
        public byte VLDO4_Control
        {
            get
            {
                return VLDO4.VLDO4_Control_Register;
            }
            set
            {
                VLDO4.VLDO4_Control_Register = value;

                // VLDO4 looks up its own copy of the 1.800 to 3.300 table; a decoded "2.800" gives
                // position 10.
                hsbVLDO4Vout.Value = VLDO4strVolts2Index(VLDO4.VLDO4_strVout);

                lblVLDO4Vout.Text = VLDO4.VLDO4_strVout + " V";

                if (VLDO4.VLDO4_Enable) chbxVLDO4Enable.Checked = true; else chbxVLDO4Enable.Checked = false;

                if (VLDO4.VLDO4_Enable) lblVLDO4title.BackColor = VLDO4_Fill_Color; else lblVLDO4title.BackColor = Color.DarkGray;
                if (VLDO4.VLDO4_Enable) lblVLDO4tbb.BackColor = VLDO4_Fill_Color; else lblVLDO4tbb.BackColor = Color.DarkGray;

                DrawLinearSupplies();
            }
        }
        public byte VLDO4_Vout
        {
            get
            {
                return VLDO4.VLDO4_Vout;
            }
            set
            {
                // The byte is handed to the register object, and the scroll bar then follows the
                // string that object derives, not the byte itself.
                VLDO4.VLDO4_Vout = value;

                hsbVLDO4Vout.Value = VLDO4strVolts2Index(VLDO4.VLDO4_strVout);

                lblVLDO4Vout.Text = VLDO4.VLDO4_strVout + " V";

                DrawLinearSupplies();
            }
        }
        public string VLDO4_strVout
        {
            get
            {
                return VLDO4.VLDO4_strVout;
            }
            set
            {
                VLDO4.VLDO4_strVout = value;

                hsbVLDO4Vout.Value = VLDO4strVolts2Index(VLDO4.VLDO4_strVout);

                lblVLDO4Vout.Text = VLDO4.VLDO4_strVout + " V";

                DrawLinearSupplies();
            }
        }
        public double VLDO4_dblVout
        {
            get
            {
                return VLDO4.VLDO4_dblVout;
            }
            set
            {
                VLDO4.VLDO4_dblVout = value;

                hsbVLDO4Vout.Value = VLDO4strVolts2Index(VLDO4.VLDO4_strVout);
                lblVLDO4Vout.Text = VLDO4.VLDO4_strVout + " V";
                DrawLinearSupplies();
            }
        }

        public bool VLDO4_Enable
        {
            get
            {
                return VLDO4.VLDO4_Enable;
            }
            set
            {
                VLDO4.VLDO4_Enable = value;

                if (VLDO4.VLDO4_Enable) chbxVLDO4Enable.Checked = true; else chbxVLDO4Enable.Checked = false;

                if (VLDO4.VLDO4_Enable) lblVLDO4title.BackColor = VLDO4_Fill_Color; else lblVLDO4title.BackColor = Color.DarkGray;
                if (VLDO4.VLDO4_Enable) lblVLDO4tbb.BackColor = VLDO4_Fill_Color; else lblVLDO4tbb.BackColor = Color.DarkGray;

                DrawLinearSupplies();
            }
        }
        public byte VLDO4_Update_Register
        {
            get
            {
                return _VLDO4_UPDATE_REG;
            }
            set
            {
                // Only the owner's assignment reaches this setter with a cleared byte; the
                // handlers only OR bits in.
                _VLDO4_UPDATE_REG = value;

                if ((_VLDO4_UPDATE_REG & UPDATE_VOUT) > 0) lblVLDO4Vout.ForeColor = Color.Red; else lblVLDO4Vout.ForeColor = Color.Black;
                if ((_VLDO4_UPDATE_REG & UPDATE_ENABLE) > 0) chbxVLDO4Enable.ForeColor = Color.Red; else chbxVLDO4Enable.ForeColor = Color.Black;

                if (_VLDO4_UPDATE_REG == 0) btnVLDO4Update.Visible = false; else btnVLDO4Update.Visible = true;
            }
        }

        public string VLDO4_strState
        {
            get
            {
                return VLDO4.VLDO4_strState;
            }
        }

        public string VLDO4_Name
        {
            get
            {
                return _VLDO4_NAME;
            }
            set
            {
                _VLDO4_NAME = value;
                lblVLDO4title.Text = _VLDO4_NAME + " FUNCTIONAL";
                DrawLinearSupplies();
            }
        }

        public double VLDO4_Vout_Meter
        {
            get
            {
                return _VLDO4_VOUT_METER;
            }
            set
            {
                // Meter_Write with address 0x71 lands here and stores the reading for the VLDO4
                // row.
                _VLDO4_VOUT_METER = value;
                DrawLinearSupplies();
            }
        }

        //VSNVS
        public byte VSNVS_Control
        {
            get
            {
                return VSNVS.VSNVS_Control_Register;
            }
            set
            {
                // VSNVS has no checkbox and no enable handling here, so a control write refreshes
                // only the voltage scroll bar, label and diagram, and its title labels keep
                // VSNVS_Fill_Color.
                VSNVS.VSNVS_Control_Register = value;

                // Seven uneven entries: "1.300" is index 3 and "3.000" the last, index 6.
                hsbVSNVSVout.Value = VSNVSstrVolts2Index(VSNVS.VSNVS_strVout);

                lblVSNVSVout.Text = VSNVS.VSNVS_strVout + " V";

                DrawLinearSupplies();
            }
        }
        public byte VSNVS_Vout
        {
            get
            {
                return VSNVS.VSNVS_Vout;
            }
            set
            {
                // As on the other rails, a voltage set from code leaves VSNVS_Update_Register
                // unchanged.
                VSNVS.VSNVS_Vout = value;

                hsbVSNVSVout.Value = VSNVSstrVolts2Index(VSNVS.VSNVS_strVout);

                lblVSNVSVout.Text = VSNVS.VSNVS_strVout + " V";

                DrawLinearSupplies();
            }
        }
        public string VSNVS_strVout
        {
            get
            {
                return VSNVS.VSNVS_strVout;
            }
            set
            {
                VSNVS.VSNVS_strVout = value;

                hsbVSNVSVout.Value = VSNVSstrVolts2Index(VSNVS.VSNVS_strVout);

                lblVSNVSVout.Text = VSNVS.VSNVS_strVout + " V";

                DrawLinearSupplies();
            }
        }
        public double VSNVS_dblVout
        {
            get
            {
                return VSNVS.VSNVS_dblVout;
            }
            set
            {
                // The double is stored and then matched as a string against the seven VSNVS
                // entries, so a value between table steps cannot place the scroll bar.
                VSNVS.VSNVS_dblVout = value;

                hsbVSNVSVout.Value = VSNVSstrVolts2Index(VSNVS.VSNVS_strVout);

                lblVSNVSVout.Text = VSNVS.VSNVS_strVout + " V";

                DrawLinearSupplies();
            }
        }

        /// <summary>
        /// VSNVS has no checkbox, so only the UPDATE_VOUT bit changes what is shown, but any
        /// non-zero value still shows the button.
        /// </summary>
        public byte VSNVS_Update_Register
        {
            get
            {
                return _VSNVS_UPDATE_REG;
            }
            set
            {
                _VSNVS_UPDATE_REG = value;

                if ((_VSNVS_UPDATE_REG & UPDATE_VOUT) > 0) lblVSNVSVout.ForeColor = Color.Red; else lblVSNVSVout.ForeColor = Color.Black;

                if (_VSNVS_UPDATE_REG == 0) btnVSNVSUpdate.Visible = false; else btnVSNVSUpdate.Visible = true;
            }
        }

        public string VSNVS_Name
        {
            get
            {
                return _VSNVS_NAME;
            }
            set
            {
                _VSNVS_NAME = value;
                lblVSNVStitle.Text = _VSNVS_NAME + " FUNCTIONAL";
                DrawLinearSupplies();
            }
        }

        public double VSNVS_Vout_Meter
        {
            get
            {
                return _VSNVS_VOUT_METER;
            }
            set
            {
                // The VSNVS meter is drawn in the blue meter colour in every case, whatever
                // Supplies_Enabled or the other rails' enables are.
                _VSNVS_VOUT_METER = value;
                DrawLinearSupplies();
            }
        }


        //Background Color
        public Color Base_Color
        {
            get
            {
                return _BACK_COLOR;
            }
            set
            {
                // The diagram is cleared with _BACK_COLOR, but this setter does not redraw, so the
                // picture box keeps its old background until the next call to DrawLinearSupplies.
                _BACK_COLOR = value;

                // The diagram's meter areas are always blanked with SystemColors.ButtonFace, not
                // this colour, so with a different Base_Color they show as ButtonFace patches.
                BackColor = value;
            }
        }

        /// <summary>
        /// This paints both title labels in the new colour even when the rail is disabled, so
        /// callers that change the colour of a disabled rail should re-apply the Enable state
        /// afterwards.
        /// </summary>
        public Color VLDO1_Fill_Color
        {
            get
            {
                return _VLDO1_COLOR;
            }
            set
            {
                _VLDO1_COLOR = value;

                lblVLDO1title.BackColor = _VLDO1_COLOR;
                lblVLDO1tbb.BackColor = _VLDO1_COLOR;

                DrawLinearSupplies();
            }
        }

        public Color VLDO2_Fill_Color
        {
            get
            {
                return _VLDO2_COLOR;
            }
            set
            {
                _VLDO2_COLOR = value;

                // As with VLDO1, both labels take the new colour even if VLDO2 is disabled or
                // Supplies_Enabled is false.
                lblVLDO2title.BackColor = _VLDO2_COLOR;
                lblVLDO2tbb.BackColor = _VLDO2_COLOR;

                DrawLinearSupplies();
            }
        }

        public Color V33_Fill_Color
        {
            get
            {
                return _V33_COLOR;
            }
            set
            {
                _V33_COLOR = value;

                lblV33title.BackColor = _V33_COLOR;
                lblV33tbb.BackColor = _V33_COLOR;

                DrawLinearSupplies();
            }
        }

        public Color VCC_SD_Fill_Color
        {
            get
            {
                return _VCC_SD_COLOR;
            }
            set
            {
                _VCC_SD_COLOR = value;

                lblVCC_SDtitle.BackColor = _VCC_SD_COLOR;
                lblVCC_SDtbb.BackColor = _VCC_SD_COLOR;

                DrawLinearSupplies();
            }
        }

        public Color VLDO3_Fill_Color
        {
            get
            {
                return _VLDO3_COLOR;
            }
            set
            {
                _VLDO3_COLOR = value;

                lblVLDO3title.BackColor = _VLDO3_COLOR;
                lblVLDO3tbb.BackColor = _VLDO3_COLOR;

                DrawLinearSupplies();
            }
        }

        public Color VLDO4_Fill_Color
        {
            get
            {
                return _VLDO4_COLOR;
            }
            set
            {
                _VLDO4_COLOR = value;

                lblVLDO4title.BackColor = _VLDO4_COLOR;
                lblVLDO4tbb.BackColor = _VLDO4_COLOR;

                DrawLinearSupplies();
            }
        }

        public Color VSNVS_Fill_Color
        {
            get
            {
                return _VSNVS_COLOR;
            }
            set
            {
                _VSNVS_COLOR = value;

                // The VSNVS labels are coloured only here, since neither Supplies_Enabled nor any
                // VSNVS setter ever grays them.
                lblVSNVStitle.BackColor = _VSNVS_COLOR;
                lblVSNVStbb.BackColor = _VSNVS_COLOR;

                DrawLinearSupplies();
            }
        }
        /// <summary>
        /// This is a master switch over the per-rail enables. When false, every label is gray and
        /// every panel is disabled, but each rail's own Enable is kept, so setting true again
        /// restores the previous colours. VSNVS has no coloured labels, so only its panel is
        /// toggled.
        /// </summary>
        public bool Supplies_Enabled
        {
            get
            {
                return _ENABLED;
            }
            set
            {
                // The field is set first, because DrawLinearSupplies at the end reads
                // Supplies_Enabled to choose coloured or gray boxes.
                _ENABLED = value;

                // When true, each LDO's labels are recoloured from its own stored enable, so rails
                // that were off stay gray.
                if (value)
                {
                    //VLDO1
                    if (VLDO1.VLDO1_Enable) lblVLDO1title.BackColor = VLDO1_Fill_Color; else lblVLDO1title.BackColor = Color.DarkGray;
                    if (VLDO1.VLDO1_Enable) lblVLDO1tbb.BackColor = VLDO1_Fill_Color; else lblVLDO1tbb.BackColor = Color.DarkGray;
                    // A panel's Enabled also governs the controls it contains, so this re-enables
                    // whatever the designer placed inside pnlVLDO1.
                    pnlVLDO1.Enabled = true;

                    //VLDO2
                    if (VLDO2.VLDO2_Enable) lblVLDO2title.BackColor = VLDO2_Fill_Color; else lblVLDO2title.BackColor = Color.DarkGray;
                    if (VLDO2.VLDO2_Enable) lblVLDO2tbb.BackColor = VLDO2_Fill_Color; else lblVLDO2tbb.BackColor = Color.DarkGray;
                    pnlVLDO2.Enabled = true;

                    //VCC_SD
                    if (VCC_SD.VCC_SD_Enable) lblVCC_SDtitle.BackColor = VCC_SD_Fill_Color; else lblVCC_SDtitle.BackColor = Color.DarkGray;
                    if (VCC_SD.VCC_SD_Enable) lblVCC_SDtbb.BackColor = VCC_SD_Fill_Color; else lblVCC_SDtbb.BackColor = Color.DarkGray;
                    pnlVCC_SD.Enabled = true;

                    //V33
                    if (V33.V33_Enable) lblV33title.BackColor = V33_Fill_Color; else lblV33title.BackColor = Color.DarkGray;
                    if (V33.V33_Enable) lblV33tbb.BackColor = V33_Fill_Color; else lblV33tbb.BackColor = Color.DarkGray;
                    pnlV33.Enabled = true;


                    //VLDO3
                    if (VLDO3.VLDO3_Enable) lblVLDO3title.BackColor = VLDO3_Fill_Color; else lblVLDO3title.BackColor = Color.DarkGray;
                    if (VLDO3.VLDO3_Enable) lblVLDO3tbb.BackColor = VLDO3_Fill_Color; else lblVLDO3tbb.BackColor = Color.DarkGray;
                    pnlVLDO3.Enabled = true;


                    //VLDO4
                    if (VLDO4.VLDO4_Enable) lblVLDO4title.BackColor = VLDO4_Fill_Color; else lblVLDO4title.BackColor = Color.DarkGray;
                    if (VLDO4.VLDO4_Enable) lblVLDO4tbb.BackColor = VLDO4_Fill_Color; else lblVLDO4tbb.BackColor = Color.DarkGray;
                    pnlVLDO4.Enabled = true;

                    //VSNVS
                    pnlVSNVS.Enabled = true;
                }
                else
                {

                    //VLDO1
                    lblVLDO1title.BackColor = Color.DarkGray;
                    lblVLDO1tbb.BackColor = Color.DarkGray;
                    pnlVLDO1.Enabled = false;

                    //VLDO2
                    lblVLDO2title.BackColor = Color.DarkGray;
                    lblVLDO2tbb.BackColor = Color.DarkGray;
                    pnlVLDO2.Enabled = false;

                    //VCC_SD
                    lblVCC_SDtitle.BackColor = Color.DarkGray;
                    lblVCC_SDtbb.BackColor = Color.DarkGray;
                    pnlVCC_SD.Enabled = false;

                    //V33
                    lblV33title.BackColor = Color.DarkGray;
                    lblV33tbb.BackColor = Color.DarkGray;
                    pnlV33.Enabled = false;

                    //VLDO3
                    lblVLDO3title.BackColor = Color.DarkGray;
                    lblVLDO3tbb.BackColor = Color.DarkGray;
                    pnlVLDO3.Enabled = false;

                    //VLDO4
                    lblVLDO4title.BackColor = Color.DarkGray;
                    lblVLDO4tbb.BackColor = Color.DarkGray;
                    pnlVLDO4.Enabled = false;

                    //VSNVS
                    pnlVSNVS.Enabled = false;
                }

                // One redraw comes after all labels and panels are set. The boxes then follow both
                // flags, so an enabled VLDO1 with the master switch off is drawn in Gainsboro with
                // gray text.
                DrawLinearSupplies();
            }

        }

        /// <summary>
        /// Addresses other than the seven control registers are silently ignored. A handled write
        /// refreshes that rail's scroll bar, label, checkbox and diagram through the matching
        /// _Control setter.
        /// </summary>
        public void Register_Write(byte Register, byte Data)
        {
            // Example: Register_Write(0x6D, b) reaches the VLDO2 case and runs VLDO2_Control = b,
            // which stores, re-syncs and redraws.
            switch (Register)
            {
                // A write replaces the register object's byte but leaves the rail's pending-change
                // bits alone, so an unsent user edit stays marked red even though the register
                // object now holds the written byte.
                case VSNVS_CONTROL_REGADDR: VSNVS_Control = Data; break;

                //LDO
                case VLDO1_CONTROL_REGADDR: VLDO1_Control = Data; break;
                case VLDO2_CONTROL_REGADDR: VLDO2_Control = Data; break;
                case VCC_SD_CONTROL_REGADDR: VCC_SD_Control = Data; break;
                case V33_CONTROL_REGADDR: V33_Control = Data; break;
                case VLDO3_CONTROL_REGADDR: VLDO3_Control = Data; break;
                case VLDO4_CONTROL_REGADDR: VLDO4_Control = Data; break;

                default: break;
            }
        }

        /// <summary>
        /// An address not handled here returns 0x00, so a read of 0 cannot tell an unknown address
        /// from a register whose value is zero.
        /// </summary>
        public byte Register_Read(byte Register)
        {
            // The read goes through the _Control getters, which only return the register object's
            // byte and change no widget or diagram.
            byte regData = 0x00;

            switch (Register)
            {
                case VSNVS_CONTROL_REGADDR: regData = VSNVS_Control; break;

                //LDO
                case VLDO1_CONTROL_REGADDR: regData = VLDO1_Control; break;
                case VLDO2_CONTROL_REGADDR: regData = VLDO2_Control; break;
                case VCC_SD_CONTROL_REGADDR: regData = VCC_SD_Control; break;
                case V33_CONTROL_REGADDR: regData = V33_Control; break;
                case VLDO3_CONTROL_REGADDR: regData = VLDO3_Control; break;
                case VLDO4_CONTROL_REGADDR: regData = VLDO4_Control; break;

                default: break;
            }

            return regData;
        }

        /// <summary>
        /// The meter is keyed by the rail's control register address, not by a separate meter
        /// number. An unknown address is ignored and nothing is redrawn.
        /// </summary>
        public void Meter_Write(byte Meter, double Data)
        {
            // Example: Meter_Write(0x71, 3.3) stores 3.3 as VLDO4's reading and redraws, so the
            // VLDO4 row shows "3.300 V".
            switch (Meter)
            {
                case VSNVS_CONTROL_REGADDR: VSNVS_Vout_Meter = Data; break;

                //LDO
                case VLDO1_CONTROL_REGADDR: VLDO1_Vout_Meter = Data; break;
                case VLDO2_CONTROL_REGADDR: VLDO2_Vout_Meter = Data; break;
                case VCC_SD_CONTROL_REGADDR: VCC_SD_Vout_Meter = Data; break;
                case V33_CONTROL_REGADDR: V33_Vout_Meter = Data; break;
                case VLDO3_CONTROL_REGADDR: VLDO3_Vout_Meter = Data; break;
                case VLDO4_CONTROL_REGADDR: VLDO4_Vout_Meter = Data; break;

                default: break;
            }
        }
        #endregion

        #region private methods

        /// <summary>
        /// Maps a voltage string to its scroll bar position by exact text match, so "1.8" or "1.80"
        /// will not find "1.800". A miss returns -1, and assigning -1 to the scroll bar's Value
        /// makes WinForms throw ArgumentOutOfRangeException. Every setter that calls this relies on
        /// the register class producing strings in exactly the array's format.
        /// </summary>
        private int VLDO1strVolts2Index(string volts)
        {
            // Match input string with array value
            return Array.IndexOf(VLDO1VRange, volts);
        }
        /// <summary>
        /// Exact text lookup in VLDO2VRange: "0.950" returns 3, while "0.95" returns -1.
        /// </summary>
        private int VLDO2strVolts2Index(string volts)
        {
            // Match input string with array value
            return Array.IndexOf(VLDO2VRange, volts);
        }
        /// <summary>
        /// Only four V33 entries, so "3.150" returns 2.
        /// </summary>
        private int V33strVolts2Index(string volts)
        {
            // Match input string with array value
            return Array.IndexOf(V33VRange, volts);
        }
        /// <summary>
        /// VCC_SD lookup: "3.300" returns 3, the last index of the four-entry table.
        /// </summary>
        private int VCC_SDstrVolts2Index(string volts)
        {
            // Match input string with array value
            return Array.IndexOf(VCC_SDVRange, volts);
        }
        /// <summary>
        /// VLDO3 lookup in its own copy of the 1.800 to 3.300 table: "2.000" returns 2.
        /// </summary>
        private int VLDO3strVolts2Index(string volts)
        {
            // Match input string with array value
            return Array.IndexOf(VLDO3VRange, volts);
        }
        /// <summary>
        /// VLDO4 lookup: "2.800" returns 10.
        /// </summary>
        private int VLDO4strVolts2Index(string volts)
        {
            // Match input string with array value
            return Array.IndexOf(VLDO4VRange, volts);
        }
        /// <summary>
        /// VSNVS lookup. The steps are uneven, so "1.800" returns 5 and "3.000" returns 6.
        /// </summary>
        private int VSNVSstrVolts2Index(string volts)
        {
            // Match input string with array value
            return Array.IndexOf(VSNVSVRange, volts);
        }
        /// <summary>
        /// Redraws the whole rail diagram into the picture box's bitmap. It runs from almost every
        /// setter, so one register write causes one full redraw.
        /// </summary>
        private void DrawLinearSupplies()
        {
            // Fonts, pens and brushes are created on every call, and the loop after the using
            // block disposes the ones it lists.
            Font FontTitle = new Font("Tahoma", 11F, FontStyle.Bold);
            Font FontSubTitle = new Font("Tahoma", 8F, FontStyle.Bold);
            Font FontLbl = new Font("Tahoma", 10F, FontStyle.Regular);

            Pen railPen = new Pen(Color.White, 2);
            Pen box_white_rail = new Pen(Color.White, 6);

            Pen black_rail = new Pen(Color.Black, 2);
            Pen box_black_rail = new Pen(Color.Black, 6);

            Pen gray_rail = new Pen(Color.DarkGray, 2);
            Pen box_gray_rail = new Pen(Color.DarkGray, 6);

            Pen rail = new Pen(Color.Black, 2);
            // Only the rail pen carries this arrow cap, so each rail's right-hand segment ends in
            // an arrowhead and the black left-hand segment does not.
            AdjustableArrowCap arrowcap = new AdjustableArrowCap(5, 5);
            rail.CustomEndCap = arrowcap;

            Brush whiteIcon = new SolidBrush(Color.White);
            Brush blackIcon = new SolidBrush(Color.Black);
            Brush meterIcon = new SolidBrush(Color.DodgerBlue);
            Brush disabledIcon = new SolidBrush(Color.Crimson);
            Brush grayIcon = new SolidBrush(Color.DarkGray);

            // The bitmap is created once, at the picture box's size at that moment, and reused
            // afterwards. Resizing the picture box later does not resize the bitmap.
            if (pboxLINrails.Image == null) pboxLINrails.Image = new Bitmap(pboxLINrails.Width, pboxLINrails.Height);

            // The Graphics object is disposed here, the fonts, pens and brushes created above after
            // drawing.
            using (Graphics gpGraph = (Graphics.FromImage(pboxLINrails.Image)))
            {
                gpGraph.InterpolationMode = InterpolationMode.HighQualityBicubic;
                // _BACK_COLOR is set only through Base_Color, which the constructor never calls,
                // so until then the clear uses the default Color value.
                gpGraph.Clear(_BACK_COLOR);

                // There is one horizontal rail per supply, 75 pixels apart, at y = 30, 105, 180,
                // 255, 330, 405 and 480. Each rail is black up to x = 210 and then becomes an
                // arrow to the right edge.
                float railY = 30;
                float rowHeight = 75;

                //Draw the rails
                gpGraph.DrawLine(black_rail, new PointF(0, railY), new PointF(210, railY));
                // The arrow runs to the picture box's current Width. If the box has been widened
                // since the bitmap was made, the part beyond the bitmap is clipped.
                gpGraph.DrawLine(rail, new PointF(210, railY), new PointF(pboxLINrails.Width, railY));
                railY += rowHeight;

                gpGraph.DrawLine(black_rail, new PointF(0, railY), new PointF(210, railY));
                gpGraph.DrawLine(rail, new PointF(210, railY), new PointF(pboxLINrails.Width, railY));
                railY += rowHeight;

                gpGraph.DrawLine(black_rail, new PointF(0, railY), new PointF(210, railY));
                gpGraph.DrawLine(rail, new PointF(210, railY), new PointF(pboxLINrails.Width, railY));
                railY += rowHeight;

                gpGraph.DrawLine(black_rail, new PointF(0, railY), new PointF(210, railY));
                gpGraph.DrawLine(rail, new PointF(210, railY), new PointF(pboxLINrails.Width, railY));
                railY += rowHeight;

                gpGraph.DrawLine(black_rail, new PointF(0, railY), new PointF(210, railY));
                gpGraph.DrawLine(rail, new PointF(210, railY), new PointF(pboxLINrails.Width, railY));
                railY += rowHeight;

                gpGraph.DrawLine(black_rail, new PointF(0, railY), new PointF(210, railY));
                gpGraph.DrawLine(rail, new PointF(210, railY), new PointF(pboxLINrails.Width, railY));
                railY += rowHeight;

                gpGraph.DrawLine(black_rail, new PointF(0, railY), new PointF(210, railY));
                gpGraph.DrawLine(rail, new PointF(210, railY), new PointF(pboxLINrails.Width, railY));
                railY += rowHeight;


                //boxes
                float pnl_dy = 0;
                // Each box spans x 40 to 160, and in the first row y 5 to 60, so the rail at y 30
                // passes through its middle.
                float boxLeft = 40;
                float boxWidth = 120;
                float boxTop = 5;
                float boxHeight = 55;
                // Text anchors: strLoc_x = (120 - 40) / 2 = 40, and strLoc_y = (55 - 5) / 2 = 25.
                float strLoc_x = (boxWidth - boxLeft) / 2;
                float strLoc_y = (boxHeight - boxTop) / 2;


                //VLDO1
                if (VLDO1.VLDO1_Enable && Supplies_Enabled)
                {
                    // The thick outline is drawn first and the fill second, so the fill covers the
                    // outline's inner half and only a band outside the box edge stays visible.
                    gpGraph.DrawRectangle(box_white_rail, boxLeft, boxTop + pnl_dy, boxWidth, boxHeight);
                    gpGraph.FillRectangle(new SolidBrush(VLDO1_Fill_Color), boxLeft, boxTop + pnl_dy, boxWidth, boxHeight);

                    // Row one text positions: the name at (72, 20), the state at (45, 43) and the
                    // voltage at (95, 43). Later rows add pnl_dy to each y.
                    gpGraph.DrawString(VLDO1_Name, FontTitle, whiteIcon, strLoc_x + 32, strLoc_y - 5 + pnl_dy);
                    gpGraph.DrawString(VLDO1_strState, FontSubTitle, whiteIcon, strLoc_x + 5, strLoc_y + 18 + pnl_dy);
                    // Only the enabled branch shows the set voltage; the gray branch below shows
                    // just the name and state.
                    gpGraph.DrawString("V: " + VLDO1_strVout + " V", FontSubTitle, whiteIcon, strLoc_x + 55, strLoc_y + 18 + pnl_dy);
                }
                else
                {
                    // Taken when either the rail's enable or Supplies_Enabled is false.
                    gpGraph.DrawRectangle(box_gray_rail, boxLeft, boxTop + pnl_dy, boxWidth, boxHeight);
                    gpGraph.FillRectangle(new SolidBrush(Color.Gainsboro), boxLeft, boxTop + pnl_dy, boxWidth, boxHeight);

                    gpGraph.DrawString(VLDO1_Name, FontTitle, grayIcon, strLoc_x + 32, strLoc_y - 5 + pnl_dy);
                    gpGraph.DrawString(VLDO1_strState, FontSubTitle, grayIcon, strLoc_x + 5, strLoc_y + 18 + pnl_dy);
                }

                // This blanks the meter area before the reading is written, at x = 165 and y = 42
                // + pnl_dy, so each 75-pixel row lines up with its rail.
                gpGraph.FillRectangle(new SolidBrush(SystemColors.ButtonFace), 165, 42 + pnl_dy, 60, 18);

                // The meter colour follows the rail's own enable only, not Supplies_Enabled, so a
                // reading is still shown in blue while the master switch is off.
                if (VLDO1.VLDO1_Enable)
                    gpGraph.DrawString(VLDO1_Vout_Meter.ToString("0.000", CultureInfo.InvariantCulture) + " V", FontLbl, meterIcon, 170, 42 + pnl_dy);
                else
                    gpGraph.DrawString(VLDO1_Vout_Meter.ToString("0.000", CultureInfo.InvariantCulture) + " V", FontLbl, grayIcon, 170, 42 + pnl_dy);

                // The row order here is VLDO1, VLDO2, VCC_SD, V33, VLDO3, VLDO4, VSNVS. This
                // differs from the register address order.
                pnl_dy += rowHeight;

                //VLDO2
                if (VLDO2.VLDO2_Enable && Supplies_Enabled)
                {
                    gpGraph.DrawRectangle(box_white_rail, boxLeft, boxTop + pnl_dy, boxWidth, boxHeight);
                    gpGraph.FillRectangle(new SolidBrush(VLDO2_Fill_Color), boxLeft, boxTop + pnl_dy, boxWidth, boxHeight);

                    gpGraph.DrawString(VLDO2_Name, FontTitle, whiteIcon, strLoc_x + 32, strLoc_y - 5 + pnl_dy);
                    gpGraph.DrawString(VLDO2_strState, FontSubTitle, whiteIcon, strLoc_x + 5, strLoc_y + 18 + pnl_dy);
                    gpGraph.DrawString("V: " + VLDO2_strVout + " V", FontSubTitle, whiteIcon, strLoc_x + 55, strLoc_y + 18 + pnl_dy);
                }
                else
                {
                    gpGraph.DrawRectangle(box_gray_rail, boxLeft, boxTop + pnl_dy, boxWidth, boxHeight);
                    gpGraph.FillRectangle(new SolidBrush(Color.Gainsboro), boxLeft, boxTop + pnl_dy, boxWidth, boxHeight);

                    gpGraph.DrawString(VLDO2_Name, FontTitle, grayIcon, strLoc_x + 32, strLoc_y - 5 + pnl_dy);
                    gpGraph.DrawString(VLDO2_strState, FontSubTitle, grayIcon, strLoc_x + 5, strLoc_y + 18 + pnl_dy);
                }

                // Row two: pnl_dy is 75, so the box runs from y 80 to 135 around the rail at 105,
                // and the meter text sits at y 117.
                gpGraph.FillRectangle(new SolidBrush(SystemColors.ButtonFace), 165, 42 + pnl_dy, 60, 18);

                if (VLDO2.VLDO2_Enable)
                    gpGraph.DrawString(VLDO2_Vout_Meter.ToString("0.000", CultureInfo.InvariantCulture) + " V", FontLbl, meterIcon, 170, 42 + pnl_dy);
                else
                    gpGraph.DrawString(VLDO2_Vout_Meter.ToString("0.000", CultureInfo.InvariantCulture) + " V", FontLbl, grayIcon, 170, 42 + pnl_dy);

                pnl_dy += rowHeight;

                //VCC_SD
                if (VCC_SD.VCC_SD_Enable && Supplies_Enabled)
                {
                    // Row three, pnl_dy 150: the box top is at 155 and the rail at 180.
                    gpGraph.DrawRectangle(box_white_rail, boxLeft, boxTop + pnl_dy, boxWidth, boxHeight);
                    gpGraph.FillRectangle(new SolidBrush(VCC_SD_Fill_Color), boxLeft, boxTop + pnl_dy, boxWidth, boxHeight);

                    // The name's x offset varies per rail to roughly centre names of different
                    // lengths: 28 for VCC_SD, 42 for V33, 32 otherwise.
                    gpGraph.DrawString(VCC_SD_Name, FontTitle, whiteIcon, strLoc_x + 28, strLoc_y - 5 + pnl_dy);
                    gpGraph.DrawString(VCC_SD_strState, FontSubTitle, whiteIcon, strLoc_x + 5, strLoc_y + 18 + pnl_dy);
                    gpGraph.DrawString("V: " + VCC_SD_strVout + " V", FontSubTitle, whiteIcon, strLoc_x + 55, strLoc_y + 18 + pnl_dy);
                }
                else
                {
                    gpGraph.DrawRectangle(box_gray_rail, boxLeft, boxTop + pnl_dy, boxWidth, boxHeight);
                    gpGraph.FillRectangle(new SolidBrush(Color.Gainsboro), boxLeft, boxTop + pnl_dy, boxWidth, boxHeight);

                    gpGraph.DrawString(VCC_SD_Name, FontTitle, grayIcon, strLoc_x + 28, strLoc_y - 5 + pnl_dy);
                    gpGraph.DrawString(VCC_SD_strState, FontSubTitle, grayIcon, strLoc_x + 5, strLoc_y + 18 + pnl_dy);
                }

                gpGraph.FillRectangle(new SolidBrush(SystemColors.ButtonFace), 165, 42 + pnl_dy, 60, 18);

                if (VCC_SD.VCC_SD_Enable)
                    gpGraph.DrawString(VCC_SD_Vout_Meter.ToString("0.000", CultureInfo.InvariantCulture) + " V", FontLbl, meterIcon, 170, 42 + pnl_dy);
                else
                    gpGraph.DrawString(VCC_SD_Vout_Meter.ToString("0.000", CultureInfo.InvariantCulture) + " V", FontLbl, grayIcon, 170, 42 + pnl_dy);

                pnl_dy += rowHeight;

                //V33
                if (V33.V33_Enable && Supplies_Enabled)
                {
                    // Row four, pnl_dy 225: the box top is at 230, the rail at 255 and the meter
                    // text at y 267.
                    gpGraph.DrawRectangle(box_white_rail, boxLeft, boxTop + pnl_dy, boxWidth, boxHeight);
                    gpGraph.FillRectangle(new SolidBrush(V33_Fill_Color), boxLeft, boxTop + pnl_dy, boxWidth, boxHeight);

                    gpGraph.DrawString(V33_Name, FontTitle, whiteIcon, strLoc_x + 42, strLoc_y - 5 + pnl_dy);
                    gpGraph.DrawString(V33_strState, FontSubTitle, whiteIcon, strLoc_x + 5, strLoc_y + 18 + pnl_dy);
                    gpGraph.DrawString("V: " + V33_strVout + " V", FontSubTitle, whiteIcon, strLoc_x + 55, strLoc_y + 18 + pnl_dy);
                }
                else
                {
                    gpGraph.DrawRectangle(box_gray_rail, boxLeft, boxTop + pnl_dy, boxWidth, boxHeight);
                    gpGraph.FillRectangle(new SolidBrush(Color.Gainsboro), boxLeft, boxTop + pnl_dy, boxWidth, boxHeight);

                    gpGraph.DrawString(V33_Name, FontTitle, grayIcon, strLoc_x + 42, strLoc_y - 5 + pnl_dy);
                    gpGraph.DrawString(V33_strState, FontSubTitle, grayIcon, strLoc_x + 5, strLoc_y + 18 + pnl_dy);
                }

                gpGraph.FillRectangle(new SolidBrush(SystemColors.ButtonFace), 165, 42 + pnl_dy, 60, 18);

                if (V33.V33_Enable)
                    gpGraph.DrawString(V33_Vout_Meter.ToString("0.000", CultureInfo.InvariantCulture) + " V", FontLbl, meterIcon, 170, 42 + pnl_dy);
                else
                    gpGraph.DrawString(V33_Vout_Meter.ToString("0.000", CultureInfo.InvariantCulture) + " V", FontLbl, grayIcon, 170, 42 + pnl_dy);

                pnl_dy += rowHeight;

                //VLDO3
                if (VLDO3.VLDO3_Enable && Supplies_Enabled)
                {
                    // Row five, pnl_dy 300: the box top is at 305 and the rail at 330.
                    gpGraph.DrawRectangle(box_white_rail, boxLeft, boxTop + pnl_dy, boxWidth, boxHeight);
                    gpGraph.FillRectangle(new SolidBrush(VLDO3_Fill_Color), boxLeft, boxTop + pnl_dy, boxWidth, boxHeight);

                    gpGraph.DrawString(VLDO3_Name, FontTitle, whiteIcon, strLoc_x + 32, strLoc_y - 5 + pnl_dy);
                    gpGraph.DrawString(VLDO3_strState, FontSubTitle, whiteIcon, strLoc_x + 5, strLoc_y + 18 + pnl_dy);
                    gpGraph.DrawString("V: " + VLDO3_strVout + " V", FontSubTitle, whiteIcon, strLoc_x + 55, strLoc_y + 18 + pnl_dy);
                }
                else
                {
                    gpGraph.DrawRectangle(box_gray_rail, boxLeft, boxTop + pnl_dy, boxWidth, boxHeight);
                    gpGraph.FillRectangle(new SolidBrush(Color.Gainsboro), boxLeft, boxTop + pnl_dy, boxWidth, boxHeight);

                    gpGraph.DrawString(VLDO3_Name, FontTitle, grayIcon, strLoc_x + 32, strLoc_y - 5 + pnl_dy);
                    gpGraph.DrawString(VLDO3_strState, FontSubTitle, grayIcon, strLoc_x + 5, strLoc_y + 18 + pnl_dy);
                }

                gpGraph.FillRectangle(new SolidBrush(SystemColors.ButtonFace), 165, 42 + pnl_dy, 60, 18);

                if (VLDO3.VLDO3_Enable)
                    gpGraph.DrawString(VLDO3_Vout_Meter.ToString("0.000", CultureInfo.InvariantCulture) + " V", FontLbl, meterIcon, 170, 42 + pnl_dy);
                else
                    gpGraph.DrawString(VLDO3_Vout_Meter.ToString("0.000", CultureInfo.InvariantCulture) + " V", FontLbl, grayIcon, 170, 42 + pnl_dy);

                pnl_dy += rowHeight;

                //VLDO4
                if (VLDO4.VLDO4_Enable && Supplies_Enabled)
                {
                    // Row six, pnl_dy 375: the box top is at 380 and the rail at 405.
                    gpGraph.DrawRectangle(box_white_rail, boxLeft, boxTop + pnl_dy, boxWidth, boxHeight);
                    gpGraph.FillRectangle(new SolidBrush(VLDO4_Fill_Color), boxLeft, boxTop + pnl_dy, boxWidth, boxHeight);

                    gpGraph.DrawString(VLDO4_Name, FontTitle, whiteIcon, strLoc_x + 32, strLoc_y - 5 + pnl_dy);
                    gpGraph.DrawString(VLDO4_strState, FontSubTitle, whiteIcon, strLoc_x + 5, strLoc_y + 18 + pnl_dy);
                    gpGraph.DrawString("V: " + VLDO4_strVout + " V", FontSubTitle, whiteIcon, strLoc_x + 55, strLoc_y + 18 + pnl_dy);
                }
                else
                {
                    gpGraph.DrawRectangle(box_gray_rail, boxLeft, boxTop + pnl_dy, boxWidth, boxHeight);
                    gpGraph.FillRectangle(new SolidBrush(Color.Gainsboro), boxLeft, boxTop + pnl_dy, boxWidth, boxHeight);

                    gpGraph.DrawString(VLDO4_Name, FontTitle, grayIcon, strLoc_x + 32, strLoc_y - 5 + pnl_dy);
                    gpGraph.DrawString(VLDO4_strState, FontSubTitle, grayIcon, strLoc_x + 5, strLoc_y + 18 + pnl_dy);
                }

                gpGraph.FillRectangle(new SolidBrush(SystemColors.ButtonFace), 165, 42 + pnl_dy, 60, 18);

                if (VLDO4.VLDO4_Enable)
                    gpGraph.DrawString(VLDO4_Vout_Meter.ToString("0.000", CultureInfo.InvariantCulture) + " V", FontLbl, meterIcon, 170, 42 + pnl_dy);
                else
                    gpGraph.DrawString(VLDO4_Vout_Meter.ToString("0.000", CultureInfo.InvariantCulture) + " V", FontLbl, grayIcon, 170, 42 + pnl_dy);

                pnl_dy += rowHeight;

                //VSNVS
                gpGraph.DrawRectangle(box_white_rail, boxLeft, boxTop + pnl_dy, boxWidth, boxHeight);
                gpGraph.FillRectangle(new SolidBrush(VSNVS_Fill_Color), boxLeft, boxTop + pnl_dy, boxWidth, boxHeight);

                gpGraph.DrawString(VSNVS_Name, FontTitle, whiteIcon, strLoc_x + 32, strLoc_y - 5 + pnl_dy);

                //VSNVS Meter
                gpGraph.FillRectangle(new SolidBrush(SystemColors.ButtonFace), 165, 42 + pnl_dy, 60, 18);
                // The VSNVS meter is blue in every case, as there is no VSNVS enable to test.
                gpGraph.DrawString(VSNVS_Vout_Meter.ToString("0.000", CultureInfo.InvariantCulture) + " V", FontLbl, meterIcon, 170, 42 + pnl_dy);
            }
            // The Graphics object is already released by the using block; this loop disposes the
            // fonts, pens, arrow cap and brushes named in the array.
            foreach (IDisposable gdi in new IDisposable[] { FontTitle, FontSubTitle, FontLbl, railPen, box_white_rail, black_rail, box_black_rail,
                    gray_rail, box_gray_rail, rail, arrowcap, whiteIcon, blackIcon, meterIcon, disabledIcon, grayIcon })
                gdi.Dispose();

            // Drawing into the Image does not repaint the picture box by itself, so this forces
            // the new bitmap to show.
            pboxLINrails.Invalidate();
        }
        #endregion


        #region supply control events

        #region VLDO1
        /// <summary>
        /// The register object is updated directly rather than through VLDO1_strVout, so the scroll
        /// bar is not written back during its own Scroll event. The pending voltage bit is OR-ed in
        /// and stays set until the owner clears it.
        /// </summary>
        void hsbVLDO1Vout_Scroll(object sender, ScrollEventArgs e)
        {
            // The text is taken from the table at the scroll bar's Value, so VLDO1's register
            // object only ever gets one of the sixteen table strings here; Value 7 gives "2.500".
            VLDO1.VLDO1_strVout = VLDO1VRange[hsbVLDO1Vout.Value];

            lblVLDO1Vout.Text = VLDO1.VLDO1_strVout + " V";
            // Going through the property rather than the field runs its setter, which turns
            // lblVLDO1Vout red and shows btnVLDO1Update; an enable bit that is already set stays
            // set.
            VLDO1_Update_Register |= UPDATE_VOUT;
            DrawLinearSupplies();
        }
        /// <summary>
        /// Click fires after Checked has toggled, so Checked already holds the new state. The
        /// enable is stored directly so that setting Checked again does not recurse. This marks the
        /// change as pending even when the user toggles it back.
        /// </summary>
        void chbxVLDO1Enable_Click(object sender, EventArgs e)
        {
            // The register object is changed first, so the redraw at the end sees the new enable.
            if (chbxVLDO1Enable.Checked) VLDO1.VLDO1_Enable = true; else VLDO1.VLDO1_Enable = false;

            if (chbxVLDO1Enable.Checked) lblVLDO1title.BackColor = VLDO1_Fill_Color; else lblVLDO1title.BackColor = Color.DarkGray;
            if (chbxVLDO1Enable.Checked) lblVLDO1tbb.BackColor = VLDO1_Fill_Color; else lblVLDO1tbb.BackColor = Color.DarkGray;

            // OR-ing keeps any pending voltage bit, so a rail at 1 becomes 3.
            VLDO1_Update_Register |= UPDATE_ENABLE;
            DrawLinearSupplies();
        }
        /// <summary>
        /// The control only raises this event. Writing to the chip and clearing
        /// VLDO1_Update_Register are up to the subscriber.
        /// </summary>
        public event System.EventHandler VLDO1_Update_Clicked;
        void btnVLDO1Update_Click(object sender, EventArgs e)
        {
            // The event is raised only if something has subscribed, and the sender passed on is
            // the Update button, not this control.
            if (VLDO1_Update_Clicked != null)
            {
                VLDO1_Update_Clicked(sender, e);
            }
        }
        #endregion

        #region VLDO2
        void hsbVLDO2Vout_Scroll(object sender, ScrollEventArgs e)
        {
            // Value 8 gives "1.200" from VLDO2's table.
            VLDO2.VLDO2_strVout = VLDO2VRange[hsbVLDO2Vout.Value];

            lblVLDO2Vout.Text = VLDO2.VLDO2_strVout + " V";
            VLDO2_Update_Register |= UPDATE_VOUT;
            DrawLinearSupplies();
        }
        void chbxVLDO2Enable_Click(object sender, EventArgs e)
        {
            if (chbxVLDO2Enable.Checked) VLDO2.VLDO2_Enable = true; else VLDO2.VLDO2_Enable = false;

            if (chbxVLDO2Enable.Checked) lblVLDO2title.BackColor = VLDO2_Fill_Color; else lblVLDO2title.BackColor = Color.DarkGray;
            if (chbxVLDO2Enable.Checked) lblVLDO2tbb.BackColor = VLDO2_Fill_Color; else lblVLDO2tbb.BackColor = Color.DarkGray;

            // As for VLDO1, this goes through the property so the checkbox text turns red and the
            // button appears.
            VLDO2_Update_Register |= UPDATE_ENABLE;
            DrawLinearSupplies();
        }
        public event System.EventHandler VLDO2_Update_Clicked;
        void btnVLDO2Update_Click(object sender, EventArgs e)
        {
            if (VLDO2_Update_Clicked != null)
            {
                VLDO2_Update_Clicked(sender, e);
            }
        }
        #endregion

        #region V33
        void hsbV33Vout_Scroll(object sender, ScrollEventArgs e)
        {
            // V33's table has four entries, so Value 2 gives "3.150".
            V33.V33_strVout = V33VRange[hsbV33Vout.Value];

            lblV33Vout.Text = V33.V33_strVout + " V";
            V33_Update_Register |= UPDATE_VOUT;
            DrawLinearSupplies();
        }
        void chbxV33Enable_Click(object sender, EventArgs e)
        {
            if (chbxV33Enable.Checked) V33.V33_Enable = true; else V33.V33_Enable = false;

            if (chbxV33Enable.Checked) lblV33title.BackColor = V33_Fill_Color; else lblV33title.BackColor = Color.DarkGray;
            if (chbxV33Enable.Checked) lblV33tbb.BackColor = V33_Fill_Color; else lblV33tbb.BackColor = Color.DarkGray;

            // A V33 byte already at UPDATE_VOUT becomes 3 here, and both items show red.
            V33_Update_Register |= UPDATE_ENABLE;
            DrawLinearSupplies();
        }
        public event System.EventHandler V33_Update_Clicked;
        void btnV33Update_Click(object sender, EventArgs e)
        {
            if (V33_Update_Clicked != null)
            {
                V33_Update_Clicked(sender, e);
            }
        }
        #endregion

        #region VCC_SD
        void hsbVCC_SDVout_Scroll(object sender, ScrollEventArgs e)
        {
            // VCC_SD Value 0 gives "2.850".
            VCC_SD.VCC_SD_strVout = VCC_SDVRange[hsbVCC_SDVout.Value];

            lblVCC_SDVout.Text = VCC_SD.VCC_SD_strVout + " V";
            VCC_SD_Update_Register |= UPDATE_VOUT;
            DrawLinearSupplies();
        }
        void chbxVCC_SDEnable_Click(object sender, EventArgs e)
        {
            if (chbxVCC_SDEnable.Checked) VCC_SD.VCC_SD_Enable = true; else VCC_SD.VCC_SD_Enable = false;

            if (chbxVCC_SDEnable.Checked) lblVCC_SDtitle.BackColor = VCC_SD_Fill_Color; else lblVCC_SDtitle.BackColor = Color.DarkGray;
            if (chbxVCC_SDEnable.Checked) lblVCC_SDtbb.BackColor = VCC_SD_Fill_Color; else lblVCC_SDtbb.BackColor = Color.DarkGray;

            // This marks the enable as pending even when the click leaves the checkbox unchecked.
            VCC_SD_Update_Register |= UPDATE_ENABLE;
            DrawLinearSupplies();
        }
        public event System.EventHandler VCC_SD_Update_Clicked;
        void btnVCC_SDUpdate_Click(object sender, EventArgs e)
        {
            if (VCC_SD_Update_Clicked != null)
            {
                VCC_SD_Update_Clicked(sender, e);
            }
        }
        #endregion

        #region VLDO3
        void hsbVLDO3Vout_Scroll(object sender, ScrollEventArgs e)
        {
            // Value 15 gives "3.300", the top of VLDO3's table.
            VLDO3.VLDO3_strVout = VLDO3VRange[hsbVLDO3Vout.Value];

            lblVLDO3Vout.Text = VLDO3.VLDO3_strVout + " V";
            VLDO3_Update_Register |= UPDATE_VOUT;
            DrawLinearSupplies();
        }
        void chbxVLDO3Enable_Click(object sender, EventArgs e)
        {
            if (chbxVLDO3Enable.Checked) VLDO3.VLDO3_Enable = true; else VLDO3.VLDO3_Enable = false;

            if (chbxVLDO3Enable.Checked) lblVLDO3title.BackColor = VLDO3_Fill_Color; else lblVLDO3title.BackColor = Color.DarkGray;
            if (chbxVLDO3Enable.Checked) lblVLDO3tbb.BackColor = VLDO3_Fill_Color; else lblVLDO3tbb.BackColor = Color.DarkGray;

            VLDO3_Update_Register |= UPDATE_ENABLE;
            DrawLinearSupplies();
        }
        public event System.EventHandler VLDO3_Update_Clicked;
        void btnVLDO3Update_Click(object sender, EventArgs e)
        {
            if (VLDO3_Update_Clicked != null)
            {
                VLDO3_Update_Clicked(sender, e);
            }
        }
        #endregion

        #region VLDO4
        void hsbVLDO4Vout_Scroll(object sender, ScrollEventArgs e)
        {
            // Value 10 gives "2.800" from VLDO4's table.
            VLDO4.VLDO4_strVout = VLDO4VRange[hsbVLDO4Vout.Value];

            lblVLDO4Vout.Text = VLDO4.VLDO4_strVout + " V";
            VLDO4_Update_Register |= UPDATE_VOUT;
            DrawLinearSupplies();
        }
        void chbxVLDO4Enable_Click(object sender, EventArgs e)
        {
            if (chbxVLDO4Enable.Checked) VLDO4.VLDO4_Enable = true; else VLDO4.VLDO4_Enable = false;

            if (chbxVLDO4Enable.Checked) lblVLDO4title.BackColor = VLDO4_Fill_Color; else lblVLDO4title.BackColor = Color.DarkGray;
            if (chbxVLDO4Enable.Checked) lblVLDO4tbb.BackColor = VLDO4_Fill_Color; else lblVLDO4tbb.BackColor = Color.DarkGray;

            VLDO4_Update_Register |= UPDATE_ENABLE;
            DrawLinearSupplies();
        }
        public event System.EventHandler VLDO4_Update_Clicked;
        void btnVLDO4Update_Click(object sender, EventArgs e)
        {
            if (VLDO4_Update_Clicked != null)
            {
                VLDO4_Update_Clicked(sender, e);
            }
        }
        #endregion

        #region VSNVS
        void hsbVSNVSVout_Scroll(object sender, ScrollEventArgs e)
        {
            // VSNVS Value 4 gives "1.500". There is no VSNVS checkbox handler, so UPDATE_VOUT is
            // the only bit this rail ever gets from user input.
            VSNVS.VSNVS_strVout = VSNVSVRange[hsbVSNVSVout.Value];

            lblVSNVSVout.Text = VSNVS.VSNVS_strVout + " V";
            VSNVS_Update_Register |= UPDATE_VOUT;
            DrawLinearSupplies();
        }
        /// <summary>
        /// Subscribers get the VSNVS Update button as sender, and clearing VSNVS_Update_Register is
        /// left to them.
        /// </summary>
        public event System.EventHandler VSNVS_Update_Clicked;
        void btnVSNVSUpdate_Click(object sender, EventArgs e)
        {
            if (VSNVS_Update_Clicked != null)
            {
                VSNVS_Update_Clicked(sender, e);
            }
        }
        #endregion
        #endregion
    }
}
