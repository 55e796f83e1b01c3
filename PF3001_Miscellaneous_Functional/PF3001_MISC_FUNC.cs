/*
 * A WinForms user control that mirrors one page of device registers and lets a user view and edit
 * them: device ID, silicon revision, FAB/FIN codes, coin-cell charger control, power control and
 * four free memory registers. The host pushes bytes in through Register_Write and pulls them out
 * through Register_Read. Each register property stores its value in the MISC_FUNC_REGS instance
 * and then redraws its labels, checkboxes or scroll bar from what that instance returns. User
 * edits go the other way: checkbox clicks and scroll bar moves set the same properties and OR a
 * bit into Update_Register, which turns the edited controls red and shows the UPDATE button. The
 * control performs no register access itself; the read, write and update buttons only raise events
 * for a subscriber to act on.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace PF3001_Miscellaneous_Functional
{
    public partial class PF3001_MISC_FUNC : UserControl
    {
        // Miscelleneous Functional Registers Array
        public string[] COIN = { "2.500", "2.700", "2.800", "2.900", "3.000", "3.100", "3.200", "3.300" };
        /// <summary>
        /// Holds all register state. Every register property below reads and writes through this
        /// instance, and each display is refreshed by reading back through the getter, so what is
        /// shown is what this object returns rather than the raw argument.
        /// </summary>
        MISC_FUNC_REGS MISC;

        // Register Addresses
        private const byte PF3001_DEVICE_ID_REGADDR = 0x00;
        /// <summary>
        /// These addresses are the case labels of Register_Write and Register_Read. Any other
        /// address, such as 0x01 or 0x05 through 0x19, matches no case in either method.
        /// </summary>
        private const byte PF3001_SILICONREV_ID_REGADDR = 0x03;
        private const byte PF3001_FAB_ID_REGADDR = 0x04;
        private const byte PF3001_COINCELL_CONTROL_REGADDR = 0x1A;
        private const byte PF3001_POWER_CONTROL_REGADDR = 0x1B;
        private const byte PF3001_MEMA_REGADDR = 0x1C;
        private const byte PF3001_MEMB_REGADDR = 0x1D;
        private const byte PF3001_MEMC_REGADDR = 0x1E;
        private const byte PF3001_MEMD_REGADDR = 0x1F;

        // Update Register Flags
        private const byte UPDATE_CHGR_ENABLE = 0x01;
        /// <summary>
        /// Bit masks for Update_Register. Each set bit marks a field that was changed in the UI
        /// through a click or scroll. Bits 0x10 and 0x20 have no constant here.
        /// </summary>
        private const byte UPDATE_CHGR_VOUT = 0x02;
        private const byte UPDATE_LDO_SCP = 0x04;
        private const byte UPDATE_STBY_ALOW = 0x08;
        private const byte UPDATE_RESET_ENABLE = 0x40;
        private const byte UPDATE_RESTART_ENABLE = 0x80;

        private bool _ENABLED;
        /// <summary>
        /// Accumulates the flag bits above through Update_Register. Only that property's setter
        /// reads it to decide colors and button visibility.
        /// </summary>
        private byte _MISC_UPDATE_REG;
        /// <summary>
        /// Written only by the Back_Color setter. Until that setter runs, the getter returns the
        /// default Color.Empty, while the control itself keeps the background set by the designer.
        /// </summary>
        private Color _BACK_COLOR;
        private Color _TITLE_COLOR;
        private Color _PANEL_COLOR;

        /************************************************************
        *
        *    PF3001_MISC_FUNC
        *    User Control to View/Modify
        *    -Device ID Information
        *    -Power Control Function
        *    -Coin Cell Battery Control
        *    -Free Register Memory (MEMA-MEMD)
        *            
        *************************************************************/
        public PF3001_MISC_FUNC()
        {
            // Must run first, because every property setter called below touches panels and labels
            // that this call creates.
            InitializeComponent();

            // Must exist before any register property is used, since every getter and setter
            // dereferences it.
            MISC = new MISC_FUNC_REGS();

            Panel_Color = Color.Gainsboro;
            Title_Color = Color.SkyBlue;
            // Runs after Title_Color is set to SkyBlue and overwrites it with DarkGray. A new
            // control therefore starts with grey title bars and all four panels disabled until the
            // host sets this property to true.
            Miscellaneous_Enabled = false;
        }
 /*************************************************
  * PROPERTIES
  * 
  * Miscellaneous_Enabled
  * Device_ID
  * Device_Family
  * Device_Type       
  * Silicon_ID
  * Full_Layer_Code
  * Metal_Layer_Code
  * FAB_ID
  * FAB_Code
  * FIN_Code
  * Coin_Cell_Control
  * Charge_Enable
  * Charge_Voltage
  * strCharge_Voltage
  * Power_Control
  * LDO_SCP_Enable
  * Reset_Enable
  * AutoRestart_Enable
  * MEMA
  * MEMB
  * MEMC
  * MEMD
  *     
  * Update_Register
  * Update_Register_Clear
  * 
  * Register_Write
  * Register_Read
  */
        /// <summary>
        ///  Miscellaneous Functional Register Write Access Enable flag
        /// </summary>
        public bool Miscellaneous_Enabled
        {
            get
            {
                return _ENABLED;
            }
            set
            {
                _ENABLED = value;
                // Disabling a panel disables every child inside it, so the checkboxes, scroll bar,
                // text boxes and read/write buttons switch together. btnUpdate is added directly
                // to the control, not to a panel, so this does not affect it. Either branch
                // replaces whatever Title_Color was set before.
                if (value == true)
                {
                    Title_Color = Color.DarkSeaGreen;
                    panelDEVICE_INFO.Enabled = true;
                    panelPOWER_CONTROL.Enabled = true;
                    panelCOIN_CELL.Enabled = true;
                    panelFREE_RAM.Enabled = true;
                }
                else
                {
                    Title_Color = Color.DarkGray;
                    panelDEVICE_INFO.Enabled = false;
                    panelPOWER_CONTROL.Enabled = false;
                    panelCOIN_CELL.Enabled = false;
                    panelFREE_RAM.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Device ID Register (DEVID) Access
        /// </summary>
        public byte Device_ID
        {
            get
            {
                return MISC.Device_ID_Register;
            }
            set
            {
                MISC.Device_ID_Register = value;
                // Uses the getter, so the label shows the value as MISC stores it. X2 pads to two
                // digits: 7 displays as "0x07" and 0x41 as "0x41".
                lblDeviceID.Text = "0x" + Device_ID.ToString("X2");
            }
        }

        /// <summary>
        /// Device ID Register Bitfield Access (Family)
        /// </summary>
        public byte Device_Family 
        { 
            get
            {
                return MISC.Device_Family;
            }
            set
            {
                // Unlike the Device_ID setter, this one leaves lblDeviceID showing its previous
                // text.
                MISC.Device_Family = value;
            }
        }

        /// <summary>
        /// Device ID Register Bitfield Access (Type)
        /// </summary>
        public byte Device_Type
        {
            get
            {
                return MISC.Device_Type;
            }
            set
            {
                // Likewise leaves lblDeviceID as it was.
                MISC.Device_Type = value;
            }
        }

        /// <summary>
        /// Silicon Revision Register (SILICONREV) Access
        /// </summary>
        public byte Silicon_ID
        {
            get
            {
                return MISC.Silicon_ID_Register;
            }
            set
            {
                MISC.Silicon_ID_Register = value;
                // Setting the whole register can change both bitfields, so both labels are redrawn
                // from the derived getters.
                lblFullLayer.Text = "0x" + Full_Layer_Code.ToString("X2");
                lblMetalLayer.Text = "0x" + Metal_Layer_Code.ToString("X2");
            }
        }

        /// <summary>
        /// Silicon Revision Register Bitfield Access (Full Layer)
        /// </summary>
        public byte Full_Layer_Code
        {
            get
            {
                return MISC.Full_Layer_Code;
            }
            set
            {
                MISC.Full_Layer_Code = value;
                // Only the full-layer label is redrawn here; lblMetalLayer keeps its text.
                lblFullLayer.Text = "0x" + Full_Layer_Code.ToString("X2");
            }
        }

        /// <summary>
        /// Silicon Revision  Register Bitfield Access (Metal Layer)
        /// </summary>
        public byte Metal_Layer_Code
        {
            get
            {
                return MISC.Metal_Layer_Code;
            }
            set
            {
                MISC.Metal_Layer_Code = value;
                lblMetalLayer.Text = "0x" + Metal_Layer_Code.ToString("X2");
            }
        }

        /// <summary>
        /// FAB ID/FIN ID Register (FAB_ID) Access
        /// </summary>
        public byte FAB_ID
        {
            get
            {
                return MISC.FAB_ID_Register;
            }
            set
            {
                MISC.FAB_ID_Register = value;
                // As with Silicon_ID, one write to the whole register refreshes both field labels.
                lblFAB.Text = "0x" + FAB_Code.ToString("X2");
                lblFIN.Text = "0x" + FIN_Code.ToString("X2");
            }
        }

        /// <summary>
        /// FAB ID/FIN ID Register Bitfield Access (FAB ID)
        /// </summary>
        public byte FAB_Code
        {
            get
            {
                return MISC.FAB_Code;
            }
            set
            {
                MISC.FAB_Code = value;
                lblFAB.Text = "0x" + FAB_Code.ToString("X2");
            }
        }

        /// <summary>
        /// FAB ID/FIN ID Register Bitfield Access (FIN ID)
        /// </summary>
        public byte FIN_Code
        {
            get
            {
                return MISC.FIN_Code;
            }
            set
            {
                MISC.FIN_Code = value;
                lblFIN.Text = "0x" + FIN_Code.ToString("X2");
            }
        }

        /// <summary>
        /// Coin-Cell Battery Control Register (COIN_CELL_CONTROL) Access
        /// </summary>
        public byte Coin_Cell_Control
        {
            get
            {
                return MISC.CoinCell_Control_Register;
            }
            set
            {
                MISC.CoinCell_Control_Register = value;

                // Copies the stored enable bit into the checkbox. Setting Checked from code does
                // not raise Click, so loading a register value never marks the field as pending in
                // Update_Register.
                if (Charge_Enable)
                {
                    chbxChargerEnable.Checked = true;
                }
                else
                {
                    chbxChargerEnable.Checked = false;
                }

                // strCharge_Voltage must match one of the eight COIN strings exactly. Its position
                // 0-7 becomes the scroll bar value; for example "2.900" gives index 3.
                hsbChargeVoltage.Value = VoltsCCIndex(strCharge_Voltage);
                lblChargeVoltage.Text = strCharge_Voltage + " V";
            }
        }

        /// <summary>
        /// Coin-Cell Battery Control Register Bitfield Access (Charge Enable)
        /// </summary>
        public bool Charge_Enable
        {
            get
            {
                return MISC.Charge_Enable;
            }
            set
            {
                MISC.Charge_Enable = value;

                // As in Coin_Cell_Control, this does not raise Click and therefore does not set
                // UPDATE_CHGR_ENABLE.
                if (Charge_Enable)
                {
                    chbxChargerEnable.Checked = true;
                }
                else
                {
                    chbxChargerEnable.Checked = false;
                }
            }
        }

        /// <summary>
        /// Coin-Cell Battery Control Register Bitfield Access (Charger Voltage)
        /// </summary>
        public byte Charge_Voltage
        {
            get
            {
                return MISC.Charge_Voltage;
            }
            set
            {
                MISC.Charge_Voltage = value;

                // The numeric field is turned into a scroll bar position by round-tripping through
                // its string form and a lookup in COIN.
                hsbChargeVoltage.Value = VoltsCCIndex(strCharge_Voltage);
                lblChargeVoltage.Text = strCharge_Voltage + " V";
            }
        }

        /// <summary>
        /// Coin-Cell Battery Control Register Bitfield Access (Charger Voltage with String)
        /// </summary>
        public string strCharge_Voltage
        {
            get
            {
                return MISC.strCharge_Voltage;
            }
            set
            {
                // This setter runs both from hsbChargeVoltage_Scroll and from host code. In either
                // case the scroll bar is moved to the index of the stored string.
                MISC.strCharge_Voltage = value;

                hsbChargeVoltage.Value = VoltsCCIndex(strCharge_Voltage);
                lblChargeVoltage.Text = strCharge_Voltage + " V";
            }
        }

        /// <summary>
        /// Power Control Register (POWER_CTRL) Access
        /// </summary>
        public byte Power_Control
        {
            get
            {
                return MISC.Power_Control_Register;
            }
            set
            {
                MISC.Power_Control_Register = value;

                // Each of the three checkboxes is set from its own bit. None of these assignments
                // raises Click, so no update flags are added.
                if (LDO_SCP_Enable)
                {
                    chbxLDOshorts.Checked = true;
                }
                else
                {
                    chbxLDOshorts.Checked = false;
                }

                if (Reset_Enable)
                {
                    chbxSystemReset.Checked = true;
                }
                else
                {
                    chbxSystemReset.Checked = false;
                }

                if (AutoRestart_Enable)
                {
                    chbxAutoRestart.Checked = true;
                }
                else
                {
                    chbxAutoRestart.Checked = false;
                }

            }
        }

        /// <summary>
        /// Power Control Register Bitfield Access (LDO-SCP Enable)
        /// </summary>
        public bool LDO_SCP_Enable
        {
            get
            {
                return MISC.LDO_SCP_Enable;
            }
            set
            {
                MISC.LDO_SCP_Enable = value;

               // Keeps chbxLDOshorts in step when the bit is set directly instead of through
               // Power_Control.
               if (LDO_SCP_Enable)
                {
                    chbxLDOshorts.Checked = true;
                }
                else
                {
                    chbxLDOshorts.Checked = false;
                } 
            }
        }
        /// <summary>
        /// Power Control Register Bitfield Access (System_Reset)
        /// </summary>
        public bool Reset_Enable
        {
            get
            {
                return MISC.Reset_Enable;
            }
            set
            {
                MISC.Reset_Enable = value;

                if (Reset_Enable)
                {
                    chbxSystemReset.Checked = true;
                }
                else
                {
                    chbxSystemReset.Checked = false;
                }
            }
        }

        /// <summary>
        /// Power Control Register Bitfield Access (AutoRestart_Enable)
        /// </summary>
        public bool AutoRestart_Enable
        {
            get
            {
                return MISC.AutoRestart_Enable;
            }
            set
            {
                MISC.AutoRestart_Enable = value;

                if (AutoRestart_Enable)
                {
                    chbxAutoRestart.Checked = true;
                }
                else
                {
                    chbxAutoRestart.Checked = false;
                }
            }
        }

        /// <summary>
        /// MEMA Register (MEMA) Access
        /// </summary>
        public byte MEMA
        {
            get
            {
                return MISC.MEMA_Register;
            }
            set
            {
                MISC.MEMA_Register = value;
                // Only the read-only label is refreshed. tbxMEMA keeps its own text, which changes
                // only after Enter in tbxMEMA_KeyDown.
                lblMEMA.Text = "0x" + MEMA.ToString("X2");
            }
        }

        /// <summary>
        /// MEMB Register (MEMB) Access
        /// </summary>
        public byte MEMB
        {
            get
            {
                return MISC.MEMB_Register;
            }
            set
            {
                MISC.MEMB_Register = value;
                lblMEMB.Text = "0x" + MEMB.ToString("X2");
            }
        }

        /// <summary>
        /// MEMC Register (MEMC) Access
        /// </summary>
        public byte MEMC
        {
            get
            {
                return MISC.MEMC_Register;
            }
            set
            {
                MISC.MEMC_Register = value;
                lblMEMC.Text = "0x" + MEMC.ToString("X2");
            }
        }

        /// <summary>
        /// MEMD Register (MEMD) Access
        /// </summary>
        public byte MEMD
        {
            get
            {
                return MISC.MEMD_Register;
            }
            set
            {
                MISC.MEMD_Register = value;
                lblMEMD.Text = "0x" + MEMD.ToString("X2");
            }
        }

        /// <summary>
        /// Color of user control background
        /// </summary>
        public Color Back_Color
        {
            get
            {
                return _BACK_COLOR;
            }
            set
            {
                _BACK_COLOR = value;
                // Also pushes the color to the inherited BackColor, so the stored field and the
                // visible background stay equal.
                BackColor = _BACK_COLOR;
            }
        }

        /// <summary>
        /// Color of all title bars
        /// </summary>
        public Color Title_Color
        {
            get
            {
                return _TITLE_COLOR;
            }
            set
            {
                // Miscellaneous_Enabled also calls this setter, so it decides the final title
                // color whenever enablement changes.
                _TITLE_COLOR = value;
                lblTitleDeviceInfo.BackColor = _TITLE_COLOR;
                lblTitlePowerControl.BackColor = _TITLE_COLOR;
                lblTitleCoinCell.BackColor = _TITLE_COLOR;
                lblTitleFreeRAM.BackColor = _TITLE_COLOR;
            }
        }

        /// <summary>
        /// Color of all subpanels
        /// </summary>
        public Color Panel_Color
        {
            get
            {
                return _PANEL_COLOR;
            }
            set
            {
                _PANEL_COLOR = value;
                // The four panels share one color. Per-panel colors from the designer are
                // overwritten the first time this runs, which happens in the constructor.
                panelDEVICE_INFO.BackColor = _PANEL_COLOR;
                panelPOWER_CONTROL.BackColor = _PANEL_COLOR;
                panelCOIN_CELL.BackColor = _PANEL_COLOR;
                panelFREE_RAM.BackColor = _PANEL_COLOR;
            }
        }

        /// <summary>
        /// Update Register Flag (BYTE)
        /// </summary>
        public byte Update_Register
        {
            get
            {
                return _MISC_UPDATE_REG;
            }
            set
            {
                // Every write, including each |= from the event handlers, rewrites all colors from
                // the whole byte. A bit that is cleared returns its control to black at once.
                _MISC_UPDATE_REG = value;
                // Example: a value of 0x41 (charger enable plus reset enable) turns
                // chbxChargerEnable and chbxSystemReset red and leaves the other three controls
                // black.
                if ((_MISC_UPDATE_REG & UPDATE_CHGR_ENABLE) > 0)
                {
                    chbxChargerEnable.ForeColor = Color.Red;
                }
                else
                {
                    chbxChargerEnable.ForeColor = Color.Black;
                }

                if ((_MISC_UPDATE_REG & UPDATE_CHGR_VOUT) > 0)
                {
                    lblChargeVoltage.ForeColor = Color.Red;
                }
                else
                {
                    lblChargeVoltage.ForeColor = Color.Black;
                }

                if ((_MISC_UPDATE_REG & UPDATE_LDO_SCP) > 0)
                {
                    chbxLDOshorts.ForeColor = Color.Red;
                }
                else
                {
                    chbxLDOshorts.ForeColor = Color.Black;
                }

                if ((_MISC_UPDATE_REG & UPDATE_RESET_ENABLE) > 0)
                {
                    chbxSystemReset.ForeColor = Color.Red;
                }
                else
                {
                    chbxSystemReset.ForeColor = Color.Black;
                }

                if ((_MISC_UPDATE_REG & UPDATE_RESTART_ENABLE) > 0)
                {
                    chbxAutoRestart.ForeColor = Color.Red;
                }
                else
                {
                    chbxAutoRestart.ForeColor = Color.Black;
                }

                // The button appears whenever any bit is set, including 0x08, 0x10 or 0x20, which
                // color no control. It is hidden again only when the whole byte is set back to 0.
                if (_MISC_UPDATE_REG == 0x00)
                {
                    btnUpdate.Visible = false;
                }
                else
                {
                    btnUpdate.Visible = true;
                }
            }
        }

/********************************************************
 * METHODS
 ***************************************************************
    * void Register_Write(byte Register, byte Data);
    * byte Register_Read(byte Register);
    * int VoltsCCIndex(string volts);
    * 
    */
        /// <summary>
        /// Write byte to Miscellaneous page register
        /// Note: Automatically updates properties based on register.
        /// </summary>
        /// <param name="Register">Miscellaneous Register Page to Write (0x00, 0x03-0x04, 0x1A-0x1F)</param>
        /// <param name="Data">Data to Write to Miscellaneous Register</param>
        public void Register_Write(byte Register, byte Data)
        {
            // Updates only the mirror and its display; Update_Register is never touched, so values
            // loaded from the host do not show as pending edits. An address with no case falls
            // through and nothing changes.
            switch (Register)
            {
                // Device ID Register
                case PF3001_DEVICE_ID_REGADDR:
                    Device_ID = Data;
                    break;

                // Die Revision Register
                case PF3001_SILICONREV_ID_REGADDR:
                    Silicon_ID = Data;
                    break;

                // FAB ID/FIN ID Register
                case PF3001_FAB_ID_REGADDR:
                    FAB_ID = Data;
                    break;

                // Coin Cell Battery Charger Control Register
                case PF3001_COINCELL_CONTROL_REGADDR:
                    Coin_Cell_Control = Data;
                    break;

                // Power Control Register
                case PF3001_POWER_CONTROL_REGADDR:
                    Power_Control = Data;
                    break;

                // MEMA Register
                case PF3001_MEMA_REGADDR:
                    MEMA = Data;
                    break;

                // MEMB Register
                case PF3001_MEMB_REGADDR:
                    MEMB = Data;
                    break;

                // MEMC Register
                case PF3001_MEMC_REGADDR:
                    MEMC = Data;
                    break;

                // MEMD Register
                case PF3001_MEMD_REGADDR:
                    MEMD = Data;
                    break;
            }
        }

        /// <summary>
        /// Read byte from Miscellaneous page register by index
        /// </summary>
        /// <param name="Register">Miscellaneous Register Address to Read (0x00, 0x03-0x04, 0x1A-0x1F)</param>
        /// <returns>Data read from Miscellaneous Register Specified by Index</returns>
        public byte Register_Read(byte Register)
        {
            // Starts at 0x00, so an address with no case returns 0x00. That result cannot be told
            // apart from a register that really holds zero.
            byte Readback = 0x00;

            // Each case returns the whole-register getter, so fields edited through the UI are
            // read back as part of their full register byte.
            switch (Register)
            {
                // Device ID Register
                case PF3001_DEVICE_ID_REGADDR:
                    Readback = Device_ID;
                    break;

                // Die Revision Register
                case PF3001_SILICONREV_ID_REGADDR:
                    Readback = Silicon_ID;
                    break;

                // FAB ID/FIN ID Register
                case PF3001_FAB_ID_REGADDR:
                    Readback = FAB_ID;
                    break;

                // Coin Cell Battery Charger Control Register
                case PF3001_COINCELL_CONTROL_REGADDR:
                    Readback = Coin_Cell_Control;
                    break;

                // Power Control Register
                case PF3001_POWER_CONTROL_REGADDR:
                    Readback = Power_Control;
                    break;

                // MEMA Register
                case PF3001_MEMA_REGADDR:
                    Readback = MEMA;
                    break;

                // MEMB Register
                case PF3001_MEMB_REGADDR:
                    Readback = MEMB;
                    break;

                // MEMC Register
                case PF3001_MEMC_REGADDR:
                    Readback = MEMC;
                    break;

                // MEMD Register
                case PF3001_MEMD_REGADDR:
                    Readback = MEMD;
                    break;
            }

            return Readback;
        }

        /// <summary>
        /// Determines the index of COIN string array
        /// The index is the value of write to the appropriate bit-field
        /// within the COIN_CELL_CONTROL register (0x1A)
        /// </summary>
        /// <param name="volts">String to determine index for (i.e. 3.300)</param>
        /// <returns>Index of COIN string array</returns>
        int VoltsCCIndex(string volts)
        {
            // Example: "3.300" returns 7, which equals hsbChargeVoltage.Maximum. With LargeChange
            // 1 the thumb can reach every index from 0 to 7. A string that is not an exact match,
            // such as "3.3", returns -1.
            return Array.IndexOf(COIN, volts);
        }

        /// <summary>
        /// The handler listens to Click, not CheckedChanged, so only user toggles arrive here.
        /// WinForms flips Checked before raising Click, so the branch copies the new state into
        /// MISC.
        /// </summary>
        private void chbxLDOshorts_Click(object sender, EventArgs e)
        {
            if (chbxLDOshorts.Checked == true)
            {
                LDO_SCP_Enable = true;
            }
            else
            {
                LDO_SCP_Enable = false;
            }

            // The |= reads Update_Register, ORs in the bit and writes it back through the setter.
            // That write recolors this checkbox red and shows btnUpdate. Repeated clicks leave the
            // bit set even if the box returns to its original state.
            Update_Register |= UPDATE_LDO_SCP;
        }

        private void chbxSystemReset_Click(object sender, EventArgs e)
        {
            if (chbxSystemReset.Checked == true)
            {
                Reset_Enable = true;
            }
            else
            {
                Reset_Enable = false;
            }

            // Same pattern with bit 0x40. The flag stays set until the host clears
            // Update_Register.
            Update_Register |= UPDATE_RESET_ENABLE;
        }

        private void chbxAutoRestart_Click(object sender, EventArgs e)
        {
            if (chbxAutoRestart.Checked == true)
            {
                AutoRestart_Enable = true;
            }
            else
            {
                AutoRestart_Enable = false;
            }

            // Same pattern with bit 0x80.
            Update_Register |= UPDATE_RESTART_ENABLE;
        }

        private void chbxChargerEnable_Click(object sender, EventArgs e)
        {
            if (chbxChargerEnable.Checked == true)
            {
                Charge_Enable = true;
            }
            else
            {
                Charge_Enable = false;
            }

            // Same pattern with bit 0x01 for the charger checkbox.
            Update_Register |= UPDATE_CHGR_ENABLE;
        }

        private void hsbChargeVoltage_Scroll(object sender, ScrollEventArgs e)
        {
            // The scroll bar range is 0-7, so Value always indexes COIN. For example, a thumb at 4
            // stores "3.000" and the label shows "3.000 V".
            strCharge_Voltage = COIN[hsbChargeVoltage.Value];
            lblChargeVoltage.Text = strCharge_Voltage + " V";

            // Scroll is raised for each step of a drag and again at the end, so this OR runs
            // several times. ORing an already-set bit leaves the byte unchanged.
            Update_Register |= UPDATE_CHGR_VOUT;
        }

        private void tbxMEMA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Clearing removes the displayed "0x" prefix along with the old value, because the
            // parse below does not accept a "0x" prefix. Pink marks the box as being edited until
            // Enter is pressed.
            tbxMEMA.Text = "";
            tbxMEMA.BackColor = Color.LightPink;
            tbxMEMA.Focus();
        }

        private void tbxMEMA_KeyDown(object sender, KeyEventArgs e)
        {
            // If "Enter Key"
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // Expects bare hex digits, with leading or trailing spaces allowed. For
                    // example, "a5" parses to 0xA5 and the box is rewritten as "0xA5". "0xA5"
                    // throws FormatException, "1FF" throws OverflowException and an empty box also
                    // fails; in each failure MEMA keeps its old value.
                    MEMA = byte.Parse(tbxMEMA.Text, NumberStyles.HexNumber);
                    tbxMEMA.Text = "0x" + MEMA.ToString("X2");
                }
                catch (Exception exep)
                {
                    MessageBox.Show(exep.Message);
                }

                // The white background is restored on both success and failure. After a failed
                // parse the box keeps the text as typed.
                tbxMEMA.BackColor = Color.White;
                // Only Enter is marked handled; all other keys pass through to the text box as
                // usual.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Response to "MEMA Write" button click
        /// </summary>
        public event EventHandler MEMA_Write_Clicked;
        private void btnMEMAwrite_Click(object sender, EventArgs e)
        {
            // With no subscriber the click does nothing. The event carries only the button and
            // empty EventArgs, so a subscriber has to fetch the value from MEMA or
            // Register_Read(0x1C).
            if (MEMA_Write_Clicked != null)
            {
                MEMA_Write_Clicked(sender, e);
            }
        }

        /// <summary>
        /// Response to "MEMA Read" button click
        /// </summary>
        public event EventHandler MEMA_Read_Clicked;
        private void btnMEMAread_Click(object sender, EventArgs e)
        {
            // The click changes no state itself. lblMEMA shows a new value only after a subscriber
            // sets MEMA or calls Register_Write(0x1C, ...).
            if (MEMA_Read_Clicked != null)
            {
                MEMA_Read_Clicked(sender, e);
            }
        }

        private void tbxMEMB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            tbxMEMB.Text = "";
            tbxMEMB.BackColor = Color.LightPink;
            tbxMEMB.Focus();
        }

        private void tbxMEMB_KeyDown(object sender, KeyEventArgs e)
        {
            // If "Enter Key"
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // Same parsing rules as MEMA: bare hex digits only, 00 to FF, and the old
                    // value is kept on failure.
                    MEMB = byte.Parse(tbxMEMB.Text, NumberStyles.HexNumber);
                    tbxMEMB.Text = "0x" + MEMB.ToString("X2");
                }
                catch (Exception exep)
                {
                    MessageBox.Show(exep.Message);
                }

                tbxMEMB.BackColor = Color.White;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Response to "MEMB Write" button click
        /// </summary>
        public event EventHandler MEMB_Write_Clicked;
        private void btnMEMBwrite_Click(object sender, EventArgs e)
        {
            if (MEMB_Write_Clicked != null)
            {
                // The value to write has to be read from MEMB or Register_Read(0x1D).
                MEMB_Write_Clicked(sender, e);
            }
        }

        /// <summary>
        /// Response to "MEMB Read" button click
        /// </summary>
        public event EventHandler MEMB_Read_Clicked;
        private void btnMEMBread_Click(object sender, EventArgs e)
        {
            if (MEMB_Read_Clicked != null)
            {
                // lblMEMB changes only when MEMB or Register_Write(0x1D, ...) is called.
                MEMB_Read_Clicked(sender, e);
            }
        }

        private void tbxMEMC_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            tbxMEMC.Text = "";
            tbxMEMC.BackColor = Color.LightPink;
            tbxMEMC.Focus();
        }

        private void tbxMEMC_KeyDown(object sender, KeyEventArgs e)
        {
            // If "Enter Key"
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // Same parsing rules as MEMA; for example "7f" stores 0x7F and redisplays as
                    // "0x7F".
                    MEMC = byte.Parse(tbxMEMC.Text, NumberStyles.HexNumber);
                    tbxMEMC.Text = "0x" + MEMC.ToString("X2");
                }
                catch (Exception exep)
                {
                    MessageBox.Show(exep.Message);
                }

                tbxMEMC.BackColor = Color.White;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Response to "MEMC Write" button click
        /// </summary>
        public event EventHandler MEMC_Write_Clicked;
        private void btnMEMCwrite_Click(object sender, EventArgs e)
        {
            if (MEMC_Write_Clicked != null)
            {
                // The value to write has to be read from MEMC or Register_Read(0x1E).
                MEMC_Write_Clicked(sender, e);
            }
        }

        /// <summary>
        /// Response to "MEMC Read" button click
        /// </summary>
        public event EventHandler MEMC_Read_Clicked;
        private void btnMEMCread_Click(object sender, EventArgs e)
        {
            if (MEMC_Read_Clicked != null)
            {
                // lblMEMC changes only when MEMC or Register_Write(0x1E, ...) is called.
                MEMC_Read_Clicked(sender, e);
            }
        }

        private void tbxMEMD_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            tbxMEMD.Text = "";
            tbxMEMD.BackColor = Color.LightPink;
            tbxMEMD.Focus();
        }

        private void tbxMEMD_KeyDown(object sender, KeyEventArgs e)
        {
            // If "Enter Key"
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // Same parsing rules as MEMA. On an exception the message box shows and MEMD
                    // is left as it was.
                    MEMD = byte.Parse(tbxMEMD.Text, NumberStyles.HexNumber);
                    tbxMEMD.Text = "0x" + MEMD.ToString("X2");
                }
                catch (Exception exep)
                {
                    MessageBox.Show(exep.Message);
                }

                tbxMEMD.BackColor = Color.White;
                e.Handled = true;
            }            
        }

        /// <summary>
        /// Response to "MEMD Write" button click
        /// </summary>
        public event EventHandler MEMD_Write_Clicked;
        private void btnMEMDwrite_Click(object sender, EventArgs e)
        {
            if (MEMD_Write_Clicked != null)
            {
                // The value to write has to be read from MEMD or Register_Read(0x1F).
                MEMD_Write_Clicked(sender, e);
            }
        }

        /// <summary>
        /// Response to "MEMD Read" button click
        /// </summary>
        public event EventHandler MEMD_Read_Clicked;
        private void btnMEMDread_Click(object sender, EventArgs e)
        {
            if (MEMD_Read_Clicked != null)
            {
                // lblMEMD changes only when MEMD or Register_Write(0x1F, ...) is called.
                MEMD_Read_Clicked(sender, e);
            }
        }

        /// <summary>
        /// Response to "Misc Update" button click
        /// </summary>
        public event EventHandler Misc_Update_Clicked;
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Raising this event does not clear Update_Register. The red markings and the visible
            // button stay until something sets Update_Register to 0, and the flag byte tells a
            // subscriber which fields were edited.
            if (Misc_Update_Clicked != null)
            {
                Misc_Update_Clicked(sender, e);
            }
        }
    }
}
