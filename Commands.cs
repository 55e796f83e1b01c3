/*
 * Builds a device script as text: the user picks supplies, parameters, values and command labels,
 * and each pick appends one command line ending in CR LF. The multiline text box is the only store
 * of the script. Shadow_Script reads and writes its Text, so every handler appends to it, and
 * anything typed there by hand stays in the script. The combo boxes cascade: choosing a supply or
 * source clears and refills the list that depends on it, and picking from that list emits the
 * line. Target_Config, set by the caller, chooses which log sources and which extract and eload
 * controls appear. Done passes the finished text to Form1.ScriptCommand and closes with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace PF3001_HID_GUI
{
    public partial class Commands : Form
    {
        /// <summary>
        /// Backing value for Device_Type; because it is public, callers can also set it directly.
        /// </summary>
        public byte DeviceType;
        public bool VRange;
        /// <summary>
        /// Chooses which SW2 voltage list is offered: true gives SW2HRange and false gives
        /// SW2LRange. Commands_Load assigns it.
        /// </summary>
        public bool SW2VR;

        /// <summary>
        /// Target_Config recognises these three values; any other value is stored but leaves the
        /// controls unchanged.
        /// </summary>
        private const byte PF3001EVK = 0x01;
        private const byte PF3001SOCKET = 0x02;
        private const byte PF3001COMBO = 0x03;

        /// <summary>
        /// Holds the last value passed to Target_Config, which its getter returns.
        /// </summary>
        private byte _TARGET_CFG;
        private byte _TARGET_DEVICE;
        private string _SHADOW;

        /// <summary>
        /// Voltage lists for the VOUT boxes. The chosen string is copied verbatim into the script,
        /// so picking 1.200 for SW1 appends SW1:VOUT:1.200. This list runs from 0.700 to 1.425 in
        /// 0.025 steps (30 entries) and then adds 1.800 and 3.300, 32 entries in all.
        /// </summary>
        public string[] SW1VRange = { "0.700", "0.725", "0.750", "0.775", "0.800", "0.825", "0.850", "0.875", "0.900", "0.925", "0.950", "0.975", "1.000", "1.025","1.050", "1.075", "1.100", "1.125", "1.150", "1.175", "1.200", "1.225", "1.250", "1.275", "1.300", "1.325", "1.350", "1.375", "1.400", "1.425" , "1.800" ,"3.300" };
        public string[] SW2LRange = { "1.500", "1.550", "1.600", "1.650", "1.700", "1.750", "1.800" ,"1.850" };
        public string[] SW2HRange = { "2.500", "2.800", "2.850", "3.000", "3.100", "3.150", "3.200", "3.300" };
        public string[] SW3VRange = { "0.900", "0.950", "1.000", "1.050", "1.100", "1.150", "1.200", "1.250", "1.300", "1.350", "1.400", "1.450", "1.500", "1.550", "1.600", "1.650" };
        public string[] VSNVSVRange = { "1.000", "1.100", "1.200", "1.300", "1.500", "1.800", "3.000" };
        public string[] VLDO1VRange = { "1.800", "1.900", "2.000", "2.100", "2.200", "2.300", "2.400", "2.500","2.600", "2.700", "2.800", "2.900", "3.000", "3.100", "3.200", "3.300" };
        public string[] VLDO2VRange = { "0.800", "0.850", "0.900", "0.950", "1.000", "1.050", "1.100", "1.150","1.200", "1.250", "1.300", "1.350", "1.400", "1.450", "1.500", "1.550" };
        public string[] VCC_SDVRange = { "2.850", "3.000", "3.150", "3.300" };
        public string[] V33VRange = { "2.850", "3.000", "3.150", "3.300" };
        public string[] VLDO3VRange = { "1.800", "1.900", "2.000", "2.100", "2.200", "2.300", "2.400", "2.500","2.600", "2.700", "2.800", "2.900", "3.000", "3.100", "3.200", "3.300" };
        public string[] VLDO4VRange = { "1.800", "1.900", "2.000", "2.100", "2.200", "2.300", "2.400", "2.500","2.600", "2.700", "2.800", "2.900", "3.000", "3.100", "3.200", "3.300" };
        /// <summary>
        /// Names that fill the supply boxes. Each must match a case label in the matching
        /// SelectedIndexChanged handler, or no voltage list is loaded for it.
        /// </summary>
        public string[] PF3001_SW_Supplies = { "SW1", "SW2", "SW3" };
        public string[] PF3001_LIN_Supplies = { "VLDO1", "VLDO2", "VCC_SD", "V33", "VLDO3", "VLDO4", "VSNVS" };
        /// <summary>
        /// Log sources for the EVK target. PF3001Sources2 adds VPGM and VBUS and is used for the
        /// socket and combo targets.
        /// </summary>
        public string[] PF3001Sources = { "SW1","SW2","SW3","VLDO1","VLDO2","VCC_SD","V33","VLDO3","VLDO4","VSNVS","VCORE_DIG" ,"INT"};
        public string[] PF3001Sources2 = { "SW1", "SW2", "SW3", "VLDO1", "VLDO2", "VCC_SD", "V33", "VLDO3", "VLDO4", "VSNVS", "VCORE_DIG","VPGM", "VBUS","INT" };
        /// <summary>
        /// Parameters offered once a log source is chosen: SW sources get SWparams, linear supplies
        /// get LINparams, and INT gets INTparams, which the interrupt TEST path reuses.
        /// </summary>
        public string[] SWparams = { "VSENSE","VOUT","MODE_REGISTER","MODE_NORM","CONFIG_REGISTER","FSW","PHASE","DVS","ILIMIT","OTP_VOUT","OTP_SEQUENCE","OTP_CONFIG_REGISTER","OTP_SWCONFIG","OTP_FSW" };
        public string[] LINparams = { "VSENSE", "VOUT", "ENABLE", "OTP_VOUT", "OTP_SEQUENCE" };
        public string[] INTparams = {"POWER_ON","LOW_VOLTAGE","110_DEGREES","120_DEGREES","125_DEGREES","130_DEGREES","SW1_OVERCURRENT","SW2_OVERCURRENT","SW3_OVERCURRENT","VPWR_OVERVOLTAGE",
                                    "OTP_AUTOBLOW_DONE","OTP_ECC_ERROR","VLDO1_OVERCURRENT","VLDO2_OVERCURRENT","VCC_SD_OVERCURRENT","V33_OVERCURRENT","VLDO3_OVERCURRENT","VLDO4_OVERCURRENT" }; 
        public string[] TESTSources = { "SW1", "SW2", "SW3", "VLDO1", "VLDO2", "VCC_SD", "V33", "VLDO3", "VLDO4", "VSNVS", "VCORE_DIG", "INT" };
        public string[] ADCparams = { "CHAN0", "CHAN1", "CHAN2", "CHAN3", "CHAN4" };
        /// <summary>
        /// Comparison operators that fill cbxCondition, and only for non-INT tests.
        /// </summary>
        public string[] TESTparams = { "!=", "=", ">", "<", ">=","<=" };
        /// <summary>
        /// Eload current steps in mA, from 0 to 1000 in steps of 50 (21 entries), shared by both
        /// eload boxes.
        /// </summary>
        public string[] ELOAD_Params = { "0", "50", "100", "150", "200", "250", "300", "350", "400", "450", "500", "550", "600", "650", "700", "750", "800", "850", "900", "950","1000" };

        public Commands()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the fixed lists when the form loads. SW2VR is read from the SW2_VRange member of a
        /// newly constructed Form1 instance.
        /// </summary>
        private void Commands_Load(object sender, System.EventArgs e)
        {
            Form1 f = new Form1();
            SW2VR = f.SW2_VRange;
            foreach (string sw in PF3001_SW_Supplies) cbxSWSupplies.Items.Add(sw);
            foreach (string val in PF3001_LIN_Supplies) cbxLINsupplies.Items.Add(val);
            foreach (string src in TESTSources) cbxTESTsource.Items.Add(src);
            foreach (string val in ELOAD_Params) cbxELOAD_A_current.Items.Add(val);
            foreach (string val in ELOAD_Params) cbxELOAD_B_current.Items.Add(val);
        }
        /// <summary>
        /// Setting this fills cbxLOG and decides which controls show. EVK uses PF3001Sources and
        /// shows the eload panel and the EVB extract label. SOCKET uses PF3001Sources2, hides the
        /// eloads and shows only the SOCKET extract label. COMBO uses PF3001Sources2 and shows all
        /// of them. Items are added to cbxLOG without clearing it first.
        /// </summary>
        public byte Target_Config
        {
            get { return _TARGET_CFG; }
            set
            {
                _TARGET_CFG = value;
                switch(_TARGET_CFG)
                {
                    case PF3001EVK:
                        foreach (string src in PF3001Sources) cbxLOG.Items.Add(src);
                        panelELOADS.Visible = true;
                        lblCMD_extract_otp_evb.Visible = true;
                        lblCMD_extract_otp_socket.Visible = false;
                        break;
                    case PF3001SOCKET:
                        foreach (string src in PF3001Sources2) cbxLOG.Items.Add(src);
                        panelELOADS.Visible = false;
                        lblCMD_extract_otp_evb.Visible = false;
                        lblCMD_extract_otp_socket.Visible = true;
                        break;
                    case PF3001COMBO:
                        foreach (string src in PF3001Sources2) cbxLOG.Items.Add(src);
                        panelELOADS.Visible = true;
                        lblCMD_extract_otp_evb.Visible = true;
                        lblCMD_extract_otp_socket.Visible = true;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Reads and writes the public DeviceType field with no checks.
        /// </summary>
        public byte Device_Type
        {
            get { return DeviceType; }
            set
            {
                DeviceType = value;
            }
        }
        /// <summary>
        /// The script exists only in textBox1, so setting this replaces the box text. Every
        /// Shadow_Script + ... append builds on whatever the box holds, hand edits included.
        /// </summary>
        public string Shadow_Script
        {
            get { return textBox1.Text; }
            set { textBox1.Text = value; }
        }
        /// <summary>
        /// Clears and refills the VOUT list for the chosen switching supply and shows the mode and
        /// current-limit panels, which start hidden. For SW2 the list depends on SW2VR: true offers
        /// 2.500 to 3.300, false offers 1.500 to 1.850.
        /// </summary>
        private void cbxSWSupplies_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbxSWvout.Items.Clear();
            switch(cbxSWSupplies.Text)
            {
                case "SW1":
                    panelSWmode.Visible = true;
                    panelSWilimit.Visible = true;
                    foreach (string val in SW1VRange) cbxSWvout.Items.Add(val);
                    break;
                case "SW2":
                    panelSWmode.Visible = true;
                    panelSWilimit.Visible = true;
                    if(SW2VR)
                        foreach (string val in SW2HRange) cbxSWvout.Items.Add(val);
                    else
                        foreach (string val in SW2LRange) cbxSWvout.Items.Add(val);
                    break;
                case "SW3":
                    panelSWmode.Visible = true;
                    panelSWilimit.Visible = true;
                    foreach (string val in SW3VRange) cbxSWvout.Items.Add(val);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Emits one line per selection; for example, SW3 with 1.100 gives SW3:VOUT:1.100. The CR
        /// and LF chars join as text because the expression starts with a string; placed first,
        /// (char)0x0D + (char)0x0A would add as numbers to 23.
        /// </summary>
        private void cbxSWvout_SelectedIndexChanged(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + cbxSWSupplies.Text + ":VOUT:" + cbxSWvout.Text + (char)0x0D + (char)0x0A;
        }

        /// <summary>
        /// Each mode item is two three-letter modes joined by a bar, seven characters in all.
        /// Substring(0, 3) takes the normal mode and Substring(4, 3) takes the standby mode.
        /// PWM|APS on SW1 gives two lines, SW1:MODE_NORM:PWM and SW1:MODE_STBY:APS. Text shorter
        /// than seven characters makes Substring throw.
        /// </summary>
        private void cbxSW_Nmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + cbxSWSupplies.Text + ":MODE_NORM:" + cbxSW_Nmode.Text.Substring(0, 3) + (char)0x0D + (char)0x0A + cbxSWSupplies.Text + ":MODE_STBY:" + cbxSW_Nmode.Text.Substring(4, 3) + (char)0x0D + (char)0x0A;
        }

        /// <summary>
        /// The supply name is read from cbxSWSupplies at click time, so the line targets whichever
        /// switching supply is shown then.
        /// </summary>
        private void lblILIMon_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + cbxSWSupplies.Text + ":ILIMIT:1.5x" + (char)0x0D + (char)0x0A;
        }

        private void lblILIMoff_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + cbxSWSupplies.Text + ":ILIMIT:2.0x" + (char)0x0D + (char)0x0A;
        }

        /// <summary>
        /// The same cascade for the linear supplies. VSNVS hides the enable panel, so only VOUT
        /// lines can be built for it.
        /// </summary>
        private void cbxLINsupplies_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbxLINvout.Items.Clear();
            switch (cbxLINsupplies.Text)
            {
                case "VLDO1":
                    panelLINvout.Visible = true;
                    panelLINenable.Visible = true;
                    foreach (string val in VLDO1VRange) cbxLINvout.Items.Add(val);
                    break;
                case "VLDO2":
                    panelLINvout.Visible = true;
                    panelLINenable.Visible = true;
                    foreach (string val in VLDO2VRange) cbxLINvout.Items.Add(val);
                    break;
                case "VCC_SD":
                    panelLINvout.Visible = true;
                    panelLINenable.Visible = true;
                    foreach (string val in VCC_SDVRange) cbxLINvout.Items.Add(val);
                    break;
                case "V33":
                    panelLINvout.Visible = true;
                    panelLINenable.Visible = true;
                    foreach (string val in V33VRange) cbxLINvout.Items.Add(val);
                    break;
                case "VLDO3":
                    panelLINvout.Visible = true;
                    panelLINenable.Visible = true;
                    foreach (string val in VLDO3VRange) cbxLINvout.Items.Add(val);
                    break;
                case "VLDO4":
                    panelLINvout.Visible = true;
                    panelLINenable.Visible = true;
                    foreach (string val in VLDO4VRange) cbxLINvout.Items.Add(val);
                    break;
                case "VSNVS":
                    panelLINvout.Visible = true;
                    panelLINenable.Visible = false;
                    foreach (string val in VSNVSVRange) cbxLINvout.Items.Add(val);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Emits a line such as VLDO2:VOUT:1.250 for the linear supply currently shown.
        /// </summary>
        private void cbxLINvout_SelectedIndexChanged(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + cbxLINsupplies.Text + ":VOUT:" + cbxLINvout.Text + (char)0x0D + (char)0x0A;
        }

        /// <summary>
        /// The ON and OFF labels emit ENABLE lines for the current linear supply, read at click
        /// time.
        /// </summary>
        private void lblLINon_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + cbxLINsupplies.Text + ":ENABLE:ON" + (char)0x0D + (char)0x0A;
        }

        private void lblLINoff_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + cbxLINsupplies.Text + ":ENABLE:OFF" + (char)0x0D + (char)0x0A;
        }

        /// <summary>
        /// Refills the parameter list for the chosen log source. Switching sources share SWparams,
        /// linear ones share LINparams, and VSNVS, VBUS, VPGM and VCORE_DIG get short fixed lists.
        /// </summary>
        private void cbxLOG_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbxLOGparam.Items.Clear();
            switch(cbxLOG.Text)
            {
                case "SW1":
                    foreach (string val in SWparams) cbxLOGparam.Items.Add(val);
                    break;
                case "SW2":
                    foreach (string val in SWparams) cbxLOGparam.Items.Add(val);
                    break;
                case "SW3":
                    foreach (string val in SWparams) cbxLOGparam.Items.Add(val);
                    break;
                case "VLDO1":
                    foreach (string val in LINparams) cbxLOGparam.Items.Add(val);
                    break;
                case "VLDO2":
                    foreach (string val in LINparams) cbxLOGparam.Items.Add(val);
                    break;
                case "VCC_SD":
                    foreach (string val in LINparams) cbxLOGparam.Items.Add(val);
                    break;
                case "V33":
                    foreach (string val in LINparams) cbxLOGparam.Items.Add(val);
                    break;
                case "VLDO3":
                    foreach (string val in LINparams) cbxLOGparam.Items.Add(val);
                    break;
                case "VLDO4":
                    foreach (string val in LINparams) cbxLOGparam.Items.Add(val);
                    break;
                case "VSNVS":
                    cbxLOGparam.Items.Add("VSENSE");
                    cbxLOGparam.Items.Add("VOUT");
                    cbxLOGparam.Items.Add("OTP_VOUT");
                    break;
                case "VBUS":
                    cbxLOGparam.Items.Add("VSENSE");
                    break;
                case "VPGM":
                    cbxLOGparam.Items.Add("VSENSE");
                    break;
                case "INT":
                    foreach (string val in INTparams) cbxLOGparam.Items.Add(val);
                    break;
                case "OTP_PU_CONFIG":
                    cbxLOGparam.Items.Add("SEQ_CLK_SPEED");
                    cbxLOGparam.Items.Add("DVS_CLK_SPEED");
                    cbxLOGparam.Items.Add("PWRON_MODE");
                    cbxLOGparam.Items.Add("PGOOD_ENABLE");
                    break;
                case "VCORE_DIG":
                    cbxLOGparam.Items.Add("VSENSE");
                    break;
                default:
                    break;

            }
            // Focusing the list and dropping it down leads the user straight to the parameter
            // pick, which emits the LOG line.
            cbxLOGparam.Focus();
            cbxLOGparam.DroppedDown = true;
        }

        /// <summary>
        /// Emits a line such as LOG:SW1:VOUT from the source and parameter shown.
        /// </summary>
        private void cbxLOGparam_SelectedIndexChanged(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + "LOG:" + cbxLOG.Text + ":" + cbxLOGparam.Text + (char)0x0D + (char)0x0A;
        }

        /// <summary>
        /// Only the command word and colon are emitted, followed by the line break. The address and
        /// data shown on the label must be typed into the text box.
        /// </summary>
        private void lblCMDwrite_i2c_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + "WRITE_I2C:" + (char)0x0D + (char)0x0A;
        }

        private void lblCMDread_i2c_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + "READ_I2C:" + (char)0x0D + (char)0x0A;
        }

        private void lblCMDscanDevices_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + "SCAN_DEVICES:" + (char)0x0D + (char)0x0A;
        }

        /// <summary>
        /// Emits a line such as ELOAD_A_ISET:250, where the value is the mA step from ELOAD_Params.
        /// </summary>
        private void cbxELOAD_A_current_SelectedIndexChanged(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + "ELOAD_A_ISET:" + cbxELOAD_A_current.Text + (char)0x0D + (char)0x0A;
        }

        private void cbxELOAD_B_current_SelectedIndexChanged(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + "ELOAD_B_ISET:" + cbxELOAD_B_current.Text + (char)0x0D + (char)0x0A;
        }
        
        /// <summary>
        /// Each clear-interrupt label appends one fixed command line.
        /// </summary>
        private void lblCMD_clear_int0_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + "CLEAR_INT0:" + (char)0x0D + (char)0x0A;
        }

        private void lblCMD_clear_int1_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + "CLEAR_INT1:" + (char)0x0D + (char)0x0A;
        }

        private void lblCMD_clear_int3_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + "CLEAR_INT3:" + (char)0x0D + (char)0x0A;
        }

        private void lblCMD_clear_int4_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + "CLEAR_INT4:" + (char)0x0D + (char)0x0A;
        }

        /// <summary>
        /// Unlike the other handlers, this appends no line break, so the user types the delay value
        /// and the line end into the text box after DELAY:.
        /// </summary>
        private void lblCMDdelay_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + "DELAY:";
        }

        /// <summary>
        /// Appends a line of dashes that starts with //.
        /// </summary>
        private void lblCMDseparator_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + "//-----------------------------------------------------------------------------" + (char)0x0D + (char)0x0A;
        }

        /// <summary>
        /// The GPIO1 and GPIO2 handlers each append a single line with HIGH, LOW or TOGGLE.
        /// </summary>
        private void lblGPIO1high_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + "GPIO1:HIGH" + (char)0x0D + (char)0x0A;
        }

        private void lblGPIO1low_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + "GPIO1:LOW" + (char)0x0D + (char)0x0A;
        }

        private void lblGPIO1toggle_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + "GPIO1:TOGGLE" + (char)0x0D + (char)0x0A;
        }

        private void lblGPIO2high_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + "GPIO2:HIGH" + (char)0x0D + (char)0x0A;
        }

        private void lblGPIO2low_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + "GPIO2:LOW" + (char)0x0D + (char)0x0A;
        }

        private void lblGPIO2toggle_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + "GPIO2:TOGGLE" + (char)0x0D + (char)0x0A;
        }

        /// <summary>
        /// Commands without parameters: each click appends its word and a colon on a line of its
        /// own.
        /// </summary>
        private void lblCMDtimestamp_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + "TIMESTAMP:" + (char)0x0D + (char)0x0A;
        }

        /// <summary>
        /// The &lt;Name&gt; shown on the dump labels is not emitted; the line ends right after the
        /// colon.
        /// </summary>
        private void lblCMDdumpSWregs_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + "DUMP_SWREGS:" + (char)0x0D + (char)0x0A;
        }

        private void lblCMDdumpLINregs_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + "DUMP_LINREGS:" + (char)0x0D + (char)0x0A;
        }

        private void lblCMDdumpOTPregs_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + "DUMP_OTPREGS:" + (char)0x0D + (char)0x0A;
        }

        private void lblCMDpause_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + "PAUSE:" + (char)0x0D + (char)0x0A;
        }

        private void lblCMD_get_target_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + "GET_TARGET:" + (char)0x0D + (char)0x0A;
        }

        /// <summary>
        /// Wired to the EVB label, which Target_Config shows only for EVK and combo targets.
        /// </summary>
        private void lblCMD_extract_otp_Click(object sender, EventArgs e)
        {
                Shadow_Script = Shadow_Script + "EXTRACT_OTP:EVB" + (char)0x0D + (char)0x0A;
        }
        
        /// <summary>
        /// Wired to the SOCKET label, which Target_Config shows for socket and combo targets.
        /// </summary>
        private void lblCMD_extract_otp_socket_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + "EXTRACT_OTP:SOCKET" + (char)0x0D + (char)0x0A;
        }

        /// <summary>
        /// The PWRON labels append HIGH, LOW or TOGGLE lines.
        /// </summary>
        private void lblPWRONhigh_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + "PWRON:HIGH" + (char)0x0D + (char)0x0A;
        }

        private void lblPWRONlow_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + "PWRON:LOW" + (char)0x0D + (char)0x0A;
        }

        private void lblPWRONtoggle_Click(object sender, EventArgs e)
        {
            Shadow_Script = Shadow_Script + "PWRON:TOGGLE" + (char)0x0D + (char)0x0A;
        }

        /// <summary>
        /// First step of the TEST builder. INT shows the interrupt list in cbxTESTparam and opens
        /// it. Any other source hides that list and fixes the tested quantity to VSENSE.
        /// </summary>
        private void cbxTESTsource_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cbxTESTsource.Text == "INT")
            {
                tbxTESTlimit.Visible = false;
                cbxTESTparam.Visible = true;
                cbxCondition.Visible = true;
                cbxTESTparam.Items.Clear();
                foreach (string val in INTparams) cbxTESTparam.Items.Add(val);
                cbxTESTparam.Focus();
                cbxTESTparam.DroppedDown = true;
            }
            else
            {
                // The hidden param box is emptied, so an interrupt picked before is not joined into
                // the supply's TEST line.
                cbxTESTparam.Visible = false;
                cbxTESTparam.Text = "";
                cbxCondition.Visible = true;
                cbxTEST.Items.Clear();
                cbxTEST.Items.Add("VSENSE");
                // Setting the text to the only item selects it, which runs
                // cbxTEST_SelectedIndexChanged and loads the operators into cbxCondition before
                // that box drops down.
                cbxTEST.Text = "VSENSE";
                cbxCondition.Focus();
                cbxCondition.DroppedDown = true;
            }
        }

        /// <summary>
        /// For INT, the condition box is hidden and cbxTEST offers FALSE and TRUE, opened for the
        /// user to pick.
        /// </summary>
        private void cbxTESTparam_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxTESTsource.Text  == "INT")
            {
                cbxCondition.Visible = false;
                cbxTEST.Items.Clear();
                cbxTEST.Items.Add("FALSE");
                cbxTEST.Items.Add("TRUE");
                cbxTEST.Focus();
                cbxTEST.DroppedDown = true;
            }
        }
        /// <summary>
        /// Any new tested value clears the operators. They are reloaded only for non-INT sources,
        /// so an INT test carries no operator.
        /// </summary>
        private void cbxTEST_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbxCondition.Items.Clear();
            if (cbxTESTsource.Text != "INT")
            {
                foreach (string val in TESTparams) cbxCondition.Items.Add(val);
                cbxCondition.Focus();
                cbxCondition.DroppedDown = true;
            }
        }

        private void cbxTEST_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only on a user pick, so the VSENSE that
            // cbxTESTsource_SelectedIndexChanged sets in code does not emit a line here.
            ComboBox cbs = (ComboBox)sender;
            cbxTEST.Text = cbs.SelectedItem.ToString();
            // This emits "TEST:source:param:value", e.g. "TEST:INT:POWER_ON:TRUE". A non-INT
            // source's line comes from the limit box on Return instead.
            if (cbxTESTsource.Text == "INT")
                Shadow_Script = Shadow_Script + "TEST:" + cbxTESTsource.Text + ":" + cbxTESTparam.Text + ":" + cbxTEST.Text + (char)0x0D + (char)0x0A;

        }

        /// <summary>
        /// For non-INT sources, shows the limit box empty and pink to mark that a number is still
        /// needed, and moves focus to it.
        /// </summary>
        private void cbxCondition_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cbxTESTsource.Text == "INT")
                tbxTESTlimit.Visible = false;
            else
            {
                tbxTESTlimit.Visible = true;
                tbxTESTlimit.Text = "";
                tbxTESTlimit.BackColor = Color.LightPink;
                tbxTESTlimit.Focus();
            }
        }

        /// <summary>
        /// Only Return acts. The text is parsed with invariant culture, so a dot is the decimal
        /// mark, and is rewritten to three decimals: 1.2 becomes 1.200 and 2 becomes 2.000. On
        /// success the box turns white and the TEST line is appended.
        /// </summary>
        private void tbxTESTlimit_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                try
                {
                    string condition = "";
                    string testvalue = "";
                    tbxTESTlimit.Text = double.Parse(tbxTESTlimit.Text, NumberStyles.Float, CultureInfo.InvariantCulture).ToString("0.000", CultureInfo.InvariantCulture);
                    tbxTESTlimit.BackColor = Color.White;
                    if(cbxTESTsource.Text == "INT")
                    {
                        condition = "";
                        testvalue = "";
                    }
                    else
                    {
                        condition = ":" + cbxCondition.Text;
                        testvalue = ":" + tbxTESTlimit.Text;
                    }
                    // This line differs from the committed-selection path: the source and param
                    // are joined with no ':' between them, and the line ends with a trailing ':'.
                    // For a non-INT source, cbxTESTparam is hidden and its text is empty,
                    // giving e.g. "TEST:SW1:VSENSE:>=:1.200:".
                    Shadow_Script = Shadow_Script + "TEST:" + cbxTESTsource.Text + cbxTESTparam.Text + ":" + cbxTEST.Text + condition + testvalue + ":" + (char)0x0D + (char)0x0A;
                }
                catch (Exception ex)
                {
                    // A parse failure, such as 1,2 or empty text, ends here: the message is shown,
                    // the box stays pink and no line is added.
                    MessageBox.Show(ex.Message);
                }
                // Handled is set on every Return, whether or not the parse succeeded.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Closes without passing the script back; the caller sees DialogResult.Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            // Hands the whole text, hand edits included, to the static Form1.ScriptCommand before
            // closing with OK.
            Form1.ScriptCommand = Shadow_Script;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Empties the text box, which discards the whole script built so far.
            Shadow_Script = "";
        }
    }
}
