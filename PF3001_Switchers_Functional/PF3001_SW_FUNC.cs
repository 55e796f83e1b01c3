/*
 * Displays and edits three switching regulators, SW1, SW2 and SW3, as a WinForms user control.
 * Each regulator has a panel of scrollbars, labels and a current-limit checkbox, and a shared
 * picture box shows a drawn diagram of all three. Values live in three register objects. Public
 * properties and Register_Write push raw bytes or strings into them and then refresh the matching
 * controls. Scroll and click handlers change the objects directly and mark each change in a
 * per-regulator pending-flag value. Most changes end in DrawSwitchingSupplies, which repaints the
 * whole diagram from current state, and an UPDATE button per regulator raises an event so the host
 * can send the pending changes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PF3001_Switchers_Functional
{
    public partial class PF3001_SW_FUNC : UserControl
    {
        /// <summary>
        /// Register objects that hold each regulator's state and derive the string forms shown in
        /// the controls. They are created once in the constructor and never reassigned, so every
        /// property, handler and the drawing code can read them without a null check once
        /// construction has passed that point.
        /// </summary>
        SW1_FUNC_REGS SW1;
        /// <summary>
        /// SW2's object also holds the VOUT range flag that selects between SW2LRange and SW2HRange
        /// for every SW2 voltage lookup.
        /// </summary>
        SW2_FUNC_REGS SW2;
        /// <summary>
        /// SW3's object has a single voltage table, SW3VRange, so its VOUT display needs no range
        /// choice.
        /// </summary>
        SW3_FUNC_REGS SW3;

        /// <summary>
        /// These are the chip register addresses handled by Register_Write and Register_Read. The
        /// VOUT addresses also serve as meter identifiers in Meter_Write.
        /// </summary>
        private const byte SW1_VOUT_REGADDR = 0x20;
        /// <summary>
        /// For each regulator the mode and configuration addresses sit 3 and 4 above its VOUT
        /// address: 0x20/0x23/0x24, 0x35/0x38/0x39 and 0x3C/0x3F/0x40.
        /// </summary>
        private const byte SW1_MODE_REGADDR = 0x23;
        private const byte SW1_CONFIG_REGADDR = 0x24;
        /// <summary>
        /// These constants are used as case labels in Register_Write, Register_Read and
        /// Meter_Write, so all nine must stay distinct; a duplicate value would not compile.
        /// </summary>
        private const byte SW2_VOUT_REGADDR = 0x35;
        private const byte SW2_MODE_REGADDR = 0x38;
        private const byte SW2_CONFIG_REGADDR = 0x39;
        private const byte SW3_VOUT_REGADDR = 0x3C;
        private const byte SW3_MODE_REGADDR = 0x3F;
        private const byte SW3_CONFIG_REGADDR = 0x40;

        /// <summary>
        /// Each pending-change flag is a separate bit, so several can be OR'ed together. For
        /// example, UPDATE_VOUT | UPDATE_PHASE = 65 marks the voltage and phase labels red.
        /// </summary>
        private const ushort UPDATE_VOUT = 1;
        /// <summary>
        /// Flags are tested with a bitwise AND against the pending value, so each must keep its own
        /// single bit: 1, 8, 32, 64, 128 and 512 are bits 0, 3, 5, 6, 7 and 9.
        /// </summary>
        private const ushort UPDATE_MODNORM = 8;
        private const ushort UPDATE_DVS = 32;
        private const ushort UPDATE_PHASE = 64;
        private const ushort UPDATE_FSW = 128;
        /// <summary>
        /// At 512 this flag needs bit 9, which does not fit in a byte; the pending fields are
        /// ushort and so can hold it.
        /// </summary>
        private const ushort UPDATE_ILIM = 512;

        /// <summary>
        /// Scroll handlers index these tables directly with the scrollbar value. Each scrollbar's
        /// Maximum in the designer must equal the table length minus one: 3 for Mode and Phase, 2
        /// for FSW, 31 for SW1VRange, 7 for the SW2 tables and 15 for SW3VRange.
        /// </summary>
        public string[] Mode = { "OFF", "PWM", "PFM", "APS" };
        /// <summary>
        /// Phase strings carry no unit. The labels and the diagram append " °" when they show them.
        /// </summary>
        public string[] Phase = { "0", "90", "180", "270" };
        /// <summary>
        /// Frequency strings carry no unit; the labels and the diagram add " MHz". Three entries
        /// give the frequency scrollbars three positions, 0 to 2.
        /// </summary>
        public string[] FSW = { "1.0", "2.0", "4.0" };
        /// <summary>
        /// Lookups match these strings exactly, so a voltage must be given as "1.000", not "1" or
        /// "1.0".
        /// </summary>
        public string[] SW1VRange = { "0.700", "0.725", "0.750", "0.775",
                "0.800", "0.825", "0.850", "0.875",
                "0.900", "0.925", "0.950", "0.975",
                "1.000", "1.025", "1.050", "1.075",
                "1.100", "1.125", "1.150", "1.175",
                "1.200", "1.225", "1.250", "1.275",
                "1.300", "1.325", "1.350", "1.375",
                "1.400", "1.425", "1.800", "3.300"};
        /// <summary>
        /// Both SW2 tables have eight entries, so one scrollbar with Maximum 7 serves either range.
        /// SW2_Vout_Range picks which table is used.
        /// </summary>
        public string[] SW2LRange = { "1.500", "1.550", "1.600", "1.650", "1.700", "1.750", "1.800", "1.850"};
        /// <summary>
        /// The steps in this table are uneven, 2.500 then 2.800, so a scrollbar position picks a
        /// table entry and not a fixed voltage step.
        /// </summary>
        public string[] SW2HRange = { "2.500", "2.800", "2.850", "3.000", "3.100", "3.150", "3.200", "3.300"};
        /// <summary>
        /// Entries step by 0.050 V from 0.900 to 1.650 V, which makes 16 in all.
        /// </summary>
        public string[] SW3VRange = { "0.900", "0.950", "1.000", "1.050",
                "1.100", "1.150", "1.200", "1.250",
                "1.300", "1.350", "1.400", "1.450",
                "1.500", "1.550", "1.600", "1.650"};

        // Default Constructor
        public PF3001_SW_FUNC()
        {
            // InitializeComponent must run first, because the setters below write to the designer
            // controls.
            InitializeComponent();
            // The register objects must exist before any property setter runs, since the setters
            // and DrawSwitchingSupplies read them.
            SW1 = new SW1_FUNC_REGS();
            SW2 = new SW2_FUNC_REGS();
            SW3 = new SW3_FUNC_REGS();

            // Setting the name also updates the title label and triggers a redraw.
            SW1_Name = "SW1";
            // Fill colours are set before Supplies_Enabled, which reads them when it chooses title
            // colours.
            SW1_Fill_Color = Color.OrangeRed;

            // Every name setter calls DrawSwitchingSupplies, so the diagram is drawn several times
            // during construction. The first of those calls creates the bitmap at the picture box
            // size that InitializeComponent has just laid out.
            SW2_Name = "SW2";
            SW2_Fill_Color = Color.RoyalBlue;

            SW3_Name = "SW3";
            SW3_Fill_Color = Color.Firebrick;

            // This is set last, so the control starts with every panel disabled, grey titles and a
            // grey diagram.
            Supplies_Enabled = false;
        }

        #region Class Properties
        /// <summary>
        /// Backing flag that DrawSwitchingSupplies reads to choose between colour and grey blocks.
        /// Writing the field directly would skip the label and panel updates in the setter, so only
        /// the property should change it.
        /// </summary>
        private bool _ENABLED = false;
        /// <summary>
        /// When true, each title bar turns grey if its regulator is OFF and takes the fill colour
        /// otherwise, and the panels accept input. When false, every title is grey and every panel
        /// is disabled, whatever the modes are.
        /// </summary>
        public bool Supplies_Enabled
        {
            get { return _ENABLED; }
            set
            {
                // The field is stored before the redraw at the end of the setter, because
                // DrawSwitchingSupplies reads Supplies_Enabled to choose each block's colours.
                _ENABLED = value;
                // Only the enable branch looks at the modes. An OFF regulator still gets an
                // enabled panel, with grey titles, so the user can scroll its mode back on.
                if (value)
                {
                    // SW1A_Title
                    if(SW1_strNormal_Mode == "OFF")
                        lblSW1A_Title.BackColor = Color.DarkGray;
                    else
                        lblSW1A_Title.BackColor = SW1_Fill_Color;
                    // SW1A_TBB
                    if(SW1_strNormal_Mode == "OFF")
                        lblSW1A_TBB.BackColor = Color.DarkGray;
                    else
                        lblSW1A_TBB.BackColor = SW1_Fill_Color;
                    // Enabling the panel lets the user change its scrollbars and checkbox again.
                    pnlSW1A.Enabled = true;

                    // SW2_Title
                    if(SW2.SW2_strNormal_Mode == "OFF")
                        lblSW2_Title.BackColor = Color.DarkGray;
                    else
                        lblSW2_Title.BackColor = SW2_Fill_Color;
                    // SW2_TBB
                    if(SW2.SW2_strNormal_Mode == "OFF")
                        lblSW2_TBB.BackColor = Color.DarkGray;
                    else
                        lblSW2_TBB.BackColor = SW2_Fill_Color;
                    pnlSW2.Enabled = true;

                    // SW3_Title
                    if (SW3.SW3_strNormal_Mode == "OFF")
                        lblSW3_Title.BackColor = Color.DarkGray;
                    else
                        lblSW3_Title.BackColor = SW3_Fill_Color;
                    // SW3_TBB
                    if (SW3.SW3_strNormal_Mode == "OFF")
                        lblSW3_TBB.BackColor = Color.DarkGray;
                    else
                        lblSW3_TBB.BackColor = SW3_Fill_Color;
                    pnlSW3.Enabled = true;
                }
                else
                {
                    // Disabling a panel disables the controls it contains, so the user cannot
                    // raise any of its scroll or click handlers. The public properties still
                    // change values and labels while the panels are disabled.
                    lblSW1A_Title.BackColor = Color.DarkGray;
                    lblSW1A_TBB.BackColor = Color.DarkGray;
                    pnlSW1A.Enabled = false;
                    lblSW2_Title.BackColor = Color.DarkGray;
                    lblSW2_TBB.BackColor = Color.DarkGray;
                    pnlSW2.Enabled = false;
                    lblSW3_Title.BackColor = Color.DarkGray;
                    lblSW3_TBB.BackColor = Color.DarkGray;
                    pnlSW3.Enabled = false;
                }
                // A redraw is needed because the block colours depend on this flag.
                DrawSwitchingSupplies();
            }
        }

        /// <summary>
        /// Getting and setting this property works with the raw VOUT register byte. After a write,
        /// the scrollbar and label are refreshed from the string form the register object derives.
        /// </summary>
        public byte SW1_Vout
        {
            // Returns the raw byte kept by the register object. Register_Read gives this same
            // value for address 0x20.
            get { return SW1.SW1_Vout_Register; }
            set
            {
                // The register is written first so that the string read back on the following
                // lines reflects the new byte.
                SW1.SW1_Vout_Register = value;
                // Both branches of this configuration test do the same thing.
                if (SW1_Switcher_Configuration == 1)
                {
                    // If the byte decodes to a voltage that is not in SW1VRange, the lookup
                    // returns -1. With a scrollbar Minimum of 0, ScrollBar.Value then throws
                    // ArgumentOutOfRangeException before the label and diagram are updated.
                    hsbSW1NormalVout.Value = SW1_strVolts2Index(SW1.SW1_strVout);
                    lblSW1NormalVout.Text = SW1.SW1_strVout + " V";
                }
                else
                {
                    hsbSW1NormalVout.Value = SW1_strVolts2Index(SW1.SW1_strVout);
                    lblSW1NormalVout.Text = SW1.SW1_strVout + " V";
                }
                // Redraws because the SW1 block shows the voltage as "V: x V" beside the mode.
                DrawSwitchingSupplies();
            }
        }

        /// <summary>
        /// This setter takes the voltage as a number. The display still follows the string form,
        /// which must match an entry in SW1VRange.
        /// </summary>
        public double SW1_dblVout
        {
            get { return SW1.SW1_dblVout; }
            set
            {
                // The scrollbar and label below read the string form the object derives from this
                // number, so the number must come out as a string that is an exact SW1VRange
                // entry.
                SW1.SW1_dblVout = value;
                if (SW1_Switcher_Configuration == 1)
                {
                    hsbSW1NormalVout.Value = SW1_strVolts2Index(SW1.SW1_strVout);
                    lblSW1NormalVout.Text = SW1.SW1_strVout + " V";
                }
                else
                {
                    hsbSW1NormalVout.Value = SW1_strVolts2Index(SW1.SW1_strVout);
                    lblSW1NormalVout.Text = SW1.SW1_strVout + " V";
                }
                DrawSwitchingSupplies();
            }
        }

        /// <summary>
        /// Text form of the SW1 voltage. The text goes to the register object, and the object's
        /// string is then looked up in SW1VRange to position the scrollbar.
        /// </summary>
        public string SW1_strVout
        {
            get { return SW1.SW1_strVout; }
            set
            {
                SW1.SW1_strVout = value;
                if (SW1_Switcher_Configuration == 1)
                {
                    hsbSW1NormalVout.Value = SW1_strVolts2Index(SW1.SW1_strVout);
                    lblSW1NormalVout.Text = SW1.SW1_strVout + " V";
                }
                else
                {
                    hsbSW1NormalVout.Value = SW1_strVolts2Index(SW1.SW1_strVout);
                    lblSW1NormalVout.Text = SW1.SW1_strVout + " V";
                }
                DrawSwitchingSupplies();
            }
        }

        /// <summary>
        /// Writing the mode register also updates the title colours, because a mode of "OFF" greys
        /// them. Those colours are set here even while the supplies are disabled.
        /// </summary>
        public byte SW1_Mode
        {
            get { return SW1.SW1_Mode_Register; }
            set
            {
                // The mode string checked below is read back from the register object after the
                // byte is stored, so the titles follow the decoded mode and not the raw value.
                SW1.SW1_Mode_Register = value;
                if(SW1_strNormal_Mode == "OFF")
                    lblSW1A_Title.BackColor = Color.DarkGray;
                else
                    lblSW1A_Title.BackColor = SW1_Fill_Color;
                if(SW1_strNormal_Mode == "OFF")
                    lblSW1A_TBB.BackColor = Color.DarkGray;
                else
                    lblSW1A_TBB.BackColor = SW1_Fill_Color;
                if (SW1_Switcher_Configuration == 1)
                {
                    // strMode2Index maps "OFF", "PWM", "PFM" and "APS" to positions 0 to 3. For
                    // example, a decoded mode of "PFM" puts the scrollbar at 2.
                    hsbSW1NormalMode.Value = strMode2Index(SW1.SW1_strNormal_Mode);
                    lblSW1NormalMode.Text = SW1.SW1_strNormal_Mode;
                }
                else
                {
                    hsbSW1NormalMode.Value = strMode2Index(SW1.SW1_strNormal_Mode);
                    lblSW1NormalMode.Text = SW1.SW1_strNormal_Mode;
                }
                // The redraw greys or colours the SW1 block, because it tests this same mode
                // string together with Supplies_Enabled.
                DrawSwitchingSupplies();
            }
        }

        /// <summary>
        /// Used internally as well as by callers: Supplies_Enabled and DrawSwitchingSupplies both
        /// read the SW1 mode through this getter.
        /// </summary>
        public string SW1_strNormal_Mode
        {
            get { return SW1.SW1_strNormal_Mode; }
            set
            {
                // The comparisons with "OFF" are case-sensitive string equality, so a value such
                // as "off" gives coloured titles here.
                SW1.SW1_strNormal_Mode = value;
                if(SW1_strNormal_Mode == "OFF")
                    lblSW1A_Title.BackColor = Color.DarkGray;
                else
                    lblSW1A_Title.BackColor = SW1_Fill_Color;
                if(SW1_strNormal_Mode == "OFF")
                    lblSW1A_TBB.BackColor = Color.DarkGray;
                else
                    lblSW1A_TBB.BackColor = SW1_Fill_Color;
                if (SW1_Switcher_Configuration == 1)
                {
                    hsbSW1NormalMode.Value = strMode2Index(SW1.SW1_strNormal_Mode);
                    lblSW1NormalMode.Text = SW1.SW1_strNormal_Mode;
                }
                else
                {
                    hsbSW1NormalMode.Value = strMode2Index(SW1.SW1_strNormal_Mode);
                    lblSW1NormalMode.Text = SW1.SW1_strNormal_Mode;
                }
                DrawSwitchingSupplies();
            }
        }

        /// <summary>
        /// One configuration byte feeds four controls here: DVS, phase, frequency and current
        /// limit. All four are refreshed from it.
        /// </summary>
        public byte SW1_Configuration
        {
            get { return SW1.SW1_Configuration_Register; }
            set
            {
                // Stored first so that each derived field read below comes from the new byte.
                SW1.SW1_Configuration_Register = value;
                if (SW1_Switcher_Configuration == 1)
                {
                    // The DVS scrollbar has only two positions. Position 1 stands for true.
                    if (SW1.SW1_DVS_Speed)
                        hsbSW1dvs.Value = 1;
                    else
                        hsbSW1dvs.Value = 0;
                    // The label shows the register object's DVS string with its unit, so this
                    // control never holds the rate numbers itself.
                    lblSW1dvs.Text = SW1.SW1_strDVS_Speed + " mV/µs";

                    // Phase and frequency go through their string forms so the lookups can use the
                    // Phase and FSW tables. For example, "180" gives position 2, and "4.0" also
                    // gives position 2.
                    hsbSW1Phase.Value = strPhase2Index(SW1.SW1_strPhase);
                    lblSW1Phase.Text = SW1.SW1_strPhase + " °";

                    hsbSW1Fsw.Value = strFsw2Index(SW1.SW1_strFrequency);
                    lblSW1Fsw.Text = SW1.SW1_strFrequency + " MHz";

                    // A checked box means the 1.5x limit. Unchecked means 2.0x.
                    if (SW1.SW1_Ilimit)
                    {
                        // Setting Checked from code does not raise the Click event, so this
                        // refresh does not mark the current limit as pending.
                        chbxSW1ilimit.Checked = true;
                        chbxSW1ilimit.Text = "Current Limit = 1.5x";
                    }
                    else
                    {
                        chbxSW1ilimit.Checked = false;
                        chbxSW1ilimit.Text = "Current Limit = 2.0x";
                    }
                }
                else
                {
                    if (SW1.SW1_DVS_Speed)
                        hsbSW1dvs.Value = 1;
                    else
                        hsbSW1dvs.Value = 0;
                    lblSW1dvs.Text = SW1.SW1_strDVS_Speed + " mV/µs";

                    hsbSW1Phase.Value = strPhase2Index(SW1.SW1_strPhase);
                    lblSW1Phase.Text = SW1.SW1_strPhase + " °";

                    hsbSW1Fsw.Value = strFsw2Index(SW1.SW1_strFrequency);
                    lblSW1Fsw.Text = SW1.SW1_strFrequency + " MHz";

                    if (SW1.SW1_Ilimit)
                    {
                        chbxSW1ilimit.Checked = true;
                        chbxSW1ilimit.Text = "Current Limit = 1.5x";
                    }
                    else
                    {
                        chbxSW1ilimit.Checked = false;
                        chbxSW1ilimit.Text = "Current Limit = 2.0x";
                    }
                }
                // The redraw picks up the new phase and frequency in the block text. DVS speed and
                // current limit are not drawn.
                DrawSwitchingSupplies();
            }
        }

        /// <summary>
        /// The DVS setters do not redraw, because DVS speed is not shown in the diagram.
        /// </summary>
        public bool SW1_DVS_Speed
        {
            get { return SW1.SW1_DVS_Speed; }
            set
            {
                // No property setter in this control changes a pending-flag register; only the
                // scroll and click handlers do. Values written from code are therefore shown, but
                // they are not marked red.
                SW1.SW1_DVS_Speed = value;
                if (SW1_Switcher_Configuration == 1)
                {
                    if (SW1.SW1_DVS_Speed)
                        hsbSW1dvs.Value = 1;
                    else
                        hsbSW1dvs.Value = 0;
                    lblSW1dvs.Text = SW1.SW1_strDVS_Speed + " mV/µs";
                }
                else
                {
                    if (SW1.SW1_DVS_Speed)
                        hsbSW1dvs.Value = 1;
                    else
                        hsbSW1dvs.Value = 0;
                    lblSW1dvs.Text = SW1.SW1_strDVS_Speed + " mV/µs";
                }
            }
        }

        /// <summary>
        /// The text goes into the register object, which decides the boolean. The scrollbar is then
        /// set from that boolean, not from the text.
        /// </summary>
        public string SW1_strDVS_Speed
        {
            get { return SW1.SW1_strDVS_Speed; }
            set
            {
                SW1.SW1_strDVS_Speed = value;
                if (SW1_Switcher_Configuration == 1)
                {
                    if (SW1.SW1_DVS_Speed)
                        hsbSW1dvs.Value = 1;
                    else
                        hsbSW1dvs.Value = 0;
                    lblSW1dvs.Text = SW1.SW1_strDVS_Speed + " mV/µs";
                }
                else
                {
                    if (SW1.SW1_DVS_Speed)
                        hsbSW1dvs.Value = 1;
                    else
                        hsbSW1dvs.Value = 0;
                    lblSW1dvs.Text = SW1.SW1_strDVS_Speed + " mV/µs";
                }
            }
        }

        /// <summary>
        /// Byte form of the phase field. The display is refreshed from the object's string for it,
        /// which must be one of "0", "90", "180" or "270" for the lookup to succeed.
        /// </summary>
        public byte SW1_Phase
        {
            get { return SW1.SW1_Phase; }
            set
            {
                SW1.SW1_Phase = value;
                if (SW1_Switcher_Configuration == 1)
                {
                    hsbSW1Phase.Value = strPhase2Index(SW1.SW1_strPhase);
                    lblSW1Phase.Text = SW1.SW1_strPhase + " °";
                }
                else
                {
                    hsbSW1Phase.Value = strPhase2Index(SW1.SW1_strPhase);
                    lblSW1Phase.Text = SW1.SW1_strPhase + " °";
                }
                DrawSwitchingSupplies();
            }
        }

        /// <summary>
        /// Text form of the phase, without the degree sign.
        /// </summary>
        public string SW1_strPhase
        {
            get { return SW1.SW1_strPhase; }
            set
            {
                SW1.SW1_strPhase = value;
                if (SW1_Switcher_Configuration == 1)
                {
                    hsbSW1Phase.Value = strPhase2Index(SW1.SW1_strPhase);
                    lblSW1Phase.Text = SW1.SW1_strPhase + " °";
                }
                else
                {
                    hsbSW1Phase.Value = strPhase2Index(SW1.SW1_strPhase);
                    lblSW1Phase.Text = SW1.SW1_strPhase + " °";
                }
                DrawSwitchingSupplies();
            }
        }

        /// <summary>
        /// Byte form of the switching-frequency field. The scrollbar follows its string, which must
        /// be "1.0", "2.0" or "4.0".
        /// </summary>
        public byte SW1_Frequency
        {
            get { return SW1.SW1_Frequency; }
            set
            {
                SW1.SW1_Frequency = value;
                if (SW1_Switcher_Configuration == 1)
                {
                    hsbSW1Fsw.Value = strFsw2Index(SW1.SW1_strFrequency);
                    lblSW1Fsw.Text = SW1.SW1_strFrequency + " MHz";
                }
                else
                {
                    hsbSW1Fsw.Value = strFsw2Index(SW1.SW1_strFrequency);
                    lblSW1Fsw.Text = SW1.SW1_strFrequency + " MHz";
                }
                DrawSwitchingSupplies();
            }
        }

        /// <summary>
        /// Text form of the frequency, without the unit.
        /// </summary>
        public string SW1_strFrequency
        {
            get { return SW1.SW1_strFrequency; }
            set
            {
                SW1.SW1_strFrequency = value;
                if (SW1_Switcher_Configuration == 1)
                {
                    hsbSW1Fsw.Value = strFsw2Index(SW1.SW1_strFrequency);
                    lblSW1Fsw.Text = SW1.SW1_strFrequency + " MHz";
                }
                else
                {
                    hsbSW1Fsw.Value = strFsw2Index(SW1.SW1_strFrequency);
                    lblSW1Fsw.Text = SW1.SW1_strFrequency + " MHz";
                }
                DrawSwitchingSupplies();
            }
        }

        /// <summary>
        /// The current-limit setters do not redraw either, because the limit is not drawn.
        /// </summary>
        public bool SW1_Ilimit
        {
            get { return SW1.SW1_Ilimit; }
            set
            {
                SW1.SW1_Ilimit = value;
                if (SW1_Switcher_Configuration == 1)
                {
                    if (SW1.SW1_Ilimit)
                    {
                        chbxSW1ilimit.Checked = true;
                        chbxSW1ilimit.Text = "Current Limit = 1.5x";
                    }
                    else
                    {
                        chbxSW1ilimit.Checked = false;
                        chbxSW1ilimit.Text = "Current Limit = 2.0x";
                    }
                }
                else
                {
                    if (SW1.SW1_Ilimit)
                    {
                        chbxSW1ilimit.Checked = true;
                        chbxSW1ilimit.Text = "Current Limit = 1.5x";
                    }
                    else
                    {
                        chbxSW1ilimit.Checked = false;
                        chbxSW1ilimit.Text = "Current Limit = 2.0x";
                    }
                }
            }
        }

        /// <summary>
        /// In configuration 1 this text comes from the boolean. In any other configuration it comes
        /// from the register object's own string.
        /// </summary>
        public string SW1_strIlimit
        {
            // For example, with configuration 1 and SW1_Ilimit true this returns "1.5x", whatever
            // the object's own current-limit string holds.
            get
            {
                if (SW1_Switcher_Configuration == 1)
                {
                    if (SW1.SW1_Ilimit)
                        return "1.5x";
                    else
                        return "2.0x";
                }
                else
                {
                    return SW1.SW1_strIlimit;
                }
            }
        }

        /// <summary>
        /// Measured voltage, display only. Setting it redraws the meter text and does not touch any
        /// pending-change flags.
        /// </summary>
        private double _SW1_VOUT_METER = 0;
        /// <summary>
        /// Kept in this control, not in the register object, and read by DrawSwitchingSupplies for
        /// the meter text beside the SW1 block.
        /// </summary>
        public double SW1_Vout_Meter
        {
            get { return _SW1_VOUT_METER; }
            set
            {
                // Any double is accepted. The diagram formats it to three decimals, so a value of
                // 3.3 is drawn as "3.300 V".
                _SW1_VOUT_METER = value;
                DrawSwitchingSupplies();
            }
        }

        /// <summary>
        /// Starts empty, and the constructor sets it to "SW1". The name is shown in the title label
        /// with " FUNCTIONAL" appended, and it is drawn inside the diagram block.
        /// </summary>
        private string _SW1_NAME = "";
        public string SW1_Name
        {
            get { return _SW1_NAME; }
            set
            {
                _SW1_NAME = value;
                lblSW1A_Title.Text = _SW1_NAME + " FUNCTIONAL";
                DrawSwitchingSupplies();
            }
        }

        /// <summary>
        /// Setting this value colours each flagged label red and every other label black. The
        /// UPDATE button is visible only while at least one flag is set, so assigning 0 clears
        /// every mark and hides the button.
        /// </summary>
        private ushort _SW1_UPDATE_REG = 0;
        /// <summary>
        /// Compound assignments such as SW1_Update_Register |= UPDATE_VOUT go through this getter
        /// and setter. Every OR from a handler therefore recolours all six labels and refreshes the
        /// button.
        /// </summary>
        public ushort SW1_Update_Register
        {
            get { return _SW1_UPDATE_REG; }
            set
            {
                _SW1_UPDATE_REG = value;
                // Each test masks a single bit. With a value of 72 (8 | 64), the mode and phase
                // labels turn red and the other four turn black.
                if ((_SW1_UPDATE_REG & UPDATE_VOUT) > 0)
                    lblSW1NormalVout.ForeColor = Color.Red;
                else
                    lblSW1NormalVout.ForeColor = Color.Black;
                if ((_SW1_UPDATE_REG & UPDATE_MODNORM) > 0)
                    lblSW1NormalMode.ForeColor = Color.Red;
                else
                    lblSW1NormalMode.ForeColor = Color.Black;
                if ((_SW1_UPDATE_REG & UPDATE_DVS) > 0)
                    lblSW1dvs.ForeColor = Color.Red;
                else
                    lblSW1dvs.ForeColor = Color.Black;
                if ((_SW1_UPDATE_REG & UPDATE_PHASE) > 0)
                    lblSW1Phase.ForeColor = Color.Red;
                else
                    lblSW1Phase.ForeColor = Color.Black;
                if ((_SW1_UPDATE_REG & UPDATE_FSW) > 0)
                    lblSW1Fsw.ForeColor = Color.Red;
                else
                    lblSW1Fsw.ForeColor = Color.Black;
                if ((_SW1_UPDATE_REG & UPDATE_ILIM) > 0)
                    chbxSW1ilimit.ForeColor = Color.Red;
                else
                    chbxSW1ilimit.ForeColor = Color.Black;
                // Any nonzero value shows the button, including bits that have no label.
                if (_SW1_UPDATE_REG == 0)
                    btnSW1Update.Visible = false;
                else
                    btnSW1Update.Visible = true;
            }
        }

        /// <summary>
        /// When true, the high table applies and the "Vrange HIGH" label is shown. The scrollbar is
        /// then re-indexed into the table that now applies.
        /// </summary>
        public bool SW2_Vout_Range
        {
            get { return SW2.SW2_Vout_Range; }
            set
            {
                // The range flag is written before the lookups below, because they choose the
                // table from the flag the object now holds.
                SW2.SW2_Vout_Range = value;
                // The visibility set here is set again in the block below with the same result.
                if (SW2.SW2_Vout_Range)
                    lblSW2vrange.Visible = true;
                else
                    lblSW2vrange.Visible = false;
                if (SW2.SW2_Vout_Range)
                {
                    lblSW2vrange.Visible = true;
                    // The current voltage string is looked up in the newly selected table. For
                    // example, if the object still holds "1.800", that is entry 6 of SW2LRange but
                    // is not in SW2HRange, so the high lookup returns -1.
                    hsbSW2NormalVout.Value = SW2strRHVolts2Index(SW2.SW2_strVout);
                }
                else
                {
                    lblSW2vrange.Visible = false;
                    hsbSW2NormalVout.Value = SW2strRLVolts2Index(SW2.SW2_strVout);
                }
                // The label always shows the object's string, whichever table was used for the
                // scrollbar.
                lblSW2NormalVout.Text = SW2.SW2_strVout + " V";
                DrawSwitchingSupplies();
            }
        }

        /// <summary>
        /// This writes the raw VOUT register. The range flag decides which table the resulting
        /// voltage string is looked up in.
        /// </summary>
        public byte SW2_Vout_Register
        {
            get { return SW2.SW2_Vout_Register; }
            set
            {
                // Register_Write sends address 0x35 here. Only the VOUT byte is written; the range
                // flag keeps its last value and still selects the lookup table below.
                SW2.SW2_Vout_Register = value;
                if (SW2.SW2_Vout_Range)
                {
                    lblSW2vrange.Visible = true;
                    hsbSW2NormalVout.Value = SW2strRHVolts2Index(SW2.SW2_strVout);
                }
                else
                {
                    lblSW2vrange.Visible = false;
                    hsbSW2NormalVout.Value = SW2strRLVolts2Index(SW2.SW2_strVout);
                }
                lblSW2NormalVout.Text = SW2.SW2_strVout + " V";
                DrawSwitchingSupplies();
            }
        }

        /// <summary>
        /// A separate accessor, unlike SW2_Vout_Register. Both refresh the display the same way.
        /// </summary>
        public byte SW2_Vout
        {
            get { return SW2.SW2_Vout; }
            set
            {
                SW2.SW2_Vout = value;
                if (SW2.SW2_Vout_Range)
                {
                    lblSW2vrange.Visible = true;
                    hsbSW2NormalVout.Value = SW2strRHVolts2Index(SW2.SW2_strVout);
                }
                else
                {
                    lblSW2vrange.Visible = false;
                    hsbSW2NormalVout.Value = SW2strRLVolts2Index(SW2.SW2_strVout);
                }
                lblSW2NormalVout.Text = SW2.SW2_strVout + " V";
                DrawSwitchingSupplies();
            }
        }

        /// <summary>
        /// The number must come out as a string that matches an entry of the table the current
        /// range flag selects: SW2LRange covers 1.500 to 1.850 V and SW2HRange covers 2.500 to
        /// 3.300 V.
        /// </summary>
        public double SW2_dblVout
        {
            get { return SW2.SW2_dblVout; }
            set
            {
                SW2.SW2_dblVout = value;
                if (SW2.SW2_Vout_Range)
                {
                    lblSW2vrange.Visible = true;
                    hsbSW2NormalVout.Value = SW2strRHVolts2Index(SW2.SW2_strVout);
                }
                else
                {
                    lblSW2vrange.Visible = false;
                    hsbSW2NormalVout.Value = SW2strRLVolts2Index(SW2.SW2_strVout);
                }
                lblSW2NormalVout.Text = SW2.SW2_strVout + " V";
                DrawSwitchingSupplies();
            }
        }

        /// <summary>
        /// Text form of the SW2 voltage. "3.300" is found only in the high table and "1.500" only
        /// in the low one, so the range flag must already match, because the lookup below uses it.
        /// </summary>
        public string SW2_strVout
        {
            get { return SW2.SW2_strVout; }
            set
            {
                SW2.SW2_strVout = value;
                if (SW2.SW2_Vout_Range)
                {
                    lblSW2vrange.Visible = true;
                    hsbSW2NormalVout.Value = SW2strRHVolts2Index(SW2.SW2_strVout);
                }
                else
                {
                    lblSW2vrange.Visible = false;
                    hsbSW2NormalVout.Value = SW2strRLVolts2Index(SW2.SW2_strVout);
                }
                lblSW2NormalVout.Text = SW2.SW2_strVout + " V";
                DrawSwitchingSupplies();
            }
        }

        /// <summary>
        /// SW2 and SW3 have no configuration switch, so their setters update the controls directly.
        /// </summary>
        public byte SW2_Mode
        {
            get { return SW2.SW2_Mode_Register; }
            set
            {
                // As with SW1, the titles are recoloured here whether or not the supplies are
                // enabled. A later Supplies_Enabled = false greys them again.
                SW2.SW2_Mode_Register = value;
                if(SW2.SW2_strNormal_Mode == "OFF")
                    lblSW2_Title.BackColor = Color.DarkGray;
                else
                    lblSW2_Title.BackColor = SW2_Fill_Color;
                if(SW2.SW2_strNormal_Mode == "OFF")
                    lblSW2_TBB.BackColor = Color.DarkGray;
                else
                    lblSW2_TBB.BackColor = SW2_Fill_Color;
                hsbSW2NormalMode.Value = strMode2Index(SW2.SW2_strNormal_Mode);
                lblSW2NormalMode.Text = SW2.SW2_strNormal_Mode;
                DrawSwitchingSupplies();
            }
        }

        public string SW2_strNormal_Mode
        {
            get { return SW2.SW2_strNormal_Mode; }
            set
            {
                SW2.SW2_strNormal_Mode = value;
                if (SW2.SW2_strNormal_Mode == "OFF")
                    lblSW2_Title.BackColor = Color.DarkGray;
                else
                    lblSW2_Title.BackColor = SW2_Fill_Color;
                if(SW2.SW2_strNormal_Mode == "OFF")
                    lblSW2_TBB.BackColor = Color.DarkGray;
                else
                    lblSW2_TBB.BackColor = SW2_Fill_Color;
                hsbSW2NormalMode.Value = strMode2Index(SW2.SW2_strNormal_Mode);
                lblSW2NormalMode.Text = SW2.SW2_strNormal_Mode;
                DrawSwitchingSupplies();
            }
        }

        public byte SW2_Configuration
        {
            get { return SW2.SW2_Configuration_Register; }
            set
            {
                // The whole byte is stored first. DVS, phase, frequency and current limit are then
                // read back from the object, and each refresh touches only its own controls.
                SW2.SW2_Configuration_Register = value;
                if (SW2.SW2_DVS_Speed)
                    hsbSW2dvs.Value = 1;
                else
                    hsbSW2dvs.Value = 0;
                lblSW2dvs.Text = SW2.SW2_strDVS_Speed + " mV/µs";

                hsbSW2Phase.Value = strPhase2Index(SW2.SW2_strPhase);
                lblSW2Phase.Text = SW2.SW2_strPhase + " °";

                // For example, "2.0" puts hsbSW2Fsw at position 1 and the label reads "2.0 MHz".
                hsbSW2Fsw.Value = strFsw2Index(SW2.SW2_strFrequency);
                lblSW2Fsw.Text = SW2.SW2_strFrequency + " MHz";

                if (SW2.SW2_Ilimit)
                {
                    chbxSW2ilimit.Checked = true;
                    chbxSW2ilimit.Text = "Current Limit = 1.5x";
                }
                else
                {
                    chbxSW2ilimit.Checked = false;
                    chbxSW2ilimit.Text = "Current Limit = 2.0x";
                }
                DrawSwitchingSupplies();
            }
        }

        public bool SW2_DVS_Speed
        {
            get { return SW2.SW2_DVS_Speed; }
            set
            {
                SW2.SW2_DVS_Speed = value;
                // Assigning hsbSW2dvs.Value in code does not raise its Scroll event, so the DVS
                // label keeps whatever colour the pending flags give it.
                if (SW2.SW2_DVS_Speed)
                    hsbSW2dvs.Value = 1;
                else
                    hsbSW2dvs.Value = 0;
                lblSW2dvs.Text = SW2.SW2_strDVS_Speed + " mV/µs";
            }
        }

        public string SW2_strDVS_Speed
        {
            get { return SW2.SW2_strDVS_Speed; }
            set
            {
                SW2.SW2_strDVS_Speed = value;
                if (SW2.SW2_DVS_Speed)
                    hsbSW2dvs.Value = 1;
                else
                    hsbSW2dvs.Value = 0;
                lblSW2dvs.Text = SW2.SW2_strDVS_Speed + " mV/µs";
            }
        }

        public byte SW2_Phase
        {
            get { return SW2.SW2_Phase; }
            set
            {
                SW2.SW2_Phase = value;
                // A phase string of "90" puts the scrollbar at position 1. A string that is not in
                // Phase makes the lookup return -1.
                hsbSW2Phase.Value = strPhase2Index(SW2.SW2_strPhase);
                lblSW2Phase.Text = SW2.SW2_strPhase + " °";
                DrawSwitchingSupplies();
            }
        }

        public string SW2_strPhase
        {
            get { return SW2.SW2_strPhase; }
            set
            {
                SW2.SW2_strPhase = value;
                hsbSW2Phase.Value = strPhase2Index(SW2.SW2_strPhase);
                lblSW2Phase.Text = SW2.SW2_strPhase + " °";
                DrawSwitchingSupplies();
            }
        }

        public byte SW2_Frequency
        {
            get { return SW2.SW2_Frequency; }
            set
            {
                SW2.SW2_Frequency = value;
                hsbSW2Fsw.Value = strFsw2Index(SW2.SW2_strFrequency);
                lblSW2Fsw.Text = SW2.SW2_strFrequency + " MHz";
                DrawSwitchingSupplies();
            }
        }

        public string SW2_strFrequency
        {
            get { return SW2.SW2_strFrequency; }
            set
            {
                SW2.SW2_strFrequency = value;
                hsbSW2Fsw.Value = strFsw2Index(SW2.SW2_strFrequency);
                lblSW2Fsw.Text = SW2.SW2_strFrequency + " MHz";
                DrawSwitchingSupplies();
            }
        }

        public bool SW2_Ilimit
        {
            get { return SW2.SW2_Ilimit; }
            set
            {
                // Only the checkbox is refreshed. The pending flag for the current limit stays as
                // it was, and nothing is redrawn.
                SW2.SW2_Ilimit = value;
                if (SW2.SW2_Ilimit)
                {
                    chbxSW2ilimit.Checked = true;
                    chbxSW2ilimit.Text = "Current Limit = 1.5x";
                }
                else
                {
                    chbxSW2ilimit.Checked = false;
                    chbxSW2ilimit.Text = "Current Limit = 2.0x";
                }
            }
        }

        /// <summary>
        /// Read-only, and always taken from the register object. SW2 has no configuration-dependent
        /// text of the kind SW1_strIlimit has.
        /// </summary>
        public string SW2_strIlimit
        {
            get { return SW2.SW2_strIlimit; }
        }

        private double _SW2_VOUT_METER = 0;
        public double SW2_Vout_Meter
        {
            get { return _SW2_VOUT_METER; }
            set
            {
                // Meter_Write with address 0x35 sets this value. The reading is drawn in blue, or
                // in grey while SW2's mode is "OFF".
                _SW2_VOUT_METER = value;
                DrawSwitchingSupplies();
            }
        }

        private string _SW2_NAME = "";
        public string SW2_Name
        {
            get { return _SW2_NAME; }
            set
            {
                // For example, "SW2" gives the title "SW2 FUNCTIONAL", and the diagram draws the
                // bare name inside the block.
                _SW2_NAME = value;
                lblSW2_Title.Text = _SW2_NAME + " FUNCTIONAL";
                DrawSwitchingSupplies();
            }
        }

        /// <summary>
        /// Same bit layout as SW1_Update_Register. Each regulator keeps its own pending value,
        /// labels and UPDATE button.
        /// </summary>
        private ushort _SW2_UPDATE_REG = 0;
        public ushort SW2_Update_Register
        {
            get { return _SW2_UPDATE_REG; }
            set
            {
                _SW2_UPDATE_REG = value;
                if ((_SW2_UPDATE_REG & UPDATE_VOUT) > 0)
                    lblSW2NormalVout.ForeColor = Color.Red;
                else
                    lblSW2NormalVout.ForeColor = Color.Black;
                if ((_SW2_UPDATE_REG & UPDATE_MODNORM) > 0)
                    lblSW2NormalMode.ForeColor = Color.Red;
                else
                    lblSW2NormalMode.ForeColor = Color.Black;
                if ((_SW2_UPDATE_REG & UPDATE_DVS) > 0)
                    lblSW2dvs.ForeColor = Color.Red;
                else
                    lblSW2dvs.ForeColor = Color.Black;
                if ((_SW2_UPDATE_REG & UPDATE_PHASE) > 0)
                    lblSW2Phase.ForeColor = Color.Red;
                else
                    lblSW2Phase.ForeColor = Color.Black;
                if ((_SW2_UPDATE_REG & UPDATE_FSW) > 0)
                    lblSW2Fsw.ForeColor = Color.Red;
                else
                    lblSW2Fsw.ForeColor = Color.Black;
                if ((_SW2_UPDATE_REG & UPDATE_ILIM) > 0)
                    chbxSW2ilimit.ForeColor = Color.Red;
                else
                    chbxSW2ilimit.ForeColor = Color.Black;
                if (_SW2_UPDATE_REG == 0)
                    btnSW2Update.Visible = false;
                else
                    btnSW2Update.Visible = true;
            }
        }

        /// <summary>
        /// Register_Write and Register_Read use this property for address 0x3C. The getter returns
        /// the raw VOUT byte.
        /// </summary>
        public byte SW3_Vout
        {
            get { return SW3.SW3_Vout_Register; }
            set
            {
                SW3.SW3_Vout_Register = value;
                // The decoded string must be one of the 16 SW3VRange entries for the lookup to
                // find a position. For example, "1.200" is position 6.
                hsbSW3NormalVout.Value = SW3strVolts2Index(SW3.SW3_strVout);
                lblSW3NormalVout.Text = SW3.SW3_strVout + " V";
                DrawSwitchingSupplies();
            }
        }

        public double SW3_dblVout
        {
            get { return SW3.SW3_dblVout; }
            set
            {
                SW3.SW3_dblVout = value;
                hsbSW3NormalVout.Value = SW3strVolts2Index(SW3.SW3_strVout);
                lblSW3NormalVout.Text = SW3.SW3_strVout + " V";
                DrawSwitchingSupplies();
            }
        }

        public string SW3_strVout
        {
            get { return SW3.SW3_strVout; }
            set
            {
                // The text must match an entry such as "0.950" exactly, because SW3strVolts2Index
                // compares strings for equality.
                SW3.SW3_strVout = value;
                hsbSW3NormalVout.Value = SW3strVolts2Index(SW3.SW3_strVout);
                lblSW3NormalVout.Text = SW3.SW3_strVout + " V";
                DrawSwitchingSupplies();
            }
        }

        public byte SW3_Mode
        {
            get { return SW3.SW3_Mode_Register; }
            set
            {
                SW3.SW3_Mode_Register = value;
                if (SW3.SW3_strNormal_Mode == "OFF")
                    lblSW3_Title.BackColor = Color.DarkGray;
                else
                    lblSW3_Title.BackColor = SW3_Fill_Color;
                if(SW3.SW3_strNormal_Mode == "OFF")
                    lblSW3_TBB.BackColor = Color.DarkGray;
                else
                    lblSW3_TBB.BackColor = SW3_Fill_Color;
                // SW3 uses the same Mode table, so "PWM" gives position 1 and "OFF" gives position
                // 0.
                hsbSW3NormalMode.Value = strMode2Index(SW3.SW3_strNormal_Mode);
                lblSW3NormalMode.Text = SW3.SW3_strNormal_Mode;
                DrawSwitchingSupplies();
            }
        }

        public string SW3_strNormal_Mode
        {
            get { return SW3.SW3_strNormal_Mode; }
            set
            {
                SW3.SW3_strNormal_Mode = value;
                if (SW3.SW3_strNormal_Mode == "OFF")
                    lblSW3_Title.BackColor = Color.DarkGray;
                else
                    lblSW3_Title.BackColor = SW3_Fill_Color;
                if(SW3.SW3_strNormal_Mode == "OFF")
                    lblSW3_TBB.BackColor = Color.DarkGray;
                else
                    lblSW3_TBB.BackColor = SW3_Fill_Color;
                hsbSW3NormalMode.Value = strMode2Index(SW3.SW3_strNormal_Mode);
                lblSW3NormalMode.Text = SW3.SW3_strNormal_Mode;
                DrawSwitchingSupplies();
            }
        }

        public byte SW3_Configuration
        {
            get { return SW3.SW3_Configuration_Register; }
            set
            {
                SW3.SW3_Configuration_Register = value;
                if (SW3.SW3_DVS_Speed)
                    hsbSW3dvs.Value = 1;
                else
                    hsbSW3dvs.Value = 0;
                lblSW3dvs.Text = SW3.SW3_strDVS_Speed + " mV/µs";

                hsbSW3Phase.Value = strPhase2Index(SW3.SW3_strPhase);
                lblSW3Phase.Text = SW3.SW3_strPhase + " °";

                hsbSW3Fsw.Value = strFsw2Index(SW3.SW3_strFrequency);
                lblSW3Fsw.Text = SW3.SW3_strFrequency + " MHz";

                if (SW3.SW3_Ilimit)
                {
                    chbxSW3ilimit.Checked = true;
                    chbxSW3ilimit.Text = "Current Limit = 1.5x";
                }
                else
                {
                    chbxSW3ilimit.Checked = false;
                    chbxSW3ilimit.Text = "Current Limit = 2.0x";
                }
                DrawSwitchingSupplies();
            }
        }

        public bool SW3_DVS_Speed
        {
            get { return SW3.SW3_DVS_Speed; }
            set
            {
                SW3.SW3_DVS_Speed = value;
                if (SW3.SW3_DVS_Speed)
                    hsbSW3dvs.Value = 1;
                else
                    hsbSW3dvs.Value = 0;
                lblSW3dvs.Text = SW3.SW3_strDVS_Speed + " mV/µs";
            }
        }

        public string SW3_strDVS_Speed
        {
            get { return SW3.SW3_strDVS_Speed; }
            set
            {
                SW3.SW3_strDVS_Speed = value;
                if (SW3.SW3_DVS_Speed)
                    hsbSW3dvs.Value = 1;
                else
                    hsbSW3dvs.Value = 0;
                lblSW3dvs.Text = SW3.SW3_strDVS_Speed + " mV/µs";
            }
        }

        public byte SW3_Phase
        {
            get { return SW3.SW3_Phase; }
            set
            {
                SW3.SW3_Phase = value;
                hsbSW3Phase.Value = strPhase2Index(SW3.SW3_strPhase);
                lblSW3Phase.Text = SW3.SW3_strPhase + " °";
                DrawSwitchingSupplies();
            }
        }

        public string SW3_strPhase
        {
            get { return SW3.SW3_strPhase; }
            set
            {
                SW3.SW3_strPhase = value;
                hsbSW3Phase.Value = strPhase2Index(SW3.SW3_strPhase);
                lblSW3Phase.Text = SW3.SW3_strPhase + " °";
                DrawSwitchingSupplies();
            }
        }

        public byte SW3_Frequency
        {
            get { return SW3.SW3_Frequency; }
            set
            {
                // The frequency string from the object must be "1.0", "2.0" or "4.0" for the
                // lookup to find a position.
                SW3.SW3_Frequency = value;
                hsbSW3Fsw.Value = strFsw2Index(SW3.SW3_strFrequency);
                lblSW3Fsw.Text = SW3.SW3_strFrequency + " MHz";
                DrawSwitchingSupplies();
            }
        }

        public string SW3_strFrequency
        {
            get { return SW3.SW3_strFrequency; }
            set
            {
                SW3.SW3_strFrequency = value;
                hsbSW3Fsw.Value = strFsw2Index(SW3.SW3_strFrequency);
                lblSW3Fsw.Text = SW3.SW3_strFrequency + " MHz";
                DrawSwitchingSupplies();
            }
        }

        public bool SW3_Ilimit
        {
            get { return SW3.SW3_Ilimit; }
            set
            {
                SW3.SW3_Ilimit = value;
                if (SW3.SW3_Ilimit)
                {
                    chbxSW3ilimit.Checked = true;
                    chbxSW3ilimit.Text = "Current Limit = 1.5x";
                }
                else
                {
                    chbxSW3ilimit.Checked = false;
                    chbxSW3ilimit.Text = "Current Limit = 2.0x";
                }
            }
        }

        public string SW3_strIlimit
        {
            get { return SW3.SW3_strIlimit; }
        }

        private double _SW3_VOUT_METER = 0;
        public double SW3_Vout_Meter
        {
            get { return _SW3_VOUT_METER; }
            set
            {
                // Set through Meter_Write with address 0x3C or directly. Either way the whole
                // diagram is repainted to show the reading.
                _SW3_VOUT_METER = value;
                DrawSwitchingSupplies();
            }
        }

        private string _SW3_NAME = "";
        public string SW3_Name
        {
            get { return _SW3_NAME; }
            set
            {
                _SW3_NAME = value;
                lblSW3_Title.Text = _SW3_NAME + " FUNCTIONAL";
                DrawSwitchingSupplies();
            }
        }

        private ushort _SW3_UPDATE_REG = 0;
        public ushort SW3_Update_Register
        {
            get { return _SW3_UPDATE_REG; }
            set
            {
                _SW3_UPDATE_REG = value;
                if ((_SW3_UPDATE_REG & UPDATE_VOUT) > 0)
                    lblSW3NormalVout.ForeColor = Color.Red;
                else
                    lblSW3NormalVout.ForeColor = Color.Black;
                if ((_SW3_UPDATE_REG & UPDATE_MODNORM) > 0)
                    lblSW3NormalMode.ForeColor = Color.Red;
                else
                    lblSW3NormalMode.ForeColor = Color.Black;
                if ((_SW3_UPDATE_REG & UPDATE_DVS) > 0)
                    lblSW3dvs.ForeColor = Color.Red;
                else
                    lblSW3dvs.ForeColor = Color.Black;
                if ((_SW3_UPDATE_REG & UPDATE_PHASE) > 0)
                    lblSW3Phase.ForeColor = Color.Red;
                else
                    lblSW3Phase.ForeColor = Color.Black;
                if ((_SW3_UPDATE_REG & UPDATE_FSW) > 0)
                    lblSW3Fsw.ForeColor = Color.Red;
                else
                    lblSW3Fsw.ForeColor = Color.Black;
                if ((_SW3_UPDATE_REG & UPDATE_ILIM) > 0)
                    chbxSW3ilimit.ForeColor = Color.Red;
                else
                    chbxSW3ilimit.ForeColor = Color.Black;
                if (_SW3_UPDATE_REG == 0)
                    btnSW3Update.Visible = false;
                else
                    btnSW3Update.Visible = true;
            }
        }

        /// <summary>
        /// This colour is used both as the control background and as the clear colour for the
        /// diagram.
        /// </summary>
        private Color _BACK_COLOR = Color.WhiteSmoke;
        /// <summary>
        /// The setter changes the control background at once but does not redraw. The diagram takes
        /// the new colour on its next redraw, when Clear uses _BACK_COLOR.
        /// </summary>
        public Color Base_Color
        {
            get { return _BACK_COLOR; }
            set
            {
                _BACK_COLOR = value;
                this.BackColor = value;
            }
        }

        /// <summary>
        /// Changing a fill colour does not repaint anything. The new colour shows on the next title
        /// update or redraw.
        /// </summary>
        private Color _SW1_COLOR = Color.OrangeRed;
        /// <summary>
        /// Read by the mode setters, the mode scroll handler and Supplies_Enabled for the title
        /// colours, and by DrawSwitchingSupplies for the block fill.
        /// </summary>
        public Color SW1_Fill_Color
        {
            get { return _SW1_COLOR; }
            set
            {
                _SW1_COLOR = value;
            }
        }

        private Color _SW2_COLOR = Color.RoyalBlue;
        public Color SW2_Fill_Color
        {
            get { return _SW2_COLOR; }
            set
            {
                _SW2_COLOR = value;
            }
        }

        private Color _SW3_COLOR = Color.Firebrick;
        public Color SW3_Fill_Color
        {
            get { return _SW3_COLOR; }
            set
            {
                _SW3_COLOR = value;
            }
        }

        /// <summary>
        /// This value is stored only in the SW1 register object.
        /// </summary>
        public byte Mask_Revision
        {
            get { return SW1.Mask_Revision; }
            set
            {
                SW1.Mask_Revision = value;
            }
        }

        /// <summary>
        /// Changing the configuration refreshes the current-limit checkbox and redraws, since the
        /// dot layout depends on the configuration.
        /// </summary>
        public byte SW1_Switcher_Configuration
        {
            get { return SW1.SW1_Switcher_Configuration; }
            set
            {
                // Written first, because the redraw below picks one dot or two from this value,
                // and several SW1 properties branch on it.
                SW1.SW1_Switcher_Configuration = value;
                // The checkbox is refreshed from the boolean. SW1_strIlimit also changes its
                // source with the configuration, but it is a getter and needs no refresh.
                if (SW1.SW1_Ilimit)
                {
                    chbxSW1ilimit.Checked = true;
                    chbxSW1ilimit.Text = "Current Limit = 1.5x";
                }
                else
                {
                    chbxSW1ilimit.Checked = false;
                    chbxSW1ilimit.Text = "Current Limit = 2.0x";
                }
                DrawSwitchingSupplies();
            }
        }
        #endregion

        /// <summary>
        /// Double buffering with user paint reduces flicker when the diagram is redrawn.
        /// </summary>
        private void PF3001_SW_FUNC_Load(object sender, EventArgs e)
        {
            // Load is raised after the constructor, before the control is first shown, so the
            // redraws made during construction happen before these styles are set.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }

        /// <summary>
        /// This writes through the public properties, so each accepted register also refreshes its
        /// controls and the diagram. Addresses that are not listed are ignored.
        /// </summary>
        public void Register_Write(byte Register, byte Data)
        {
            // Each accepted write goes through the same setter a caller would use. For example, a
            // write to 0x20 updates the SW1 scrollbar, label and diagram. No case changes a
            // pending-flag register, so red labels and a visible UPDATE button stay as they were.
            switch (Register)
            {
                case SW1_VOUT_REGADDR:
                    SW1_Vout = Data;
                    break;
                case SW1_MODE_REGADDR:
                    SW1_Mode = Data;
                    break;
                case SW1_CONFIG_REGADDR:
                    SW1_Configuration = Data;
                    break;
                // SW2 uses SW2_Vout_Register, not SW2_Vout.
                case SW2_VOUT_REGADDR:
                    SW2_Vout_Register = Data;
                    break;
                case SW2_MODE_REGADDR:
                    SW2_Mode = Data;
                    break;
                case SW2_CONFIG_REGADDR:
                    SW2_Configuration = Data;
                    break;
                case SW3_VOUT_REGADDR:
                    SW3_Vout = Data;
                    break;
                case SW3_MODE_REGADDR:
                    SW3_Mode = Data;
                    break;
                case SW3_CONFIG_REGADDR:
                    SW3_Configuration = Data;
                    break;
                // An unknown address falls through here with no effect and no error.
                default:
                    break;
            }
        }

        /// <summary>
        /// Unknown addresses return 0, which looks the same as a register that holds 0.
        /// </summary>
        public byte Register_Read(byte Register)
        {
            byte Data = 0;
            // The cases mirror Register_Write one for one and use the same getters, including
            // SW2_Vout_Register for SW2's VOUT address.
            switch (Register)
            {
                case SW1_VOUT_REGADDR:
                    Data = SW1_Vout;
                    break;
                case SW1_MODE_REGADDR:
                    Data = SW1_Mode;
                    break;
                case SW1_CONFIG_REGADDR:
                    Data = SW1_Configuration;
                    break;
                case SW2_VOUT_REGADDR:
                    Data = SW2_Vout_Register;
                    break;
                case SW2_MODE_REGADDR:
                    Data = SW2_Mode;
                    break;
                case SW2_CONFIG_REGADDR:
                    Data = SW2_Configuration;
                    break;
                case SW3_VOUT_REGADDR:
                    Data = SW3_Vout;
                    break;
                case SW3_MODE_REGADDR:
                    Data = SW3_Mode;
                    break;
                case SW3_CONFIG_REGADDR:
                    Data = SW3_Configuration;
                    break;
                default:
                    break;
            }
            return Data;
        }

        /// <summary>
        /// The SWx VOUT register addresses double as meter identifiers. Any other value is ignored.
        /// </summary>
        public void Meter_Write(byte Meter, double Data)
        {
            // For example, Meter_Write(0x35, 3.3) stores 3.3 for SW2 and redraws, showing "3.300
            // V" beside the SW2 block.
            switch (Meter)
            {
                case SW1_VOUT_REGADDR:
                    SW1_Vout_Meter = Data;
                    break;
                case SW2_VOUT_REGADDR:
                    SW2_Vout_Meter = Data;
                    break;
                case SW3_VOUT_REGADDR:
                    SW3_Vout_Meter = Data;
                    break;
                default:
                    break;
            }
        }

        #region Private Functions
        /// <summary>
        /// Returns the position in the table, or -1 when the string is not in it.
        /// </summary>
        int SW1_strVolts2Index(string volts)
        {
            // Array.IndexOf compares strings for equality, so "1.0" and "1.000" are different
            // keys. For example, "0.750" returns 2.
            return Array.IndexOf(SW1VRange, volts);
        }

        int SW2strRHVolts2Index(string volts)
        {
            // Index in the high SW2 table. For example, "3.000" gives 3.
            return Array.IndexOf(SW2HRange, volts);
        }

        int SW2strRLVolts2Index(string volts)
        {
            // Index in the low SW2 table. For example, "1.650" gives 3.
            return Array.IndexOf(SW2LRange, volts);
        }

        int SW3strVolts2Index(string volts)
        {
            // For example, "1.650" gives 15, the last position.
            return Array.IndexOf(SW3VRange, volts);
        }

        int strMode2Index(string strmode)
        {
            // "OFF" gives 0 and "APS" gives 3.
            return Array.IndexOf(Mode, strmode);
        }

        int strPhase2Index(string strphase)
        {
            // "0" gives 0 and "270" gives 3.
            return Array.IndexOf(Phase, strphase);
        }

        int strFsw2Index(string strfsw)
        {
            // "1.0" gives 0, while "1" gives -1.
            return Array.IndexOf(FSW, strfsw);
        }

        /// <summary>
        /// Paints the whole diagram into the picture box's bitmap in a fixed order: first the three
        /// inductor rails, then one block per regulator, then a meter reading beside each block. It
        /// reads only this control's properties and fields, so it can follow any change, at the
        /// cost of a full repaint each time. Like any access to a control, it must run on the
        /// thread that created the control.
        /// </summary>
        private void DrawSwitchingSupplies()
        {
            // These pens, brushes and fonts are created again on every redraw and released after it.
            Font fntSW1A = new Font("Tahoma", 11, FontStyle.Bold);
            Font fntSmall = new Font("Tahoma", 8, FontStyle.Bold);
            // fntVout is the only regular-weight font, and it is used only for the meter readings.
            Font fntVout = new Font("Tahoma", 10, FontStyle.Regular);
            Pen wPen = new Pen(Color.White, 2);
            Pen wPenp = new Pen(Color.White, 6);
            Pen bPen = new Pen(Color.Black, 2);
            Pen bPenp = new Pen(Color.Black, 6);
            Pen gPen = new Pen(Color.DarkGray, 2);
            Pen gPenp = new Pen(Color.DarkGray, 6);
            Pen hPen = new Pen(Color.Black, 2);
            // The AdjustableArrowCap gives a 5 by 5 arrowhead at the end of each rail line drawn
            // with hPen.
            hPen.CustomEndCap = new AdjustableArrowCap(5, 5);
            Pen aPen = new Pen(Color.Black, 2);
            aPen.CustomEndCap = new AdjustableArrowCap(8, 8);
            Brush wBrush = new SolidBrush(Color.White);
            Brush bBrush = new SolidBrush(Color.Black);
            Brush blBrush = new SolidBrush(Color.DodgerBlue);
            Brush rBrush = new SolidBrush(Color.Crimson);
            Brush gBrush = new SolidBrush(Color.DarkGray);

            // The bitmap is created once, at the picture box's size when this first runs, and is
            // reused on every later redraw. A resize after that does not resize the bitmap.
            if (pboxSWrails.Image == null)
            {
                pboxSWrails.Image = new Bitmap(
                        pboxSWrails.Width,
                        pboxSWrails.Height);
            }
            // Every property setter that changes something shown ends by calling this method, so
            // the whole diagram is redrawn from current state each time.
            using (Graphics gobj = Graphics.FromImage(pboxSWrails.Image))
            {
                gobj.InterpolationMode =
                    System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                // The bitmap is reused, so it must be cleared first or the previous frame shows
                // through. It uses _BACK_COLOR, so the drawing matches Base_Color.
                gobj.Clear(_BACK_COLOR);

                // The three rails are drawn 90 pixels apart at y = 30, 120 and 210. This matches
                // the 90-pixel step of the supply blocks below, so each rail lines up with its
                // block.
                float startingY = 30;
                // DrawArc angles are in degrees, measured clockwise from the positive x axis.
                // Starting at 180 and sweeping 180 traces the upper half of each 10 by 20 box, so
                // each hump rises 10 pixels above the rail.
                float startingAngle = 180;
                float arcAngle = 180;
                // Four half-ellipse arcs, each 10 wide, run from x = 170 to x = 210 and draw an
                // inductor symbol. The straight wire stops at 170 and picks up again at 210.
                RectangleF L1 = new RectangleF(0 + 170, startingY - 10, 10, 20);
                RectangleF L2 = new RectangleF(0 + 180, startingY - 10, 10, 20);
                RectangleF L3 = new RectangleF(0 + 190, startingY - 10, 10, 20);
                RectangleF L4 = new RectangleF(0 + 200, startingY - 10, 10, 20);
                // The first rail at y = 30 crosses the SW1 block area, which spans y = 5 to 80 and
                // x = 30 to 145. The rails are drawn first, so the block painted later covers the
                // wire there.
                gobj.DrawLine(bPen, new PointF(0, startingY), new PointF(0 + 170, startingY));
                gobj.DrawArc(bPen, L1, startingAngle, arcAngle);
                gobj.DrawArc(bPen, L2, startingAngle, arcAngle);
                gobj.DrawArc(bPen, L3, startingAngle, arcAngle);
                gobj.DrawArc(bPen, L4, startingAngle, arcAngle);
                // hPen carries an arrow end cap, so the output wire ends in an arrow at the right
                // edge of the picture box.
                gobj.DrawLine(hPen, new PointF(0 + 210, startingY), new PointF(pboxSWrails.Width, startingY));
                // Second rail at y = 120, lined up with the SW2 block, which spans y = 95 to 170.
                startingY += 90;
                RectangleF M1 = new RectangleF(0 + 170, startingY - 10, 10, 20);
                RectangleF M2 = new RectangleF(0 + 180, startingY - 10, 10, 20);
                RectangleF M3 = new RectangleF(0 + 190, startingY - 10, 10, 20);
                RectangleF M4 = new RectangleF(0 + 200, startingY - 10, 10, 20);
                gobj.DrawLine(bPen, new PointF(0, startingY), new PointF(0 + 170, startingY));
                gobj.DrawArc(bPen, M1, startingAngle, arcAngle);
                gobj.DrawArc(bPen, M2, startingAngle, arcAngle);
                gobj.DrawArc(bPen, M3, startingAngle, arcAngle);
                gobj.DrawArc(bPen, M4, startingAngle, arcAngle);
                gobj.DrawLine(hPen, new PointF(0 + 210, startingY), new PointF(pboxSWrails.Width, startingY));
                // Third rail at y = 210 for SW3, whose block spans y = 185 to 260.
                startingY += 90;
                RectangleF H1 = new RectangleF(0 + 170, startingY - 10, 10, 20);
                RectangleF H2 = new RectangleF(0 + 180, startingY - 10, 10, 20);
                RectangleF H3 = new RectangleF(0 + 190, startingY - 10, 10, 20);
                RectangleF H4 = new RectangleF(0 + 200, startingY - 10, 10, 20);
                gobj.DrawLine(bPen, new PointF(0, startingY), new PointF(0 + 170, startingY));
                gobj.DrawArc(bPen, H1, startingAngle, arcAngle);
                gobj.DrawArc(bPen, H2, startingAngle, arcAngle);
                gobj.DrawArc(bPen, H3, startingAngle, arcAngle);
                gobj.DrawArc(bPen, H4, startingAngle, arcAngle);
                gobj.DrawLine(hPen, new PointF(0 + 210, startingY), new PointF(pboxSWrails.Width, startingY));

                // starty is the top of the current block. It steps by 90 per regulator: 0 for SW1,
                // 90 for SW2, 180 for SW3.
                float starty = 0;
                // Each block spans x = 30 to 145 (startx plus width). Only its vertical position
                // changes from one regulator to the next.
                float startx = 30;
                float width = 115;
                float offsety = 5;
                float height = 75;
                // This is the centre offset used to place text inside a block. With the values
                // above it is (115 - 30) / 2 = 42.5, and halfheight is (75 - 5) / 2 = 35.
                float halfwidth = (width - startx) / 2;
                float halfheight = (height - offsety) / 2;
                // The two SW1 branches draw the same thing except for the white dots.
                // Configuration 1 draws two dots at halfheight - 15 and halfheight - 5. Any other
                // configuration draws one dot at halfheight - 10.
                if (SW1_Switcher_Configuration == 1)
                {
                    // A block is drawn in colour only when its mode is not OFF and the supplies
                    // are enabled. Otherwise it is drawn grey and shows just the name and mode.
                    if (SW1_strNormal_Mode != "OFF" && Supplies_Enabled)
                    {
                        // The 6-pixel outline is drawn before the fill, so the fill covers the
                        // part of the stroke inside the rectangle and only the outer part remains
                        // as a border.
                        gobj.DrawRectangle(wPenp, startx, offsety + starty, width, height);
                        gobj.FillRectangle(new SolidBrush(SW1_Fill_Color), startx, offsety + starty, width, height);
                        // With halfwidth 42.5 and halfheight 35, the SW1 name starts at (62.5,
                        // 20). The mode line sits at y = 40, phase at 53 and frequency at 65, and
                        // the later blocks add starty to each.
                        gobj.DrawString(SW1_Name, fntSW1A, wBrush, (halfwidth + 20), (halfheight - 15) + starty);
                        gobj.DrawString("M: " + SW1_strNormal_Mode, fntSmall, wBrush, (halfwidth - 10), (halfheight + 5) + starty);
                        // The voltage goes on the mode line, to its right, starting at x = 84.5.
                        gobj.DrawString("V: " + SW1_strVout + " V", fntSmall, wBrush, (halfwidth + 42), (halfheight + 5) + starty);
                        // The phase line starts with the Greek phi symbol, followed by the phase
                        // in degrees, such as "180 °".
                        gobj.DrawString("\u03D5: " + SW1_strPhase + " °", fntSmall, wBrush, (halfwidth - 9), (halfheight + 18) + starty);
                        // ƒ marks the switching frequency, which is followed by " MHz".
                        gobj.DrawString("ƒ: " + SW1_strFrequency + " MHz", fntSmall, wBrush, (halfwidth - 8), (halfheight + 30) + starty);
                        // These dot rectangles leave out starty. That is correct only because
                        // starty is still 0 for SW1.
                        gobj.FillEllipse(wBrush, new RectangleF(halfwidth + 88, (halfheight - 15), 8, 8));
                        // The second dot sits 10 pixels below the first, at y = 30. Both are at x
                        // = 130.5 and are 8 pixels wide, so they end at 138.5, inside the block's
                        // right edge at 145.
                        gobj.FillEllipse(wBrush, new RectangleF(halfwidth + 88, (halfheight + -5), 8, 8));
                    }
                    else
                    {
                        // The grey block shows only the name and mode. Voltage, phase and
                        // frequency are hidden whenever the regulator is OFF or the supplies are
                        // disabled.
                        gobj.DrawRectangle(gPenp, startx, offsety + starty, width, height);
                        // A Gainsboro fill with dark grey text marks a block as inactive.
                        gobj.FillRectangle(new SolidBrush(Color.Gainsboro), startx, offsety + starty, width, height);
                        gobj.DrawString(SW1_Name, fntSW1A, gBrush, (halfwidth + 20), (halfheight - 15) + starty);
                        gobj.DrawString("M: " + SW1_strNormal_Mode, fntSmall, gBrush, (halfwidth - 10), (halfheight + 5) + starty);
                    }
                    // This ButtonFace patch blanks the meter area (60 x 18 at x = 165) so the new
                    // reading does not overlap the old one.
                    gobj.FillRectangle(new SolidBrush(SystemColors.ButtonFace), 165, starty + 38, 60, 18);
                    // The meter reading is drawn even when the supplies are disabled. It turns
                    // grey only when the mode is OFF. InvariantCulture keeps the decimal point as
                    // '.', so 1.2 shows as "1.200 V" whatever the culture.
                    if (SW1_strNormal_Mode != "OFF")
                        gobj.DrawString(SW1_Vout_Meter.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture) + " V", fntVout, blBrush, 170, starty + 38);
                    else
                        gobj.DrawString(SW1_Vout_Meter.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture) + " V", fntVout, gBrush, 170, starty + 38);
                }
                else
                {
                    // Same colour-or-grey test as in configuration 1. Only the dot drawing
                    // differs.
                    if (SW1_strNormal_Mode != "OFF" && Supplies_Enabled)
                    {
                        gobj.DrawRectangle(wPenp, startx, offsety + starty, width, height);
                        gobj.FillRectangle(new SolidBrush(SW1_Fill_Color), startx, offsety + starty, width, height);
                        gobj.DrawString(SW1_Name, fntSW1A, wBrush, (halfwidth + 20), (halfheight - 15) + starty);
                        gobj.DrawString("M: " + SW1_strNormal_Mode, fntSmall, wBrush, (halfwidth - 10), (halfheight + 5) + starty);
                        gobj.DrawString("V: " + SW1_strVout + " V", fntSmall, wBrush, (halfwidth + 42), (halfheight + 5) + starty);
                        gobj.DrawString("\u03D5: " + SW1_strPhase + " °", fntSmall, wBrush, (halfwidth - 9), (halfheight + 18) + starty);
                        gobj.DrawString("ƒ: " + SW1_strFrequency + " MHz", fntSmall, wBrush, (halfwidth - 8), (halfheight + 30) + starty);
                        // The single dot at y = 25 lies between the two positions used by
                        // configuration 1, 20 and 30.
                        gobj.FillEllipse(wBrush, new RectangleF(halfwidth + 88, (halfheight - 10), 8, 8));
                    }
                    else
                    {
                        gobj.DrawRectangle(gPenp, startx, offsety + starty, width, height);
                        gobj.FillRectangle(new SolidBrush(Color.Gainsboro), startx, offsety + starty, width, height);
                        gobj.DrawString(SW1_Name, fntSW1A, gBrush, (halfwidth + 20), (halfheight - 15) + starty);
                        gobj.DrawString("M: " + SW1_strNormal_Mode, fntSmall, gBrush, (halfwidth - 10), (halfheight + 5) + starty);
                    }
                    gobj.FillRectangle(new SolidBrush(SystemColors.ButtonFace), 165, starty + 38, 60, 18);
                    if (SW1_strNormal_Mode != "OFF")
                        gobj.DrawString(SW1_Vout_Meter.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture) + " V", fntVout, blBrush, 170, starty + 38);
                    else
                        gobj.DrawString(SW1_Vout_Meter.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture) + " V", fntVout, gBrush, 170, starty + 38);
                }
                // SW2 and SW3 use a +25 name offset where SW1 uses +20, and they draw no dots.
                starty += 90;
                // For SW2, starty is 90, so the block spans y = 95 to 170 and the meter patch
                // covers y = 128 to 146.
                if (SW2_strNormal_Mode != "OFF" && Supplies_Enabled)
                {
                    gobj.DrawRectangle(wPenp, startx, offsety + starty, width, height);
                    gobj.FillRectangle(new SolidBrush(SW2_Fill_Color), startx, offsety + starty, width, height);
                    // The name starts 5 pixels further right than SW1's, at x = 67.5.
                    gobj.DrawString(SW2_Name, fntSW1A, wBrush, (halfwidth + 25), (halfheight - 15) + starty);
                    gobj.DrawString("M: " + SW2_strNormal_Mode, fntSmall, wBrush, (halfwidth - 10), (halfheight + 5) + starty);
                    gobj.DrawString("V: " + SW2_strVout + " V", fntSmall, wBrush, (halfwidth + 42), (halfheight + 5) + starty);
                    gobj.DrawString("\u03D5: " + SW2_strPhase + " °", fntSmall, wBrush, (halfwidth - 9), (halfheight + 18) + starty);
                    gobj.DrawString("ƒ: " + SW2_strFrequency + " MHz", fntSmall, wBrush, (halfwidth - 8), (halfheight + 30) + starty);
                }
                else
                {
                    gobj.DrawRectangle(gPenp, startx, offsety + starty, width, height);
                    gobj.FillRectangle(new SolidBrush(Color.Gainsboro), startx, offsety + starty, width, height);
                    gobj.DrawString(SW2_Name, fntSW1A, gBrush, (halfwidth + 25), (halfheight - 15) + starty);
                    gobj.DrawString("M: " + SW2_strNormal_Mode, fntSmall, gBrush, (halfwidth - 10), (halfheight + 5) + starty);
                }
                gobj.FillRectangle(new SolidBrush(SystemColors.ButtonFace), 165, starty + 38, 60, 18);
                if (SW2_strNormal_Mode != "OFF")
                    gobj.DrawString(SW2_Vout_Meter.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture) + " V", fntVout, blBrush, 170, starty + 38);
                else
                    gobj.DrawString(SW2_Vout_Meter.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture) + " V", fntVout, gBrush, 170, starty + 38);
                starty += 90;
                // For SW3, starty is 180: the block spans y = 185 to 260 and the meter text sits
                // at y = 218.
                if (SW3_strNormal_Mode != "OFF" && Supplies_Enabled)
                {
                    gobj.DrawRectangle(wPenp, startx, offsety + starty, width, height);
                    gobj.FillRectangle(new SolidBrush(SW3_Fill_Color), startx, offsety + starty, width, height);
                    gobj.DrawString(SW3_Name, fntSW1A, wBrush, (halfwidth + 25), (halfheight - 15) + starty);
                    gobj.DrawString("M: " + SW3_strNormal_Mode, fntSmall, wBrush, (halfwidth - 10), (halfheight + 5) + starty);
                    gobj.DrawString("V: " + SW3_strVout + " V", fntSmall, wBrush, (halfwidth + 42), (halfheight + 5) + starty);
                    gobj.DrawString("\u03D5: " + SW3_strPhase + " °", fntSmall, wBrush, (halfwidth - 9), (halfheight + 18) + starty);
                    gobj.DrawString("ƒ: " + SW3_strFrequency + " MHz", fntSmall, wBrush, (halfwidth - 8), (halfheight + 30) + starty);
                }
                else
                {
                    gobj.DrawRectangle(gPenp, startx, offsety + starty, width, height);
                    gobj.FillRectangle(new SolidBrush(Color.Gainsboro), startx, offsety + starty, width, height);
                    gobj.DrawString(SW3_Name, fntSW1A, gBrush, (halfwidth + 25), (halfheight - 15) + starty);
                    gobj.DrawString("M: " + SW3_strNormal_Mode, fntSmall, gBrush, (halfwidth - 10), (halfheight + 5) + starty);
                }
                gobj.FillRectangle(new SolidBrush(SystemColors.ButtonFace), 165, starty + 38, 60, 18);
                if (SW3_strNormal_Mode != "OFF")
                    gobj.DrawString(SW3_Vout_Meter.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture) + " V", fntVout, blBrush, 170, starty + 38);
                else
                    gobj.DrawString(SW3_Vout_Meter.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture) + " V", fntVout, gBrush, 170, starty + 38);
            }
            // Disposal runs after the using block has released the Graphics, so no drawing call
            // can use a disposed pen, brush or font.
            foreach (IDisposable gdi in new IDisposable[] { fntSW1A, fntSmall, fntVout, wPen, wPenp, bPen, bPenp, gPen, gPenp, hPen, aPen, wBrush, bBrush, blBrush, rBrush, gBrush })
                gdi.Dispose();
            // The drawing goes into the image, not onto the screen, so the picture box must be
            // invalidated to show the new frame.
            pboxSWrails.Invalidate();
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// The handler writes to the register object directly, not through the property. That way
        /// the scrollbar is not set back and the change is only flagged as pending.
        /// </summary>
        private void hsbSW1ANormalVout_Scroll(object sender, ScrollEventArgs e)
        {
            // Scroll is raised only by user interaction, not when code assigns Value, so this
            // handler never runs as a side effect of Register_Write or a property setter. Value
            // stays between the scrollbar's Minimum and Maximum, so with Minimum 0 and Maximum 31
            // the index is always inside SW1VRange.
            SW1.SW1_strVout = SW1VRange[hsbSW1NormalVout.Value];
            lblSW1NormalVout.Text = SW1.SW1_strVout + " V";
            // OR keeps any flags already pending for other fields.
            SW1_Update_Register |= UPDATE_VOUT;
            // The redraw shows the chosen voltage in the block even though it has not been sent
            // yet.
            DrawSwitchingSupplies();
        }

        /// <summary>
        /// The title colours follow the new mode at once, even before the change is sent.
        /// </summary>
        private void hsbSW1ANormalMode_Scroll(object sender, ScrollEventArgs e)
        {
            // The position indexes Mode directly, so position 0 stores "OFF", and the title
            // colours below then turn grey.
            SW1.SW1_strNormal_Mode = Mode[hsbSW1NormalMode.Value];
            lblSW1NormalMode.Text = Mode[hsbSW1NormalMode.Value];
            SW1_Update_Register |= UPDATE_MODNORM;
            if (SW1_strNormal_Mode == "OFF")
                lblSW1A_Title.BackColor = Color.DarkGray;
            else
                lblSW1A_Title.BackColor = SW1_Fill_Color;
            if(SW1_strNormal_Mode == "OFF")
                lblSW1A_TBB.BackColor = Color.DarkGray;
            else
                lblSW1A_TBB.BackColor = SW1_Fill_Color;
            DrawSwitchingSupplies();
        }

        /// <summary>
        /// No redraw here, because DVS is not part of the diagram.
        /// </summary>
        private void hsbSW1Advs_Scroll(object sender, ScrollEventArgs e)
        {
            if (hsbSW1dvs.Value == 1)
                SW1.SW1_DVS_Speed = true;
            else
                SW1.SW1_DVS_Speed = false;
            // The label text comes back from the register object, so the rate shown is whatever
            // string the object gives for the new boolean.
            lblSW1dvs.Text = SW1.SW1_strDVS_Speed + " mV/µs";
            SW1_Update_Register |= UPDATE_DVS;
        }

        private void hsbSW1APhase_Scroll(object sender, ScrollEventArgs e)
        {
            // Positions 0 to 3 select "0" to "270". For example, position 2 stores "180", and the
            // diagram then shows 180 °.
            SW1.SW1_strPhase = Phase[hsbSW1Phase.Value];
            lblSW1Phase.Text = SW1.SW1_strPhase + " °";
            SW1_Update_Register |= UPDATE_PHASE;
            DrawSwitchingSupplies();
        }

        private void hsbSW1AFsw_Scroll(object sender, ScrollEventArgs e)
        {
            // For example, position 2 stores "4.0", which is shown as "4.0 MHz".
            SW1.SW1_strFrequency = FSW[hsbSW1Fsw.Value];
            lblSW1Fsw.Text = SW1.SW1_strFrequency + " MHz";
            SW1_Update_Register |= UPDATE_FSW;
            DrawSwitchingSupplies();
        }

        /// <summary>
        /// Click fires after the box has toggled, so Checked already holds the new state.
        /// </summary>
        private void chbxSW1Ailimit_Click(object sender, EventArgs e)
        {
            if (chbxSW1ilimit.Checked)
            {
                SW1.SW1_Ilimit = true;
                chbxSW1ilimit.Text = "Current Limit = 1.5x";
            }
            else
            {
                SW1.SW1_Ilimit = false;
                chbxSW1ilimit.Text = "Current Limit = 2.0x";
            }
            // The current limit is not drawn, so only the flag and label change.
            SW1_Update_Register |= UPDATE_ILIM;
        }

        /// <summary>
        /// Raised when the UPDATE button is pressed. The sender is the button. The handler decides
        /// what to send, and it is up to the handler to clear SW1_Update_Register afterwards.
        /// </summary>
        public event EventHandler SW1_Update_Clicked;
        /// <summary>
        /// The null test skips raising the event when no handler is attached. A raised event runs
        /// its subscribers synchronously, on the UI thread, before this method returns.
        /// </summary>
        private void btnSW1Update_Click(object sender, EventArgs e)
        {
            if (SW1_Update_Clicked != null)
            {
                SW1_Update_Clicked(sender, e);
            }
        }

        /// <summary>
        /// The scrollbar position indexes whichever SW2 table the range flag selects.
        /// </summary>
        private void hsbSW2NormalVout_Scroll(object sender, ScrollEventArgs e)
        {
            // Both SW2 tables have eight entries, so the same position is valid in either.
            // Position 7 gives "1.850" in the low range and "3.300" in the high range.
            if (SW2.SW2_Vout_Range)
                SW2.SW2_strVout = SW2HRange[hsbSW2NormalVout.Value];
            else
                SW2.SW2_strVout = SW2LRange[hsbSW2NormalVout.Value];
            lblSW2NormalVout.Text = SW2.SW2_strVout + " V";
            SW2_Update_Register |= UPDATE_VOUT;
            DrawSwitchingSupplies();
        }

        private void hsbSW2NormalMode_Scroll(object sender, ScrollEventArgs e)
        {
            SW2.SW2_strNormal_Mode = Mode[hsbSW2NormalMode.Value];
            lblSW2NormalMode.Text = SW2.SW2_strNormal_Mode;
            SW2_Update_Register |= UPDATE_MODNORM;
            if(SW2.SW2_strNormal_Mode == "OFF")
                lblSW2_Title.BackColor = Color.DarkGray;
            else
                lblSW2_Title.BackColor = SW2_Fill_Color;
            if(SW2.SW2_strNormal_Mode == "OFF")
                lblSW2_TBB.BackColor = Color.DarkGray;
            else
                lblSW2_TBB.BackColor = SW2_Fill_Color;
            DrawSwitchingSupplies();
        }

        private void hsbSW2dvs_Scroll(object sender, ScrollEventArgs e)
        {
            if (hsbSW2dvs.Value == 1)
                SW2.SW2_DVS_Speed = true;
            else
                SW2.SW2_DVS_Speed = false;
            lblSW2dvs.Text = SW2.SW2_strDVS_Speed + " mV/µs";
            SW2_Update_Register |= UPDATE_DVS;
        }

        private void hsbSW2Phase_Scroll(object sender, ScrollEventArgs e)
        {
            SW2.SW2_strPhase = Phase[hsbSW2Phase.Value];
            lblSW2Phase.Text = SW2.SW2_strPhase + " °";
            SW2_Update_Register |= UPDATE_PHASE;
            DrawSwitchingSupplies();
        }

        private void hsbSW2Fsw_Scroll(object sender, ScrollEventArgs e)
        {
            SW2.SW2_strFrequency = FSW[hsbSW2Fsw.Value];
            lblSW2Fsw.Text = SW2.SW2_strFrequency + " MHz";
            SW2_Update_Register |= UPDATE_FSW;
            DrawSwitchingSupplies();
        }

        /// <summary>
        /// As in the SW1 handler, Checked already holds the new state here, and the change is only
        /// flagged, not sent.
        /// </summary>
        private void chbxSW2ilimit_Click(object sender, EventArgs e)
        {
            if (chbxSW2ilimit.Checked)
            {
                SW2.SW2_Ilimit = true;
                chbxSW2ilimit.Text = "Current Limit = 1.5x";
            }
            else
            {
                SW2.SW2_Ilimit = false;
                chbxSW2ilimit.Text = "Current Limit = 2.0x";
            }
            SW2_Update_Register |= UPDATE_ILIM;
        }

        /// <summary>
        /// Raised by the SW2 UPDATE button, which is visible only while SW2_Update_Register is
        /// nonzero.
        /// </summary>
        public event EventHandler SW2_Update_Clicked;
        /// <summary>
        /// The event is not raised when nobody has subscribed.
        /// </summary>
        private void btnSW2Update_Click(object sender, EventArgs e)
        {
            if (SW2_Update_Clicked != null)
            {
                SW2_Update_Clicked(sender, e);
            }
        }

        /// <summary>
        /// SW3 has a single voltage table of 16 entries, matching the scrollbar's Maximum of 15.
        /// </summary>
        private void hsbSW3NormalVout_Scroll(object sender, ScrollEventArgs e)
        {
            // For example, position 6 of hsbSW3NormalVout stores "1.200".
            SW3.SW3_strVout = SW3VRange[hsbSW3NormalVout.Value];
            lblSW3NormalVout.Text = SW3.SW3_strVout + " V";
            SW3_Update_Register |= UPDATE_VOUT;
            DrawSwitchingSupplies();
        }

        private void hsbSW3NormalMode_Scroll(object sender, ScrollEventArgs e)
        {
            SW3.SW3_strNormal_Mode = Mode[hsbSW3NormalMode.Value];
            lblSW3NormalMode.Text = SW3.SW3_strNormal_Mode;
            SW3_Update_Register |= UPDATE_MODNORM;
            if(SW3.SW3_strNormal_Mode == "OFF")
                lblSW3_Title.BackColor = Color.DarkGray;
            else
                lblSW3_Title.BackColor = SW3_Fill_Color;
            if(SW3.SW3_strNormal_Mode == "OFF")
                lblSW3_TBB.BackColor = Color.DarkGray;
            else
                lblSW3_TBB.BackColor = SW3_Fill_Color;
            DrawSwitchingSupplies();
        }

        private void hsbSW3dvs_Scroll(object sender, ScrollEventArgs e)
        {
            if (hsbSW3dvs.Value == 1)
                SW3.SW3_DVS_Speed = true;
            else
                SW3.SW3_DVS_Speed = false;
            lblSW3dvs.Text = SW3.SW3_strDVS_Speed + " mV/µs";
            SW3_Update_Register |= UPDATE_DVS;
        }

        private void hsbSW3Phase_Scroll(object sender, ScrollEventArgs e)
        {
            SW3.SW3_strPhase = Phase[hsbSW3Phase.Value];
            lblSW3Phase.Text = SW3.SW3_strPhase + " °";
            SW3_Update_Register |= UPDATE_PHASE;
            DrawSwitchingSupplies();
        }

        private void hsbSW3Fsw_Scroll(object sender, ScrollEventArgs e)
        {
            SW3.SW3_strFrequency = FSW[hsbSW3Fsw.Value];
            lblSW3Fsw.Text = SW3.SW3_strFrequency + " MHz";
            SW3_Update_Register |= UPDATE_FSW;
            DrawSwitchingSupplies();
        }

        private void chbxSW3ilimit_Click(object sender, EventArgs e)
        {
            if (chbxSW3ilimit.Checked)
            {
                SW3.SW3_Ilimit = true;
                chbxSW3ilimit.Text = "Current Limit = 1.5x";
            }
            else
            {
                SW3.SW3_Ilimit = false;
                chbxSW3ilimit.Text = "Current Limit = 2.0x";
            }
            SW3_Update_Register |= UPDATE_ILIM;
        }

        /// <summary>
        /// Raised by the SW3 UPDATE button. Setting SW3_Update_Register to 0 afterwards turns all
        /// six SW3 labels black and hides the button.
        /// </summary>
        public event EventHandler SW3_Update_Clicked;
        private void btnSW3Update_Click(object sender, EventArgs e)
        {
            if (SW3_Update_Clicked != null)
            {
                SW3_Update_Clicked(sender, e);
            }
        }
        #endregion
    }
}
