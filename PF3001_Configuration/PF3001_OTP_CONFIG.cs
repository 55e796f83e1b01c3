/*
 * Shows a one-time-programmable register image as labels and as a power-up timeline inside a
 * WinForms user control. Register bytes come in through Register_Write or the typed properties,
 * are kept in three register stores (system, switcher rails and linear rails), and are returned by
 * Register_Read. Most setters then refresh the labels that depend on that byte. PlotSequence
 * redraws a reused bitmap in pboxPLOTS from those stores, one row per shown rail, placing each
 * switch-on edge by the rail's sequence slot and the sequencer clock. Name, rail-colour, checkbox
 * and sequence changes end in a redraw, so the designer controls and stores must exist before any
 * setter runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace PF3001_Configuration
{
    public partial class PF3001_OTP_CONFIG : System.Windows.Forms.UserControl
    {
        #region [ Private Members ]
        
        /// <summary>
        /// Holds the system bytes and the clock values taken from them. PlotSequence reads
        /// OTP_dblSequencer_Clock and OTP_dblDVS_Clock from it on every redraw, so it must be
        /// created before the first setter that redraws.
        /// </summary>
        PF3001_OTP_SYS_REGS  OTP_SYS;  //system OTP regs
        /// <summary>
        /// Holds the three switcher rails' bytes with their number and text forms. The SW1 to SW3
        /// properties, both switch statements and the top three timeline rows all go through it.
        /// </summary>
        PF3001_OTP_SW_REGS   OTP_SW;   //Switching OTP regs
        /// <summary>
        /// Holds the VSNVS and LDO-type rails' bytes. The VLDO1 to VLDO4, VCC_SD, V33 and VSNVS
        /// properties, Register_Read and the lower seven timeline rows read from it.
        /// </summary>
        PF3001_OTP_LIN_REGS  OTP_LIN;  //Linear OTP regs

 
        /// <summary>
        /// The canvas is 744 by 468 px. It is 16 time divisions of 46.5 px and 48 volt divisions of
        /// 9.75 px.
        /// </summary>
        const float WIDTH  = 744F;  //Width of plotting canvas (pixels)
        /// <summary>
        /// Only the grid loop uses HEIGHT. The rail rows reach down to y 390 (the VSNVS lower
        /// line), and the time numbers and caption sit at fixed y 438 and 446 inside it.
        /// </summary>
        const float HEIGHT = 468F;  //Height of plotting canvas (pixels)
        /// <summary>
        /// TICK is half the size of the 20 px sequence disc, so X - TICK and C - TICK centre the
        /// disc on the switch-on point (X, C).
        /// </summary>
        const float TICK   =  10F; //length of tick marks (pixels)
        /// <summary>
        /// GRIDW is both the grid spacing and the scale from sequence slot to x. Slot n sits at n *
        /// 46.5 px, so slot 16 lands exactly on the right border at 744.
        /// </summary>
        const float GRIDW  = 46.5F;    //TIME division (pixels per division)
        /// <summary>
        /// Rows are laid out in multiples of GRIDH. Each rail's band starts at 1, 5, 9 and so on up
        /// to 37 divisions, 4 divisions apart, with 3 divisions between its two levels.
        /// </summary>
        const float GRIDH  = 9.75F;     //VOLT division (pixels per division)

        //PF3001 OTP Registers SW1:
        //Control:
        const byte PF3001_PAGE_REGADDR = 0x7F;          // PF3001 Page Register (DEFAULT = 0x00)
        /// <summary>
        /// This is the base for registers loaded from OTP. It is not used in this class.
        /// </summary>
        const byte PF3001_OTP_FUSE_READ_REGADDR = 0x80; // REGS READ FROM OTP.

        //SW1
        const byte SW1_OTP_VOUT_REGADDR = 0xA0;   //OTP Vout Register
        /// <summary>
        /// The address constants are case labels in Register_Write and Register_Read. C# requires
        /// those labels to be distinct constants, so giving two registers the same address would
        /// stop the switches from compiling.
        /// </summary>
        const byte SW1_OTP_SEQ_REGADDR  = 0xA1;   //OTP Sequence Register
        /// <summary>
        /// SW1's three registers sit at consecutive addresses, as do SW2's and SW3's.
        /// Config_Enabled writes 0x00 to each of them when disabling.
        /// </summary>
        const byte SW1_OTP_CONFIG_REGADDR = 0xA2;   //OTP Configuration Register
        //SW2
        const byte SW2_OTP_VOUT_REGADDR = 0xAC;   //OTP Vout Register
        /// <summary>
        /// SW2 has VOUT, SEQ and CONFIG like SW1, but its CONFIG case in Register_Write refreshes
        /// only the frequency label.
        /// </summary>
        const byte SW2_OTP_SEQ_REGADDR  = 0xAD;   //OTP Sequence Register
        const byte SW2_OTP_CONFIG_REGADDR = 0xAE;   //OTP Configuration Register
        //SW3
        const byte SW3_OTP_VOUT_REGADDR = 0xB0;   //OTP Vout Register
        /// <summary>
        /// SW3's CONFIG case, like SW2's, refreshes only lblSW3_FSW, because neither rail has a
        /// switcher-configuration label here.
        /// </summary>
        const byte SW3_OTP_SEQ_REGADDR  = 0xB1;   //OTP Sequence Register
        const byte SW3_OTP_CONFIG_REGADDR = 0xB2;   //OTP Configuration Register
        //VSNVS
        const byte VSNVS_OTP_VOUT_REGADDR  = 0xC0;   //OTP Vout Register
        //VLDO1
        const byte VLDO1_OTP_VOUT_REGADDR  = 0xC8;   //OTP Vout Register
        /// <summary>
        /// The LDO-type rails have only VOUT and SEQ addresses, and VSNVS has only VOUT.
        /// Register_Write, Register_Read and the disable path therefore have no CONFIG case for
        /// them.
        /// </summary>
        const byte VLDO1_OTP_SEQ_REGADDR   = 0xC9;   //OTP Sequence Register
        //VLDO2
        const byte VLDO2_OTP_VOUT_REGADDR  = 0xCC;   //OTP Vout Register
        const byte VLDO2_OTP_SEQ_REGADDR   = 0xCD;   //OTP Sequence Register
        //VCC_SD
        const byte VCC_SD_OTP_VOUT_REGADDR = 0xD0;   //OTP Vout Register
        /// <summary>
        /// VCC_SD's row in the timeline shows its name, Vout and SEQ Delay but no DVS ramp, the
        /// same as the other LDO-type rows.
        /// </summary>
        const byte VCC_SD_OTP_SEQ_REGADDR  = 0xD1;   //OTP Sequence Register
        //V33
        const byte V33_OTP_VOUT_REGADDR    = 0xD4;   //OTP Vout Register
        /// <summary>
        /// V33 follows the same VOUT/SEQ pair, and its sequence byte places its row's edge in the
        /// same way as every other rail.
        /// </summary>
        const byte V33_OTP_SEQ_REGADDR     = 0xD5;   //OTP Sequence Register
        //VLDO3
        const byte VLDO3_OTP_VOUT_REGADDR  = 0xD8;   //OTP Vout Register
        const byte VLDO3_OTP_SEQ_REGADDR   = 0xD9;   //OTP Sequence Register
        //VLDO4
        const byte VLDO4_OTP_VOUT_REGADDR  = 0xDC;   //OTP Vout Register
        const byte VLDO4_OTP_SEQ_REGADDR   = 0xDD;   //OTP Sequence Register

        //System Regs:
        const byte PF3001_OTP_PU_CONFIG_REGADDR = 0xE0; // PF3001 OTP Register
        /// <summary>
        /// Register_Write stores the TBB POR byte without refreshing any label, and
        /// OTP_TBB_POR_Register sets none either. Only Register_Read returns it.
        /// </summary>
        const byte PF3001_OTP_TBB_POR_REGADDR = 0xE4; // Tri_Band POR Enable Control Register (DEFAULT = 0x04)
        const byte PF3001_OTP_PGOOD_REGADDR = 0xE8; // PGOOD CONFIG
        /// <summary>
        /// The I2C address register sits at 0xFF, apart from the E0–E8 system block.
        /// </summary>
        const byte PF3001_OTP_I2C_ADDR_REGADDR = 0xFF; // I2C ADDR OTP Register (DEFAULT = 0x08)

        //Enable Control
        private bool _ENABLED;
        //PLOT ENABLES:
        private bool _SW1_PLOT_ENABLED;
        /// <summary>
        /// The SW1 to SW3 flags are what PlotSequence tests for the three switcher rows. Both the
        /// Plot_Enable setters and the checkbox handlers write them.
        /// </summary>
        private bool _SW2_PLOT_ENABLED;
        private bool _SW3_PLOT_ENABLED;
        /// <summary>
        /// From VLDO1 down, each flag is written only by its Plot_Enable setter. The checkbox
        /// handler leaves it alone and PlotSequence tests the checkbox instead, so the getter
        /// returns the last value set through the property.
        /// </summary>
        private bool _VLDO1_PLOT_ENABLED;
        private bool _VLDO2_PLOT_ENABLED;
        private bool _VCC_SD_PLOT_ENABLED;
        private bool _V33_PLOT_ENABLED;
        private bool _VLDO3_PLOT_ENABLED;
        private bool _VLDO4_PLOT_ENABLED;
        private bool _VSNVS_PLOT_ENABLED;

        //supply names
        private string _SUPPLY_1_NAME;
        /// <summary>
        /// Names are kept in numbered slots, not one per rail in order: SW1 uses 1, SW2 3, SW3 4,
        /// VLDO1 6, VLDO2 7, V33 8, VCC_SD 9, VLDO3 10, VLDO4 11 and VSNVS 12.
        /// </summary>
        private string _SUPPLY_2_NAME;
        private string _SUPPLY_3_NAME;
        private string _SUPPLY_4_NAME;
        private string _SUPPLY_5_NAME;
        private string _SUPPLY_6_NAME;
        private string _SUPPLY_7_NAME;
        private string _SUPPLY_8_NAME;
        private string _SUPPLY_9_NAME;
        private string _SUPPLY_10_NAME;
        private string _SUPPLY_11_NAME;
        private string _SUPPLY_12_NAME;

        //AXIS/PLOT Color Members
        private Color _BASE_COLOR;
        /// <summary>
        /// _PLOT_BACK_COLOR fills the whole bitmap at the start of each redraw, and _GRID_COLOR
        /// sets the 1 px grid pen.
        /// </summary>
        private Color _PLOT_BACK_COLOR;
        private Color _GRID_COLOR;
        /// <summary>
        /// _GRID_FONT_COLOR, set through Plot_Axis_Color, is the brush colour for the time numbers
        /// and the TIME (ms) caption.
        /// </summary>
        private Color _GRID_FONT_COLOR;
        //supply colors
        private Color _SUPPLY_1_COLOR;
        /// <summary>
        /// Colour slots by rail: SW1 1, SW2 3, SW3 4, VLDO1 6, VLDO2 7, VCC_SD 8, V33 9, VLDO3 10,
        /// VLDO4 11 and VSNVS 12.
        /// </summary>
        private Color _SUPPLY_2_COLOR;
        private Color _SUPPLY_3_COLOR;
        private Color _SUPPLY_4_COLOR;
        private Color _SUPPLY_5_COLOR;
        private Color _SUPPLY_6_COLOR;
        private Color _SUPPLY_7_COLOR;
        private Color _SUPPLY_8_COLOR;
        private Color _SUPPLY_9_COLOR;
        private Color _SUPPLY_10_COLOR;
        private Color _SUPPLY_11_COLOR;
        private Color _SUPPLY_12_COLOR;

        /// <summary>
        /// These are lookup tables of the selectable output voltages as display strings, indexed by
        /// register code. For example, index 0 in SW1Range is "0.700".
        /// </summary>
        public string[] SW1Range  = { "0.700", "0.725", "0.750", "0.775", "0.800", "0.825", "0.850", "0.875",
                                      "0.900", "0.925", "0.950", "0.975", "1.000", "1.025", "1.050", "1.075",
                                      "1.100", "1.125", "1.150", "1.175", "1.200", "1.225", "1.250", "1.275",
                                      "1.300", "1.325", "1.350", "1.375", "1.400", "1.425", "1.800", "3.300"};
        /// <summary>
        /// SW2LRange and SW2HRange hold 8 entries each, so their codes run from 0 to 7. Any larger
        /// code used as an index would throw IndexOutOfRangeException.
        /// </summary>
        public string[] SW2LRange = { "1.500", "1.550", "1.600", "1.650", "1.700", "1.750", "1.800", "1.850" };
        public string[] SW2HRange = { "2.400", "2.500", "2.750", "2.800", "2.850", "3.000", "3.150", "3.300" };
        /// <summary>
        /// SW3Range and the three LDO tables below (VLDO1Range, VLDO2Range, VLDO34Range) hold 16
        /// entries each, so their codes run from 0 to 15.
        /// </summary>
        public string[] SW3Range  = { "0.900", "0.950", "1.000", "1.050", "1.100", "1.150", "1.200", "1.250",
                                      "1.300", "1.350", "1.400", "1.450", "1.500", "1.550", "1.600", "1.650" };
        public string[] VLDO1Range = { "1.800", "1.900", "2.000", "2.100", "2.200", "2.300", "2.400", "2.500",
                                       "2.600", "2.700", "2.800", "2.900", "3.000", "3.100", "3.200", "3.300" };
        public string[] VLDO2Range = { "0.800", "0.850", "0.900", "0.950", "1.000", "1.050", "1.100", "1.150",
                                       "1.200", "1.250", "1.300", "1.350", "1.400", "1.450", "1.500", "1.550" };
        public string[] VLDO34Range = {"1.800", "1.900", "2.000", "2.100", "2.200", "2.300", "2.400", "2.500",
                                       "2.600", "2.700", "2.800", "2.900", "3.000", "3.100", "3.200", "3.300" };
        /// <summary>
        /// V33Range holds 4 entries, codes 0 to 3. VCCSDRange1 below repeats the same four strings.
        /// </summary>
        public string[] V33Range   = { "2.850", "3.000", "3.150", "3.300" };
        public string[] VCCSDRange1 = { "2.850", "3.000", "3.150", "3.300" };
        /// <summary>
        /// This is a second VCC_SD table, parallel to VCCSDRange1 and also of four entries.
        /// </summary>
        public string[] VCCSDRange2 = { "1.800", "1.800", "1.800", "1.850" };
        /// <summary>
        /// VSNVSRange has 7 entries, so valid codes are 0 to 6. The other tables all have
        /// power-of-two sizes.
        /// </summary>
        public string[] VSNVSRange = { "1.000", "1.100", "1.200", "1.300", "1.500", "1.800", "3.000" };

        #endregion

        #region [ INIT ]

        /// <summary>
        /// The order matters here. The mirrors must exist before any setter runs, because the
        /// colour and name setters redraw from them. Each rail's colour is set before its plot
        /// enable so that the swatch takes the right colour.
        /// </summary>
        public PF3001_OTP_CONFIG()
        {
            // InitializeComponent runs first because every setter below writes to the designer's
            // labels, checkboxes, swatch picture boxes or pboxPLOTS.
            InitializeComponent();

            OTP_SYS  = new PF3001_OTP_SYS_REGS();
            OTP_SW   = new PF3001_OTP_SW_REGS();
            OTP_LIN  = new PF3001_OTP_LIN_REGS();

            //Set default colors:
            this.Control_Back_Color = SystemColors.ButtonFace;
            // Plot_Back_Color is the first setter here that redraws, and that first PlotSequence
            // creates the reused bitmap at pboxPLOTS's current size. Every _PLOT_ENABLED flag is
            // still false at this point, so the switcher rows are skipped, while the LDO-type rows
            // follow the designer's checkbox state.
            this.Plot_Back_Color    = Color.FromArgb(64, 64, 64);
            this.Plot_Grid_Color    = Color.DimGray;
            this.Plot_Axis_Color    = Color.Gainsboro;

            //SW1:
            this.SW1_Name       = "SW1";
            // SW1_Color colours the swatch from chbxSW1show's current Checked state and redraws.
            // The plot enable on the next line then checks the box and colours the swatch again.
            this.SW1_Color      = Color.OrangeRed;
            // Setting the flag to true also checks chbxSW1show and runs its handler, which redraws
            // with the SW1 row included.
            this.SW1_Plot_Enable = true;
            //SW2:
            this.SW2_Name       = "SW2";
            this.SW2_Color      = Color.RoyalBlue;
            this.SW2_Plot_Enable = true;
            //SW3:
            this.SW3_Name       = "SW3";
            this.SW3_Color      = Color.Firebrick;
            this.SW3_Plot_Enable = true;
            //VLDO1:
            this.VLDO1_Name       = "VLDO1";
            // For VLDO1 the row's visibility in PlotSequence comes from chbxVLDO1show.Checked,
            // which VLDO1_Plot_Enable sets on the next line.
            this.VLDO1_Color      = Color.MediumSeaGreen;
            this.VLDO1_Plot_Enable = true;
            //VLDO2:
            this.VLDO2_Name       = "VLDO2";
            this.VLDO2_Color      = Color.OliveDrab;
            this.VLDO2_Plot_Enable = true;
            //VCC_SD:
            this.VCC_SD_Name       = "VCC_SD";
            this.VCC_SD_Color      = Color.DarkKhaki;
            this.VCC_SD_Plot_Enable = true;
            //V33:
            this.V33_Name       = "V33";
            this.V33_Color      = Color.LimeGreen;
            this.V33_Plot_Enable = true;
            //VLDO3:
            this.VLDO3_Name       = "VLDO3";
            this.VLDO3_Color      = Color.Teal;
            this.VLDO3_Plot_Enable = true;
            //VLDO4:
            this.VLDO4_Name       = "VLDO4";
            this.VLDO4_Color      = Color.DodgerBlue;
            this.VLDO4_Plot_Enable = true;
            //VSNVS:
            this.VSNVS_Name       = "VSNVS";
            this.VSNVS_Color      = Color.CornflowerBlue;
            // After this line every rail's checkbox is checked, so the next redraw includes all
            // ten rows.
            this.VSNVS_Plot_Enable = true;

            // TBB_Mode true keeps the whole control enabled. Config_Enabled false then zeroes all
            // mirrors and locks the panels until a caller enables them.
            TBB_Mode = true;
            // Disabling here issues one Register_Write of 0x00 to each of the 26 addresses that
            // Register_Write handles. Each write redraws on its own before the setter's final
            // redraw.
            Config_Enabled = false;
        }

        /// <summary>
        /// Runs when the control loads, after the constructor has written 0x00 to the SW1 CONFIG
        /// address, so that byte ends at 5. The write also refreshes lblSW1_FSW and lblSW1_SWConfig
        /// and redraws.
        /// </summary>
        private void PF3001_OTP_CONFIG_Load(object sender, EventArgs e)
        {
            // Double buffering is turned on for the control itself. The timeline lives in a bitmap
            // that is invalidated after each redraw.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            //PF3001 OTP REV 3.0: SW1 always enabled.
            // - loads from OTP of 162 (0xA2) always overriden to 5.
            Register_Write(SW1_OTP_CONFIG_REGADDR, 5);
        }

        #endregion

        #region [ PUBLIC METHODS ]

        //Public Methods:

        public bool Config_Enabled
        {
            // Enabling only unlocks the panels. Disabling also writes 0x00 to every OTP register
            // mirror before locking them, so a later enable starts from zeroed values.
            set
            {
                // _ENABLED is stored before the panel and register work, so the getter already
                // reports the new state during the redraws that the writes cause.
                _ENABLED = value;

                // Enabling writes no registers. The panels show whatever the stores hold, which is
                // zeros after an earlier disable unless a caller has written new values since.
                if (value == true)
                {
                    //SYS:
                    this.pnlSYS.Enabled = true;
                    //SW1:
                    this.pnlSW1.Enabled = true;
                    //SW2:
                    this.pnlSW2.Enabled = true;
                    //SW3:
                    this.pnlSW3.Enabled = true;
                    //VLDO1:
                    this.pnlVLDO1.Enabled = true;
                    //VLDO2:
                    this.pnlVLDO2.Enabled = true;
                    //VCC_SD:
                    this.pnlVCC_SD.Enabled = true;
                    //V33:
                    this.pnlV33.Enabled = true;
                    //VLDO3:
                    this.pnlVLDO3.Enabled = true;
                    //VLDO4:
                    this.pnlVLDO4.Enabled = true;
                    //VSNVS:
                    this.pnlVSNVS.Enabled = true;
                }
                else
                {
                    //De-init OTP:
                    Register_Write(PF3001_OTP_PU_CONFIG_REGADDR, 0x00);
                    // Each Register_Write in this branch ends with its own PlotSequence call, and
                    // the sequence writes redraw once more inside their setters. One disable
                    // therefore redraws many times before the final call below.
                    Register_Write(PF3001_OTP_TBB_POR_REGADDR, 0x00);
                    Register_Write(PF3001_OTP_PGOOD_REGADDR, 0x00);
                    Register_Write(PF3001_OTP_I2C_ADDR_REGADDR, 0x00);

                    //SYS:
                    this.pnlSYS.Enabled = false;

                    //SW1:
                    Register_Write(SW1_OTP_VOUT_REGADDR, 0x00);
                    Register_Write(SW1_OTP_SEQ_REGADDR, 0x00);
                    // SW1's CONFIG byte goes back to 0 here. Only the Load handler writes 5 into
                    // it, so a disable after loading leaves it at 0.
                    Register_Write(SW1_OTP_CONFIG_REGADDR, 0x00);
                    this.pnlSW1.Enabled = false;
                    //SW2:
                    Register_Write(SW2_OTP_VOUT_REGADDR, 0x00);
                    Register_Write(SW2_OTP_SEQ_REGADDR, 0x00);
                    Register_Write(SW2_OTP_CONFIG_REGADDR, 0x00);
                    this.pnlSW2.Enabled = false;
                    //SW3:
                    Register_Write(SW3_OTP_VOUT_REGADDR, 0x00);
                    Register_Write(SW3_OTP_SEQ_REGADDR, 0x00);
                    Register_Write(SW3_OTP_CONFIG_REGADDR, 0x00);
                    this.pnlSW3.Enabled = false;
                    //VLDO1:
                    Register_Write(VLDO1_OTP_VOUT_REGADDR, 0x00);
                    Register_Write(VLDO1_OTP_SEQ_REGADDR, 0x00);
                    this.pnlVLDO1.Enabled = false;
                    //VLDO2:
                    Register_Write(VLDO2_OTP_VOUT_REGADDR, 0x00);
                    Register_Write(VLDO2_OTP_SEQ_REGADDR, 0x00);
                    this.pnlVLDO2.Enabled = false;
                    //VCC_SD:
                    Register_Write(VCC_SD_OTP_VOUT_REGADDR, 0x00);
                    Register_Write(VCC_SD_OTP_SEQ_REGADDR, 0x00);
                    this.pnlVCC_SD.Enabled = false;
                    //V33:
                    Register_Write(V33_OTP_VOUT_REGADDR, 0x00);
                    Register_Write(V33_OTP_SEQ_REGADDR, 0x00);
                    this.pnlV33.Enabled = false;
                    //VLDO3:
                    Register_Write(VLDO3_OTP_VOUT_REGADDR, 0x00);
                    Register_Write(VLDO3_OTP_SEQ_REGADDR, 0x00);
                    this.pnlVLDO3.Enabled = false;
                    //VLDO4:
                    Register_Write(VLDO4_OTP_VOUT_REGADDR, 0x00);
                    Register_Write(VLDO4_OTP_SEQ_REGADDR, 0x00);
                    this.pnlVLDO4.Enabled = false;
                    //VSNVS:
                    Register_Write(VSNVS_OTP_VOUT_REGADDR, 0x00);
                    // VSNVS has only a VOUT register, so this single write is the last register
                    // reset before the final redraw.
                    this.pnlVSNVS.Enabled = false;
                }

                // The final redraw runs on both paths, so enabling also refreshes the timeline
                // even though no register changed.
                PlotSequence();
            }
            get { return _ENABLED; }
        }
        //System OTP
        public byte OTP_PU_Config_Register
        {
            set
            {
                OTP_SYS.OTP_PU_Config_Register = value;

                // After the byte is stored, the PWRON label and both clock labels are refreshed
                // from OTP_SYS, because they are taken from the same register.
                if (OTP_PWRON_Config == 1)
                {
                    this.lblSYS_PwrOnCfg.Text = "High";
                }
                else
                {
                    this.lblSYS_PwrOnCfg.Text = "Low";
                }

                // Both clock labels are read back through the string properties, which read
                // OTP_SYS, so they show what OTP_SYS holds after the new byte is stored.
                this.lblSYS_SEQclk.Text = OTP_Sequencer_Clock_Str;
                this.lblSYS_DVSclk.Text = OTP_DVS_Clock_Str;
            }
            get { return OTP_SYS.OTP_PU_Config_Register; }
        }
        public byte OTP_Sequencer_Clock
        {
            set
            {
                // This setter refreshes the label but does not redraw. The time axis and every SEQ
                // Delay text keep the old clock until the next PlotSequence call.
                OTP_SYS.OTP_Sequencer_Clock = value;
                this.lblSYS_SEQclk.Text     = OTP_Sequencer_Clock_Str;
            }
            get { return OTP_SYS.OTP_Sequencer_Clock; }
        }
        public double OTP_Sequencer_Clock_Dbl
        {
            set
            {
                // PlotSequence multiplies this double by each slot. A value of 2, for example,
                // makes slot 4 read 8.0 ms, but only after the next redraw.
                OTP_SYS.OTP_dblSequencer_Clock = value;
                this.lblSYS_SEQclk.Text        = OTP_Sequencer_Clock_Str;
            }
            get { return OTP_SYS.OTP_dblSequencer_Clock; }
        }
        public string OTP_Sequencer_Clock_Str
        {
            set
            {
                // The label takes the given string as is, not a value read back from OTP_SYS.
                OTP_SYS.OTP_strSequencer_Clock = value;
                this.lblSYS_SEQclk.Text        = value;
            }
            get { return OTP_SYS.OTP_strSequencer_Clock; }
        }
        public byte OTP_DVS_Clock
        {
            set
            {
                // There is no redraw here. The DVS Ramp text in the switcher rows uses
                // OTP_dblDVS_Clock and changes only on the next PlotSequence call.
                OTP_SYS.OTP_DVS_Clock   = value;
                this.lblSYS_DVSclk.Text = OTP_DVS_Clock_Str;
            }
            get { return OTP_SYS.OTP_DVS_Clock; }
        }
        public double OTP_DVS_Clock_Dbl
        {
            set
            {
                // PlotSequence divides each switcher's Vout by this value. With 12.5, a 1.0 V rail
                // reads 80.0 us after the next redraw.
                OTP_SYS.OTP_dblDVS_Clock = value;
                this.lblSYS_DVSclk.Text  = OTP_DVS_Clock_Str;
            }
            get { return OTP_SYS.OTP_dblDVS_Clock; }
        }
        public string OTP_DVS_Clock_Str
        {
            set {
                OTP_SYS.OTP_strDVS_Clock = value;
                this.lblSYS_DVSclk.Text  = value;
            }
            get { return OTP_SYS.OTP_strDVS_Clock; }
        }
        public byte OTP_PWRON_Config
        {
            set {
                OTP_SYS.OTP_PWRON_Config = value;
                // Only 1 reads as High. Every other value, not only 0, shows Low.
                if (OTP_PWRON_Config == 1)
                {
                    this.lblSYS_PwrOnCfg.Text = "High";
                }
                else
                {
                    this.lblSYS_PwrOnCfg.Text = "Low";
                }
            }
            get { return OTP_SYS.OTP_PWRON_Config; }
        }
        public byte OTP_TBB_POR_Register
        {
            // Only the store is touched, and no label shows this register.
            set { OTP_SYS.OTP_TBB_POR_Register = value; }
            get { return OTP_SYS.OTP_TBB_POR_Register; }
        }
        public bool TBB_Mode
        {
            // Clearing TBB mode disables the whole user control, including the show checkboxes,
            // not only the data panels.
            set {
                OTP_SYS.TBB_Mode = value;

                if(OTP_SYS.TBB_Mode)
                {
                    this.Enabled = true;
                }
                else
                {
                    this.Enabled = false;
                }
            }
            get { return OTP_SYS.TBB_Mode; }
        }
        public byte OTP_PGOOD_Register
        {
            set
            {
                OTP_SYS.OTP_PGOOD_Register = value;

                // As in Register_Write, only exactly 1 counts as Enabled.
                if (value == 1)
                {
                    this.lblSYS_Pgood.Text = "Enabled";
                }
                else
                {
                    this.lblSYS_Pgood.Text = "Disabled";
                }
            }
            get { return OTP_SYS.OTP_PGOOD_Register; }
        }
        public bool PGOOD_Enable
        {
            // PGOOD_Enable writes a separate bool in OTP_SYS and refreshes no label. lblSYS_Pgood
            // changes only through OTP_PGOOD_Register and Register_Write.
            set { OTP_SYS.OTP_PGOOD_Enable = value; }
            get { return OTP_SYS.OTP_PGOOD_Enable; }
        }
        public byte OTP_I2C_Device_Address_Register
        {
            set
            {
                // The label is read back through OTP_I2C_Device_Address_Str, so it shows the
                // string that OTP_SYS holds after the byte is stored.
                OTP_SYS.OTP_I2C_Address_Register = value;
                this.lblSYS_I2Caddr.Text         = OTP_I2C_Device_Address_Str;
            }
            get { return OTP_SYS.OTP_I2C_Address_Register; }
        }
        public string OTP_I2C_Device_Address_Str
        {
           set
            {
               // The string setter writes the label directly with the given text.
               OTP_SYS.OTP_strI2C_Address = value;
               this.lblSYS_I2Caddr.Text   = value;
            }
           get { return OTP_SYS.OTP_strI2C_Address; }
        }
        public bool SW1_Plot_Enable
        {
            set {
                // The flag is written before the checkbox, so PlotSequence, which tests
                // SW1_Plot_Enable for the SW1 row, sees the new state in the redraw that follows.
                _SW1_PLOT_ENABLED = value;
                // Setting Checked raises CheckedChanged only when the value changes. The explicit
                // call makes sure the swatch and plot update even when it is unchanged, at the
                // cost of a second redraw when it did change.
                if (value == true)
                {
                    this.chbxSW1show.Checked = true;
                    this.chbxSW1show_CheckedChanged(null, null);
                }
                else
                {
                    this.chbxSW1show.Checked = false;
                    this.chbxSW1show_CheckedChanged(null, null);
                }
            }
            get { return _SW1_PLOT_ENABLED; }
        }
        public byte SW1_OTP_Vout
        {
            set {
                // The label is refreshed from OTP_SW's string form after the byte is stored. The
                // timeline is not redrawn, so the SW1 row's Vout and DVS Ramp texts wait for the
                // next redraw.
                OTP_SW.SW1_OTP_Vout_Register = value;
                this.lblSW1_Vout.Text        = OTP_SW.SW1_OTP_strVout;
            }
            get { return OTP_SW.SW1_OTP_Vout_Register; }
        }
        public byte SW1_OTP_Sequence
        {
            set
            {
                OTP_SW.SW1_OTP_Sequence_Register = value;

                // A slot of 0 means the rail is not sequenced, so the label shows OFF instead of a
                // number.
                if (OTP_SW.SW1_OTP_Sequence_Register > 0)
                {
                    this.lblSW1_Sequence.Text = OTP_SW.SW1_OTP_Sequence_Register.ToString();
                }
                else
                {
                    this.lblSW1_Sequence.Text = "OFF";
                }

                // A new slot moves the switch-on edge and changes the SEQ Delay text, so the
                // timeline is redrawn at once.
                PlotSequence();
            }
            get { return OTP_SW.SW1_OTP_Sequence_Register; }
        }
        public byte SW1_OTP_Config
        {
            set
            {
                // One CONFIG byte feeds two labels, frequency and switcher configuration. Both are
                // read back from OTP_SW after the store.
                OTP_SW.SW1_OTP_Configuration_Register = value;

                this.lblSW1_FSW.Text      = SW1_OTP_strFsw;
                this.lblSW1_SWConfig.Text = SW1_OTP_strSwitcherConfig;
            }
            get { return OTP_SW.SW1_OTP_Configuration_Register; }
        }
        public byte SW1_OTP_SwitcherConfig
        {
            set
            {
                // There is no redraw, because neither the frequency nor the switcher configuration
                // appears in the timeline.
                OTP_SW.SW1_OTP_Switcher_Config = value;
                this.lblSW1_SWConfig.Text      = SW1_OTP_strSwitcherConfig;
            }
            get { return OTP_SW.SW1_OTP_Switcher_Config; }
        }
        public byte SW1_OTP_Fsw
        {
            set
            {
                OTP_SW.SW1_OTP_Frequency = value;
                this.lblSW1_FSW.Text     = SW1_OTP_strFsw;
            }
            get { return OTP_SW.SW1_OTP_Frequency; }
        }
        public string SW1_OTP_strSwitcherConfig
        {
            set
            {
                // The label takes the given text directly.
                OTP_SW.SW1_OTP_strSwitcher_Config = value;
                this.lblSW1_SWConfig.Text         = value;
            }
            get { return OTP_SW.SW1_OTP_strSwitcher_Config; }
        }
        public string SW1_OTP_strFsw
        {
            set
            {
                OTP_SW.SW1_OTP_strFrequency = value;
                this.lblSW1_FSW.Text        = value;
            }
            get { return OTP_SW.SW1_OTP_strFrequency; }
        }
        public double SW1_OTP_dblVout
        {
            set
            {
                // The SW1 row prints this double as Vout and divides it by the DVS clock. The
                // label is refreshed from the string form, but the plot waits for the next redraw.
                OTP_SW.SW1_OTP_dblVout = value;
                this.lblSW1_Vout.Text  = OTP_SW.SW1_OTP_strVout;
            }
            get { return OTP_SW.SW1_OTP_dblVout; }
        }
        public string SW1_OTP_strVout
        {
            set
            {
                OTP_SW.SW1_OTP_strVout = value;
                this.lblSW1_Vout.Text  = value;
            }
            get { return OTP_SW.SW1_OTP_strVout; }
        }

        public bool SW2_Plot_Enable
        {
            set
            {
                // Same order as SW1_Plot_Enable: the flag first, then the checkbox and its
                // handler, which redraws.
                _SW2_PLOT_ENABLED = value;
                if (value == true)
                {
                    this.chbxSW2show.Checked = true;
                    this.chbxSW2show_CheckedChanged(null, null);
                }
                else
                {
                    this.chbxSW2show.Checked = false;
                    this.chbxSW2show_CheckedChanged(null, null);
                }
            }
            get { return _SW2_PLOT_ENABLED; }
        }
        public byte SW2_OTP_Vout
        {
            set
            {
                // This setter only stores the byte. Register_Write's SW2 VOUT case refreshes the
                // Vout and VRange labels afterwards.
                OTP_SW.SW2_OTP_Vout_Register = value;
            }
            get { return OTP_SW.SW2_OTP_Vout_Register; }
        }
        public byte SW2_OTP_Sequence
        {
            set
            {
                OTP_SW.SW2_OTP_Sequence_Register = value;

                if (OTP_SW.SW2_OTP_Sequence_Register > 0)
                {
                    this.lblSW2_Sequence.Text = OTP_SW.SW2_OTP_Sequence_Register.ToString();
                }
                else
                {
                    this.lblSW2_Sequence.Text = "OFF";
                }

                // Redraws because SW2's slot places its edge in the second row band.
                PlotSequence();
            }
            get { return OTP_SW.SW2_OTP_Sequence_Register; }
        }
        public byte SW2_OTP_Config
        {
            // No label is refreshed here. Register_Write's SW2 CONFIG case sets lblSW2_FSW after
            // calling this.
            set { OTP_SW.SW2_OTP_Configuration_Register = value; }
            get { return OTP_SW.SW2_OTP_Configuration_Register; }
        }
        public byte SW2_OTP_Fsw
        {
            set
            {
                OTP_SW.SW2_OTP_Frequency = value;
                // The frequency label is read back from OTP_SW's string form rather than built
                // from value.
                this.lblSW2_FSW.Text     = OTP_SW.SW2_OTP_strFrequency;
            }
            get { return OTP_SW.SW2_OTP_Frequency; }
        }
        public string SW2_OTP_strFsw
        {
            set
            {
                OTP_SW.SW2_OTP_strFrequency = value;
                // The label is read back from the store after the string is written, while
                // SW1_OTP_strFsw writes value straight to its label.
                this.lblSW2_FSW.Text        = OTP_SW.SW2_OTP_strFrequency;
            }
            get { return OTP_SW.SW2_OTP_strFrequency; }
        }
        public byte SW2_Vout
        {
            // SW2_Vout writes OTP_SW.SW2_OTP_Vout, a different member from the
            // SW2_OTP_Vout_Register that Register_Write and Register_Read use. No label changes.
            set { OTP_SW.SW2_OTP_Vout = value; }
            get { return OTP_SW.SW2_OTP_Vout; }
        }
        public double SW2_OTP_dblVout
        {
            set
            {
                // The label comes from OTP_SW.SW2_OTP_strVout after the double is stored. The SW2
                // row's Vout and DVS Ramp texts wait for the next redraw.
                OTP_SW.SW2_OTP_dblVout = value;
                this.lblSW2_Vout.Text  = OTP_SW.SW2_OTP_strVout;
            }
            get { return OTP_SW.SW2_OTP_dblVout; }
        }
        public string SW2_OTP_strVout
        {
            set
            {
                OTP_SW.SW2_OTP_strVout = value;
                this.lblSW2_Vout.Text  = OTP_SW.SW2_OTP_strVout;
            }
            get { return OTP_SW.SW2_OTP_strVout; }
        }
        public bool SW2_Vrange
        {
            set
            {
                OTP_SW.SW2_OTP_Voltage_Range = value;

                // The SW2 range flag picks the label text only. The range tables (SW2LRange /
                // SW2HRange) are not read in this class.
                if (value)
                {
                    this.lblSW2_VRange.Text = "VRange = High";
                }
                else
                {
                    this.lblSW2_VRange.Text = "VRange = Low";
                }
            }
            get { return OTP_SW.SW2_OTP_Voltage_Range; }
        }

        public bool SW3_Plot_Enable
        {
            set
            {
                // SW3's flag is written before the checkbox for the same reason as SW1's:
                // PlotSequence reads SW3_Plot_Enable for the third row.
                _SW3_PLOT_ENABLED = value;
                if (value == true)
                {
                    this.chbxSW3show.Checked = true;
                    this.chbxSW3show_CheckedChanged(null, null);
                }
                else
                {
                    this.chbxSW3show.Checked = false;
                    this.chbxSW3show_CheckedChanged(null, null);
                }
            }
            get { return _SW3_PLOT_ENABLED; }
        }
        public byte SW3_OTP_Vout
        {
            set
            {
                // Stores the byte and reads the Vout label back from OTP_SW, without redrawing.
                OTP_SW.SW3_OTP_Vout_Register = value;
                this.lblSW3_Vout.Text        = OTP_SW.SW3_OTP_strVout;
            }
            get { return OTP_SW.SW3_OTP_Vout_Register; }
        }
        public byte SW3_OTP_Sequence
        {
            set
            {
                OTP_SW.SW3_OTP_Sequence_Register = value;

                if (OTP_SW.SW3_OTP_Sequence_Register > 0)
                {
                    this.lblSW3_Sequence.Text = OTP_SW.SW3_OTP_Sequence_Register.ToString();
                }
                else
                {
                    this.lblSW3_Sequence.Text = "OFF";
                }

                // The redraw moves SW3's edge within the band that starts 9 divisions down.
                PlotSequence();
            }
            get { return OTP_SW.SW3_OTP_Sequence_Register; }
        }
        public byte SW3_OTP_Config
        {
            // The CONFIG byte is only stored here. Register_Write's SW3 CONFIG case sets
            // lblSW3_FSW afterwards.
            set { OTP_SW.SW3_OTP_Configuration_Register = value; }
            get { return OTP_SW.SW3_OTP_Configuration_Register; }
        }
        public byte SW3_OTP_Fsw
        {
            set
            {
                OTP_SW.SW3_OTP_Frequency = value;
                this.lblSW3_FSW.Text     = OTP_SW.SW3_OTP_strFrequency;
            }
            get { return OTP_SW.SW3_OTP_Frequency; }
        }
        public string SW3_OTP_strFsw
        {
            set
            {
                OTP_SW.SW3_OTP_strFrequency = value;
                this.lblSW3_FSW.Text        = OTP_SW.SW3_OTP_strFrequency;
            }
            get { return OTP_SW.SW3_OTP_strFrequency; }
        }
        public double SW3_OTP_dblVout
        {
            set
            {
                // As with SW2, the label comes from the string form kept in OTP_SW.
                OTP_SW.SW3_OTP_dblVout = value;
                this.lblSW3_Vout.Text  = OTP_SW.SW3_OTP_strVout;
            }
            get { return OTP_SW.SW3_OTP_dblVout; }
        }
        public string SW3_OTP_strVout
        {
            set
            {
                OTP_SW.SW3_OTP_strVout = value;
                this.lblSW3_Vout.Text  = OTP_SW.SW3_OTP_strVout;
            }
            get { return OTP_SW.SW3_OTP_strVout; }
        }
        public bool VLDO1_Plot_Enable
        {
            set
            {
                // The flag is set before the checkbox, but the VLDO1 row in PlotSequence tests
                // chbxVLDO1show.Checked, so the checkbox state decides whether the row is drawn.
                _VLDO1_PLOT_ENABLED = value;
                if (value == true)
                {
                    this.chbxVLDO1show.Checked = true;
                    this.chbxVLDO1show_CheckedChanged(null, null);
                }
                else
                {
                    this.chbxVLDO1show.Checked = false;
                    this.chbxVLDO1show_CheckedChanged(null, null);
                }
            }
            get { return _VLDO1_PLOT_ENABLED; }
        }
        public byte VLDO1_OTP_Vout
        {
            set
            {
                // Stores the byte in OTP_LIN and shows OTP_LIN's string form in the label, without
                // redrawing.
                OTP_LIN.VLDO1_OTP_Vout_Register = value;
                this.lblVLDO1_Vout.Text         = OTP_LIN.VLDO1_OTP_strVout;
            }
            get { return OTP_LIN.VLDO1_OTP_Vout_Register; }
        }
        public byte VLDO1_OTP_Sequence
        {
            set
            {
                OTP_LIN.VLDO1_OTP_Sequence_Register = value;

                if (OTP_LIN.VLDO1_OTP_Sequence_Register > 0)
                {
                    this.lblVLDO1_Sequence.Text = OTP_LIN.VLDO1_OTP_Sequence_Register.ToString();
                }
                else
                {
                    this.lblVLDO1_Sequence.Text = "OFF";
                }

                // Redraws because PlotSequence reads this slot through VLDO1_OTP_Sequence for the
                // fourth row.
                PlotSequence();
            }
            get { return OTP_LIN.VLDO1_OTP_Sequence_Register; }
        }
        public double VLDO1_OTP_dblVout
        {
            set
            {
                // The VLDO1 row prints this double as Vout. LDO-type rows have no DVS ramp, so the
                // DVS clock is not involved.
                OTP_LIN.VLDO1_OTP_dblVout = value;
                this.lblVLDO1_Vout.Text   = OTP_LIN.VLDO1_OTP_strVout;
            }
            get { return OTP_LIN.VLDO1_OTP_dblVout; }
        }
        public string VLDO1_OTP_strVout
        {
            set
            {
                OTP_LIN.VLDO1_OTP_strVout = value;
                this.lblVLDO1_Vout.Text   = OTP_LIN.VLDO1_OTP_strVout;
            }
            get { return OTP_LIN.VLDO1_OTP_strVout; }
        }

        public bool VLDO2_Plot_Enable
        {
            set
            {
                // VLDO2 follows VLDO1: its row in PlotSequence depends on chbxVLDO2show.Checked.
                _VLDO2_PLOT_ENABLED = value;
                if (value == true)
                {
                    this.chbxVLDO2show.Checked = true;
                    this.chbxVLDO2show_CheckedChanged(null, null);
                }
                else
                {
                    this.chbxVLDO2show.Checked = false;
                    this.chbxVLDO2show_CheckedChanged(null, null);
                }
            }
            get { return _VLDO2_PLOT_ENABLED; }
        }
        public byte VLDO2_OTP_Vout
        {
            set
            {
                OTP_LIN.VLDO2_OTP_Vout_Register = value;
                this.lblVLDO2_Vout.Text         = OTP_LIN.VLDO2_OTP_strVout;
            }
            get { return OTP_LIN.VLDO2_OTP_Vout_Register; }
        }
        public byte VLDO2_OTP_Sequence
        {
            set
            {
                OTP_LIN.VLDO2_OTP_Sequence_Register = value;

                if (OTP_LIN.VLDO2_OTP_Sequence_Register > 0)
                {
                    this.lblVLDO2_Sequence.Text = OTP_LIN.VLDO2_OTP_Sequence_Register.ToString();
                }
                else
                {
                    this.lblVLDO2_Sequence.Text = "OFF";
                }

                // The slot places VLDO2's edge in the band 17 divisions down. For example, slot 3
                // gives x 139.5, which rounds to 140.
                PlotSequence();
            }
            get { return OTP_LIN.VLDO2_OTP_Sequence_Register; }
        }
        public double VLDO2_OTP_dblVout
        {
            set
            {
                OTP_LIN.VLDO2_OTP_dblVout = value;
                this.lblVLDO2_Vout.Text   = OTP_LIN.VLDO2_OTP_strVout;
            }
            get { return OTP_LIN.VLDO2_OTP_dblVout; }
        }
        public string VLDO2_OTP_strVout
        {
            set
            {
                OTP_LIN.VLDO2_OTP_strVout = value;
                this.lblVLDO2_Vout.Text   = OTP_LIN.VLDO2_OTP_strVout;
            }
            get { return OTP_LIN.VLDO2_OTP_strVout; }
        }

        public bool VCC_SD_Plot_Enable
        {
            set
            {
                // Same pattern as the other LDO-type rails: the VCC_SD row is drawn while
                // chbxVCC_SDshow is checked.
                _VCC_SD_PLOT_ENABLED = value;
                if (value == true)
                {
                    this.chbxVCC_SDshow.Checked = true;
                    this.chbxVCC_SDshow_CheckedChanged(null, null);
                }
                else
                {
                    this.chbxVCC_SDshow.Checked = false;
                    this.chbxVCC_SDshow_CheckedChanged(null, null);
                }
            }
            get { return _VCC_SD_PLOT_ENABLED; }
        }
        public byte VCC_SD_OTP_Vout
        {
            set
            {
                OTP_LIN.VCC_SD_OTP_Vout_Register = value;
                this.lblVCC_SD_Vout.Text         = OTP_LIN.VCC_SD_OTP_strVout;
            }
            get { return OTP_LIN.VCC_SD_OTP_Vout_Register; }
        }
        public byte VCC_SD_OTP_Sequence
        {
            set
            {
                OTP_LIN.VCC_SD_OTP_Sequence_Register = value;

                if (OTP_LIN.VCC_SD_OTP_Sequence_Register > 0)
                {
                    this.lblVCC_SD_Sequence.Text = OTP_LIN.VCC_SD_OTP_Sequence_Register.ToString();
                }
                else
                {
                    this.lblVCC_SD_Sequence.Text = "OFF";
                }

                // Redraws VCC_SD's band, 21 divisions down. Slot 1 gives x 46.5, which rounds to
                // the even 46.
                PlotSequence();
            }
            get { return OTP_LIN.VCC_SD_OTP_Sequence_Register; }
        }
        public double VCC_SD_OTP_dblVout
        {
            set
            {
                OTP_LIN.VCC_SD_OTP_dblVout = value;
                this.lblVCC_SD_Vout.Text   = OTP_LIN.VCC_SD_OTP_strVout;
            }
            get { return OTP_LIN.VCC_SD_OTP_dblVout; }
        }
        public string VCC_SD_OTP_strVout
        {
            set
            {
                OTP_LIN.VCC_SD_OTP_strVout = value;
                this.lblVCC_SD_Vout.Text   = OTP_LIN.VCC_SD_OTP_strVout;
            }
            get { return OTP_LIN.VCC_SD_OTP_strVout; }
        }

        public bool V33_Plot_Enable
        {
            set
            {
                _V33_PLOT_ENABLED = value;
                if (value == true)
                {
                    this.chbxV33show.Checked = true;
                    this.chbxV33show_CheckedChanged(null, null);
                }
                else
                {
                    this.chbxV33show.Checked = false;
                    this.chbxV33show_CheckedChanged(null, null);
                }
            }
            get { return _V33_PLOT_ENABLED; }
        }
        public byte V33_OTP_Vout
        {
            set
            {
                OTP_LIN.V33_OTP_Vout_Register = value;
                this.lblV33_Vout.Text         = OTP_LIN.V33_OTP_strVout;
            }
            get { return OTP_LIN.V33_OTP_Vout_Register; }
        }
        public byte V33_OTP_Sequence
        {
            set
            {
                OTP_LIN.V33_OTP_Sequence_Register = value;

                if (OTP_LIN.V33_OTP_Sequence_Register > 0)
                {
                    this.lblV33_Sequence.Text = OTP_LIN.V33_OTP_Sequence_Register.ToString();
                }
                else
                {
                    this.lblV33_Sequence.Text = "OFF";
                }

                // V33's slot sets the edge in the band 25 divisions down. Slot 5 gives 232.5,
                // which rounds to 232.
                PlotSequence();
            }
            get { return OTP_LIN.V33_OTP_Sequence_Register; }
        }
        public double V33_OTP_dblVout
        {
            set
            {
                OTP_LIN.V33_OTP_dblVout = value;
                this.lblV33_Vout.Text   = OTP_LIN.V33_OTP_strVout;
            }
            get { return OTP_LIN.V33_OTP_dblVout; }
        }
        public string V33_OTP_strVout
        {
            set
            {
                OTP_LIN.V33_OTP_strVout = value;
                this.lblV33_Vout.Text   = OTP_LIN.V33_OTP_strVout;
            }
            get { return OTP_LIN.V33_OTP_strVout; }
        }

        public bool VLDO3_Plot_Enable
        {
            set
            {
                _VLDO3_PLOT_ENABLED = value;
                if (value == true)
                {
                    this.chbxVLDO3show.Checked = true;
                    this.chbxVLDO3show_CheckedChanged(null, null);
                }
                else
                {
                    this.chbxVLDO3show.Checked = false;
                    this.chbxVLDO3show_CheckedChanged(null, null);
                }
            }
            get { return _VLDO3_PLOT_ENABLED; }
        }
        public byte VLDO3_OTP_Vout
        {
            set
            {
                OTP_LIN.VLDO3_OTP_Vout_Register = value;
                // The label goes through the VLDO3_OTP_strVout getter, which reads OTP_LIN, so it
                // shows the stored string form.
                this.lblVLDO3_Vout.Text         = VLDO3_OTP_strVout;
            }
            get { return OTP_LIN.VLDO3_OTP_Vout_Register; }
        }
        public byte VLDO3_OTP_Sequence
        {
            set
            {
                OTP_LIN.VLDO3_OTP_Sequence_Register = value;

                if (OTP_LIN.VLDO3_OTP_Sequence_Register > 0)
                {
                    this.lblVLDO3_Sequence.Text = OTP_LIN.VLDO3_OTP_Sequence_Register.ToString();
                }
                else
                {
                    this.lblVLDO3_Sequence.Text = "OFF";
                }

                // VLDO3 is drawn 29 divisions down. Slot 7 gives 325.5, which rounds to 326.
                PlotSequence();
            }
            get { return OTP_LIN.VLDO3_OTP_Sequence_Register; }
        }
        public double VLDO3_OTP_dblVout
        {
            set
            {
                OTP_LIN.VLDO3_OTP_dblVout = value;
                this.lblVLDO3_Vout.Text   = VLDO3_OTP_strVout;
            }
            get { return OTP_LIN.VLDO3_OTP_dblVout; }
        }
        public string VLDO3_OTP_strVout
        {
            set
            {
                OTP_LIN.VLDO3_OTP_strVout = value;
                this.lblVLDO3_Vout.Text   = OTP_LIN.VLDO3_OTP_strVout;
            }
            get { return OTP_LIN.VLDO3_OTP_strVout; }
        }

        public bool VLDO4_Plot_Enable
        {
            set
            {
                _VLDO4_PLOT_ENABLED = value;
                if (value == true)
                {
                    this.chbxVLDO4show.Checked = true;
                    this.chbxVLDO4show_CheckedChanged(null, null);
                }
                else
                {
                    this.chbxVLDO4show.Checked = false;
                    this.chbxVLDO4show_CheckedChanged(null, null);
                }
            }
            get { return _VLDO4_PLOT_ENABLED; }
        }
        public byte VLDO4_OTP_Vout
        {
            set
            {
                OTP_LIN.VLDO4_OTP_Vout_Register = value;
                this.lblVLDO4_Vout.Text         = VLDO4_OTP_strVout;
            }
            get { return OTP_LIN.VLDO4_OTP_Vout_Register; }
        }
        public byte VLDO4_OTP_Sequence
        {
            set
            {
                OTP_LIN.VLDO4_OTP_Sequence_Register = value;

                if (OTP_LIN.VLDO4_OTP_Sequence_Register > 0)
                {
                    this.lblVLDO4_Sequence.Text = OTP_LIN.VLDO4_OTP_Sequence_Register.ToString();
                }
                else
                {
                    this.lblVLDO4_Sequence.Text = "OFF";
                }

                // VLDO4's band starts 33 divisions down. Slot 9 gives 418.5, which rounds to 418.
                PlotSequence();
            }
            get { return OTP_LIN.VLDO4_OTP_Sequence_Register; }
        }
        public double VLDO4_OTP_dblVout
        {
            set
            {
                OTP_LIN.VLDO4_OTP_dblVout = value;
                this.lblVLDO4_Vout.Text   = VLDO4_OTP_strVout;
            }
            get { return OTP_LIN.VLDO4_OTP_dblVout; }
        }
        public string VLDO4_OTP_strVout
        {
            set
            {
                // Writes the label with value directly, while VLDO3_OTP_strVout reads its label
                // text back from OTP_LIN.
                this.OTP_LIN.VLDO4_OTP_strVout = value;
                this.lblVLDO4_Vout.Text       = value;
            }
            get { return OTP_LIN.VLDO4_OTP_strVout; }
        }

        public bool VSNVS_Plot_Enable
        {
            set
            {
                // Like the LDO flags, the VSNVS flag is not what PlotSequence tests: the row
                // depends on chbxVSNVSshow.Checked.
                _VSNVS_PLOT_ENABLED = value;
                if (value == true)
                {
                    this.chbxVSNVSshow.Checked = true;
                    this.chbxVSNVSshow_CheckedChanged(null, null);
                }
                else
                {
                    this.chbxVSNVSshow.Checked = false;
                    this.chbxVSNVSshow_CheckedChanged(null, null);
                }
            }
            get { return _VSNVS_PLOT_ENABLED; }
        }
        public byte VSNVS_OTP_Vout
        {
            set
            {
                OTP_LIN.VSNVS_OTP_Vout_Register = value;
                // VSNVS has no sequence property, so its Vout string and its name are the only
                // values its row shows.
                this.lblVSNVS_Vout.Text         = VSNVS_OTP_strVout;
            }
            get { return OTP_LIN.VSNVS_OTP_Vout_Register; }
        }
        public double VSNVS_OTP_dblVout
        {
            set
            {
                OTP_LIN.VSNVS_OTP_dblVout = value;
                this.lblVSNVS_Vout.Text   = VSNVS_OTP_strVout;
            }
            get { return OTP_LIN.VSNVS_OTP_dblVout; }
        }
        public string VSNVS_OTP_strVout
        {
            set
            {
                OTP_LIN.VSNVS_OTP_strVout = value;
                this.lblVSNVS_Vout.Text   = value;
            }
            get { return OTP_LIN.VSNVS_OTP_strVout; }
        }

        public string SW1_Name
        {
            set
            {
                _SUPPLY_1_NAME = value;
                // The label is set before the redraw because PlotSequence prints lblSW1_Name.Text,
                // not the field, in SW1's info box.
                this.lblSW1_Name.Text = _SUPPLY_1_NAME;
                PlotSequence();
            }
            get { return _SUPPLY_1_NAME; }
        }
        /// <summary>
        /// SW2 keeps its name in supply slot 3, and the other rails also skip slots. Keep each
        /// getter and setter on the same slot.
        /// </summary>
        public string SW2_Name
        {
            set
            {
                _SUPPLY_3_NAME = value;
                this.lblSW2_Name.Text = _SUPPLY_3_NAME;
                PlotSequence();
            }
            get { return _SUPPLY_3_NAME; }
        }
        public string SW3_Name
        {
            set
            {
                _SUPPLY_4_NAME = value;
                // Each name setter redraws because the info boxes print the name label's text,
                // which has just changed.
                this.lblSW3_Name.Text = _SUPPLY_4_NAME;
                PlotSequence();
            }
            get { return _SUPPLY_4_NAME; }
        }
        public string VLDO1_Name
        {
            set
            {
                _SUPPLY_6_NAME = value;
                this.lblVLDO1_Name.Text = _SUPPLY_6_NAME;
                PlotSequence();
            }
            get { return _SUPPLY_6_NAME; }
        }
        public string VLDO2_Name
        {
            set
            {
                _SUPPLY_7_NAME = value;
                this.lblVLDO2_Name.Text = _SUPPLY_7_NAME;
                PlotSequence();
            }
            get { return _SUPPLY_7_NAME; }
        }
        public string V33_Name
        {
            set
            {
                _SUPPLY_8_NAME = value;
                this.lblV33_Name.Text = _SUPPLY_8_NAME;
                PlotSequence();
            }
            get { return _SUPPLY_8_NAME; }
        }
        public string VCC_SD_Name
        {
            set
            {
                _SUPPLY_9_NAME = value;
                this.lblVCC_SD_Name.Text = _SUPPLY_9_NAME;
                PlotSequence();
            }
            get { return _SUPPLY_9_NAME; }
        }
        public string VLDO3_Name
        {
            set
            {
                _SUPPLY_10_NAME = value;
                this.lblVLDO3_Name.Text = _SUPPLY_10_NAME;
                PlotSequence();
            }
            get { return _SUPPLY_10_NAME; }
        }
        public string VLDO4_Name
        {
            set
            {
                _SUPPLY_11_NAME = value;
                this.lblVLDO4_Name.Text = _SUPPLY_11_NAME;
                PlotSequence();
            }
            get { return _SUPPLY_11_NAME; }
        }
        public string VSNVS_Name
        {
            set
            {
                _SUPPLY_12_NAME= value;
                this.lblVSNVS_Name.Text = _SUPPLY_12_NAME;
                PlotSequence();
            }
            get { return _SUPPLY_12_NAME; }
        }
        //axis/Plot Color Presets
        public Color Control_Back_Color
        {
            set
            {
                _BASE_COLOR = value;
                // The base colour is applied to the control without a redraw or swatch refresh.
                // Hidden swatches that already copied the old BackColor keep it until their colour
                // or checkbox changes.
                this.BackColor = _BASE_COLOR;
            }
            get { return _BASE_COLOR; }
        }
        public Color Plot_Back_Color
        {
            // Redraws because Clear paints the whole bitmap with this colour at the start of
            // PlotSequence.
            set { _PLOT_BACK_COLOR = value; PlotSequence(); }
            get { return _PLOT_BACK_COLOR; }
        }
        public Color Plot_Grid_Color
        {
            // PlotSequence builds the grid pen from this colour on every redraw.
            set { _GRID_COLOR = value; PlotSequence(); }
            get { return _GRID_COLOR; }
        }
        public Color Plot_Axis_Color
        {
            // This colour becomes the axis brush for the time numbers and the TIME (ms) caption.
            set { _GRID_FONT_COLOR = value; PlotSequence(); }
            get { return _GRID_FONT_COLOR; }
        }
        //Supplies
        public Color SW1_Color
        {
            set
            {
                _SUPPLY_1_COLOR = value;

                // A hidden rail shows its swatch in the control background colour, so the colour
                // only appears while the rail is shown.
                if(chbxSW1show.Checked == true)
                {
                    // Reads back through SW1_Color, so the swatch shows slot 1.
                    pboxSW1.BackColor = SW1_Color;
                }
                else
                {
                    pboxSW1.BackColor = this.BackColor;
                }

                // Redraws because every line, disc, digit and text in the SW1 row uses this
                // colour.
                PlotSequence();
            }
            get { return _SUPPLY_1_COLOR; }
        }
        /// <summary>
        /// SW2's colour lives in slot 3, matching its name slot.
        /// </summary>
        public Color SW2_Color
        {
            set
            {
                _SUPPLY_3_COLOR = value;

                if (chbxSW2show.Checked == true)
                {
                    pboxSW2.BackColor = SW2_Color;
                }
                else
                {
                    pboxSW2.BackColor = this.BackColor;
                }

                PlotSequence();
            }
            get { return _SUPPLY_3_COLOR; }
        }
        public Color SW3_Color
        {
            set
            {
                _SUPPLY_4_COLOR = value;

                if (chbxSW3show.Checked == true)
                {
                    pboxSW3.BackColor = SW3_Color;
                }
                else
                {
                    pboxSW3.BackColor = this.BackColor;
                }

                PlotSequence();
            }
            get { return _SUPPLY_4_COLOR; }
        }
        public Color VLDO1_Color
        {
            set
            {
                _SUPPLY_6_COLOR = value;

                if (chbxVLDO1show.Checked == true)
                {
                    pboxVLDO1.BackColor = VLDO1_Color;
                }
                else
                {
                    pboxVLDO1.BackColor = this.BackColor;
                }

                PlotSequence();
            }
            get { return _SUPPLY_6_COLOR; }
        }
        public Color VLDO2_Color
        {
            set
            {
                _SUPPLY_7_COLOR = value;

                if (chbxVLDO2show.Checked == true)
                {
                    pboxVLDO2.BackColor = VLDO2_Color;
                }
                else
                {
                    pboxVLDO2.BackColor = this.BackColor;
                }

                PlotSequence();
            }
            get { return _SUPPLY_7_COLOR; }
        }
        public Color VCC_SD_Color
        {
            set
            {
                _SUPPLY_8_COLOR = value;

                if (chbxVCC_SDshow.Checked == true)
                {
                    pboxVCC_SD.BackColor = VCC_SD_Color;
                }
                else
                {
                    pboxVCC_SD.BackColor = this.BackColor;
                }

                PlotSequence();
            }
            get { return _SUPPLY_8_COLOR; }
        }
        public Color V33_Color
        {
            set
            {
                _SUPPLY_9_COLOR = value;

                if (chbxV33show.Checked == true)
                {
                    pboxV33.BackColor = V33_Color;
                }
                else
                {
                    pboxV33.BackColor = this.BackColor;
                }

                PlotSequence();
            }
            get { return _SUPPLY_9_COLOR; }
        }
        public Color VLDO3_Color
        {
            set
            {
                _SUPPLY_10_COLOR = value;

                if (chbxVLDO3show.Checked == true)
                {
                    pboxVLDO3.BackColor = VLDO3_Color;
                }
                else
                {
                    pboxVLDO3.BackColor = this.BackColor;
                }

                PlotSequence();
            }
            get { return _SUPPLY_10_COLOR; }
        }
        public Color VLDO4_Color
        {
            set
            {
                _SUPPLY_11_COLOR = value;

                if (chbxVLDO4show.Checked == true)
                {
                    pboxVLDO4.BackColor = VLDO4_Color;
                }
                else
                {
                    pboxVLDO4.BackColor = this.BackColor;
                }

                PlotSequence();
            }
            get { return _SUPPLY_11_COLOR; }
        }
        public Color VSNVS_Color
        {
            set
            {
                _SUPPLY_12_COLOR = value;

                if (chbxVSNVSshow.Checked == true)
                {
                    pboxVSNVS.BackColor = VSNVS_Color;
                }
                else
                {
                    pboxVSNVS.BackColor = this.BackColor;
                }

                // VSNVS's colour is used for its trace and info-box text. Its row has no disc or
                // OFF tag.
                PlotSequence();
            }
            get { return _SUPPLY_12_COLOR; }
        }

        /// <summary>
        /// This stores Data into the register mirror for a known OTP address and refreshes that
        /// rail's labels. Unknown addresses change nothing but still trigger a redraw.
        /// </summary>
        public void Register_Write( byte Register, byte Data)
        {
            // An address that matches no case leaves the switch with nothing stored and no label
            // changed, since there is no default branch.
            switch (Register)
            {
                //SW1 OTP:
                case (SW1_OTP_VOUT_REGADDR):
                    {
                        // The property setter has already refreshed lblSW1_Vout, so this line sets
                        // the same text again.
                        this.SW1_OTP_Vout     = Data;
                        this.lblSW1_Vout.Text = this.SW1_OTP_strVout;
                        break;
                    }
                case(SW1_OTP_SEQ_REGADDR):
                    {
                        // The setter refreshes lblSW1_Sequence and redraws. The branch below then
                        // chooses between OFF and the number by testing Data, not the stored byte.
                        this.SW1_OTP_Sequence = Data;

                        if (Data > 0)
                        {
                            this.lblSW1_Sequence.Text = SW1_OTP_Sequence.ToString();
                        }
                        else
                        {
                            this.lblSW1_Sequence.Text = "OFF";
                        }
                        break;
                    }
                case(SW1_OTP_CONFIG_REGADDR):
                    {
                        // The setter has already refreshed both labels, and they are read again
                        // here from the string properties.
                        this.SW1_OTP_Config             = Data;
                        this.lblSW1_FSW.Text            = SW1_OTP_strFsw;
                        this.lblSW1_SWConfig.Text       = SW1_OTP_strSwitcherConfig;
                        break;
                    }
                //SW2 OTP:
                case(SW2_OTP_VOUT_REGADDR):
                    {
                        this.SW2_OTP_Vout     = Data;

                        // The range is read back after Data is stored, so the label follows the
                        // stored register rather than the previous value.
                        if (this.SW2_Vrange)
                        {
                            this.lblSW2_VRange.Text = "VRange = High";
                        }
                        else
                        {
                            this.lblSW2_VRange.Text = "VRange = Low";
                        }
                        // The Vout label is read back here because the SW2_OTP_Vout setter sets no
                        // label.
                        this.lblSW2_Vout.Text = this.SW2_OTP_strVout;
                        break;
                    }
                case(SW2_OTP_SEQ_REGADDR):
                    {
                        this.SW2_OTP_Sequence = Data;

                        if (Data > 0)
                        {
                            this.lblSW2_Sequence.Text = SW2_OTP_Sequence.ToString();
                        }
                        else
                        {
                            this.lblSW2_Sequence.Text = "OFF";
                        }
                        break;
                    }
                case(SW2_OTP_CONFIG_REGADDR):
                    {
                        // SW2's config setter refreshes nothing, so this case is what sets
                        // lblSW2_FSW.
                        this.SW2_OTP_Config  = Data;
                        this.lblSW2_FSW.Text = SW2_OTP_strFsw;
                        break;
                    }
                //SW3 OTP:
                case(SW3_OTP_VOUT_REGADDR):
                    {
                        this.SW3_OTP_Vout     = Data;
                        this.lblSW3_Vout.Text = this.SW3_OTP_strVout;
                        break;
                    }
                case(SW3_OTP_SEQ_REGADDR):
                    {
                        this.SW3_OTP_Sequence = Data;

                        if (Data > 0)
                        {
                            this.lblSW3_Sequence.Text = SW3_OTP_Sequence.ToString();
                        }
                        else
                        {
                            this.lblSW3_Sequence.Text = "OFF";
                        }
                        break;
                    }
                case(SW3_OTP_CONFIG_REGADDR):
                    {
                        // SW3's config setter sets no label either, so this case refreshes the
                        // frequency label.
                        this.SW3_OTP_Config  = Data;
                        this.lblSW3_FSW.Text = SW3_OTP_strFsw;
                        break;
                    }
                //VSNVS OTP:
                case(VSNVS_OTP_VOUT_REGADDR):
                    {
                        // VSNVS has only this VOUT case, and its setter has already set the label.
                        this.VSNVS_OTP_Vout     = Data;
                        this.lblVSNVS_Vout.Text = VSNVS_OTP_strVout;
                        break;
                    }
                //VLDO1 OTP:
                case(VLDO1_OTP_VOUT_REGADDR):
                    {
                        this.VLDO1_OTP_Vout     = Data;
                        this.lblVLDO1_Vout.Text = VLDO1_OTP_strVout;
                        break;
                    }
                case(VLDO1_OTP_SEQ_REGADDR):
                    {
                        this.VLDO1_OTP_Sequence = Data;

                        if (Data > 0)
                        {
                            this.lblVLDO1_Sequence.Text = VLDO1_OTP_Sequence.ToString();
                        }
                        else
                        {
                            this.lblVLDO1_Sequence.Text = "OFF";
                        }
                        break;
                    }
                //VLDO2 OTP:
                case(VLDO2_OTP_VOUT_REGADDR):
                    {
                        this.VLDO2_OTP_Vout     = Data;
                        this.lblVLDO2_Vout.Text = VLDO2_OTP_strVout;
                        break;
                    }
                case(VLDO2_OTP_SEQ_REGADDR):
                    {
                        this.VLDO2_OTP_Sequence = Data;

                        if (Data > 0)
                        {
                            this.lblVLDO2_Sequence.Text = VLDO2_OTP_Sequence.ToString();
                        }
                        else
                        {
                            this.lblVLDO2_Sequence.Text = "OFF";
                        }
                        break;
                    }
                //VCC_SD OTP:
                case(VCC_SD_OTP_VOUT_REGADDR):
                    {
                        this.VCC_SD_OTP_Vout     = Data;
                        this.lblVCC_SD_Vout.Text = VCC_SD_OTP_strVout;
                        break;
                    }
                case(VCC_SD_OTP_SEQ_REGADDR):
                    {
                        this.VCC_SD_OTP_Sequence = Data;

                        if (Data > 0)
                        {
                            this.lblVCC_SD_Sequence.Text = VCC_SD_OTP_Sequence.ToString();
                        }
                        else
                        {
                            this.lblVCC_SD_Sequence.Text = "OFF";
                        }
                        break;
                    }
                //V33 OTP:
                case(V33_OTP_VOUT_REGADDR):
                    {
                        this.V33_OTP_Vout     = Data;
                        this.lblV33_Vout.Text = V33_OTP_strVout;
                        break;
                    }
                case(V33_OTP_SEQ_REGADDR):
                    {
                        this.V33_OTP_Sequence = Data;

                        if (Data > 0)
                        {
                            this.lblV33_Sequence.Text = V33_OTP_Sequence.ToString();
                        }
                        else
                        {
                            this.lblV33_Sequence.Text = "OFF";
                        }
                        break;
                    }
                //VLDO3 OTP:
                case(VLDO3_OTP_VOUT_REGADDR):
                    {
                        this.VLDO3_OTP_Vout = Data;
                        this.lblVLDO3_Vout.Text = VLDO3_OTP_strVout;
                        break;
                    }
                case(VLDO3_OTP_SEQ_REGADDR):
                    {
                        this.VLDO3_OTP_Sequence = Data;

                        if (Data > 0)
                        {
                            // This reads the sequence back from the register store rather than
                            // from Data, so the label shows what was kept.
                            this.lblVLDO3_Sequence.Text = OTP_LIN.VLDO3_OTP_Sequence_Register.ToString();
                        }
                        else
                        {
                            this.lblVLDO3_Sequence.Text = "OFF";
                        }
                        break;
                    }
                //VLDO4 OTP:
                case(VLDO4_OTP_VOUT_REGADDR):
                    {
                        this.VLDO4_OTP_Vout     = Data;
                        this.lblVLDO4_Vout.Text = VLDO4_OTP_strVout;
                        break;
                    }
                case(VLDO4_OTP_SEQ_REGADDR):
                    {
                        this.VLDO4_OTP_Sequence = Data;

                        if (Data > 0)
                        {
                            this.lblVLDO4_Sequence.Text = VLDO4_OTP_Sequence.ToString();
                        }
                        else
                        {
                            this.lblVLDO4_Sequence.Text = "OFF";
                        }
                        break;
                    }
                //System OTP:
                case (PF3001_OTP_PU_CONFIG_REGADDR):
                   {
                       // This case writes OTP_SYS directly instead of going through
                       // OTP_PU_Config_Register, so it repeats that setter's three label updates
                       // itself.
                       this.OTP_SYS.OTP_PU_Config_Register = Data;

                       this.lblSYS_SEQclk.Text = this.OTP_Sequencer_Clock_Str;
                       this.lblSYS_DVSclk.Text = this.OTP_DVS_Clock_Str;

                       if(this.OTP_PWRON_Config == 1)
                       {
                           this.lblSYS_PwrOnCfg.Text = "High";
                       }
                       else
                       {
                           this.lblSYS_PwrOnCfg.Text = "Low";
                       }
                       
                       break;
                   }
                case (PF3001_OTP_TBB_POR_REGADDR):
                    {
                        // The TBB POR byte is stored with no label to refresh.
                        this.OTP_SYS.OTP_TBB_POR_Register = Data;
                       break;
                    }
                case (PF3001_OTP_PGOOD_REGADDR):
                    {
                        this.OTP_SYS.OTP_PGOOD_Register = Data;

                        // Only exactly 1 shows Enabled. Any other byte, including 0, shows
                        // Disabled.
                        if (Data == 1)
                        {
                            this.lblSYS_Pgood.Text = "Enabled";
                        }
                        else
                        {
                            this.lblSYS_Pgood.Text = "Disabled";
                        }
                       break;
                    }
                case (PF3001_OTP_I2C_ADDR_REGADDR):
                    {
                        // The I2C address label is read back as a string after the byte is stored.
                        this.OTP_SYS.OTP_I2C_Address_Register = Data;
                        this.lblSYS_I2Caddr.Text              = OTP_I2C_Device_Address_Str;
                       break;
                    }
            }

            // The final redraw runs for every address, known or not. Sequence writes have already
            // redrawn once inside their setters, so they redraw twice.
            PlotSequence();
        }

        /// <summary>
        /// This returns the stored byte for a known OTP address. Any other address reads as 0x00.
        /// </summary>
        public byte Register_Read(byte Register)
        {
            byte Byte = 0x00;

            // The cases match Register_Write's 26 addresses. Each reads the byte straight from its
            // store without touching a label or redrawing.
            switch (Register)
            {
                //SW1:
                case (SW1_OTP_VOUT_REGADDR):
                    Byte = OTP_SW.SW1_OTP_Vout_Register;
                    break;
                case (SW1_OTP_SEQ_REGADDR):
                    Byte = OTP_SW.SW1_OTP_Sequence_Register;
                    break;
                case (SW1_OTP_CONFIG_REGADDR):
                    Byte = OTP_SW.SW1_OTP_Configuration_Register;
                    break;
                //SW2:
                case (SW2_OTP_VOUT_REGADDR):
                    Byte = OTP_SW.SW2_OTP_Vout_Register;
                    break;
                case (SW2_OTP_SEQ_REGADDR):
                    Byte = OTP_SW.SW2_OTP_Sequence_Register;
                    break;
                case (SW2_OTP_CONFIG_REGADDR):
                    Byte = OTP_SW.SW2_OTP_Configuration_Register;
                    break;
                //SW3:
                case (SW3_OTP_VOUT_REGADDR):
                    Byte = OTP_SW.SW3_OTP_Vout_Register;
                    break;
                case (SW3_OTP_SEQ_REGADDR):
                    Byte = OTP_SW.SW3_OTP_Sequence_Register;
                    break;
                case (SW3_OTP_CONFIG_REGADDR):
                    Byte = OTP_SW.SW3_OTP_Configuration_Register;
                    break;
                //VSNVS:
                case (VSNVS_OTP_VOUT_REGADDR):
                    // VSNVS is read like the other rails, from its single VOUT register.
                    Byte = OTP_LIN.VSNVS_OTP_Vout_Register;
                    break;
                //VLDO1:
                case (VLDO1_OTP_VOUT_REGADDR):
                    Byte = OTP_LIN.VLDO1_OTP_Vout_Register;
                    break;
                case (VLDO1_OTP_SEQ_REGADDR):
                    Byte = OTP_LIN.VLDO1_OTP_Sequence_Register;
                    break;
                //VLDO2:
                case (VLDO2_OTP_VOUT_REGADDR):
                    Byte = OTP_LIN.VLDO2_OTP_Vout_Register;
                    break;
                case (VLDO2_OTP_SEQ_REGADDR):
                    Byte = OTP_LIN.VLDO2_OTP_Sequence_Register;
                    break;
                //VCC_SD:
                case (VCC_SD_OTP_VOUT_REGADDR):
                    Byte = OTP_LIN.VCC_SD_OTP_Vout_Register;
                    break;
                case (VCC_SD_OTP_SEQ_REGADDR):
                    Byte = OTP_LIN.VCC_SD_OTP_Sequence_Register;
                    break;
                //V33:
                case (V33_OTP_VOUT_REGADDR):
                    Byte = OTP_LIN.V33_OTP_Vout_Register;
                    break;
                case (V33_OTP_SEQ_REGADDR):
                    Byte = OTP_LIN.V33_OTP_Sequence_Register;
                    break;
                //VLDO3:
                case (VLDO3_OTP_VOUT_REGADDR):
                    Byte = OTP_LIN.VLDO3_OTP_Vout_Register;
                    break;
                case (VLDO3_OTP_SEQ_REGADDR):
                    Byte = OTP_LIN.VLDO3_OTP_Sequence_Register;
                    break;
                //VLDO4:
                case (VLDO4_OTP_VOUT_REGADDR):
                    Byte = OTP_LIN.VLDO4_OTP_Vout_Register;
                    break;
                case (VLDO4_OTP_SEQ_REGADDR):
                    Byte = OTP_LIN.VLDO4_OTP_Sequence_Register;
                    break;
                //System OTP:
                case (PF3001_OTP_PU_CONFIG_REGADDR):
                    Byte = OTP_SYS.OTP_PU_Config_Register;
                    break;
                case (PF3001_OTP_TBB_POR_REGADDR):
                    Byte = OTP_SYS.OTP_TBB_POR_Register;
                    break;
                case (PF3001_OTP_PGOOD_REGADDR):
                    Byte = OTP_SYS.OTP_PGOOD_Register;
                    break;
                case (PF3001_OTP_I2C_ADDR_REGADDR):
                    Byte = OTP_SYS.OTP_I2C_Address_Register;
                    break;
            }

            return Byte;
        }

        /// <summary>
        /// This redraws the whole timeline from the stored register values. Every setter that
        /// changes a value, name or colour that is shown calls it, so a batch of writes redraws
        /// once per write.
        /// </summary>
        public void PlotSequence()
        {
            //calculated values
            float X = 0;
            // X, dblInterval, dblRamp, C, Yl and Yh are shared by all rows. Each row block sets
            // the values it draws with before using them, so a hidden row leaves nothing stale for
            // the next.
            double dblInterval = 0.000;
            double dblRamp     = 0.000;
            float Yh = 0;
            float Yl = 0;
            float C = 0;

            // Pens, brushes and fonts created here are not kept between calls; the finally block
            // releases them.
            Pen GridPen = new Pen(this.Plot_Grid_Color, 1.0F);
            // Font1 is for the axis caption, Font2 (9 pt bold) for one-digit slots and OFF tags,
            // Font3 (8 pt bold) for two-digit slots, and Font4 (7 pt bold) for the time numbers
            // and info boxes.
            Font Font1  = new Font("Tahoma", 8, FontStyle.Regular); //point font
            Brush Brush = new SolidBrush(Plot_Axis_Color); //general drawing brush
            Font Font2  = new Font("Tahoma", 9, FontStyle.Bold);
            Font Font3  = new Font("Tahoma", 8, FontStyle.Bold);
            Font Font4  = new Font("Tahoma", 7, FontStyle.Bold);

            //Pens:
            Pen GreenPen = new Pen(Color.LimeGreen, 4);
            Pen FuchsiaPen = new Pen(Color.Fuchsia, 4);
            Pen BackPen = new Pen(this.BackColor, 4); //back
            Pen WhitePen = new Pen(Color.White, 4); //back
            SolidBrush WhiteBrush = new SolidBrush(Color.White); //back

            //Time text:
            string strTime = "ms";
            //us text:
            string strRamp = "us";
            //V Text
            string strVolts = "V";

            //Create/overwrite image for the graph:
            if (pboxPLOTS.Image == null) { pboxPLOTS.Image = new Bitmap(pboxPLOTS.Width, pboxPLOTS.Height); }
            // The Graphics object is released in the finally block, so a drawing exception still
            // frees it.
            Graphics bGraph = Graphics.FromImage(pboxPLOTS.Image);

            try
            {
                //Set interpolation quality to High Quality/Bicubic:
                bGraph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                // Clearing first removes the previous frame, because the same bitmap is reused.
                bGraph.Clear(this.Plot_Back_Color);

                //plot time divisions:
                int Z = 1;
                // Starting at one division and stopping before WIDTH + GRIDW draws 16 vertical
                // lines, at 46.5 through 744.
                for (float x = GRIDW; x < (WIDTH + GRIDW); x += GRIDW)
                {
                    // Each vertical line runs the full 468 px height. The first is at 46.5, so no
                    // grid line is drawn on the left border at 0.
                    bGraph.DrawLine(GridPen, new PointF(x, 0F), new PointF(x, HEIGHT));
                    // Only the first 15 lines get a time label. Each label is the division index
                    // times the sequencer clock, for example 3 * 2 = "6.0".
                    if (Z < 16) 
                    {
                        // With a 2 ms clock, labels from division 5 up (10.0 and above) are one
                        // digit wider, so they shift 15 px left instead of 9.
                        if (OTP_SYS.OTP_dblSequencer_Clock == 2)
                        {
                            if (Z >= 5)
                            {
                                bGraph.DrawString((Z * OTP_SYS.OTP_dblSequencer_Clock).ToString("0.0"), Font4, Brush, x - 15, 438);
                            }
                            else
                            {
                                bGraph.DrawString((Z * OTP_SYS.OTP_dblSequencer_Clock).ToString("0.0"), Font4, Brush, x - 9, 438);
                            }
                        }
                        else
                        {
                            if (Z >= 20)
                            {
                                bGraph.DrawString((Z * OTP_SYS.OTP_dblSequencer_Clock).ToString("0.0"), Font4, Brush, x - 15, 438);
                            }
                            else
                            {
                                bGraph.DrawString((Z * OTP_SYS.OTP_dblSequencer_Clock).ToString("0.0"), Font4, Brush, x - 9, 438);
                            }
                        }
                        // Z advances only inside the guard, so after 15 labels it stops at 16 and
                        // the line at 744 gets no number.
                        Z++;
                    }
                    // The caption is drawn at (352, 446) on every pass of the loop, each time over
                    // the same spot.
                    bGraph.DrawString("TIME (ms)", Font1, Brush, 352, 446);
                }

                //plot voltage divisions:
                for (float y = GRIDH; y < (HEIGHT + GRIDH); y += GRIDH)
                {
                    // Draws 48 horizontal lines from 9.75 to 468. GRIDH and GRIDW are exact binary
                    // fractions, so the float sums reach 468 and 744 without drift.
                    bGraph.DrawLine(GridPen, new PointF(0, y), new PointF(WIDTH, y));
                }

                //SW1
                if (SW1_Plot_Enable)
                {
                    // The switch-on edge sits at sequence slot times 46.5 px, rounded to an
                    // integer (a .5 rounds to even). For example, slot 4 gives 186 and slot 11
                    // gives 511.5, which becomes 512.
                    X = 0 + (Convert.ToInt32((OTP_SW.SW1_OTP_Sequence_Register) * GRIDW));
                    // The delay is slot times the sequencer clock. For example, slot 4 with a
                    // clock of 2 gives 8.0 ms.
                    dblInterval = OTP_SW.SW1_OTP_Sequence_Register * OTP_SYS.OTP_dblSequencer_Clock;
                    // Ramp time in microseconds is Vout in volts divided by the DVS clock value,
                    // times 1000. For example, 1.2 / 12.5 * 1000 = 96.0. A DVS clock of 0 gives an
                    // infinite double rather than an exception.
                    dblRamp = (OTP_SW.SW1_OTP_dblVout / OTP_SYS.OTP_dblDVS_Clock) * 1000.00;
                    // Each rail gets a band 4 grid divisions tall, and its centre sits 1.5
                    // divisions into the band. For SW1, C = 24.375, Yl = 9.75 and Yh = 39.0.
                    // Screen y grows downward, so Yh is the low (off) level and Yl is the high
                    // (on) level.
                    C = GRIDH + (GRIDH * 1.50F);
                    Yl = C - (GRIDH * 1.50F);
                    Yh = C + (GRIDH * 1.50F);
                    // These info-box rectangles are 175 by 24 px. They are placed 18 px right of
                    // the edge, or 190 px left of it for late slots.
                    RectangleF OvalTickR1 = new RectangleF(X + 18, C - 11, 175, 24); //back
                    RectangleF OvalTickL1 = new RectangleF(X - 190, C - 11, 175, 24); //back
                    // The OFF tag is 30 by 20 px at a fixed x of 32.5, so it sits in the same
                    // place on every row.
                    RectangleF OvalOff1 = new RectangleF(32.5F, C - 11, 30, 20); //back

                    //if config sequencer disabled dont show sequencer info
                    if (OTP_SW.SW1_OTP_Sequence_Register > 0)
                    {
                        // The trace stays low up to 5 px before the edge, slants across 10 px,
                        // then stays high to the right border.
                        bGraph.DrawLine(new Pen(SW1_Color, 3), new PointF(0, Yh), new PointF(X - 5, Yh));
                        bGraph.DrawLine(new Pen(SW1_Color, 3), new PointF(X - 5, Yh), new PointF(X + 5, Yl));
                        bGraph.DrawLine(new Pen(SW1_Color, 3), new PointF(X + 5, Yl), new PointF(WIDTH, Yl));

                        // The white disc of radius 10 around the edge is where the slot number is
                        // drawn.
                        bGraph.FillEllipse(WhiteBrush, new RectangleF(X - TICK, C - TICK, 20, 20));
                        bGraph.DrawEllipse(new Pen(SW1_Color, 2), new RectangleF(X - TICK, C - TICK, 20, 20));

                        //print numbers
                        if (OTP_SW.SW1_OTP_Sequence_Register > 9)
                        {
                            // Two-digit slots use the smaller Font3 and shift 9 px left. One-digit
                            // slots use Font2 and shift 6 px, which keeps the digits inside the 20
                            // px disc.
                            bGraph.DrawString(OTP_SW.SW1_OTP_Sequence_Register.ToString(), Font3, new SolidBrush(SW1_Color), X - 9, C - 7);
                        }
                        else
                        {
                            bGraph.DrawString(OTP_SW.SW1_OTP_Sequence_Register.ToString(), Font2, new SolidBrush(SW1_Color), X - 6, C - 7);
                        }

                        // Slots above 11 put the info box to the left of the edge. At slot 12 the
                        // edge is at 558, and a right-hand box (558 + 18 + 175 = 751) would run
                        // past the 744 px canvas. At slot 11 it ends at 705 and fits.
                        if (OTP_SW.SW1_OTP_Sequence_Register > 11)
                        {
                            // The left box spans X - 190 to X - 15. For slot 12 (X 558) that is
                            // 368 to 543, clear of the disc at 548 to 568.
                            bGraph.FillRectangle(WhiteBrush, OvalTickL1);
                            bGraph.DrawString(lblSW1_Name.Text, Font4, new SolidBrush(SW1_Color), X - 190, C - 9);
                            bGraph.DrawString("Vout: " + OTP_SW.SW1_OTP_dblVout.ToString("0.000", CultureInfo.InvariantCulture) + strVolts, Font4, new SolidBrush(SW1_Color), X - 190, C + 2);
                            // In the left box the delay and ramp column starts at X - 120, 70 px
                            // right of the name and Vout column.
                            bGraph.DrawString("SEQ Delay: " + dblInterval.ToString("0.0", CultureInfo.InvariantCulture) + strTime, Font4, new SolidBrush(SW1_Color), X - 120, C - 9);
                            bGraph.DrawString("DVS Ramp: " + dblRamp.ToString("0.0", CultureInfo.InvariantCulture) + strRamp, Font4, new SolidBrush(SW1_Color), X - 120, C + 2);
                        }
                        else
                        {
                            // The right box spans X + 18 to X + 193. For slot 4 (X 186) that is
                            // 204 to 379.
                            bGraph.FillRectangle(WhiteBrush, OvalTickR1);
                            bGraph.DrawString(lblSW1_Name.Text, Font4, new SolidBrush(SW1_Color), X + 20, C - 9);
                            bGraph.DrawString("Vout: " + OTP_SW.SW1_OTP_dblVout.ToString("0.000", CultureInfo.InvariantCulture) + strVolts, Font4, new SolidBrush(SW1_Color), X + 20, C + 2);
                            // The second text column starts at X + 90, 70 px right of the first.
                            // The text rows sit at C - 9 and C + 2 inside the 24 px box that
                            // starts at C - 11.
                            bGraph.DrawString("SEQ Delay: " + dblInterval.ToString("0.0", CultureInfo.InvariantCulture) + strTime, Font4, new SolidBrush(SW1_Color), X + 90, C - 9);
                            bGraph.DrawString("DVS Ramp: " + dblRamp.ToString("0.0", CultureInfo.InvariantCulture) + strRamp, Font4, new SolidBrush(SW1_Color), X + 90, C + 2);
                        }
                    }
                    else
                    {
                        //position x = 0;
                        X = 0;
                        // An unsequenced rail is drawn as a flat line at Yh, the lower of its two
                        // levels, across the whole width.
                        bGraph.DrawLine(new Pen(SW1_Color, 3), new PointF(0, Yh), new PointF(WIDTH, Yh));
                        // The OFF tag sits at a fixed x, so every unsequenced row lines up. The
                        // text starts 1 px right of the tag's left edge.
                        bGraph.FillRectangle(WhiteBrush, OvalOff1);
                        bGraph.DrawRectangle(new Pen(SW1_Color, 2), OvalOff1.Left, OvalOff1.Top, OvalOff1.Width, OvalOff1.Height);
                        bGraph.DrawString("OFF", Font2, new SolidBrush(SW1_Color), 33.5F, C - 8);
                    }
                }

                //SW2
                if (SW2_Plot_Enable)
                {
                    // SW2's edge uses the same slot-to-x rule. Slot 2 gives exactly 93.
                    X = 0 + (Convert.ToInt32((OTP_SW.SW2_OTP_Sequence_Register) * GRIDW));
                    // With a sequencer clock of 2, slot 2 gives a SEQ Delay of 4.0 ms.
                    dblInterval = OTP_SW.SW2_OTP_Sequence_Register * OTP_SYS.OTP_dblSequencer_Clock;
                    // SW2's ramp divides its own Vout by the shared DVS clock. For example, 3.3 /
                    // 12.5 * 1000 = 264.0 us.
                    dblRamp = (OTP_SW.SW2_OTP_dblVout / OTP_SYS.OTP_dblDVS_Clock) * 1000.00;
                    // SW2's band starts 5 divisions down: C = 48.75 + 14.625 = 63.375, so Yl =
                    // 48.75 and Yh = 78.0.
                    C = (GRIDH * 5.00F) + (GRIDH * 1.50F);
                    Yl = C - (GRIDH * 1.50F);
                    Yh = C + (GRIDH * 1.50F);
                    // Both side rectangles are built for every row, and the slot test below
                    // decides which one is drawn.
                    RectangleF OvalTickR2 = new RectangleF(X + 18, C - 11, 175, 24); //back
                    RectangleF OvalTickL2 = new RectangleF(X - 190, C - 11, 175, 24); //back
                    RectangleF OvalOff2 = new RectangleF(32.5F, C - 11, 30, 20); //back

                    //if config sequencer disabled dont show sequencer info
                    if (OTP_SW.SW2_OTP_Sequence_Register > 0)
                    {
                        bGraph.DrawLine(new Pen(SW2_Color, 3), new PointF(0, Yh), new PointF(X - 5, Yh));
                        bGraph.DrawLine(new Pen(SW2_Color, 3), new PointF(X - 5, Yh), new PointF(X + 5, Yl));
                        bGraph.DrawLine(new Pen(SW2_Color, 3), new PointF(X + 5, Yl), new PointF(WIDTH, Yl));

                        bGraph.FillEllipse(WhiteBrush, new RectangleF(X - TICK, C - TICK, 20, 20));
                        bGraph.DrawEllipse(new Pen(SW2_Color, 2), new RectangleF(X - TICK, C - TICK, 20, 20));

                        //print numbers
                        if (OTP_SW.SW2_OTP_Sequence_Register > 9)
                        {
                            bGraph.DrawString(OTP_SW.SW2_OTP_Sequence_Register.ToString(), Font3, new SolidBrush(SW2_Color), X - 9, C - 7);
                        }
                        else
                        {
                            bGraph.DrawString(OTP_SW.SW2_OTP_Sequence_Register.ToString(), Font2, new SolidBrush(SW2_Color), X - 6, C - 7);
                        }

                        // Same threshold as SW1: slot 12 and above put the box left of the edge.
                        if (OTP_SW.SW2_OTP_Sequence_Register > 11)
                        {
                            bGraph.FillRectangle(WhiteBrush, OvalTickL2);
                            bGraph.DrawString(lblSW2_Name.Text, Font4, new SolidBrush(SW2_Color), X - 190, C - 9);
                            bGraph.DrawString("Vout: " + OTP_SW.SW2_OTP_dblVout.ToString("0.000", CultureInfo.InvariantCulture) + strVolts, Font4, new SolidBrush(SW2_Color), X - 190, C + 2);
                            bGraph.DrawString("SEQ Delay: " + dblInterval.ToString("0.0", CultureInfo.InvariantCulture) + strTime, Font4, new SolidBrush(SW2_Color), X - 120, C - 9);
                            bGraph.DrawString("DVS Ramp: " + dblRamp.ToString("0.0", CultureInfo.InvariantCulture) + strRamp, Font4, new SolidBrush(SW2_Color), X - 120, C + 2);
                        }
                        else
                        {
                            bGraph.FillRectangle(WhiteBrush, OvalTickR2);
                            bGraph.DrawString(lblSW2_Name.Text, Font4, new SolidBrush(SW2_Color), X + 20, C - 9);
                            bGraph.DrawString("Vout: " + OTP_SW.SW2_OTP_dblVout.ToString("0.000", CultureInfo.InvariantCulture) + strVolts, Font4, new SolidBrush(SW2_Color), X + 20, C + 2);
                            bGraph.DrawString("SEQ Delay: " + dblInterval.ToString("0.0", CultureInfo.InvariantCulture) + strTime, Font4, new SolidBrush(SW2_Color), X + 90, C - 9);
                            bGraph.DrawString("DVS Ramp: " + dblRamp.ToString("0.0", CultureInfo.InvariantCulture) + strRamp, Font4, new SolidBrush(SW2_Color), X + 90, C + 2);
                        }
                    }
                    else
                    {
                        //position x = 0;
                        X = 0;
                        // For slot 0 the row shows only the flat line and the OFF tag, and the
                        // delay and ramp computed above are not printed.
                        bGraph.DrawLine(new Pen(SW2_Color, 3), new PointF(0, Yh), new PointF(WIDTH, Yh));
                        bGraph.FillRectangle(WhiteBrush, OvalOff2);
                        bGraph.DrawRectangle(new Pen(SW2_Color, 2), OvalOff2.Left, OvalOff2.Top, OvalOff2.Width, OvalOff2.Height);
                        bGraph.DrawString("OFF", Font2, new SolidBrush(SW2_Color), 33.5F, C - 8);
                    }
                }

                //SW3
                if (SW3_Plot_Enable)
                {
                    // For SW3, slot 15 gives 697.5, which rounds to the even 698.
                    X = 0 + (Convert.ToInt32((OTP_SW.SW3_OTP_Sequence_Register) * GRIDW));
                    dblInterval = OTP_SW.SW3_OTP_Sequence_Register * OTP_SYS.OTP_dblSequencer_Clock;
                    dblRamp = (OTP_SW.SW3_OTP_dblVout / OTP_SYS.OTP_dblDVS_Clock) * 1000.00;
                    // SW3's band starts 9 divisions down: C = 102.375, Yl = 87.75, Yh = 117.0.
                    C = (GRIDH * 9.00F) + (GRIDH * 1.50F);
                    Yl = C - (GRIDH * 1.50F);
                    Yh = C + (GRIDH * 1.50F);
                    RectangleF OvalTickR3 = new RectangleF(X + 18, C - 11, 175, 24); //back
                    RectangleF OvalTickL3 = new RectangleF(X - 190, C - 11, 175, 24); //back
                    RectangleF OvalOff3 = new RectangleF(32.5F, C - 11, 30, 20); //back

                    //if config sequencer disabled dont show sequencer info
                    if (OTP_SW.SW3_OTP_Sequence_Register > 0)
                    {
                        bGraph.DrawLine(new Pen(SW3_Color, 3), new PointF(0, Yh), new PointF(X - 5, Yh));
                        bGraph.DrawLine(new Pen(SW3_Color, 3), new PointF(X - 5, Yh), new PointF(X + 5, Yl));
                        bGraph.DrawLine(new Pen(SW3_Color, 3), new PointF(X + 5, Yl), new PointF(WIDTH, Yl));

                        bGraph.FillEllipse(WhiteBrush, new RectangleF(X - TICK, C - TICK, 20, 20));
                        bGraph.DrawEllipse(new Pen(SW3_Color, 2), new RectangleF(X - TICK, C - TICK, 20, 20));

                        //print numbers
                        if (OTP_SW.SW3_OTP_Sequence_Register > 9)
                        {
                            bGraph.DrawString(OTP_SW.SW3_OTP_Sequence_Register.ToString(), Font3, new SolidBrush(SW3_Color), X - 9, C - 7);
                        }
                        else
                        {
                            bGraph.DrawString(OTP_SW.SW3_OTP_Sequence_Register.ToString(), Font2, new SolidBrush(SW3_Color), X - 6, C - 7);
                        }

                        if (OTP_SW.SW3_OTP_Sequence_Register > 11)
                        {
                            bGraph.FillRectangle(WhiteBrush, OvalTickL3);
                            bGraph.DrawString(lblSW3_Name.Text, Font4, new SolidBrush(SW3_Color), X - 190, C - 9);
                            bGraph.DrawString("Vout: " + OTP_SW.SW3_OTP_dblVout.ToString("0.000", CultureInfo.InvariantCulture) + strVolts, Font4, new SolidBrush(SW3_Color), X - 190, C + 2);
                            bGraph.DrawString("SEQ Delay: " + dblInterval.ToString("0.0", CultureInfo.InvariantCulture) + strTime, Font4, new SolidBrush(SW3_Color), X - 120, C - 9);
                            bGraph.DrawString("DVS Ramp: " + dblRamp.ToString("0.0", CultureInfo.InvariantCulture) + strRamp, Font4, new SolidBrush(SW3_Color), X - 120, C + 2);
                        }
                        else
                        {
                            bGraph.FillRectangle(WhiteBrush, OvalTickR3);
                            bGraph.DrawString(lblSW3_Name.Text, Font4, new SolidBrush(SW3_Color), X + 20, C - 9);
                            bGraph.DrawString("Vout: " + OTP_SW.SW3_OTP_dblVout.ToString("0.000", CultureInfo.InvariantCulture) + strVolts, Font4, new SolidBrush(SW3_Color), X + 20, C + 2);
                            bGraph.DrawString("SEQ Delay: " + dblInterval.ToString("0.0", CultureInfo.InvariantCulture) + strTime, Font4, new SolidBrush(SW3_Color), X + 90, C - 9);
                            bGraph.DrawString("DVS Ramp: " + dblRamp.ToString("0.0", CultureInfo.InvariantCulture) + strRamp, Font4, new SolidBrush(SW3_Color), X + 90, C + 2);
                        }
                    }
                    else
                    {
                        //position x = 0;
                        X = 0;
                        bGraph.DrawLine(new Pen(SW3_Color, 3), new PointF(0, Yh), new PointF(WIDTH, Yh));
                        bGraph.FillRectangle(WhiteBrush, OvalOff3);
                        bGraph.DrawRectangle(new Pen(SW3_Color, 2), OvalOff3.Left, OvalOff3.Top, OvalOff3.Width, OvalOff3.Height);
                        bGraph.DrawString("OFF", Font2, new SolidBrush(SW3_Color), 33.5F, C - 8);
                    }
                }

                //VLDO1
                if (chbxVLDO1show.Checked)
                {
                    // The LDO rows show no DVS ramp, only the sequence delay.
                    X = 0 + (Convert.ToInt32((VLDO1_OTP_Sequence) * GRIDW));
                    // VLDO1 reads its slot through the VLDO1_OTP_Sequence property, which returns
                    // the same OTP_LIN byte that the other rows read directly.
                    dblInterval = VLDO1_OTP_Sequence * OTP_SYS.OTP_dblSequencer_Clock;
                    // VLDO1's band starts 13 divisions down: C = 141.375, Yl = 126.75, Yh = 156.0.
                    C = (GRIDH * 13.00F) + (GRIDH * 1.50F);
                    Yl = C - (GRIDH * 1.50F);
                    Yh = C + (GRIDH * 1.50F);
                    RectangleF OvalTickR6 = new RectangleF(X + 18, C - 11, 175, 24); //back
                    RectangleF OvalTickL6 = new RectangleF(X - 190, C - 11, 175, 24); //back
                    RectangleF OvalOff6 = new RectangleF(32.5F, C - 11, 30, 20); //back

                    //if config sequencer disabled dont show sequencer info
                    if (VLDO1_OTP_Sequence > 0)
                    {
                        bGraph.DrawLine(new Pen(VLDO1_Color, 3), new PointF(0, Yh), new PointF(X - 5, Yh));
                        bGraph.DrawLine(new Pen(VLDO1_Color, 3), new PointF(X - 5, Yh), new PointF(X + 5, Yl));
                        bGraph.DrawLine(new Pen(VLDO1_Color, 3), new PointF(X + 5, Yl), new PointF(WIDTH, Yl));

                        bGraph.FillEllipse(WhiteBrush, new RectangleF(X - TICK, C - TICK, 20, 20));
                        bGraph.DrawEllipse(new Pen(VLDO1_Color, 2), new RectangleF(X - TICK, C - TICK, 20, 20));

                        //print numbers
                        if (VLDO1_OTP_Sequence > 9)
                        {
                            bGraph.DrawString(VLDO1_OTP_Sequence.ToString(), Font3, new SolidBrush(VLDO1_Color), X - 9, C - 7);
                        }
                        else
                        {
                            bGraph.DrawString(VLDO1_OTP_Sequence.ToString(), Font2, new SolidBrush(VLDO1_Color), X - 6, C - 7);
                        }

                        // LDO-type info boxes keep the 175 px width but hold only three texts:
                        // name, Vout and SEQ Delay. The X - 120 or X + 90 column holds just the
                        // delay.
                        if (VLDO1_OTP_Sequence > 11)
                        {
                            bGraph.FillRectangle(WhiteBrush, OvalTickL6);
                            bGraph.DrawString(lblVLDO1_Name.Text, Font4, new SolidBrush(VLDO1_Color), X - 190, C - 9);
                            bGraph.DrawString("Vout: " + VLDO1_OTP_dblVout.ToString("0.000", CultureInfo.InvariantCulture) + strVolts, Font4, new SolidBrush(VLDO1_Color), X - 190, C + 2);
                            bGraph.DrawString("SEQ Delay: " + dblInterval.ToString("0.0", CultureInfo.InvariantCulture) + strTime, Font4, new SolidBrush(VLDO1_Color), X - 120, C - 9);
                        }
                        else
                        {
                            bGraph.FillRectangle(WhiteBrush, OvalTickR6);
                            bGraph.DrawString(lblVLDO1_Name.Text, Font4, new SolidBrush(VLDO1_Color), X + 20, C - 9);
                            bGraph.DrawString("Vout: " + VLDO1_OTP_dblVout.ToString("0.000", CultureInfo.InvariantCulture) + strVolts, Font4, new SolidBrush(VLDO1_Color), X + 20, C + 2);
                            bGraph.DrawString("SEQ Delay: " + dblInterval.ToString("0.0", CultureInfo.InvariantCulture) + strTime, Font4, new SolidBrush(VLDO1_Color), X + 90, C - 9);
                        }
                    }
                    else
                    {
                        //position x = 0;
                        X = 0;
                        bGraph.DrawLine(new Pen(VLDO1_Color, 3), new PointF(0, Yh), new PointF(WIDTH, Yh));
                        bGraph.FillRectangle(WhiteBrush, OvalOff6);
                        bGraph.DrawRectangle(new Pen(VLDO1_Color, 2), OvalOff6.Left, OvalOff6.Top, OvalOff6.Width, OvalOff6.Height);
                        bGraph.DrawString("OFF", Font2, new SolidBrush(VLDO1_Color), 33.5F, C - 8);
                    }
                }

                //VLDO2
                if (chbxVLDO2show.Checked)
                {
                    // VLDO2 reads its OTP_LIN byte directly. Slot 6 gives exactly 279.
                    X = 0 + (Convert.ToInt32((OTP_LIN.VLDO2_OTP_Sequence_Register) * GRIDW));
                    dblInterval = OTP_LIN.VLDO2_OTP_Sequence_Register * OTP_SYS.OTP_dblSequencer_Clock;
                    // VLDO2's band starts 17 divisions down: C = 180.375, Yl = 165.75, Yh = 195.0.
                    C = (GRIDH * 17.00F) + (GRIDH * 1.50F);
                    Yl = C - (GRIDH * 1.50F);
                    Yh = C + (GRIDH * 1.50F);
                    RectangleF OvalTickR7 = new RectangleF(X + 18, C - 11, 175, 24); //back
                    RectangleF OvalTickL7 = new RectangleF(X - 190, C - 11, 175, 24); //back
                    RectangleF OvalOff7 = new RectangleF(32.5F, C - 11, 30, 20); //back

                    //if config sequencer disabled dont show sequencer info
                    if (OTP_LIN.VLDO2_OTP_Sequence_Register > 0)
                    {
                        bGraph.DrawLine(new Pen(VLDO2_Color, 3), new PointF(0, Yh), new PointF(X - 5, Yh));
                        bGraph.DrawLine(new Pen(VLDO2_Color, 3), new PointF(X - 5, Yh), new PointF(X + 5, Yl));
                        bGraph.DrawLine(new Pen(VLDO2_Color, 3), new PointF(X + 5, Yl), new PointF(WIDTH, Yl));

                        bGraph.FillEllipse(WhiteBrush, new RectangleF(X - TICK, C - TICK, 20, 20));
                        bGraph.DrawEllipse(new Pen(VLDO2_Color, 2), new RectangleF(X - TICK, C - TICK, 20, 20));

                        //print numbers
                        if (OTP_LIN.VLDO2_OTP_Sequence_Register > 9)
                        {
                            bGraph.DrawString(OTP_LIN.VLDO2_OTP_Sequence_Register.ToString(), Font3, new SolidBrush(VLDO2_Color), X - 9, C - 7);
                        }
                        else
                        {
                            bGraph.DrawString(OTP_LIN.VLDO2_OTP_Sequence_Register.ToString(), Font2, new SolidBrush(VLDO2_Color), X - 6, C - 7);
                        }

                        if (OTP_LIN.VLDO2_OTP_Sequence_Register > 11)
                        {
                            bGraph.FillRectangle(WhiteBrush, OvalTickL7);
                            bGraph.DrawString(lblVLDO2_Name.Text, Font4, new SolidBrush(VLDO2_Color), X - 190, C - 9);
                            bGraph.DrawString("Vout: " + OTP_LIN.VLDO2_OTP_dblVout.ToString("0.000", CultureInfo.InvariantCulture) + strVolts, Font4, new SolidBrush(VLDO2_Color), X - 190, C + 2);
                            bGraph.DrawString("SEQ Delay: " + dblInterval.ToString("0.0", CultureInfo.InvariantCulture) + strTime, Font4, new SolidBrush(VLDO2_Color), X - 120, C - 9);
                        }
                        else
                        {
                            bGraph.FillRectangle(WhiteBrush, OvalTickR7);
                            bGraph.DrawString(lblVLDO2_Name.Text, Font4, new SolidBrush(VLDO2_Color), X + 20, C - 9);
                            bGraph.DrawString("Vout: " + OTP_LIN.VLDO2_OTP_dblVout.ToString("0.000", CultureInfo.InvariantCulture) + strVolts, Font4, new SolidBrush(VLDO2_Color), X + 20, C + 2);
                            bGraph.DrawString("SEQ Delay: " + dblInterval.ToString("0.0", CultureInfo.InvariantCulture) + strTime, Font4, new SolidBrush(VLDO2_Color), X + 90, C - 9);
                        }
                    }
                    else
                    {
                        //position x = 0;
                        X = 0;
                        bGraph.DrawLine(new Pen(VLDO2_Color, 3), new PointF(0, Yh), new PointF(WIDTH, Yh));
                        bGraph.FillRectangle(WhiteBrush, OvalOff7);
                        bGraph.DrawRectangle(new Pen(VLDO2_Color, 2), OvalOff7.Left, OvalOff7.Top, OvalOff7.Width, OvalOff7.Height);
                        bGraph.DrawString("OFF", Font2, new SolidBrush(VLDO2_Color), 33.5F, C - 8);
                    }
                }

                //VCC_SD
                if (chbxVCC_SDshow.Checked)
                {
                    // VCC_SD slot 8 gives exactly 372, the middle of the 744 px canvas.
                    X = 0 + (Convert.ToInt32((OTP_LIN.VCC_SD_OTP_Sequence_Register) * GRIDW));
                    dblInterval = OTP_LIN.VCC_SD_OTP_Sequence_Register * OTP_SYS.OTP_dblSequencer_Clock;
                    // VCC_SD's band starts 21 divisions down: C = 219.375, Yl = 204.75, Yh =
                    // 234.0.
                    C = (GRIDH * 21.00F) + (GRIDH * 1.50F);
                    Yl = C - (GRIDH * 1.50F);
                    Yh = C + (GRIDH * 1.50F);
                    RectangleF OvalTickR8 = new RectangleF(X + 18, C - 11, 175, 24); //back
                    RectangleF OvalTickL8 = new RectangleF(X - 190, C - 11, 175, 24); //back
                    RectangleF OvalOff8 = new RectangleF(32.5F, C - 11, 30, 20); //back

                    //if config sequencer disabled dont show sequencer info
                    if (OTP_LIN.VCC_SD_OTP_Sequence_Register > 0)
                    {
                        bGraph.DrawLine(new Pen(VCC_SD_Color, 3), new PointF(0, Yh), new PointF(X - 5, Yh));
                        bGraph.DrawLine(new Pen(VCC_SD_Color, 3), new PointF(X - 5, Yh), new PointF(X + 5, Yl));
                        bGraph.DrawLine(new Pen(VCC_SD_Color, 3), new PointF(X + 5, Yl), new PointF(WIDTH, Yl));

                        bGraph.FillEllipse(WhiteBrush, new RectangleF(X - TICK, C - TICK, 20, 20));
                        bGraph.DrawEllipse(new Pen(VCC_SD_Color, 2), new RectangleF(X - TICK, C - TICK, 20, 20));

                        //print numbers
                        if (OTP_LIN.VCC_SD_OTP_Sequence_Register > 9)
                        {
                            bGraph.DrawString(OTP_LIN.VCC_SD_OTP_Sequence_Register.ToString(), Font3, new SolidBrush(VCC_SD_Color), X - 9, C - 7);
                        }
                        else
                        {
                            bGraph.DrawString(OTP_LIN.VCC_SD_OTP_Sequence_Register.ToString(), Font2, new SolidBrush(VCC_SD_Color), X - 6, C - 7);
                        }

                        if (OTP_LIN.VCC_SD_OTP_Sequence_Register > 11)
                        {
                            bGraph.FillRectangle(WhiteBrush, OvalTickL8);
                            bGraph.DrawString(lblVCC_SD_Name.Text, Font4, new SolidBrush(VCC_SD_Color), X - 190, C - 9);
                            bGraph.DrawString("Vout: " + OTP_LIN.VCC_SD_OTP_dblVout.ToString("0.000", CultureInfo.InvariantCulture) + strVolts, Font4, new SolidBrush(VCC_SD_Color), X - 190, C + 2);
                            bGraph.DrawString("SEQ Delay: " + dblInterval.ToString("0.0", CultureInfo.InvariantCulture) + strTime, Font4, new SolidBrush(VCC_SD_Color), X - 120, C - 9);
                        }
                        else
                        {
                            bGraph.FillRectangle(WhiteBrush, OvalTickR8);
                            bGraph.DrawString(lblVCC_SD_Name.Text, Font4, new SolidBrush(VCC_SD_Color), X + 20, C - 9);
                            bGraph.DrawString("Vout: " + OTP_LIN.VCC_SD_OTP_dblVout.ToString("0.000", CultureInfo.InvariantCulture) + strVolts, Font4, new SolidBrush(VCC_SD_Color), X + 20, C + 2);
                            bGraph.DrawString("SEQ Delay: " + dblInterval.ToString("0.0", CultureInfo.InvariantCulture) + strTime, Font4, new SolidBrush(VCC_SD_Color), X + 90, C - 9);
                        }
                    }
                    else
                    {
                        //position x = 0;
                        X = 0;
                        bGraph.DrawLine(new Pen(VCC_SD_Color, 3), new PointF(0, Yh), new PointF(WIDTH, Yh));
                        bGraph.FillRectangle(WhiteBrush, OvalOff8);
                        bGraph.DrawRectangle(new Pen(VCC_SD_Color, 2), OvalOff8.Left, OvalOff8.Top, OvalOff8.Width, OvalOff8.Height);
                        bGraph.DrawString("OFF", Font2, new SolidBrush(VCC_SD_Color), 33.5F, C - 8);
                    }
                }

                //V33
                if (chbxV33show.Checked)
                {
                    // V33 slot 13 gives 604.5, which rounds to 604. The box then goes to the left,
                    // spanning 414 to 589.
                    X = 0 + (Convert.ToInt32((OTP_LIN.V33_OTP_Sequence_Register) * GRIDW));
                    dblInterval = OTP_LIN.V33_OTP_Sequence_Register * OTP_SYS.OTP_dblSequencer_Clock;
                    // V33's band starts 25 divisions down: C = 258.375, Yl = 243.75, Yh = 273.0.
                    C = (GRIDH * 25.00F) + (GRIDH * 1.50F);
                    Yl = C - (GRIDH * 1.50F);
                    Yh = C + (GRIDH * 1.50F);
                    RectangleF OvalTickR9 = new RectangleF(X + 18, C - 11, 175, 24); //back
                    RectangleF OvalTickL9 = new RectangleF(X - 190, C - 11, 175, 24); //back
                    RectangleF OvalOff9 = new RectangleF(32.5F, C - 11, 30, 20); //back

                    //if config sequencer disabled dont show sequencer info
                    if (OTP_LIN.V33_OTP_Sequence_Register > 0)
                    {
                        bGraph.DrawLine(new Pen(V33_Color, 3), new PointF(0, Yh), new PointF(X - 5, Yh));
                        bGraph.DrawLine(new Pen(V33_Color, 3), new PointF(X - 5, Yh), new PointF(X + 5, Yl));
                        bGraph.DrawLine(new Pen(V33_Color, 3), new PointF(X + 5, Yl), new PointF(WIDTH, Yl));

                        bGraph.FillEllipse(WhiteBrush, new RectangleF(X - TICK, C - TICK, 20, 20));
                        bGraph.DrawEllipse(new Pen(V33_Color, 2), new RectangleF(X - TICK, C - TICK, 20, 20));

                        //print numbers
                        if (OTP_LIN.V33_OTP_Sequence_Register > 9)
                        {
                            bGraph.DrawString(OTP_LIN.V33_OTP_Sequence_Register.ToString(), Font3, new SolidBrush(V33_Color), X - 9, C - 7);
                        }
                        else
                        {
                            bGraph.DrawString(OTP_LIN.V33_OTP_Sequence_Register.ToString(), Font2, new SolidBrush(V33_Color), X - 6, C - 7);
                        }

                        if (OTP_LIN.V33_OTP_Sequence_Register > 11)
                        {
                            bGraph.FillRectangle(WhiteBrush, OvalTickL9);
                            bGraph.DrawString(lblV33_Name.Text, Font4, new SolidBrush(V33_Color), X - 190, C - 9);
                            bGraph.DrawString("Vout: " + OTP_LIN.V33_OTP_dblVout.ToString("0.000", CultureInfo.InvariantCulture) + strVolts, Font4, new SolidBrush(V33_Color), X - 190, C + 2);
                            bGraph.DrawString("SEQ Delay: " + dblInterval.ToString("0.0", CultureInfo.InvariantCulture) + strTime, Font4, new SolidBrush(V33_Color), X - 120, C - 9);
                        }
                        else
                        {
                            bGraph.FillRectangle(WhiteBrush, OvalTickR9);
                            bGraph.DrawString(lblV33_Name.Text, Font4, new SolidBrush(V33_Color), X + 20, C - 9);
                            bGraph.DrawString("Vout: " + OTP_LIN.V33_OTP_dblVout.ToString("0.000", CultureInfo.InvariantCulture) + strVolts, Font4, new SolidBrush(V33_Color), X + 20, C + 2);
                            bGraph.DrawString("SEQ Delay: " + dblInterval.ToString("0.0", CultureInfo.InvariantCulture) + strTime, Font4, new SolidBrush(V33_Color), X + 90, C - 9);
                        }
                    }
                    else
                    {
                        //position x = 0;
                        X = 0;
                        bGraph.DrawLine(new Pen(V33_Color, 3), new PointF(0, Yh), new PointF(WIDTH, Yh));
                        bGraph.FillRectangle(WhiteBrush, OvalOff9);
                        bGraph.DrawRectangle(new Pen(V33_Color, 2), OvalOff9.Left, OvalOff9.Top, OvalOff9.Width, OvalOff9.Height);
                        bGraph.DrawString("OFF", Font2, new SolidBrush(V33_Color), 33.5F, C - 8);
                    }
                }

                //VLDO3
                if (chbxVLDO3show.Checked)
                {
                    // VLDO3 slot 16 gives 744, which puts its edge on the right border, so the
                    // trace stays at Yh almost to the end.
                    X = 0 + (Convert.ToInt32((OTP_LIN.VLDO3_OTP_Sequence_Register) * GRIDW));
                    dblInterval = OTP_LIN.VLDO3_OTP_Sequence_Register * OTP_SYS.OTP_dblSequencer_Clock;
                    // VLDO3's band starts 29 divisions down: C = 297.375, Yl = 282.75, Yh = 312.0.
                    C = (GRIDH * 29.00F) + (GRIDH * 1.50F);
                    Yl = C - (GRIDH * 1.50F);
                    Yh = C + (GRIDH * 1.50F);
                    RectangleF OvalTickRa = new RectangleF(X + 18, C - 11, 175, 24); //back
                    RectangleF OvalTickLa = new RectangleF(X - 190, C - 11, 175, 24); //back
                    RectangleF OvalOffa = new RectangleF(32.5F, C - 11, 30, 20); //back

                    //if config sequencer disabled dont show sequencer info
                    if (OTP_LIN.VLDO3_OTP_Sequence_Register > 0)
                    {
                        bGraph.DrawLine(new Pen(VLDO3_Color, 3), new PointF(0, Yh), new PointF(X - 5, Yh));
                        bGraph.DrawLine(new Pen(VLDO3_Color, 3), new PointF(X - 5, Yh), new PointF(X + 5, Yl));
                        bGraph.DrawLine(new Pen(VLDO3_Color, 3), new PointF(X + 5, Yl), new PointF(WIDTH, Yl));

                        bGraph.FillEllipse(WhiteBrush, new RectangleF(X - TICK, C - TICK, 20, 20));
                        bGraph.DrawEllipse(new Pen(VLDO3_Color, 2), new RectangleF(X - TICK, C - TICK, 20, 20));

                        //print numbers
                        if (OTP_LIN.VLDO3_OTP_Sequence_Register > 9)
                        {
                            bGraph.DrawString(OTP_LIN.VLDO3_OTP_Sequence_Register.ToString(), Font3, new SolidBrush(VLDO3_Color), X - 9, C - 7);
                        }
                        else
                        {
                            bGraph.DrawString(OTP_LIN.VLDO3_OTP_Sequence_Register.ToString(), Font2, new SolidBrush(VLDO3_Color), X - 6, C - 7);
                        }

                        if (OTP_LIN.VLDO3_OTP_Sequence_Register > 11)
                        {
                            bGraph.FillRectangle(WhiteBrush, OvalTickLa);
                            bGraph.DrawString(lblVLDO3_Name.Text, Font4, new SolidBrush(VLDO3_Color), X - 190, C - 9);
                            bGraph.DrawString("Vout: " + OTP_LIN.VLDO3_OTP_dblVout.ToString("0.000", CultureInfo.InvariantCulture) + strVolts, Font4, new SolidBrush(VLDO3_Color), X - 190, C + 2);
                            bGraph.DrawString("SEQ Delay: " + dblInterval.ToString("0.0", CultureInfo.InvariantCulture) + strTime, Font4, new SolidBrush(VLDO3_Color), X - 120, C - 9);
                        }
                        else
                        {
                            bGraph.FillRectangle(WhiteBrush, OvalTickRa);
                            bGraph.DrawString(lblVLDO3_Name.Text, Font4, new SolidBrush(VLDO3_Color), X + 20, C - 9);
                            bGraph.DrawString("Vout: " + OTP_LIN.VLDO3_OTP_dblVout.ToString("0.000", CultureInfo.InvariantCulture) + strVolts, Font4, new SolidBrush(VLDO3_Color), X + 20, C + 2);
                            bGraph.DrawString("SEQ Delay: " + dblInterval.ToString("0.0", CultureInfo.InvariantCulture) + strTime, Font4, new SolidBrush(VLDO3_Color), X + 90, C - 9);
                        }
                    }
                    else
                    {
                        //position x = 0;
                        X = 0;
                        bGraph.DrawLine(new Pen(VLDO3_Color, 3), new PointF(0, Yh), new PointF(WIDTH, Yh));
                        bGraph.FillRectangle(WhiteBrush, OvalOffa);
                        bGraph.DrawRectangle(new Pen(VLDO3_Color, 2), OvalOffa.Left, OvalOffa.Top, OvalOffa.Width, OvalOffa.Height);
                        bGraph.DrawString("OFF", Font2, new SolidBrush(VLDO3_Color), 33.5F, C - 8);
                    }
                }

                //VLDO4
                if (chbxVLDO4show.Checked)
                {
                    // Slots above 16 put the edge past 744. Slot 17 gives 790.5, which rounds to
                    // 790, so only the Yh part of the trace and part of the left box, from 600,
                    // are visible.
                    X = 0 + (Convert.ToInt32((OTP_LIN.VLDO4_OTP_Sequence_Register) * GRIDW));
                    dblInterval = OTP_LIN.VLDO4_OTP_Sequence_Register * OTP_SYS.OTP_dblSequencer_Clock;
                    // VLDO4's band starts 33 divisions down: C = 336.375, Yl = 321.75, Yh = 351.0.
                    C = (GRIDH * 33.00F) + (GRIDH * 1.50F);
                    Yl = C - (GRIDH * 1.50F);
                    Yh = C + (GRIDH * 1.50F);
                    RectangleF OvalTickRb = new RectangleF(X + 18, C - 11, 175, 24); //back
                    RectangleF OvalTickLb = new RectangleF(X - 190, C - 11, 175, 24); //back
                    RectangleF OvalOffb = new RectangleF(32.5F, C - 11, 30, 20); //back

                    //if config sequencer disabled dont show sequencer info
                    if (OTP_LIN.VLDO4_OTP_Sequence_Register > 0)
                    {
                        bGraph.DrawLine(new Pen(VLDO4_Color, 3), new PointF(0, Yh), new PointF(X - 5, Yh));
                        bGraph.DrawLine(new Pen(VLDO4_Color, 3), new PointF(X - 5, Yh), new PointF(X + 5, Yl));
                        bGraph.DrawLine(new Pen(VLDO4_Color, 3), new PointF(X + 5, Yl), new PointF(WIDTH, Yl));

                        bGraph.FillEllipse(WhiteBrush, new RectangleF(X - TICK, C - TICK, 20, 20));
                        bGraph.DrawEllipse(new Pen(VLDO4_Color, 2), new RectangleF(X - TICK, C - TICK, 20, 20));

                        //print numbers
                        if (OTP_LIN.VLDO4_OTP_Sequence_Register > 9)
                        {
                            bGraph.DrawString(OTP_LIN.VLDO4_OTP_Sequence_Register.ToString(), Font3, new SolidBrush(VLDO4_Color), X - 9, C - 7);
                        }
                        else
                        {
                            bGraph.DrawString(OTP_LIN.VLDO4_OTP_Sequence_Register.ToString(), Font2, new SolidBrush(VLDO4_Color), X - 6, C - 7);
                        }

                        if (OTP_LIN.VLDO4_OTP_Sequence_Register > 11)
                        {
                            bGraph.FillRectangle(WhiteBrush, OvalTickLb);
                            bGraph.DrawString(lblVLDO4_Name.Text, Font4, new SolidBrush(VLDO4_Color), X - 190, C - 9);
                            bGraph.DrawString("Vout: " + OTP_LIN.VLDO4_OTP_dblVout.ToString("0.000", CultureInfo.InvariantCulture) + strVolts, Font4, new SolidBrush(VLDO4_Color), X - 190, C + 2);
                            bGraph.DrawString("SEQ Delay: " + dblInterval.ToString("0.0", CultureInfo.InvariantCulture) + strTime, Font4, new SolidBrush(VLDO4_Color), X - 120, C - 9);
                        }
                        else
                        {
                            bGraph.FillRectangle(WhiteBrush, OvalTickRb);
                            bGraph.DrawString(lblVLDO4_Name.Text, Font4, new SolidBrush(VLDO4_Color), X + 20, C - 9);
                            bGraph.DrawString("Vout: " + OTP_LIN.VLDO4_OTP_dblVout.ToString("0.000", CultureInfo.InvariantCulture) + strVolts, Font4, new SolidBrush(VLDO4_Color), X + 20, C + 2);
                            bGraph.DrawString("SEQ Delay: " + dblInterval.ToString("0.0", CultureInfo.InvariantCulture) + strTime, Font4, new SolidBrush(VLDO4_Color), X + 90, C - 9);
                        }
                    }
                    else
                    {
                        //position x = 0;
                        X = 0;
                        bGraph.DrawLine(new Pen(VLDO4_Color, 3), new PointF(0, Yh), new PointF(WIDTH, Yh));
                        bGraph.FillRectangle(WhiteBrush, OvalOffb);
                        bGraph.DrawRectangle(new Pen(VLDO4_Color, 2), OvalOffb.Left, OvalOffb.Top, OvalOffb.Width, OvalOffb.Height);
                        bGraph.DrawString("OFF", Font2, new SolidBrush(VLDO4_Color), 33.5F, C - 8);
                    }
                }

                //VSNVS
                if (chbxVSNVSshow.Checked)
                {
                    // VSNVS has no sequence register here. It is always drawn as already on from
                    // time 0, with its box on the right.
                    X = 0;
                    // The VSNVS band starts 37 divisions down, the last 4-division band above the
                    // time labels at y 438.
                    C = (GRIDH * 37.00F) + (GRIDH * 1.50F);
                    // VSNVS ends up with C = 375.375, Yl = 360.75 and Yh = 390.0, the lowest row
                    // on the canvas.
                    Yl = C - (GRIDH * 1.50F);
                    Yh = C + (GRIDH * 1.50F);
                    RectangleF OvalTickRc = new RectangleF(X + 18, C - 11, 175, 24); //back
                    RectangleF OvalTickLc = new RectangleF(X - 190, C - 11, 175, 24); //back
                    RectangleF OvalOffc = new RectangleF(32.5F, C - 11, 30, 20); //back

                    // With X = 0 this first segment runs from 0 to -5, left of the canvas. The
                    // visible trace is the short rise from -5 to 5 and then the Yl level out to
                    // the border.
                    bGraph.DrawLine(new Pen(VSNVS_Color, 3), new PointF(0, Yh), new PointF(X - 5, Yh));
                    bGraph.DrawLine(new Pen(VSNVS_Color, 3), new PointF(X - 5, Yh), new PointF(X + 5, Yl));
                    bGraph.DrawLine(new Pen(VSNVS_Color, 3), new PointF(X + 5, Yl), new PointF(WIDTH, Yl));

                    // VSNVS always uses the right-hand box. At X = 0 it spans 18 to 193 and holds
                    // only the name and Vout, with no delay or ramp.
                    bGraph.FillRectangle(WhiteBrush, OvalTickRc);
                    bGraph.DrawString(lblVSNVS_Name.Text, Font4, new SolidBrush(VSNVS_Color), X + 20, C - 9);
                    bGraph.DrawString("Vout: " + OTP_LIN.VSNVS_OTP_dblVout.ToString("0.000", CultureInfo.InvariantCulture) + strVolts, Font4, new SolidBrush(VSNVS_Color), X + 20, C + 2);

                } //end if-statements.
            }
            finally
            {
                if (bGraph != null)
                {
                    bGraph.Dispose();
                }
                foreach (IDisposable gdi in new IDisposable[] { GridPen, Font1, Brush, Font2, Font3, Font4, GreenPen, FuchsiaPen, BackPen, WhitePen, WhiteBrush })
                    gdi.Dispose();
            }

            //Update PictureBox:
            pboxPLOTS.Invalidate();
        }

        #endregion

        #region [ PRIVATE METHODS ]

        /// <summary>
        /// The swatch is filled while the rail is shown and blanked to the background when it is
        /// hidden. The timeline is then redrawn.
        /// </summary>
        private void chbxSW1show_CheckedChanged(object sender, EventArgs e)
        {
            // The Plot_Enable setters call this handler with null sender and e, which is fine
            // because it uses neither. The flag is written first so that PlotSequence reads the
            // new state.
            _SW1_PLOT_ENABLED = chbxSW1show.Checked;
            if (chbxSW1show.Checked == true)
            {
                pboxSW1.BackColor = this.SW1_Color;
            }
            else
            {
                pboxSW1.BackColor = this.BackColor;
            }
            this.PlotSequence();
        }

        private void chbxSW2show_CheckedChanged(object sender, EventArgs e)
        {
            _SW2_PLOT_ENABLED = chbxSW2show.Checked;
            if (chbxSW2show.Checked == true)
            {
                pboxSW2.BackColor = this.SW2_Color;           
            }
            else 
            {
                pboxSW2.BackColor = this.BackColor;
            }
            this.PlotSequence();
        }

        private void chbxSW3show_CheckedChanged(object sender, EventArgs e)
        {
            _SW3_PLOT_ENABLED = chbxSW3show.Checked;
            if (chbxSW3show.Checked == true)
            {
                pboxSW3.BackColor = this.SW3_Color;
            }
            else
            {
                pboxSW3.BackColor = this.BackColor;
            }
            this.PlotSequence();
        }

        private void chbxVLDO1show_CheckedChanged(object sender, EventArgs e)
        {
            // The LDO-type and VSNVS handlers store no flag, because PlotSequence reads the
            // checkbox itself for these rows.
            if (chbxVLDO1show.Checked == true)
            {
                pboxVLDO1.BackColor = this.VLDO1_Color;
            }
            else 
            {
                pboxVLDO1.BackColor = this.BackColor;
            }
            // Redraws so that the VLDO1 row appears or disappears at once.
            this.PlotSequence();
        }

        private void chbxVLDO2show_CheckedChanged(object sender, EventArgs e)
        {
            if (chbxVLDO2show.Checked == true)
            {
                pboxVLDO2.BackColor = this.VLDO2_Color;
            }
            else
            {
                pboxVLDO2.BackColor = this.BackColor;
            }
            this.PlotSequence();
        }

        private void chbxVCC_SDshow_CheckedChanged(object sender, EventArgs e)
        {
            if (chbxVCC_SDshow.Checked == true)
            {
                pboxVCC_SD.BackColor = this.VCC_SD_Color;
            }
            else {
                pboxVCC_SD.BackColor = this.BackColor;
            }
            this.PlotSequence();
        }

        private void chbxV33show_CheckedChanged(object sender, EventArgs e)
        {
            if (chbxV33show.Checked == true)
            {
                pboxV33.BackColor = this.V33_Color;
            }
            else
            {
                pboxV33.BackColor = this.BackColor;
            }
            this.PlotSequence();
        }

        private void chbxVLDO3show_CheckedChanged(object sender, EventArgs e)
        {
            if (chbxVLDO3show.Checked == true)
            {
                pboxVLDO3.BackColor = this.VLDO3_Color;
            }
            else
            {
                pboxVLDO3.BackColor = this.BackColor;
            }
            this.PlotSequence();
        }

        private void chbxVLDO4show_CheckedChanged(object sender, EventArgs e)
        {
            if (chbxVLDO4show.Checked == true)
            {
                pboxVLDO4.BackColor = this.VLDO4_Color;
            }
            else
            {
                pboxVLDO4.BackColor = this.BackColor;
            }
            this.PlotSequence();
        }

        private void chbxVSNVSshow_CheckedChanged(object sender, EventArgs e)
        {
            // VSNVS's handler colours or blanks the swatch and redraws. The row then appears or
            // vanishes, and is always drawn as on from time 0.
            if(chbxVSNVSshow.Checked == true)
            {
                pboxVSNVS.BackColor = this.VSNVS_Color;
            }
            else
            {
                pboxVSNVS.BackColor = this.BackColor;
            }
            this.PlotSequence();
        }

        #endregion
    }
}
