/*
 * Drives a PF3001 board over USB HID from a Windows form. Each operation becomes a 65-byte report
 * sent by Board_Command, which blocks its caller until the receive handler passes back a reply
 * echoing the command code, or until one second runs out. Register traffic goes through I2C_Read
 * and I2C_Write to the device at address 0x08. Tabs are filled by Read_Registers, which hands each
 * read value to a control's Register_Write; edits come back through Register_Read into I2C_Write
 * followed by a read-back. Two UI timers poll interrupts and meters, and a colon-separated script
 * is interpreted line by line, stopping at PAUSE: until Continue is pressed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace PF3001_HID_GUI
{
    public partial class Form1 : Form
    {
        #region Board Constants

        // Board commands: [1] of every report, echoed in [1] of the reply
        private const byte CMD_I2C_WRITE = 0x01;
        /// <summary>
        /// In the reply, [2] is 1 when the device acknowledged (SCAN_DEVICES relies on this) and
        /// [4] holds the data byte read.
        /// </summary>
        private const byte CMD_I2C_READ = 0x02;
        /// <summary>
        /// The payload is pin number then level; the reply to this command is not checked.
        /// </summary>
        private const byte CMD_PIN_WRITE = 0x03;
        private const byte CMD_PIN_READ = 0x04;
        /// <summary>
        /// The payload is load index (0 = A, 1 = B), then the current in mA split high byte first.
        /// </summary>
        private const byte CMD_ELOAD_SET = 0x05;
        /// <summary>
        /// The reply carries the reading in [3] (high) and [4] (low), which Meter_Read treats as
        /// millivolts.
        /// </summary>
        private const byte CMD_METER_READ = 0x06;
        /// <summary>
        /// The reply's [2] holds one of the target codes below; anything else is shown as UNKNOWN.
        /// </summary>
        private const byte CMD_TARGET = 0x07;

        /// <summary>
        /// Byte [0] of each report stays zero, the report ID slot of a Windows HID report, so the
        /// command starts at [1] and up to 64 bytes carry it.
        /// </summary>
        private const int REPORT_LENGTH = 65;
        /// <summary>
        /// Each unanswered command costs this wait, so with no replies a full SCAN_DEVICES of 117
        /// addresses blocks for about two minutes.
        /// </summary>
        private const int REPLY_TIMEOUT = 1000; //ms

        // Targets, as the Commands dialog knows them
        private const byte PF3001EVK = 0x01;
        /// <summary>
        /// Only EVK and COMBO show the electronic-load panels; the code is also handed to the
        /// Commands dialog as Target_Config.
        /// </summary>
        private const byte PF3001SOCKET = 0x02;
        private const byte PF3001COMBO = 0x03;

        // Board pins
        private const byte PIN_PWRON = 0;
        /// <summary>
        /// Pin numbers go into [2] of the pin commands; Read_Interrupts reads INTB and treats level
        /// 0 as the interrupt asserted.
        /// </summary>
        private const byte PIN_GPIO1 = 1;
        private const byte PIN_GPIO2 = 2;
        private const byte PIN_INTB = 3;

        /// <summary>
        /// A 7-bit address sent in [2] of every I2C command issued by I2C_Read and I2C_Write;
        /// SCAN_DEVICES passes its own addresses instead.
        /// </summary>
        private const byte PF3001_I2C_ADDRESS = 0x08;
        private const byte PF3001_DEVICE_ID_REGADDR = 0x00;
        /// <summary>
        /// I2C_Read caches bit 3 of this register in _SW2_VRANGE each time it is read.
        /// </summary>
        private const byte SW2_VOUT_REGADDR = 0x35;
        /// <summary>
        /// Writing 1 here selects the OTP page for Read_OTP, and writing 0 returns to the normal
        /// register page.
        /// </summary>
        private const byte PF3001_PAGE_REGADDR = 0x7F;

        #endregion

        #region Register Maps

        // The registers each tab and view shows
        private static readonly byte[] SW1_REGS = { 0x20, 0x23, 0x24 };
        /// <summary>
        /// Each switcher array is ordered VOUT, MODE, CONFIG; Supply_Registers and SW_UPDATES both
        /// depend on that order.
        /// </summary>
        private static readonly byte[] SW2_REGS = { 0x35, 0x38, 0x39 };
        private static readonly byte[] SW3_REGS = { 0x3C, 0x3F, 0x40 };
        /// <summary>
        /// SW1, SW2 and SW3 registers in that order, nine in all, for one pass over the switcher
        /// tab.
        /// </summary>
        private static readonly byte[] SW_REGS = SW1_REGS.Concat(SW2_REGS).Concat(SW3_REGS).ToArray();
        private static readonly byte[] VSNVS_REGS = { 0x6B };
        private static readonly byte[] LDO_REGS = { 0x6C, 0x6D, 0x6E, 0x6F, 0x70, 0x71 };
        /// <summary>
        /// VSNVS first, then the six LDO control registers, which are also the last seven entries
        /// of METER_REGS.
        /// </summary>
        private static readonly byte[] LIN_REGS = VSNVS_REGS.Concat(LDO_REGS).ToArray();
        private static readonly byte[] MISC_VIEW_REGS = { 0x00, 0x03, 0x04, 0x1A, 0x1B };
        private static readonly byte[] RAM_REGS = { 0x1C, 0x1D, 0x1E, 0x1F };
        /// <summary>
        /// The miscellaneous tab shows both the view registers and the four RAM bytes that the
        /// MEMA..MEMD buttons use.
        /// </summary>
        private static readonly byte[] MISC_REGS = MISC_VIEW_REGS.Concat(RAM_REGS).ToArray();
        /// <summary>
        /// Status and mask pairs for INT0, INT1, INT3 and INT4 (0x05/0x06, 0x08/0x09, 0x0E/0x0F,
        /// 0x11/0x12), plus the registers after each pair.
        /// </summary>
        private static readonly byte[] INT_REGS = { 0x05, 0x06, 0x07, 0x08, 0x09, 0x0A, 0x0E, 0x0F, 0x10, 0x11, 0x12, 0x13 };
        /// <summary>
        /// Range(0xA0, 0x60) yields 0xA0 through 0xFF, 96 registers, so every value still fits a
        /// byte.
        /// </summary>
        private static readonly byte[] OTP_REGS = Enumerable.Range(0xA0, 0x60).Select(r => (byte)r).ToArray();

        #endregion

        /// <summary>
        /// Script text handed back by the Commands dialog.
        /// </summary>
        public static string ScriptCommand;

        /// <summary>
        /// SW2's VOUT range bit, as last read from the board.
        /// </summary>
        private static bool _SW2_VRANGE;
        /// <summary>
        /// Read-only view of the cached range bit; it is false until register 0x35 has been read
        /// and changes only inside I2C_Read.
        /// </summary>
        public bool SW2_VRange
        {
            get { return _SW2_VRANGE; }
        }

        /// <summary>
        /// Set when the target is enabled and passed to the Commands dialog; zero before that or
        /// when the board did not answer.
        /// </summary>
        private byte _TARGET;
        /// <summary>
        /// Forms timers tick on the UI thread, so polling never runs at the same time as a button
        /// handler's Board_Command.
        /// </summary>
        private readonly System.Windows.Forms.Timer _POLL_TIMER;
        private readonly System.Windows.Forms.Timer _METERS_TIMER;
        /// <summary>
        /// The receive handler replaces this reference with the library's array rather than filling
        /// it in place.
        /// </summary>
        private byte[] _REPLY = new byte[REPORT_LENGTH];
        /// <summary>
        /// Auto-reset: each Set releases one WaitOne in Board_Command and then clears itself.
        /// </summary>
        private readonly AutoResetEvent _REPLY_EVENT = new AutoResetEvent(false);

        public Form1()
        {
            // Must run first so that the combo boxes, user controls and the components container
            // used below exist.
            InitializeComponent();

            lblVersion.Text = "Version 1.1";
            // 256 entries added in address order, so a combo box's SelectedIndex equals the
            // register address the byte handlers cast it to.
            for (int reg = 0; reg <= 0xFF; reg++)
            {
                cbxI2CRReg.Items.Add("0x" + reg.ToString("X2"));
                cbxI2CWReg.Items.Add("0x" + reg.ToString("X2"));
            }

            // Each Update or MEM button on the tab controls writes the registers it marked and
            // reads them back through the handlers below.
            PF3001_SW_FUNC.SW1_Update_Clicked += SW1_Update_Clicked;
            PF3001_SW_FUNC.SW2_Update_Clicked += SW2_Update_Clicked;
            PF3001_SW_FUNC.SW3_Update_Clicked += SW3_Update_Clicked;
            PF3001_LIN_FUNC.VLDO1_Update_Clicked += VLDO1_Update_Clicked;
            PF3001_LIN_FUNC.VLDO2_Update_Clicked += VLDO2_Update_Clicked;
            PF3001_LIN_FUNC.VCC_SD_Update_Clicked += VCC_SD_Update_Clicked;
            PF3001_LIN_FUNC.V33_Update_Clicked += V33_Update_Clicked;
            PF3001_LIN_FUNC.VLDO3_Update_Clicked += VLDO3_Update_Clicked;
            PF3001_LIN_FUNC.VLDO4_Update_Clicked += VLDO4_Update_Clicked;
            PF3001_LIN_FUNC.VSNVS_Update_Clicked += VSNVS_Update_Clicked;
            PF3001_MISC_FUNC.Misc_Update_Clicked += Misc_Update_Clicked;
            PF3001_MISC_FUNC.MEMA_Write_Clicked += MEMA_Write_Clicked;
            PF3001_MISC_FUNC.MEMB_Write_Clicked += MEMB_Write_Clicked;
            PF3001_MISC_FUNC.MEMC_Write_Clicked += MEMC_Write_Clicked;
            PF3001_MISC_FUNC.MEMD_Write_Clicked += MEMD_Write_Clicked;
            PF3001_MISC_FUNC.MEMA_Read_Clicked += MEMA_Read_Clicked;
            PF3001_MISC_FUNC.MEMB_Read_Clicked += MEMB_Read_Clicked;
            PF3001_MISC_FUNC.MEMC_Read_Clicked += MEMC_Read_Clicked;
            PF3001_MISC_FUNC.MEMD_Read_Clicked += MEMD_Read_Clicked;

            // Many check boxes share one handler per status or mask register; the handler receives
            // the box as sender, which Clear_Status inspects.
            PF3001_INT_FUNC.INT0_D0_ClearStatus_Clicked += INT0_Status_Clicked;
            PF3001_INT_FUNC.INT0_D1_ClearStatus_Clicked += INT0_Status_Clicked;
            PF3001_INT_FUNC.INT0_D2_ClearStatus_Clicked += INT0_Status_Clicked;
            PF3001_INT_FUNC.INT0_D3_ClearStatus_Clicked += INT0_Status_Clicked;
            PF3001_INT_FUNC.INT0_D4_ClearStatus_Clicked += INT0_Status_Clicked;
            PF3001_INT_FUNC.INT0_D5_ClearStatus_Clicked += INT0_Status_Clicked;
            PF3001_INT_FUNC.INT0_ALL_ClearStatus_Clicked += INT0_Status_Clicked;
            PF3001_INT_FUNC.INT0_D0_MaskBit_Clicked += INT0_Mask_Clicked;
            PF3001_INT_FUNC.INT0_D1_MaskBit_Clicked += INT0_Mask_Clicked;
            PF3001_INT_FUNC.INT0_D2_MaskBit_Clicked += INT0_Mask_Clicked;
            PF3001_INT_FUNC.INT0_D3_MaskBit_Clicked += INT0_Mask_Clicked;
            PF3001_INT_FUNC.INT0_D4_MaskBit_Clicked += INT0_Mask_Clicked;
            PF3001_INT_FUNC.INT0_D5_MaskBit_Clicked += INT0_Mask_Clicked;
            PF3001_INT_FUNC.INT0_ALL_MaskBit_Clicked += INT0_Mask_Clicked;
            PF3001_INT_FUNC.INT1_D0_ClearStatus_Clicked += INT1_Status_Clicked;
            PF3001_INT_FUNC.INT1_D3_ClearStatus_Clicked += INT1_Status_Clicked;
            PF3001_INT_FUNC.INT1_D4_ClearStatus_Clicked += INT1_Status_Clicked;
            PF3001_INT_FUNC.INT1_ALL_ClearStatus_Clicked += INT1_Status_Clicked;
            PF3001_INT_FUNC.INT1_D0_MaskBit_Clicked += INT1_Mask_Clicked;
            PF3001_INT_FUNC.INT1_D3_MaskBit_Clicked += INT1_Mask_Clicked;
            PF3001_INT_FUNC.INT1_D4_MaskBit_Clicked += INT1_Mask_Clicked;
            PF3001_INT_FUNC.INT1_ALL_MaskBit_Clicked += INT1_Mask_Clicked;
            PF3001_INT_FUNC.INT3_D2_ClearStatus_Clicked += INT3_Status_Clicked;
            PF3001_INT_FUNC.INT3_D6_ClearStatus_Clicked += INT3_Status_Clicked;
            PF3001_INT_FUNC.INT3_D7_ClearStatus_Clicked += INT3_Status_Clicked;
            PF3001_INT_FUNC.INT3_ALL_ClearStatus_Clicked += INT3_Status_Clicked;
            PF3001_INT_FUNC.INT3_D2_MaskBit_Clicked += INT3_Mask_Clicked;
            PF3001_INT_FUNC.INT3_D6_MaskBit_Clicked += INT3_Mask_Clicked;
            PF3001_INT_FUNC.INT3_D7_MaskBit_Clicked += INT3_Mask_Clicked;
            PF3001_INT_FUNC.INT3_ALL_MaskBit_Clicked += INT3_Mask_Clicked;
            PF3001_INT_FUNC.INT4_D0_ClearStatus_Clicked += INT4_Status_Clicked;
            PF3001_INT_FUNC.INT4_D1_ClearStatus_Clicked += INT4_Status_Clicked;
            PF3001_INT_FUNC.INT4_D2_ClearStatus_Clicked += INT4_Status_Clicked;
            PF3001_INT_FUNC.INT4_D3_ClearStatus_Clicked += INT4_Status_Clicked;
            PF3001_INT_FUNC.INT4_D4_ClearStatus_Clicked += INT4_Status_Clicked;
            PF3001_INT_FUNC.INT4_D5_ClearStatus_Clicked += INT4_Status_Clicked;
            PF3001_INT_FUNC.INT4_ALL_ClearStatus_Clicked += INT4_Status_Clicked;
            PF3001_INT_FUNC.INT4_D0_MaskBit_Clicked += INT4_Mask_Clicked;
            PF3001_INT_FUNC.INT4_D1_MaskBit_Clicked += INT4_Mask_Clicked;
            PF3001_INT_FUNC.INT4_D2_MaskBit_Clicked += INT4_Mask_Clicked;
            PF3001_INT_FUNC.INT4_D3_MaskBit_Clicked += INT4_Mask_Clicked;
            PF3001_INT_FUNC.INT4_D4_MaskBit_Clicked += INT4_Mask_Clicked;
            PF3001_INT_FUNC.INT4_D5_MaskBit_Clicked += INT4_Mask_Clicked;
            PF3001_INT_FUNC.INT4_ALL_MaskBit_Clicked += INT4_Mask_Clicked;

            // In components, so they stop with the window
            _POLL_TIMER = new System.Windows.Forms.Timer(components) { Interval = 500 };
            // Both timers start disabled; the Poll and Live check boxes turn them on, and
            // Target_Enabled(false) turns them off.
            _POLL_TIMER.Tick += PollTimer_Tick;
            _METERS_TIMER = new System.Windows.Forms.Timer(components) { Interval = 1000 };
            _METERS_TIMER.Tick += MetersTimer_Tick;
        }

        #region USB Connection

        /// <summary>
        /// The library needs the window handle to register for device notifications, so
        /// registration waits until the handle exists and repeats if it is recreated.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            usbHidPort1.RegisterHandle(Handle);
        }

        protected override void WndProc(ref Message m)
        {
            // Every message goes to the library first so it can raise the arrival and removal
            // events, then on to normal form processing.
            usbHidPort1.ParseMessages(ref m);
            base.WndProc(ref m);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Asks the library to look for the board now, so a board already plugged in is found
            // without waiting for a notification.
            usbHidPort1.CheckDevicePresent();
        }

        private void usbHidPort1_OnSpecifiedDeviceArrived(object sender, EventArgs e)
        {
            Log("PF3001 board arrived");
            lblVID.Text = "0x" + usbHidPort1.VendorId.ToString("X4");
            lblPID.Text = "0x" + usbHidPort1.ProductId.ToString("X4");
            // Arrival only allows the target to be enabled; nothing is read until the user ticks
            // the box.
            chbxEnableTarget.Enabled = true;
        }

        private void usbHidPort1_OnSpecifiedDeviceRemoved(object sender, EventArgs e)
        {
            Log("PF3001 board removed");
            // Unchecking by code does not raise Click, so Target_Enabled(false) is called
            // directly; it also stops both timers, which would otherwise keep sending to a missing
            // device.
            chbxEnableTarget.Checked = false;
            chbxEnableTarget.Enabled = false;
            Target_Enabled(false);
        }

        private void usbHidPort1_OnDeviceArrived(object sender, EventArgs e)
        {
            Log("USB device arrived");
        }

        private void usbHidPort1_OnDeviceRemoved(object sender, EventArgs e)
        {
            Log("USB device removed");
        }

        // May run on the library's thread: only hand the reply on.
        private void usbHidPort1_OnDataRecieved(object sender, UsbLibrary.DataRecievedEventArgs args)
        {
            // Stores the library's array, then Set wakes Board_Command, which reads this field
            // once the wait ends.
            _REPLY = args.data;
            _REPLY_EVENT.Set();
        }

        /// <summary>
        /// Sends one command report and waits for the board's reply.
        /// </summary>
        private byte[] Board_Command(params byte[] command)
        {
            // A fresh zeroed report each call. Example: I2C_Write(0x35, 0x12) gives [1]=0x01,
            // [2]=0x08, [3]=0x35, [4]=0x12 and zeros elsewhere.
            byte[] report = new byte[REPORT_LENGTH];
            command.CopyTo(report, 1);
            // Reset before sending, so that a reply which arrived earlier cannot satisfy this
            // wait.
            _REPLY_EVENT.Reset();
            usbHidPort1.SpecifiedDevice.SendData(report);
            // A reply counts only if it echoes the command in [1]. Otherwise a zeroed array is
            // returned, so callers see 0: I2C_Write false, I2C_Read 0x00, Meter_Read 0.000 V, and
            // target UNKNOWN.
            if (_REPLY_EVENT.WaitOne(REPLY_TIMEOUT) && _REPLY[1] == command[0])
                return _REPLY;
            Log("ERROR: no reply from board to command 0x" + command[0].ToString("X2"));
            return new byte[REPORT_LENGTH];
        }

        private bool I2C_Write(byte Register, byte Data)
        {
            // True only when the board reports 1 in [2]; a timeout gives false.
            return Board_Command(CMD_I2C_WRITE, PF3001_I2C_ADDRESS, Register, Data)[2] == 1;
        }

        private byte I2C_Read(byte Register)
        {
            // The data byte is [4] of the reply, and 0x00 when the board did not answer.
            byte data = Board_Command(CMD_I2C_READ, PF3001_I2C_ADDRESS, Register)[4];
            // The range bit is bit 3 of the value: 0x48 caches true, while 0x37 caches false.
            if (Register == SW2_VOUT_REGADDR)
                _SW2_VRANGE = (data & 0x08) > 0;
            return data;
        }

        private void Pin_Write(byte Pin, byte Level)
        {
            Board_Command(CMD_PIN_WRITE, Pin, Level);
        }

        private byte Pin_Read(byte Pin)
        {
            // The level comes from [3]; a missing reply reads as 0.
            return Board_Command(CMD_PIN_READ, Pin)[3];
        }

        #endregion

        #region Target

        private void chbxEnableTarget_Click(object sender, EventArgs e)
        {
            // Checked already holds the new state when Click fires, so ticking enables the target
            // and unticking disables it.
            if (chbxEnableTarget.Checked)
            {
                // The target code decides which panels show. A board that does not answer gives 0
                // and the label UNKNOWN.
                _TARGET = Board_Command(CMD_TARGET)[2];
                switch (_TARGET)
                {
                    case PF3001EVK: lblTarget.Text = "PF3001 EVK"; break;
                    case PF3001SOCKET: lblTarget.Text = "PF3001 SOCKET"; break;
                    case PF3001COMBO: lblTarget.Text = "PF3001 COMBO"; break;
                    default: lblTarget.Text = "UNKNOWN"; break;
                }
                panelELOAD_A.Visible = panelELOAD_B.Visible = (_TARGET == PF3001EVK || _TARGET == PF3001COMBO);
                // Register 0x00 is the device ID, shown in hex, for example 0x0A is shown as
                // "0x0A".
                lblDeviceType.Text = "0x" + I2C_Read(PF3001_DEVICE_ID_REGADDR).ToString("X2");
                Log("Target enabled: " + lblTarget.Text + ", device ID " + lblDeviceType.Text);
                // Controls are enabled before the full read, so the tab controls receive values
                // while enabled.
                Target_Enabled(true);
                Read_All_Registers();
            }
            else
            {
                Target_Enabled(false);
                Log("Target disabled");
            }
        }

        /// <summary>
        /// Enables or disables every control that talks to the target.
        /// </summary>
        private void Target_Enabled(bool enabled)
        {
            // Each tab control's flag gates its own controls; the same flag value is applied to
            // every group in this method.
            PF3001_SW_FUNC.Supplies_Enabled = enabled;
            PF3001_LIN_FUNC.Supplies_Enabled = enabled;
            PF3001_MISC_FUNC.Miscellaneous_Enabled = enabled;
            PF3001_INT_FUNC.Interrupts_Enabled = enabled;
            PF3001_OTP_CONFIG.Config_Enabled = enabled;
            gbxI2Ccomm.Enabled = enabled;
            panelHardware.Enabled = enabled;
            panelELOAD_A.Enabled = panelELOAD_B.Enabled = enabled;
            btnScriptRun.Enabled = enabled;
            btnREADint.Enabled = chbxPOLLint.Enabled = enabled;
            // The meters button is shown and enabled together, so it disappears while no target is
            // enabled.
            btnReadMeters.Visible = btnReadMeters.Enabled = enabled;
            // AND-assignment clears the check and stops the timer when disabling, but leaves both
            // unchanged when enabling, so enabling never starts polling by itself.
            chbxPOLLint.Checked &= enabled;
            _POLL_TIMER.Enabled &= enabled;
            chbxLiveMeters.Checked &= enabled;
            _METERS_TIMER.Enabled &= enabled;
            chbxLiveMeters.Visible = chbxLiveMeters.Enabled = enabled;
            lblMetersLED.Visible = enabled;
        }

        /// <summary>
        /// Fills every tab from the board's registers.
        /// </summary>
        private void Read_All_Registers()
        {
            // Reads each tab in turn, then interrupts, the 96 OTP registers and every functional
            // view. That is well over a hundred commands, each of which can wait up to a second.
            Read_Registers(SW_REGS, PF3001_SW_FUNC.Register_Write);
            Read_Registers(LIN_REGS, PF3001_LIN_FUNC.Register_Write);
            Read_Registers(MISC_REGS, PF3001_MISC_FUNC.Register_Write);
            Read_Interrupts();
            Read_Configuration();
            // One pass per tab page of the functional view; Read_View ignores indexes past 6.
            for (int view = 0; view < tabFUNC_REGS.TabCount; view++)
                Read_View(view);
        }

        private void Read_Registers(byte[] Registers, Action<byte, byte> Register_Write)
        {
            // One I2C_Read per register in array order, each value passed at once to the given
            // writer; an unanswered read passes 0x00.
            foreach (byte register in Registers)
                Register_Write(register, I2C_Read(register));
        }

        private void Read_Interrupts()
        {
            Read_Registers(INT_REGS, PF3001_INT_FUNC.Register_Write);
            // INTB is active low, so level 0 sets INTB_State true; a failed pin read also returns
            // 0 and so reads as asserted.
            PF3001_INT_FUNC.INTB_State = Pin_Read(PIN_INTB) == 0;
        }

        /// <summary>
        /// Reads the OTP configuration, which lies in page 1.
        /// </summary>
        private void Read_OTP(Action<byte, byte> Register_Write)
        {
            // Page 1 must be selected before the reads, or the addresses 0xA0..0xFF hit the normal
            // page; page 0 is restored afterwards for later register access.
            I2C_Write(PF3001_PAGE_REGADDR, 1);
            Read_Registers(OTP_REGS, Register_Write);
            I2C_Write(PF3001_PAGE_REGADDR, 0);
        }

        private void Read_Configuration()
        {
            // The sequence is plotted only after all 96 OTP values are loaded into the control.
            Read_OTP(PF3001_OTP_CONFIG.Register_Write);
            PF3001_OTP_CONFIG.PlotSequence();
        }

        /// <summary>
        /// Fills one view of the Functional Registers tab.
        /// </summary>
        private void Read_View(int view)
        {
            // The index follows the page order of tabFUNC_REGS; any other index reads nothing.
            switch (view)
            {
                case 0: Read_Registers(MISC_VIEW_REGS, PF3001_MISC_FUNC_BIN_REGS.Register_Write); break;
                case 1: Read_Registers(RAM_REGS, PF3001_RAM_FUNC_BIN_REGS.Register_Write); break;
                case 2: Read_Registers(SW1_REGS, PF3001_SW1_FUNC_BIN_REGS.Register_Write); break;
                case 3: Read_Registers(SW2_REGS, PF3001_SW2_FUNC_BIN_REGS.Register_Write); break;
                case 4: Read_Registers(SW3_REGS, PF3001_SW3_FUNC_BIN_REGS.Register_Write); break;
                case 5: Read_Registers(LDO_REGS, PF3001_LIN_FUNC_BIN_REGS.Register_Write); break;
                case 6: Read_Registers(VSNVS_REGS, PF3001_VSNVS_FUNC_BIN_REG.Register_Write); break;
            }
        }

        #endregion

        #region Direct I2C

        private void cbxI2CRReg_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The buttons start usable only after a register is committed, so SelectedIndex is at
            // least 0 when cast to a byte.
            btnI2CByteRead.Enabled = true;
        }

        private void cbxI2CWReg_SelectionChangeCommitted(object sender, EventArgs e)
        {
            btnI2CByteWrite.Enabled = true;
        }

        private void btnI2CByteRead_Click(object sender, EventArgs e)
        {
            // The index is the register address, because the list holds 0x00..0xFF in order.
            byte register = (byte)cbxI2CRReg.SelectedIndex;
            lblI2CRead.Text = "0x" + I2C_Read(register).ToString("X2");
            Log("I2C read  0x" + register.ToString("X2") + " = " + lblI2CRead.Text);
        }

        private void btnI2CByteWrite_Click(object sender, EventArgs e)
        {
            byte register = (byte)cbxI2CWReg.SelectedIndex;
            byte data;
            // Invalid text is logged and nothing is sent to the board.
            if (!Parse_Hex(tbxI2CWData.Text, out data))
            {
                Log("ERROR: I2C write data \"" + tbxI2CWData.Text + "\" is not a hex byte (0x00..0xFF)");
                return;
            }
            if (I2C_Write(register, data))
                Log("I2C write 0x" + register.ToString("X2") + " = 0x" + data.ToString("X2"));
            else
                Log("ERROR: I2C write 0x" + register.ToString("X2") + " not acknowledged");
        }

        private void tbxI2CWData_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter writes only when the Write button is enabled; suppressing the key keeps the
            // text box from handling it.
            if (e.KeyCode == Keys.Enter && btnI2CByteWrite.Enabled)
            {
                btnI2CByteWrite_Click(sender, e);
                e.SuppressKeyPress = true;
            }
        }

        private void tbxI2CWData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            tbxI2CWData.SelectAll();
        }

        /// <summary>
        /// Parses "0xNN" (or "NN") as one hex byte.
        /// </summary>
        private static bool Parse_Hex(string text, out byte value)
        {
            // Trims, drops a 0x or 0X prefix and parses the rest as hex. " 0x1F " and "1f" both
            // give 31, while "0x100", "" and "-1" fail.
            text = text.Trim();
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                text = text.Substring(2);
            return byte.TryParse(text, System.Globalization.NumberStyles.AllowHexSpecifier, null, out value);
        }

        #endregion

        #region Supplies and Miscellaneous

        // Update flags of the supply and miscellaneous controls
        private const int UPDATE_VOUT = 0x01;
        /// <summary>
        /// Flags are bits of a control's update register; each mask below selects the bits that
        /// belong to one register.
        /// </summary>
        private const int UPDATE_MODNORM = 0x08;
        /// <summary>
        /// Any of the four configuration bits causes the CONFIG register to be written;
        /// 0x20|0x40|0x80|0x200 is 0x2E0.
        /// </summary>
        private const int UPDATE_SW_CONFIG = 0x20 | 0x40 | 0x80 | 0x200;    // DVS, PHASE, FSW, ILIM
        private const int UPDATE_LIN = 0x01 | 0x02;                         // VOUT, ENABLE
        private const int UPDATE_COINCELL = 0x01 | 0x02;                    // CHGR_ENABLE, CHGR_VOUT
        private const int UPDATE_POWER_CTRL = 0x04 | 0x40 | 0x80;           // LDO_SCP, RESET, RESTART

        /// <summary>
        /// Writes each register whose update flag is set, from the control, then reads them all back.
        /// </summary>
        private void Update_Registers(int Flags, int[] Masks, byte[] Registers, Func<byte, byte> Register_Read, Action<byte, byte> Register_Write)
        {
            // Masks[i] pairs with Registers[i]. SW2 flags 0x41: 0x41&0x01 writes 0x35, 0x41&0x08
            // skips 0x38, and 0x41&0x2E0 = 0x40 writes 0x39.
            for (int i = 0; i < Registers.Length; i++)
                if ((Flags & Masks[i]) > 0)
                    I2C_Write(Registers[i], Register_Read(Registers[i]));
            // Every register in the group is read back, written or not, so the control ends up
            // showing the board's values.
            Read_Registers(Registers, Register_Write);
        }

        /// <summary>
        /// Ordered as VOUT, MODE, CONFIG to line up with the SWn_REGS arrays.
        /// </summary>
        private static readonly int[] SW_UPDATES = { UPDATE_VOUT, UPDATE_MODNORM, UPDATE_SW_CONFIG };

        private void SW1_Update_Clicked(object sender, EventArgs e)
        {
            Update_Registers(PF3001_SW_FUNC.SW1_Update_Register, SW_UPDATES, SW1_REGS, PF3001_SW_FUNC.Register_Read, PF3001_SW_FUNC.Register_Write);
            // The flags are cleared afterwards, so the next click writes only the fields changed
            // since this one.
            PF3001_SW_FUNC.SW1_Update_Register = 0;
        }

        private void SW2_Update_Clicked(object sender, EventArgs e)
        {
            Update_Registers(PF3001_SW_FUNC.SW2_Update_Register, SW_UPDATES, SW2_REGS, PF3001_SW_FUNC.Register_Read, PF3001_SW_FUNC.Register_Write);
            PF3001_SW_FUNC.SW2_Update_Register = 0;
        }

        private void SW3_Update_Clicked(object sender, EventArgs e)
        {
            Update_Registers(PF3001_SW_FUNC.SW3_Update_Register, SW_UPDATES, SW3_REGS, PF3001_SW_FUNC.Register_Read, PF3001_SW_FUNC.Register_Write);
            PF3001_SW_FUNC.SW3_Update_Register = 0;
        }

        private void LIN_Update(byte Flags, byte Register)
        {
            // A single register whose mask accepts either the VOUT or the ENABLE flag.
            Update_Registers(Flags, new int[] { UPDATE_LIN }, new byte[] { Register }, PF3001_LIN_FUNC.Register_Read, PF3001_LIN_FUNC.Register_Write);
        }

        private void VLDO1_Update_Clicked(object sender, EventArgs e)
        {
            // Register addresses match LDO_REGS and METER_REGS for the same rail.
            LIN_Update(PF3001_LIN_FUNC.VLDO1_Update_Register, 0x6C);
            PF3001_LIN_FUNC.VLDO1_Update_Register = 0;
        }

        private void VLDO2_Update_Clicked(object sender, EventArgs e)
        {
            LIN_Update(PF3001_LIN_FUNC.VLDO2_Update_Register, 0x6D);
            PF3001_LIN_FUNC.VLDO2_Update_Register = 0;
        }

        private void VCC_SD_Update_Clicked(object sender, EventArgs e)
        {
            LIN_Update(PF3001_LIN_FUNC.VCC_SD_Update_Register, 0x6E);
            PF3001_LIN_FUNC.VCC_SD_Update_Register = 0;
        }

        private void V33_Update_Clicked(object sender, EventArgs e)
        {
            LIN_Update(PF3001_LIN_FUNC.V33_Update_Register, 0x6F);
            PF3001_LIN_FUNC.V33_Update_Register = 0;
        }

        private void VLDO3_Update_Clicked(object sender, EventArgs e)
        {
            LIN_Update(PF3001_LIN_FUNC.VLDO3_Update_Register, 0x70);
            PF3001_LIN_FUNC.VLDO3_Update_Register = 0;
        }

        private void VLDO4_Update_Clicked(object sender, EventArgs e)
        {
            LIN_Update(PF3001_LIN_FUNC.VLDO4_Update_Register, 0x71);
            PF3001_LIN_FUNC.VLDO4_Update_Register = 0;
        }

        private void VSNVS_Update_Clicked(object sender, EventArgs e)
        {
            LIN_Update(PF3001_LIN_FUNC.VSNVS_Update_Register, 0x6B);
            PF3001_LIN_FUNC.VSNVS_Update_Register = 0;
        }

        private void Misc_Update_Clicked(object sender, EventArgs e)
        {
            // Coin-cell flags select register 0x1A and power-control flags select 0x1B, by
            // position in the two arrays.
            Update_Registers(PF3001_MISC_FUNC.Update_Register, new int[] { UPDATE_COINCELL, UPDATE_POWER_CTRL }, new byte[] { 0x1A, 0x1B },
                PF3001_MISC_FUNC.Register_Read, PF3001_MISC_FUNC.Register_Write);
            PF3001_MISC_FUNC.Update_Register = 0;
        }

        private void MEM_Write(byte Register)
        {
            // Sends the byte the control holds, then reads it back into the control, so a rejected
            // write shows the board's real value.
            I2C_Write(Register, PF3001_MISC_FUNC.Register_Read(Register));
            MEM_Read(Register);
        }

        private void MEM_Read(byte Register)
        {
            PF3001_MISC_FUNC.Register_Write(Register, I2C_Read(Register));
        }

        private void MEMA_Write_Clicked(object sender, EventArgs e) { MEM_Write(0x1C); }
        private void MEMB_Write_Clicked(object sender, EventArgs e) { MEM_Write(0x1D); }
        private void MEMC_Write_Clicked(object sender, EventArgs e) { MEM_Write(0x1E); }
        private void MEMD_Write_Clicked(object sender, EventArgs e) { MEM_Write(0x1F); }
        private void MEMA_Read_Clicked(object sender, EventArgs e) { MEM_Read(0x1C); }
        private void MEMB_Read_Clicked(object sender, EventArgs e) { MEM_Read(0x1D); }
        private void MEMC_Read_Clicked(object sender, EventArgs e) { MEM_Read(0x1E); }
        private void MEMD_Read_Clicked(object sender, EventArgs e) { MEM_Read(0x1F); }

        private void ELOAD_Set(byte Load, ushort mA)
        {
            // The current goes big-endian: 1500 mA = 0x05DC is sent as 0x05 then 0xDC.
            Board_Command(CMD_ELOAD_SET, Load, (byte)(mA >> 8), (byte)mA);
            // "AB"[Load] picks the letter, A for 0 and B for 1.
            Log("ELOAD_" + "AB"[Load] + " ISET = " + mA + " mA");
        }

        private void cbxELOAD_A_iset_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also fired when a script sets the item through Select_Item; the combo text must
            // parse as a whole number of mA.
            ELOAD_Set(0, ushort.Parse(cbxELOAD_A_iset.Text));
        }

        private void cbxELOAD_B_iset_SelectedIndexChanged(object sender, EventArgs e)
        {
            ELOAD_Set(1, ushort.Parse(cbxELOAD_B_iset.Text));
        }

        // Checked asserts PWRON low.
        private void chbxPWRON_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecked drives the pin high; checked drives it low.
            Pin_Write(PIN_PWRON, (byte)(chbxPWRON.Checked ? 0 : 1));
        }

        private void btnPWRONtoggle_Click(object sender, EventArgs e)
        {
            // level is the pin's resting level. Unchecked gives 1: writes 0, then 1, a low pulse
            // lasting about two command round trips.
            byte level = (byte)(chbxPWRON.Checked ? 0 : 1);
            Pin_Write(PIN_PWRON, (byte)(1 - level));
            Pin_Write(PIN_PWRON, level);
            Log("PWRON toggled");
        }

        #endregion

        #region Meters

        // Meter rails 0..9 and the register each control files their reading under
        private static readonly byte[] METER_REGS = { 0x20, 0x35, 0x3C, 0x6C, 0x6D, 0x6E, 0x6F, 0x70, 0x71, 0x6B };

        /// <summary>
        /// Reads one rail's meter, in volts.
        /// </summary>
        private double Meter_Read(byte Rail)
        {
            // Rails 0..9 are the supplies of METER_REGS; scripts may also ask rails 10..12 by name
            // for VSENSE.
            byte[] reply = Board_Command(CMD_METER_READ, Rail);
            // Example: [3]=0x0C, [4]=0xE4 gives 3300, shown as 3.300 V; a failed reply gives
            // 0.000.
            return ((reply[3] << 8) | reply[4]) / 1000.0;
        }

        private void Read_Meters()
        {
            // Rails 0..2 go to the switcher control and 3..9 to the linear control, each filed
            // under its METER_REGS register.
            for (byte rail = 0; rail < METER_REGS.Length; rail++)
            {
                if (rail < 3)
                    PF3001_SW_FUNC.Meter_Write(METER_REGS[rail], Meter_Read(rail));
                else
                    PF3001_LIN_FUNC.Meter_Write(METER_REGS[rail], Meter_Read(rail));
            }
        }

        private void btnReadMeters_Click(object sender, EventArgs e)
        {
            Read_Meters();
        }

        private void chbxLiveMeters_Click(object sender, EventArgs e)
        {
            // Checked is already the new state when Click fires; the LED starts dark and blinks on
            // each tick.
            _METERS_TIMER.Enabled = chbxLiveMeters.Checked;
            lblMetersLED.BackColor = Color.DarkGreen;
        }

        private void MetersTimer_Tick(object sender, EventArgs e)
        {
            Read_Meters();
            // Alternating the color on each tick shows that readings are still arriving.
            lblMetersLED.BackColor = lblMetersLED.BackColor == Color.Lime ? Color.DarkGreen : Color.Lime;
        }

        #endregion

        #region Interrupts

        private void btnREADint_Click(object sender, EventArgs e)
        {
            Read_Interrupts();
        }

        private void chbxPOLLint_Click(object sender, EventArgs e)
        {
            // Same pattern as the meters: the timer follows the box and the LED is reset to dark.
            _POLL_TIMER.Enabled = chbxPOLLint.Checked;
            ledINTpoll.BackColor = Color.DarkGreen;
        }

        private void PollTimer_Tick(object sender, EventArgs e)
        {
            Read_Interrupts();
            // Each tick rereads all interrupt registers and INTB, then flips the LED.
            ledINTpoll.BackColor = ledINTpoll.BackColor == Color.Lime ? Color.DarkGreen : Color.Lime;
        }

        /// <summary>
        /// Writes the bits to clear into a status register (set bits clear): the flag the user
        /// unchecked, or every flag Clear All marked (that box unchecks itself at once).
        /// </summary>
        private void Clear_Status(object sender, byte Register)
        {
            // marked is what the control shows; clear keeps board bits the control no longer
            // shows. Board 0x05 with control 0x04 gives clear 0x01, the unchecked flag.
            byte marked = PF3001_INT_FUNC.Register_Read(Register);
            byte clear = (byte)(I2C_Read(Register) & ~marked);
            // When nothing differs and the clicked box is unchecked, the control's own marked bits
            // are written instead.
            if (clear == 0 && !((CheckBox)sender).Checked)
                clear = marked;
            I2C_Write(Register, clear);
            // Rereads every interrupt register and INTB so all boxes show the board's state after
            // the write.
            Read_Interrupts();
        }

        private void Write_Mask(byte Register)
        {
            // The mask register is written as the control holds it, then everything is reread.
            I2C_Write(Register, PF3001_INT_FUNC.Register_Read(Register));
            Read_Interrupts();
        }

        /// <summary>
        /// Each status register is followed by its mask register at the next address.
        /// </summary>
        private void INT0_Status_Clicked(object sender, EventArgs e) { Clear_Status(sender, 0x05); }
        private void INT0_Mask_Clicked(object sender, EventArgs e) { Write_Mask(0x06); }
        private void INT1_Status_Clicked(object sender, EventArgs e) { Clear_Status(sender, 0x08); }
        private void INT1_Mask_Clicked(object sender, EventArgs e) { Write_Mask(0x09); }
        private void INT3_Status_Clicked(object sender, EventArgs e) { Clear_Status(sender, 0x0E); }
        private void INT3_Mask_Clicked(object sender, EventArgs e) { Write_Mask(0x0F); }
        private void INT4_Status_Clicked(object sender, EventArgs e) { Clear_Status(sender, 0x11); }
        private void INT4_Mask_Clicked(object sender, EventArgs e) { Write_Mask(0x12); }

        #endregion

        #region Tabs

        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing is read while the target is disabled, so changing tabs sends no commands.
            if (!chbxEnableTarget.Checked) return;
            // Only the newly selected tab is refreshed, which keeps a tab change to a handful of
            // commands (except the OTP tab's 96).
            if (tabMain.SelectedTab == tabPage1) Read_Registers(SW_REGS, PF3001_SW_FUNC.Register_Write);
            else if (tabMain.SelectedTab == tabPage2) Read_Registers(LIN_REGS, PF3001_LIN_FUNC.Register_Write);
            else if (tabMain.SelectedTab == tabPage3) Read_Registers(MISC_REGS, PF3001_MISC_FUNC.Register_Write);
            else if (tabMain.SelectedTab == tabPage4) Read_Interrupts();
            else if (tabMain.SelectedTab == tabPage5) Read_Configuration();
            else if (tabMain.SelectedTab == tabPage6) Read_View(tabFUNC_REGS.SelectedIndex);
        }

        private void tabFUNC_REGS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refreshes just the functional view that became visible.
            if (chbxEnableTarget.Checked)
                Read_View(tabFUNC_REGS.SelectedIndex);
        }

        #endregion

        #region Script Editor

        /// <summary>
        /// Starts with //, so Run_Script skips it like any other comment line.
        /// </summary>
        private const string SCRIPT_SEPARATOR = "//-----------------------------------------------------------------------------";

        // Meter rails by name, in the board's order; the first ten are the supplies of METER_REGS
        private static readonly string[] RAILS = { "SW1", "SW2", "SW3", "VLDO1", "VLDO2", "VCC_SD", "V33", "VLDO3", "VLDO4", "VSNVS", "VCORE_DIG", "VPGM", "VBUS" };

        // LOG parameter and the suffix of the control property that shows it
        private static readonly string[,] LOG_PARAMS =
        {
            { "VOUT", "_strVout" }, { "MODE_REGISTER", "_Mode" }, { "MODE_NORM", "_strNormal_Mode" },
            { "CONFIG_REGISTER", "_Configuration" }, { "FSW", "_strFrequency" }, { "PHASE", "_strPhase" },
            { "DVS", "_strDVS_Speed" }, { "ILIMIT", "_strIlimit" }, { "ENABLE", "_strState" },
            { "OTP_VOUT", "_OTP_strVout" }, { "OTP_SEQUENCE", "_OTP_Sequence" }, { "OTP_CONFIG_REGISTER", "_OTP_Config" },
            { "OTP_SWCONFIG", "_OTP_strSwitcherConfig" }, { "OTP_FSW", "_OTP_strFsw" },
        };

        // Interrupt flag and the Interrupts control's status property
        private static readonly string[,] INT_FLAGS =
        {
            { "POWER_ON", "Status_PowerOn" }, { "LOW_VOLTAGE", "Status_LowVoltage" },
            { "110_DEGREES", "Status_110C_Thermal" }, { "120_DEGREES", "Status_120C_Thermal" },
            { "125_DEGREES", "Status_125C_Thermal" }, { "130_DEGREES", "Status_130C_Thermal" },
            { "SW1_OVERCURRENT", "Status_SW1A_OverCurrent" }, { "SW2_OVERCURRENT", "Status_SW2_OverCurrent" },
            { "SW3_OVERCURRENT", "Status_SW3_OverCurrent" }, { "VPWR_OVERVOLTAGE", "Status_VPWRLDO_OverVoltage" },
            { "OTP_AUTOBLOW_DONE", "Status_OTP_AutoBlow_Done" }, { "OTP_ECC_ERROR", "Status_OTP_ECC_Error" },
            { "VLDO1_OVERCURRENT", "Status_VLDO1_OverCurrent" }, { "VLDO2_OVERCURRENT", "Status_VLDO2_OverCurrent" },
            { "VCC_SD_OVERCURRENT", "Status_VCC_SD_OverCurrent" }, { "V33_OVERCURRENT", "Status_V33_OverCurrent" },
            { "VLDO3_OVERCURRENT", "Status_VLDO3_OverCurrent" }, { "VLDO4_OVERCURRENT", "Status_VLDO4_OverCurrent" },
        };

        // Next script line to run; PAUSE keeps it for Continue
        private int _SCRIPT_LINE;

        // Decodes and encodes the switchers' mode register
        private readonly PF3001_Switchers_Functional.SW2_FUNC_REGS _MODE_CODEC = new PF3001_Switchers_Functional.SW2_FUNC_REGS();

        private void btnScriptLoad_Click(object sender, EventArgs e)
        {
            // Loading replaces the editor text and leaves _SCRIPT_LINE unchanged until Run is
            // pressed.
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Script files (*.txt)|*.txt|All files (*.*)|*.*";
                if (dialog.ShowDialog() != DialogResult.OK) return;
                tbxScript.Text = File.ReadAllText(dialog.FileName);
                lblScriptFileName.Text = dialog.FileName;
            }
        }

        private void btnScriptSave_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Script files (*.txt)|*.txt|All files (*.*)|*.*";
                if (dialog.ShowDialog() != DialogResult.OK) return;
                File.WriteAllText(dialog.FileName, tbxScript.Text);
                lblScriptFileName.Text = dialog.FileName;
            }
        }

        private void btnScriptClear_Click(object sender, EventArgs e)
        {
            tbxScript.Clear();
            lblScriptFileName.Text = "";
        }

        private void btnInsertSeparator_Click(object sender, EventArgs e)
        {
            tbxScript.SelectedText = SCRIPT_SEPARATOR + Environment.NewLine;
        }

        private void btnCommands_Click(object sender, EventArgs e)
        {
            using (Commands commands = new Commands())
            {
                // The dialog receives the target and the current script; on OK the editor is
                // replaced with ScriptCommand.
                commands.Target_Config = _TARGET;
                commands.Shadow_Script = tbxScript.Text;
                if (commands.ShowDialog(this) == DialogResult.OK)
                    tbxScript.Text = ScriptCommand;
            }
        }

        private void btnSaveScriptLog_Click(object sender, EventArgs e)
        {
            // Save_Lines returns null on cancel, so the label keeps its previous file name.
            lblLogFileName.Text = Save_Lines(ScriptLog) ?? lblLogFileName.Text;
        }

        private void btnClearScriptLog_Click(object sender, EventArgs e)
        {
            ScriptLog.Items.Clear();
        }

        private void ScriptLog_DrawItem(object sender, DrawItemEventArgs e)
        {
            Draw_Log_Item((ListBox)sender, e, ScriptLog.ForeColor);
        }

        private void Script_Log(string text)
        {
            ScriptLog.Items.Add(text);
            // Scrolls so the newest line is visible.
            ScriptLog.TopIndex = ScriptLog.Items.Count - 1;
        }

        private void btnScriptRun_Click(object sender, EventArgs e)
        {
            // Run starts from the first line; Continue resumes after the last PAUSE.
            _SCRIPT_LINE = 0;
            Run_Script();
        }

        private void btnScriptContinue_Click(object sender, EventArgs e)
        {
            Run_Script();
        }

        /// <summary>
        /// Runs the script from _SCRIPT_LINE to its end or to the next PAUSE.
        /// </summary>
        private void Run_Script()
        {
            // Hidden while running and shown again only when a PAUSE stops the script.
            btnScriptContinue.Visible = false;
            string[] lines = tbxScript.Lines;
            while (_SCRIPT_LINE < lines.Length)
            {
                // The index is advanced before the line runs, so it then equals the 1-based number
                // used in PAUSE and ERROR messages.
                string line = lines[_SCRIPT_LINE++].Trim();
                if (line.Length == 0 || line.StartsWith("//")) continue;
                // Must be exactly PAUSE: after trimming; the next Continue starts at the following
                // line.
                if (line == "PAUSE:")
                {
                    Script_Log("PAUSED at line " + _SCRIPT_LINE);
                    btnScriptContinue.Visible = true;
                    return;
                }
                try
                {
                    // "SW2:VOUT:1.200" splits into SW2, VOUT, 1.200. Missing fields throw
                    // IndexOutOfRangeException, which is logged as an error, and the script goes
                    // on.
                    Run_Line(line.Split(':'));
                }
                catch (Exception ex)
                {
                    Script_Log("ERROR line " + _SCRIPT_LINE + ": " + line + " (" + ex.Message + ")");
                }
            }
            Script_Log("Script done");
        }

        private void Run_Line(string[] args)
        {
            // The index in RAILS is the meter rail number: SW1 is 0, VSNVS is 9, and VBUS is 12.
            int rail = Array.IndexOf(RAILS, args[0]);
            switch (args[0])
            {
                // LOG:source:parameter, for example LOG:SW2:VOUT or LOG:INT:POWER_ON.
                case "LOG": Script_Log(args[1] + " " + args[2] + " = " + Script_Value(args[1], args[2])); break;
                case "TEST": Run_Test(args); break;
                case "WRITE_I2C":
                    byte register, data;
                    // Both fields go through Parse_Hex, so 0x35 and 35 are equal.
                    if (!Parse_Hex(args[1], out register) || !Parse_Hex(args[2], out data)) throw new FormatException("not a hex byte");
                    Script_Log((I2C_Write(register, data) ? "WRITE_I2C " : "ERROR: not acknowledged, WRITE_I2C ") + args[1] + " = " + args[2]);
                    break;
                case "READ_I2C":
                    if (!Parse_Hex(args[1], out register)) throw new FormatException("not a hex byte");
                    Script_Log("READ_I2C " + args[1] + " = 0x" + I2C_Read(register).ToString("X2"));
                    break;
                case "SCAN_DEVICES":
                    // Probes 0x03..0x77 with a read of register 0x00; an address is listed when
                    // the board reports an acknowledgement in [2].
                    for (byte address = 0x03; address <= 0x77; address++)
                        if (Board_Command(CMD_I2C_READ, address, 0x00)[2] == 1)
                            Script_Log("I2C device at 0x" + address.ToString("X2"));
                    break;
                // Setting the item raises SelectedIndexChanged when the selection changes, so the
                // load is set by the same handler the user triggers.
                case "ELOAD_A_ISET": Select_Item(cbxELOAD_A_iset, args[1]); break;
                case "ELOAD_B_ISET": Select_Item(cbxELOAD_B_iset, args[1]); break;
                // Writes 0xFF to the status register, covering all eight bits at once.
                case "CLEAR_INT0": I2C_Write(0x05, 0xFF); break;
                case "CLEAR_INT1": I2C_Write(0x08, 0xFF); break;
                case "CLEAR_INT3": I2C_Write(0x0E, 0xFF); break;
                case "CLEAR_INT4": I2C_Write(0x11, 0xFF); break;
                // The script runs on the UI thread, so DELAY also holds off timer ticks and user
                // input for its milliseconds.
                case "DELAY": Thread.Sleep(int.Parse(args[1])); break;
                // Goes through the check box so its CheckedChanged drives the pin and the box
                // matches; level 0 means checked.
                case "PWRON": chbxPWRON.Checked = Script_Pin(PIN_PWRON, args[1]) == 0; break;
                case "GPIO1": Pin_Write(PIN_GPIO1, Script_Pin(PIN_GPIO1, args[1])); break;
                case "GPIO2": Pin_Write(PIN_GPIO2, Script_Pin(PIN_GPIO2, args[1])); break;
                case "TIMESTAMP": Script_Log(DateTime.Now.ToString()); break;
                case "DUMP_SWREGS": Read_Registers(SW_REGS, Log_Register); break;
                case "DUMP_LINREGS": Read_Registers(LIN_REGS, Log_Register); break;
                case "DUMP_OTPREGS":
                // Both names read the OTP page and log every register instead of filling a
                // control.
                case "EXTRACT_OTP": Read_OTP(Log_Register); break;
                case "GET_TARGET": Script_Log("TARGET = " + lblTarget.Text); break;
                default:
                    // Rails 10..12 exist only for VSENSE and cannot be set.
                    if (rail < 0 || rail > 9) throw new ArgumentException("unknown command");
                    Set_Supply(rail, args[1], args[2]);
                    break;
            }
        }

        /// <summary>
        /// Sets a supply through its tab's control, writes the register, reads it back.
        /// </summary>
        private void Set_Supply(int Rail, string Param, string Value)
        {
            // Rails 0..2 belong to the switcher control and 3..9 to the linear control.
            Control control = Rail < 3 ? (Control)PF3001_SW_FUNC : PF3001_LIN_FUNC;
            Func<byte, byte> register_read = Rail < 3 ? (Func<byte, byte>)PF3001_SW_FUNC.Register_Read : PF3001_LIN_FUNC.Register_Read;
            Action<byte, byte> register_write = Rail < 3 ? (Action<byte, byte>)PF3001_SW_FUNC.Register_Write : PF3001_LIN_FUNC.Register_Write;
            byte[] registers = Supply_Registers(Rail);
            byte register = registers[0];
            switch (Param)
            {
                case "VOUT":
                    // The control's property setter parses the text; if reading it back differs,
                    // the control is reloaded from the board and the line fails.
                    Set_Property(control, RAILS[Rail] + "_strVout", Value);
                    if (Get_Property(control, RAILS[Rail] + "_strVout").ToString() != Value)
                    {
                        register_write(register, I2C_Read(register));
                        throw new ArgumentException("not a VOUT of " + RAILS[Rail]);
                    }
                    break;
                // Accepts only ON or OFF, case-sensitive.
                case "ENABLE": Set_Property(control, RAILS[Rail] + "_Enable", Script_Bool(Value, "ON", "OFF")); break;
                // 1.5x maps to true and 2.0x to false; the CONFIG register is the one that is
                // written.
                case "ILIMIT": Set_Property(control, RAILS[Rail] + "_Ilimit", Script_Bool(Value, "1.5x", "2.0x")); register = registers[2]; break;
                case "MODE_NORM": Set_Property(control, RAILS[Rail] + "_strNormal_Mode", Value); register = registers[1]; break;
                case "MODE_STBY":
                    // A linear rail has a single register, so indexing [1] or [2] throws, which
                    // Run_Script logs as an error.
                    register = registers[1];
                    // The codec is loaded with the current mode byte, its standby field is
                    // replaced, and the encoded byte goes back to the control.
                    _MODE_CODEC.SW2_Mode_Register = register_read(register);
                    _MODE_CODEC.SW2_strStandby_Mode = Value;
                    register_write(register, _MODE_CODEC.SW2_Mode_Register);
                    break;
                default: throw new ArgumentException("unknown parameter");
            }
            // The register chosen above is written from the control and read back, so the control
            // shows what the device accepted.
            I2C_Write(register, register_read(register));
            register_write(register, I2C_Read(register));
            Script_Log(RAILS[Rail] + " " + Param + " = " + Value);
        }

        // A switcher's VOUT, MODE and CONFIG registers, or a linear's control register
        private static byte[] Supply_Registers(int Rail)
        {
            // Rail 5 (VCC_SD) gives { 0x6E }, while rail 1 gives SW2's three registers.
            return Rail < 3 ? new[] { SW1_REGS, SW2_REGS, SW3_REGS }[Rail] : new[] { METER_REGS[Rail] };
        }

        /// <summary>
        /// Measures a rail, or reads a supply's, the OTP's or an interrupt's state freshly from the board.
        /// </summary>
        private string Script_Value(string Source, string Param)
        {
            int rail = Array.IndexOf(RAILS, Source);
            // VSENSE works for any of the 13 rails, including the three without a supply register.
            if (Param == "VSENSE" && rail >= 0)
                return Meter_Read((byte)rail).ToString("0.000") + " V";
            if (Source == "INT")
            {
                // Interrupts are reread first, so the answer is current; a Boolean status reads
                // TRUE or FALSE.
                Read_Interrupts();
                for (int i = 0; i < INT_FLAGS.GetLength(0); i++)
                    if (INT_FLAGS[i, 0] == Param) return Get_Property(PF3001_INT_FUNC, INT_FLAGS[i, 1]).ToString().ToUpper();
                throw new ArgumentException("unknown interrupt");
            }
            for (int i = 0; i < LOG_PARAMS.GetLength(0); i++)
            {
                // Skips rows for other parameters and rails outside 0..9.
                if (LOG_PARAMS[i, 0] != Param || rail < 0 || rail > 9) continue;
                Control control;
                if (Param.StartsWith("OTP_"))
                {
                    Read_Configuration();
                    control = PF3001_OTP_CONFIG;
                }
                else if (rail < 3)
                {
                    Read_Registers(Supply_Registers(rail), PF3001_SW_FUNC.Register_Write);
                    control = PF3001_SW_FUNC;
                }
                else
                {
                    Read_Registers(Supply_Registers(rail), PF3001_LIN_FUNC.Register_Write);
                    control = PF3001_LIN_FUNC;
                }
                // The property name is the rail plus the suffix, so SW2 with VOUT reads
                // SW2_strVout from the switcher control.
                object value = Get_Property(control, Source + LOG_PARAMS[i, 1]);
                // Byte properties are shown in hex as 0xNN; everything else uses ToString.
                return value is byte ? "0x" + ((byte)value).ToString("X2") : value.ToString();
            }
            throw new ArgumentException("unknown parameter");
        }

        /// <summary>
        /// TEST:src:VSENSE:cond:limit: or TEST:INT:flag:TRUE/FALSE
        /// </summary>
        private void Run_Test(string[] args)
        {
            bool pass;
            string value;
            if (args[1] == "INT")
            {
                value = Script_Value(args[1], args[2]);
                // The expected value is uppercased, so true, True and TRUE all match.
                pass = value == args[3].ToUpper();
            }
            else
            {
                int rail = Array.IndexOf(RAILS, args[1]);
                if (rail < 0 || args[2] != "VSENSE") throw new ArgumentException("unknown test");
                double measured = Meter_Read((byte)rail);
                // Invariant culture, so a limit such as 3.3 parses with a decimal point whatever
                // the PC's locale.
                double limit = double.Parse(args[4], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
                switch (args[3])
                {
                    case "!=": pass = measured != limit; break;
                    case "=": pass = measured == limit; break;
                    case ">": pass = measured > limit; break;
                    case "<": pass = measured < limit; break;
                    case ">=": pass = measured >= limit; break;
                    case "<=": pass = measured <= limit; break;
                    default: throw new ArgumentException("unknown condition");
                }
                // Logged as, for example, "3.300 >= 3.2".
                value = measured.ToString("0.000") + " " + args[3] + " " + args[4];
            }
            Script_Log((pass ? "PASS: " : "FAIL: ") + args[1] + " " + args[2] + " = " + value);
        }

        /// <summary>
        /// Matches Action&lt;byte, byte&gt;, so Read_Registers and Read_OTP can log the registers
        /// instead of filling a control.
        /// </summary>
        private void Log_Register(byte Register, byte Data)
        {
            Script_Log("0x" + Register.ToString("X2") + " = 0x" + Data.ToString("X2"));
        }

        // HIGH, LOW or TOGGLE (the pin's present level inverted)
        private byte Script_Pin(byte Pin, string Level)
        {
            // TOGGLE reads the pin and inverts it; a failed read counts as 0 and so drives the pin
            // to 1.
            if (Level == "TOGGLE") return (byte)(1 - Pin_Read(Pin));
            return (byte)(Script_Bool(Level, "HIGH", "LOW") ? 1 : 0);
        }

        private static bool Script_Bool(string Value, string True, string False)
        {
            // Exact, case-sensitive match against the two allowed words.
            if (Value != True && Value != False) throw new ArgumentException(Value + " is neither " + True + " nor " + False);
            return Value == True;
        }

        private static void Select_Item(ComboBox Box, string Item)
        {
            // The item must equal one of the combo entries; otherwise the line fails without
            // changing the selection.
            if (!Box.Items.Contains(Item)) throw new ArgumentException("not in the list");
            Box.SelectedItem = Item;
        }

        private static object Get_Property(Control Owner, string Name)
        {
            // Looks up a public property by exact name on the control's runtime type, so a
            // misspelled suffix reports "no <name>".
            System.Reflection.PropertyInfo property = Owner.GetType().GetProperty(Name);
            if (property == null) throw new ArgumentException("no " + Name);
            return property.GetValue(Owner, null);
        }

        private static void Set_Property(Control Owner, string Name, object Value)
        {
            System.Reflection.PropertyInfo property = Owner.GetType().GetProperty(Name);
            if (property == null) throw new ArgumentException("no " + Name);
            property.SetValue(Owner, Value, null);
        }

        #endregion

        #region Log

        private void Log(string text)
        {
            // Adds the line and scrolls to it; the owner-draw handler colors it.
            lbxLog.Items.Add(text);
            lbxLog.TopIndex = lbxLog.Items.Count - 1;
        }

        private void lbxLog_DrawItem(object sender, DrawItemEventArgs e)
        {
            Draw_Log_Item((ListBox)sender, e, lbxLog.ForeColor);
        }

        /// <summary>
        /// Draws one log line: errors and failures in red, passes in green.
        /// </summary>
        private static void Draw_Log_Item(ListBox box, DrawItemEventArgs e, Color color)
        {
            // Index is -1 when there is nothing to draw, so only the background and focus
            // rectangle are painted.
            e.DrawBackground();
            if (e.Index >= 0)
            {
                string text = box.Items[e.Index].ToString();
                if (text.StartsWith("ERROR") || text.StartsWith("FAIL")) color = Color.Red;
                else if (text.StartsWith("PASS")) color = Color.Green;
                using (Brush brush = new SolidBrush(color))
                    e.Graphics.DrawString(text, e.Font, brush, e.Bounds);
            }
            e.DrawFocusRectangle();
        }

        private void btnSaveLog_Click(object sender, EventArgs e)
        {
            Save_Lines(lbxLog);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            lbxLog.Items.Clear();
        }

        /// <summary>
        /// Saves a list box's lines to a file the user picks.
        /// </summary>
        private string Save_Lines(ListBox box)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
                if (dialog.ShowDialog() != DialogResult.OK) return null;
                // Overwrites the chosen file with one line per list item.
                using (StreamWriter writer = new StreamWriter(dialog.FileName))
                    foreach (object line in box.Items) writer.WriteLine(line);
                return dialog.FileName;
            }
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            // Closing disposes the components container, which stops both timers.
            Close();
        }

        #endregion
    }
}
