using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PF3001_HID_GUI
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; edits here are overwritten when the form designer regenerates it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.usbHidPort1 = new UsbLibrary.UsbHidPort(this.components);
            this.btnReadMeters = new System.Windows.Forms.Button();
            this.lblMetersLED = new System.Windows.Forms.Label();
            this.chbxLiveMeters = new System.Windows.Forms.CheckBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.btnQuit = new System.Windows.Forms.Button();
            this.gbxI2Ccomm = new System.Windows.Forms.GroupBox();
            this.gbxI2Cwrite = new System.Windows.Forms.GroupBox();
            this.cbxI2CWReg = new System.Windows.Forms.ComboBox();
            this.tbxI2CWData = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.btnI2CByteWrite = new System.Windows.Forms.Button();
            this.gbxI2Cread = new System.Windows.Forms.GroupBox();
            this.cbxI2CRReg = new System.Windows.Forms.ComboBox();
            this.lblI2CRead = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.btnI2CByteRead = new System.Windows.Forms.Button();
            this.gbxUSB = new System.Windows.Forms.GroupBox();
            this.chbxEnableTarget = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDeviceType = new System.Windows.Forms.Label();
            this.lblTarget = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSaveLog = new System.Windows.Forms.Button();
            this.lblPID = new System.Windows.Forms.Label();
            this.lbxLog = new System.Windows.Forms.ListBox();
            this.lblVID = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.PF3001_SW_FUNC = new PF3001_Switchers_Functional.PF3001_SW_FUNC();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.PF3001_LIN_FUNC = new PF3001_Linears_Functional.PF3001_LIN_FUNC();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.PF3001_MISC_FUNC = new PF3001_Miscellaneous_Functional.PF3001_MISC_FUNC();
            this.panelELOAD_B = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cbxELOAD_B_iset = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.panelELOAD_A = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cbxELOAD_A_iset = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.panelHardware = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chbxPWRON = new System.Windows.Forms.CheckBox();
            this.btnPWRONtoggle = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.PF3001_INT_FUNC = new PF3001_Interrupts.PF3001_INT_FUNC();
            this.ledINTpoll = new System.Windows.Forms.Label();
            this.btnREADint = new System.Windows.Forms.Button();
            this.chbxPOLLint = new System.Windows.Forms.CheckBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.PF3001_OTP_CONFIG = new PF3001_Configuration.PF3001_OTP_CONFIG();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.btnScriptContinue = new System.Windows.Forms.Button();
            this.lblLogFileName = new System.Windows.Forms.Label();
            this.btnCommands = new System.Windows.Forms.Button();
            this.btnClearScriptLog = new System.Windows.Forms.Button();
            this.btnSaveScriptLog = new System.Windows.Forms.Button();
            this.btnScriptClear = new System.Windows.Forms.Button();
            this.btnScriptRun = new System.Windows.Forms.Button();
            this.btnScriptSave = new System.Windows.Forms.Button();
            this.btnInsertSeparator = new System.Windows.Forms.Button();
            this.btnScriptLoad = new System.Windows.Forms.Button();
            this.lblScriptFileName = new System.Windows.Forms.Label();
            this.label468 = new System.Windows.Forms.Label();
            this.label467 = new System.Windows.Forms.Label();
            this.ScriptLog = new System.Windows.Forms.ListBox();
            this.tbxScript = new System.Windows.Forms.TextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabFUNC_REGS = new System.Windows.Forms.TabControl();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.PF3001_MISC_FUNC_BIN_REGS = new PF3001_Miscellaneous_Functional_Binary.PF3001_MISC_FUNC_BIN_REGS();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.PF3001_RAM_FUNC_BIN_REGS = new PF3001_RAM_Functional_Binary.PF3001_RAM_FUNC_BIN_REGS();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.PF3001_SW1_FUNC_BIN_REGS = new PF3001_SW1_Functional_Binary.PF3001_SW1_FUNC_BIN_REGS();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.PF3001_SW2_FUNC_BIN_REGS = new PF3001_SW2_Functional_Binary.PF3001_SW2_FUNC_BIN_REGS();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.PF3001_SW3_FUNC_BIN_REGS = new PF3001_SW3_Functional_Binary.PF3001_SW3_FUNC_BIN_REGS();
            this.tabPage22 = new System.Windows.Forms.TabPage();
            this.PF3001_LIN_FUNC_BIN_REGS = new PF3001_Linears_Functional_Binary.PF3001_LIN_FUNC_BIN_REGS();
            this.tabPage23 = new System.Windows.Forms.TabPage();
            this.PF3001_VSNVS_FUNC_BIN_REG = new PF3001_VSNVS_Functional_Binary.PF3001_VSNVS_FUNC_BIN_REGS();
            this.gbxI2Ccomm.SuspendLayout();
            this.gbxI2Cwrite.SuspendLayout();
            this.gbxI2Cread.SuspendLayout();
            this.gbxUSB.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panelELOAD_B.SuspendLayout();
            this.panelELOAD_A.SuspendLayout();
            this.panelHardware.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabFUNC_REGS.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.tabPage22.SuspendLayout();
            this.tabPage23.SuspendLayout();
            this.SuspendLayout();
            // 
            // usbHidPort1
            // 
            this.usbHidPort1.ProductId = 247;
            this.usbHidPort1.VendorId = 5538;
            this.usbHidPort1.OnSpecifiedDeviceArrived += new System.EventHandler(this.usbHidPort1_OnSpecifiedDeviceArrived);
            this.usbHidPort1.OnSpecifiedDeviceRemoved += new System.EventHandler(this.usbHidPort1_OnSpecifiedDeviceRemoved);
            this.usbHidPort1.OnDeviceArrived += new System.EventHandler(this.usbHidPort1_OnDeviceArrived);
            this.usbHidPort1.OnDeviceRemoved += new System.EventHandler(this.usbHidPort1_OnDeviceRemoved);
            this.usbHidPort1.OnDataRecieved += new UsbLibrary.DataRecievedEventHandler(this.usbHidPort1_OnDataRecieved);
            // 
            // btnReadMeters
            // 
            this.btnReadMeters.Enabled = false;
            this.btnReadMeters.Location = new System.Drawing.Point(205, 634);
            this.btnReadMeters.Name = "btnReadMeters";
            this.btnReadMeters.Size = new System.Drawing.Size(104, 23);
            this.btnReadMeters.TabIndex = 208;
            this.btnReadMeters.Text = "Read Meters";
            this.btnReadMeters.UseVisualStyleBackColor = true;
            this.btnReadMeters.Visible = false;
            this.btnReadMeters.Click += new System.EventHandler(this.btnReadMeters_Click);
            // 
            // lblMetersLED
            // 
            this.lblMetersLED.BackColor = System.Drawing.Color.DarkGreen;
            this.lblMetersLED.Location = new System.Drawing.Point(168, 637);
            this.lblMetersLED.Name = "lblMetersLED";
            this.lblMetersLED.Size = new System.Drawing.Size(15, 15);
            this.lblMetersLED.TabIndex = 207;
            this.lblMetersLED.Visible = false;
            // 
            // chbxLiveMeters
            // 
            this.chbxLiveMeters.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbxLiveMeters.Enabled = false;
            this.chbxLiveMeters.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbxLiveMeters.Location = new System.Drawing.Point(19, 637);
            this.chbxLiveMeters.Name = "chbxLiveMeters";
            this.chbxLiveMeters.Size = new System.Drawing.Size(125, 17);
            this.chbxLiveMeters.TabIndex = 206;
            this.chbxLiveMeters.Text = "Enable Live Meters:";
            this.chbxLiveMeters.UseVisualStyleBackColor = true;
            this.chbxLiveMeters.Visible = false;
            this.chbxLiveMeters.Click += new System.EventHandler(this.chbxLiveMeters_Click);
            // 
            // lblVersion
            // 
            this.lblVersion.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblVersion.Location = new System.Drawing.Point(4, 662);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(199, 23);
            this.lblVersion.TabIndex = 205;
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQuit
            // 
            this.btnQuit.Location = new System.Drawing.Point(205, 662);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(104, 23);
            this.btnQuit.TabIndex = 204;
            this.btnQuit.Text = "Quit";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // gbxI2Ccomm
            // 
            this.gbxI2Ccomm.Controls.Add(this.gbxI2Cwrite);
            this.gbxI2Ccomm.Controls.Add(this.gbxI2Cread);
            this.gbxI2Ccomm.Enabled = false;
            this.gbxI2Ccomm.Location = new System.Drawing.Point(7, 506);
            this.gbxI2Ccomm.Name = "gbxI2Ccomm";
            this.gbxI2Ccomm.Size = new System.Drawing.Size(318, 126);
            this.gbxI2Ccomm.TabIndex = 203;
            this.gbxI2Ccomm.TabStop = false;
            this.gbxI2Ccomm.Text = "Direct I2C Communication";
            // 
            // gbxI2Cwrite
            // 
            this.gbxI2Cwrite.Controls.Add(this.cbxI2CWReg);
            this.gbxI2Cwrite.Controls.Add(this.tbxI2CWData);
            this.gbxI2Cwrite.Controls.Add(this.label72);
            this.gbxI2Cwrite.Controls.Add(this.label73);
            this.gbxI2Cwrite.Controls.Add(this.btnI2CByteWrite);
            this.gbxI2Cwrite.Location = new System.Drawing.Point(176, 20);
            this.gbxI2Cwrite.Name = "gbxI2Cwrite";
            this.gbxI2Cwrite.Size = new System.Drawing.Size(135, 100);
            this.gbxI2Cwrite.TabIndex = 94;
            this.gbxI2Cwrite.TabStop = false;
            this.gbxI2Cwrite.Text = "I2C Byte Write";
            // 
            // cbxI2CWReg
            // 
            this.cbxI2CWReg.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxI2CWReg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxI2CWReg.FormattingEnabled = true;
            this.cbxI2CWReg.Location = new System.Drawing.Point(78, 12);
            this.cbxI2CWReg.Name = "cbxI2CWReg";
            this.cbxI2CWReg.Size = new System.Drawing.Size(50, 24);
            this.cbxI2CWReg.TabIndex = 7;
            this.cbxI2CWReg.SelectionChangeCommitted += new System.EventHandler(this.cbxI2CWReg_SelectionChangeCommitted);
            // 
            // tbxI2CWData
            // 
            this.tbxI2CWData.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxI2CWData.Location = new System.Drawing.Point(66, 40);
            this.tbxI2CWData.Name = "tbxI2CWData";
            this.tbxI2CWData.Size = new System.Drawing.Size(44, 23);
            this.tbxI2CWData.TabIndex = 6;
            this.tbxI2CWData.Text = "0x00";
            this.tbxI2CWData.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxI2CWData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxI2CWData_KeyDown);
            this.tbxI2CWData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tbxI2CWData_MouseDoubleClick);
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(6, 40);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(56, 23);
            this.label72.TabIndex = 3;
            this.label72.Text = "Data:";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(6, 12);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(54, 23);
            this.label73.TabIndex = 2;
            this.label73.Text = "Register:";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnI2CByteWrite
            // 
            this.btnI2CByteWrite.Enabled = false;
            this.btnI2CByteWrite.ForeColor = System.Drawing.Color.Crimson;
            this.btnI2CByteWrite.Location = new System.Drawing.Point(6, 68);
            this.btnI2CByteWrite.Name = "btnI2CByteWrite";
            this.btnI2CByteWrite.Size = new System.Drawing.Size(123, 23);
            this.btnI2CByteWrite.TabIndex = 0;
            this.btnI2CByteWrite.Text = "Byte &Write";
            this.btnI2CByteWrite.UseVisualStyleBackColor = true;
            this.btnI2CByteWrite.Click += new System.EventHandler(this.btnI2CByteWrite_Click);
            // 
            // gbxI2Cread
            // 
            this.gbxI2Cread.Controls.Add(this.cbxI2CRReg);
            this.gbxI2Cread.Controls.Add(this.lblI2CRead);
            this.gbxI2Cread.Controls.Add(this.label45);
            this.gbxI2Cread.Controls.Add(this.label58);
            this.gbxI2Cread.Controls.Add(this.btnI2CByteRead);
            this.gbxI2Cread.Location = new System.Drawing.Point(6, 20);
            this.gbxI2Cread.Name = "gbxI2Cread";
            this.gbxI2Cread.Size = new System.Drawing.Size(135, 100);
            this.gbxI2Cread.TabIndex = 95;
            this.gbxI2Cread.TabStop = false;
            this.gbxI2Cread.Text = "I2C Byte Read";
            // 
            // cbxI2CRReg
            // 
            this.cbxI2CRReg.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxI2CRReg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxI2CRReg.FormattingEnabled = true;
            this.cbxI2CRReg.Location = new System.Drawing.Point(78, 12);
            this.cbxI2CRReg.Name = "cbxI2CRReg";
            this.cbxI2CRReg.Size = new System.Drawing.Size(50, 24);
            this.cbxI2CRReg.TabIndex = 8;
            this.cbxI2CRReg.SelectionChangeCommitted += new System.EventHandler(this.cbxI2CRReg_SelectionChangeCommitted);
            // 
            // lblI2CRead
            // 
            this.lblI2CRead.BackColor = System.Drawing.Color.White;
            this.lblI2CRead.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblI2CRead.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblI2CRead.Location = new System.Drawing.Point(68, 40);
            this.lblI2CRead.Name = "lblI2CRead";
            this.lblI2CRead.Size = new System.Drawing.Size(44, 23);
            this.lblI2CRead.TabIndex = 7;
            this.lblI2CRead.Text = "0x00";
            this.lblI2CRead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(6, 40);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(53, 23);
            this.label45.TabIndex = 4;
            this.label45.Text = "Data:";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(6, 12);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(53, 23);
            this.label58.TabIndex = 3;
            this.label58.Text = "Register:";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnI2CByteRead
            // 
            this.btnI2CByteRead.Enabled = false;
            this.btnI2CByteRead.ForeColor = System.Drawing.Color.ForestGreen;
            this.btnI2CByteRead.Location = new System.Drawing.Point(6, 68);
            this.btnI2CByteRead.Name = "btnI2CByteRead";
            this.btnI2CByteRead.Size = new System.Drawing.Size(123, 23);
            this.btnI2CByteRead.TabIndex = 0;
            this.btnI2CByteRead.Text = "Byte &Read";
            this.btnI2CByteRead.UseVisualStyleBackColor = true;
            this.btnI2CByteRead.Click += new System.EventHandler(this.btnI2CByteRead_Click);
            // 
            // gbxUSB
            // 
            this.gbxUSB.Controls.Add(this.chbxEnableTarget);
            this.gbxUSB.Controls.Add(this.label6);
            this.gbxUSB.Controls.Add(this.label4);
            this.gbxUSB.Controls.Add(this.lblDeviceType);
            this.gbxUSB.Controls.Add(this.lblTarget);
            this.gbxUSB.Controls.Add(this.btnClear);
            this.gbxUSB.Controls.Add(this.btnSaveLog);
            this.gbxUSB.Controls.Add(this.lblPID);
            this.gbxUSB.Controls.Add(this.lbxLog);
            this.gbxUSB.Controls.Add(this.lblVID);
            this.gbxUSB.Controls.Add(this.label2);
            this.gbxUSB.Controls.Add(this.label1);
            this.gbxUSB.Location = new System.Drawing.Point(7, 12);
            this.gbxUSB.Name = "gbxUSB";
            this.gbxUSB.Size = new System.Drawing.Size(318, 488);
            this.gbxUSB.TabIndex = 202;
            this.gbxUSB.TabStop = false;
            this.gbxUSB.Text = "USB Connection";
            // 
            // chbxEnableTarget
            // 
            this.chbxEnableTarget.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbxEnableTarget.Enabled = false;
            this.chbxEnableTarget.Location = new System.Drawing.Point(6, 56);
            this.chbxEnableTarget.Name = "chbxEnableTarget";
            this.chbxEnableTarget.Size = new System.Drawing.Size(135, 22);
            this.chbxEnableTarget.TabIndex = 176;
            this.chbxEnableTarget.Text = "Click to Enable Target:";
            this.chbxEnableTarget.UseVisualStyleBackColor = true;
            this.chbxEnableTarget.Click += new System.EventHandler(this.chbxEnableTarget_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(123, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 23);
            this.label6.TabIndex = 95;
            this.label6.Text = "Device:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(123, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 23);
            this.label4.TabIndex = 94;
            this.label4.Text = "Target:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDeviceType
            // 
            this.lblDeviceType.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviceType.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblDeviceType.Location = new System.Drawing.Point(173, 32);
            this.lblDeviceType.Name = "lblDeviceType";
            this.lblDeviceType.Size = new System.Drawing.Size(139, 23);
            this.lblDeviceType.TabIndex = 93;
            this.lblDeviceType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTarget
            // 
            this.lblTarget.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTarget.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblTarget.Location = new System.Drawing.Point(170, 12);
            this.lblTarget.Name = "lblTarget";
            this.lblTarget.Size = new System.Drawing.Size(142, 23);
            this.lblTarget.TabIndex = 92;
            this.lblTarget.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(91, 456);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(79, 23);
            this.btnClear.TabIndex = 90;
            this.btnClear.Text = "Clear Log";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSaveLog
            // 
            this.btnSaveLog.Location = new System.Drawing.Point(6, 456);
            this.btnSaveLog.Name = "btnSaveLog";
            this.btnSaveLog.Size = new System.Drawing.Size(79, 23);
            this.btnSaveLog.TabIndex = 91;
            this.btnSaveLog.Text = "Save Log";
            this.btnSaveLog.UseVisualStyleBackColor = true;
            this.btnSaveLog.Click += new System.EventHandler(this.btnSaveLog_Click);
            // 
            // lblPID
            // 
            this.lblPID.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblPID.Location = new System.Drawing.Point(72, 32);
            this.lblPID.Name = "lblPID";
            this.lblPID.Size = new System.Drawing.Size(45, 23);
            this.lblPID.TabIndex = 5;
            this.lblPID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbxLog
            // 
            this.lbxLog.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lbxLog.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbxLog.FormattingEnabled = true;
            this.lbxLog.Location = new System.Drawing.Point(6, 80);
            this.lbxLog.Name = "lbxLog";
            this.lbxLog.Size = new System.Drawing.Size(306, 368);
            this.lbxLog.TabIndex = 89;
            this.lbxLog.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lbxLog_DrawItem);
            // 
            // lblVID
            // 
            this.lblVID.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblVID.Location = new System.Drawing.Point(72, 12);
            this.lblVID.Name = "lblVID";
            this.lblVID.Size = new System.Drawing.Size(45, 23);
            this.lblVID.TabIndex = 4;
            this.lblVID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(7, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 23);
            this.label2.TabIndex = 3;
            this.label2.Text = "Part ID:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 23);
            this.label1.TabIndex = 2;
            this.label1.Text = "Vendor ID:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Controls.Add(this.tabPage2);
            this.tabMain.Controls.Add(this.tabPage3);
            this.tabMain.Controls.Add(this.tabPage4);
            this.tabMain.Controls.Add(this.tabPage5);
            this.tabMain.Controls.Add(this.tabPage7);
            this.tabMain.Controls.Add(this.tabPage6);
            this.tabMain.Location = new System.Drawing.Point(331, 2);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(886, 683);
            this.tabMain.TabIndex = 209;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage1.Controls.Add(this.PF3001_SW_FUNC);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(878, 657);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Switching Supplies";
            // 
            // PF3001_SW_FUNC
            // 
            this.PF3001_SW_FUNC.Base_Color = System.Drawing.Color.Empty;
            this.PF3001_SW_FUNC.Location = new System.Drawing.Point(3, 3);
            this.PF3001_SW_FUNC.Mask_Revision = ((byte)(0));
            this.PF3001_SW_FUNC.Name = "PF3001_SW_FUNC";
            this.PF3001_SW_FUNC.Size = new System.Drawing.Size(500, 635);
            this.PF3001_SW_FUNC.Supplies_Enabled = false;
            this.PF3001_SW_FUNC.SW1_Configuration = ((byte)(0));
            this.PF3001_SW_FUNC.SW1_dblVout = 0.7D;
            this.PF3001_SW_FUNC.SW1_DVS_Speed = false;
            this.PF3001_SW_FUNC.SW1_Fill_Color = System.Drawing.Color.OrangeRed;
            this.PF3001_SW_FUNC.SW1_Frequency = ((byte)(0));
            this.PF3001_SW_FUNC.SW1_Ilimit = false;
            this.PF3001_SW_FUNC.SW1_Mode = ((byte)(0));
            this.PF3001_SW_FUNC.SW1_Name = "SW1";
            this.PF3001_SW_FUNC.SW1_Phase = ((byte)(0));
            this.PF3001_SW_FUNC.SW1_strDVS_Speed = "12.5";
            this.PF3001_SW_FUNC.SW1_strFrequency = "1.0";
            this.PF3001_SW_FUNC.SW1_strNormal_Mode = "OFF";
            this.PF3001_SW_FUNC.SW1_strPhase = "0";
            this.PF3001_SW_FUNC.SW1_strVout = "0.700";
            this.PF3001_SW_FUNC.SW1_Switcher_Configuration = ((byte)(0));
            this.PF3001_SW_FUNC.SW1_Update_Register = ((ushort)(0));
            this.PF3001_SW_FUNC.SW1_Vout = ((byte)(0));
            this.PF3001_SW_FUNC.SW1_Vout_Meter = 0D;
            this.PF3001_SW_FUNC.SW2_Configuration = ((byte)(0));
            this.PF3001_SW_FUNC.SW2_dblVout = 1.5D;
            this.PF3001_SW_FUNC.SW2_DVS_Speed = false;
            this.PF3001_SW_FUNC.SW2_Fill_Color = System.Drawing.Color.RoyalBlue;
            this.PF3001_SW_FUNC.SW2_Frequency = ((byte)(0));
            this.PF3001_SW_FUNC.SW2_Ilimit = false;
            this.PF3001_SW_FUNC.SW2_Mode = ((byte)(0));
            this.PF3001_SW_FUNC.SW2_Name = "SW2";
            this.PF3001_SW_FUNC.SW2_Phase = ((byte)(0));
            this.PF3001_SW_FUNC.SW2_strDVS_Speed = "12.5";
            this.PF3001_SW_FUNC.SW2_strFrequency = "1.0";
            this.PF3001_SW_FUNC.SW2_strNormal_Mode = "OFF";
            this.PF3001_SW_FUNC.SW2_strPhase = "0";
            this.PF3001_SW_FUNC.SW2_strVout = "1.500";
            this.PF3001_SW_FUNC.SW2_Update_Register = ((ushort)(0));
            this.PF3001_SW_FUNC.SW2_Vout = ((byte)(0));
            this.PF3001_SW_FUNC.SW2_Vout_Meter = 0D;
            this.PF3001_SW_FUNC.SW2_Vout_Range = false;
            this.PF3001_SW_FUNC.SW2_Vout_Register = ((byte)(0));
            this.PF3001_SW_FUNC.SW3_Configuration = ((byte)(0));
            this.PF3001_SW_FUNC.SW3_dblVout = 0.9D;
            this.PF3001_SW_FUNC.SW3_DVS_Speed = false;
            this.PF3001_SW_FUNC.SW3_Fill_Color = System.Drawing.Color.Firebrick;
            this.PF3001_SW_FUNC.SW3_Frequency = ((byte)(0));
            this.PF3001_SW_FUNC.SW3_Ilimit = false;
            this.PF3001_SW_FUNC.SW3_Mode = ((byte)(0));
            this.PF3001_SW_FUNC.SW3_Name = "SW3";
            this.PF3001_SW_FUNC.SW3_Phase = ((byte)(0));
            this.PF3001_SW_FUNC.SW3_strDVS_Speed = "12.5";
            this.PF3001_SW_FUNC.SW3_strFrequency = "1.0";
            this.PF3001_SW_FUNC.SW3_strNormal_Mode = "OFF";
            this.PF3001_SW_FUNC.SW3_strPhase = "0";
            this.PF3001_SW_FUNC.SW3_strVout = "0.900";
            this.PF3001_SW_FUNC.SW3_Update_Register = ((ushort)(0));
            this.PF3001_SW_FUNC.SW3_Vout = ((byte)(0));
            this.PF3001_SW_FUNC.SW3_Vout_Meter = 0D;
            this.PF3001_SW_FUNC.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage2.Controls.Add(this.PF3001_LIN_FUNC);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(878, 657);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Linear Supplies";
            // 
            // PF3001_LIN_FUNC
            // 
            this.PF3001_LIN_FUNC.Base_Color = System.Drawing.Color.Empty;
            this.PF3001_LIN_FUNC.Location = new System.Drawing.Point(3, 3);
            this.PF3001_LIN_FUNC.Name = "PF3001_LIN_FUNC";
            this.PF3001_LIN_FUNC.Size = new System.Drawing.Size(774, 642);
            this.PF3001_LIN_FUNC.Supplies_Enabled = false;
            this.PF3001_LIN_FUNC.TabIndex = 0;
            this.PF3001_LIN_FUNC.V33_Control = ((byte)(0));
            this.PF3001_LIN_FUNC.V33_dblVout = 2.85D;
            this.PF3001_LIN_FUNC.V33_Enable = false;
            this.PF3001_LIN_FUNC.V33_Fill_Color = System.Drawing.Color.LimeGreen;
            this.PF3001_LIN_FUNC.V33_Name = "V33";
            this.PF3001_LIN_FUNC.V33_strVout = "2.850";
            this.PF3001_LIN_FUNC.V33_Update_Register = ((byte)(0));
            this.PF3001_LIN_FUNC.V33_Vout = ((byte)(0));
            this.PF3001_LIN_FUNC.V33_Vout_Meter = 0D;
            this.PF3001_LIN_FUNC.VCC_SD_Control = ((byte)(0));
            this.PF3001_LIN_FUNC.VCC_SD_dblVout = 2.85D;
            this.PF3001_LIN_FUNC.VCC_SD_Enable = false;
            this.PF3001_LIN_FUNC.VCC_SD_Fill_Color = System.Drawing.Color.DarkKhaki;
            this.PF3001_LIN_FUNC.VCC_SD_Name = "VCC_SD";
            this.PF3001_LIN_FUNC.VCC_SD_strVout = "2.850";
            this.PF3001_LIN_FUNC.VCC_SD_Update_Register = ((byte)(0));
            this.PF3001_LIN_FUNC.VCC_SD_Vout = ((byte)(0));
            this.PF3001_LIN_FUNC.VCC_SD_Vout_Meter = 0D;
            this.PF3001_LIN_FUNC.VLDO1_Control = ((byte)(0));
            this.PF3001_LIN_FUNC.VLDO1_dblVout = 1.8D;
            this.PF3001_LIN_FUNC.VLDO1_Enable = false;
            this.PF3001_LIN_FUNC.VLDO1_Fill_Color = System.Drawing.Color.LightSeaGreen;
            this.PF3001_LIN_FUNC.VLDO1_Name = "VLDO1";
            this.PF3001_LIN_FUNC.VLDO1_strVout = "1.800";
            this.PF3001_LIN_FUNC.VLDO1_Update_Register = ((byte)(0));
            this.PF3001_LIN_FUNC.VLDO1_Vout = ((byte)(0));
            this.PF3001_LIN_FUNC.VLDO1_Vout_Meter = 0D;
            this.PF3001_LIN_FUNC.VLDO2_Control = ((byte)(0));
            this.PF3001_LIN_FUNC.VLDO2_dblVout = 0.8D;
            this.PF3001_LIN_FUNC.VLDO2_Enable = false;
            this.PF3001_LIN_FUNC.VLDO2_Fill_Color = System.Drawing.Color.OliveDrab;
            this.PF3001_LIN_FUNC.VLDO2_Name = "VLDO2";
            this.PF3001_LIN_FUNC.VLDO2_strVout = "0.800";
            this.PF3001_LIN_FUNC.VLDO2_Update_Register = ((byte)(0));
            this.PF3001_LIN_FUNC.VLDO2_Vout = ((byte)(0));
            this.PF3001_LIN_FUNC.VLDO2_Vout_Meter = 0D;
            this.PF3001_LIN_FUNC.VLDO3_Control = ((byte)(0));
            this.PF3001_LIN_FUNC.VLDO3_dblVout = 1.8D;
            this.PF3001_LIN_FUNC.VLDO3_Enable = false;
            this.PF3001_LIN_FUNC.VLDO3_Fill_Color = System.Drawing.Color.Teal;
            this.PF3001_LIN_FUNC.VLDO3_Name = "VLDO3";
            this.PF3001_LIN_FUNC.VLDO3_strVout = "1.800";
            this.PF3001_LIN_FUNC.VLDO3_Update_Register = ((byte)(0));
            this.PF3001_LIN_FUNC.VLDO3_Vout = ((byte)(0));
            this.PF3001_LIN_FUNC.VLDO3_Vout_Meter = 0D;
            this.PF3001_LIN_FUNC.VLDO4_Control = ((byte)(0));
            this.PF3001_LIN_FUNC.VLDO4_dblVout = 1.8D;
            this.PF3001_LIN_FUNC.VLDO4_Enable = false;
            this.PF3001_LIN_FUNC.VLDO4_Fill_Color = System.Drawing.Color.DodgerBlue;
            this.PF3001_LIN_FUNC.VLDO4_Name = "VLDO4";
            this.PF3001_LIN_FUNC.VLDO4_strVout = "1.800";
            this.PF3001_LIN_FUNC.VLDO4_Update_Register = ((byte)(0));
            this.PF3001_LIN_FUNC.VLDO4_Vout = ((byte)(0));
            this.PF3001_LIN_FUNC.VLDO4_Vout_Meter = 0D;
            this.PF3001_LIN_FUNC.VSNVS_Control = ((byte)(0));
            this.PF3001_LIN_FUNC.VSNVS_dblVout = 1D;
            this.PF3001_LIN_FUNC.VSNVS_Fill_Color = System.Drawing.Color.CornflowerBlue;
            this.PF3001_LIN_FUNC.VSNVS_Name = "VSNVS";
            this.PF3001_LIN_FUNC.VSNVS_strVout = "1.000";
            this.PF3001_LIN_FUNC.VSNVS_Update_Register = ((byte)(0));
            this.PF3001_LIN_FUNC.VSNVS_Vout = ((byte)(0));
            this.PF3001_LIN_FUNC.VSNVS_Vout_Meter = 0D;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage3.Controls.Add(this.PF3001_MISC_FUNC);
            this.tabPage3.Controls.Add(this.panelELOAD_B);
            this.tabPage3.Controls.Add(this.panelELOAD_A);
            this.tabPage3.Controls.Add(this.panelHardware);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(878, 657);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Miscellaneous";
            // 
            // PF3001_MISC_FUNC
            // 
            this.PF3001_MISC_FUNC.AutoRestart_Enable = false;
            this.PF3001_MISC_FUNC.Back_Color = System.Drawing.Color.Empty;
            this.PF3001_MISC_FUNC.Charge_Enable = false;
            this.PF3001_MISC_FUNC.Charge_Voltage = ((byte)(0));
            this.PF3001_MISC_FUNC.Coin_Cell_Control = ((byte)(0));
            this.PF3001_MISC_FUNC.Device_Family = ((byte)(0));
            this.PF3001_MISC_FUNC.Device_ID = ((byte)(0));
            this.PF3001_MISC_FUNC.Device_Type = ((byte)(0));
            this.PF3001_MISC_FUNC.FAB_Code = ((byte)(0));
            this.PF3001_MISC_FUNC.FAB_ID = ((byte)(0));
            this.PF3001_MISC_FUNC.FIN_Code = ((byte)(0));
            this.PF3001_MISC_FUNC.Full_Layer_Code = ((byte)(0));
            this.PF3001_MISC_FUNC.LDO_SCP_Enable = false;
            this.PF3001_MISC_FUNC.Location = new System.Drawing.Point(8, 8);
            this.PF3001_MISC_FUNC.MEMA = ((byte)(0));
            this.PF3001_MISC_FUNC.MEMB = ((byte)(0));
            this.PF3001_MISC_FUNC.MEMC = ((byte)(0));
            this.PF3001_MISC_FUNC.MEMD = ((byte)(0));
            this.PF3001_MISC_FUNC.Metal_Layer_Code = ((byte)(0));
            this.PF3001_MISC_FUNC.Miscellaneous_Enabled = false;
            this.PF3001_MISC_FUNC.Name = "PF3001_MISC_FUNC";
            this.PF3001_MISC_FUNC.Panel_Color = System.Drawing.Color.Gainsboro;
            this.PF3001_MISC_FUNC.Power_Control = ((byte)(0));
            this.PF3001_MISC_FUNC.Reset_Enable = false;
            this.PF3001_MISC_FUNC.Silicon_ID = ((byte)(0));
            this.PF3001_MISC_FUNC.Size = new System.Drawing.Size(280, 565);
            this.PF3001_MISC_FUNC.strCharge_Voltage = "2.500";
            this.PF3001_MISC_FUNC.TabIndex = 222;
            this.PF3001_MISC_FUNC.Title_Color = System.Drawing.Color.DarkGray;
            this.PF3001_MISC_FUNC.Update_Register = ((byte)(0));
            // 
            // panelELOAD_B
            // 
            this.panelELOAD_B.BackColor = System.Drawing.Color.Gainsboro;
            this.panelELOAD_B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelELOAD_B.Controls.Add(this.label11);
            this.panelELOAD_B.Controls.Add(this.label12);
            this.panelELOAD_B.Controls.Add(this.cbxELOAD_B_iset);
            this.panelELOAD_B.Controls.Add(this.label13);
            this.panelELOAD_B.Enabled = false;
            this.panelELOAD_B.Location = new System.Drawing.Point(715, 97);
            this.panelELOAD_B.Name = "panelELOAD_B";
            this.panelELOAD_B.Size = new System.Drawing.Size(141, 60);
            this.panelELOAD_B.TabIndex = 221;
            this.panelELOAD_B.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(113, 32);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(22, 13);
            this.label11.TabIndex = 4;
            this.label11.Text = "mA";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.CornflowerBlue;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(0, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(141, 23);
            this.label12.TabIndex = 3;
            this.label12.Text = "ELOAD_B";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxELOAD_B_iset
            // 
            this.cbxELOAD_B_iset.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxELOAD_B_iset.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxELOAD_B_iset.FormattingEnabled = true;
            this.cbxELOAD_B_iset.Items.AddRange(new object[] {
            "0",
            "50",
            "100",
            "150",
            "200",
            "250",
            "300",
            "350",
            "400",
            "450",
            "500",
            "550",
            "600",
            "650",
            "700",
            "750",
            "800",
            "850",
            "900",
            "950",
            "1000"});
            this.cbxELOAD_B_iset.Location = new System.Drawing.Point(39, 28);
            this.cbxELOAD_B_iset.Name = "cbxELOAD_B_iset";
            this.cbxELOAD_B_iset.Size = new System.Drawing.Size(68, 22);
            this.cbxELOAD_B_iset.TabIndex = 2;
            this.cbxELOAD_B_iset.Text = "0";
            this.cbxELOAD_B_iset.SelectedIndexChanged += new System.EventHandler(this.cbxELOAD_B_iset_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 32);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(34, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "ISET:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelELOAD_A
            // 
            this.panelELOAD_A.BackColor = System.Drawing.Color.Gainsboro;
            this.panelELOAD_A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelELOAD_A.Controls.Add(this.label8);
            this.panelELOAD_A.Controls.Add(this.label9);
            this.panelELOAD_A.Controls.Add(this.cbxELOAD_A_iset);
            this.panelELOAD_A.Controls.Add(this.label10);
            this.panelELOAD_A.Enabled = false;
            this.panelELOAD_A.Location = new System.Drawing.Point(565, 97);
            this.panelELOAD_A.Name = "panelELOAD_A";
            this.panelELOAD_A.Size = new System.Drawing.Size(142, 60);
            this.panelELOAD_A.TabIndex = 220;
            this.panelELOAD_A.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(111, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(22, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "mA";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.CornflowerBlue;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(143, 23);
            this.label9.TabIndex = 3;
            this.label9.Text = "ELOAD_A";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxELOAD_A_iset
            // 
            this.cbxELOAD_A_iset.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxELOAD_A_iset.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxELOAD_A_iset.FormattingEnabled = true;
            this.cbxELOAD_A_iset.Items.AddRange(new object[] {
            "0",
            "50",
            "100",
            "150",
            "200",
            "250",
            "300",
            "350",
            "400",
            "450",
            "500",
            "550",
            "600",
            "650",
            "700",
            "750",
            "800",
            "850",
            "900",
            "950",
            "1000"});
            this.cbxELOAD_A_iset.Location = new System.Drawing.Point(37, 28);
            this.cbxELOAD_A_iset.Name = "cbxELOAD_A_iset";
            this.cbxELOAD_A_iset.Size = new System.Drawing.Size(68, 22);
            this.cbxELOAD_A_iset.TabIndex = 2;
            this.cbxELOAD_A_iset.Text = "0";
            this.cbxELOAD_A_iset.SelectedIndexChanged += new System.EventHandler(this.cbxELOAD_A_iset_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 31);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "ISET:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelHardware
            // 
            this.panelHardware.BackColor = System.Drawing.Color.Gainsboro;
            this.panelHardware.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHardware.Controls.Add(this.pictureBox5);
            this.panelHardware.Controls.Add(this.label5);
            this.panelHardware.Controls.Add(this.chbxPWRON);
            this.panelHardware.Controls.Add(this.btnPWRONtoggle);
            this.panelHardware.Enabled = false;
            this.panelHardware.Location = new System.Drawing.Point(565, 18);
            this.panelHardware.Name = "panelHardware";
            this.panelHardware.Size = new System.Drawing.Size(291, 65);
            this.panelHardware.TabIndex = 15;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(107, 34);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(27, 23);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 110;
            this.pictureBox5.TabStop = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.CornflowerBlue;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(290, 23);
            this.label5.TabIndex = 13;
            this.label5.Text = "HARDWARE CONTROL";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chbxPWRON
            // 
            this.chbxPWRON.AutoSize = true;
            this.chbxPWRON.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbxPWRON.Location = new System.Drawing.Point(146, 38);
            this.chbxPWRON.Name = "chbxPWRON";
            this.chbxPWRON.Size = new System.Drawing.Size(124, 17);
            this.chbxPWRON.TabIndex = 109;
            this.chbxPWRON.Text = "Assert PWRON LOW";
            this.chbxPWRON.UseVisualStyleBackColor = true;
            this.chbxPWRON.CheckedChanged += new System.EventHandler(this.chbxPWRON_CheckedChanged);
            // 
            // btnPWRONtoggle
            // 
            this.btnPWRONtoggle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPWRONtoggle.Location = new System.Drawing.Point(4, 34);
            this.btnPWRONtoggle.Name = "btnPWRONtoggle";
            this.btnPWRONtoggle.Size = new System.Drawing.Size(94, 23);
            this.btnPWRONtoggle.TabIndex = 108;
            this.btnPWRONtoggle.Text = "Toggle PWRON";
            this.btnPWRONtoggle.UseVisualStyleBackColor = true;
            this.btnPWRONtoggle.Click += new System.EventHandler(this.btnPWRONtoggle_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage4.Controls.Add(this.PF3001_INT_FUNC);
            this.tabPage4.Controls.Add(this.ledINTpoll);
            this.tabPage4.Controls.Add(this.btnREADint);
            this.tabPage4.Controls.Add(this.chbxPOLLint);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(878, 657);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Interrupts";
            // 
            // PF3001_INT_FUNC
            // 
            this.PF3001_INT_FUNC.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.PF3001_INT_FUNC.Base_Color = System.Drawing.SystemColors.ButtonFace;
            this.PF3001_INT_FUNC.INT0_Mask = ((byte)(0));
            this.PF3001_INT_FUNC.INT0_Sense = ((byte)(0));
            this.PF3001_INT_FUNC.INT0_Status = ((byte)(0));
            this.PF3001_INT_FUNC.INT1_Mask = ((byte)(0));
            this.PF3001_INT_FUNC.INT1_Sense = ((byte)(0));
            this.PF3001_INT_FUNC.INT1_Status = ((byte)(0));
            this.PF3001_INT_FUNC.INT3_Mask = ((byte)(0));
            this.PF3001_INT_FUNC.INT3_Sense = ((byte)(0));
            this.PF3001_INT_FUNC.INT3_Status = ((byte)(0));
            this.PF3001_INT_FUNC.INT4_Mask = ((byte)(0));
            this.PF3001_INT_FUNC.INT4_Sense = ((byte)(0));
            this.PF3001_INT_FUNC.INT4_Status = ((byte)(0));
            this.PF3001_INT_FUNC.INTB_LED_State = false;
            this.PF3001_INT_FUNC.INTB_State = false;
            this.PF3001_INT_FUNC.Interrupts_Enabled = false;
            this.PF3001_INT_FUNC.Location = new System.Drawing.Point(6, 6);
            this.PF3001_INT_FUNC.Mask_110C_Thermal = false;
            this.PF3001_INT_FUNC.Mask_120C_Thermal = false;
            this.PF3001_INT_FUNC.Mask_125C_Thermal = false;
            this.PF3001_INT_FUNC.Mask_130C_Thermal = false;
            this.PF3001_INT_FUNC.Mask_LowVoltage = false;
            this.PF3001_INT_FUNC.Mask_OTP_AutoBlow_Done = false;
            this.PF3001_INT_FUNC.Mask_OTP_ECC_Error = false;
            this.PF3001_INT_FUNC.Mask_PowerOn = false;
            this.PF3001_INT_FUNC.Mask_SW1A_OverCurrent = false;
            this.PF3001_INT_FUNC.Mask_SW2_OverCurrent = false;
            this.PF3001_INT_FUNC.Mask_SW3_OverCurrent = false;
            this.PF3001_INT_FUNC.Mask_V33_OverCurrent = false;
            this.PF3001_INT_FUNC.Mask_VCC_SD_OverCurrent = false;
            this.PF3001_INT_FUNC.Mask_VLDO1_OverCurrent = false;
            this.PF3001_INT_FUNC.Mask_VLDO2_OverCurrent = false;
            this.PF3001_INT_FUNC.Mask_VLDO3_OverCurrent = false;
            this.PF3001_INT_FUNC.Mask_VLDO4_OverCurrent = false;
            this.PF3001_INT_FUNC.Mask_VPWRLDO_OverVoltage = false;
            this.PF3001_INT_FUNC.Name = "PF3001_INT_FUNC";
            this.PF3001_INT_FUNC.Panel_Color = System.Drawing.Color.Gainsboro;
            this.PF3001_INT_FUNC.Sense_110C_Thermal = false;
            this.PF3001_INT_FUNC.Sense_120C_Thermal = false;
            this.PF3001_INT_FUNC.Sense_125C_Thermal = false;
            this.PF3001_INT_FUNC.Sense_130C_Thermal = false;
            this.PF3001_INT_FUNC.Sense_LowVoltage = false;
            this.PF3001_INT_FUNC.Sense_OTP_AutoBlow_Done = false;
            this.PF3001_INT_FUNC.Sense_OTP_ECC_Error = false;
            this.PF3001_INT_FUNC.Sense_PowerOn = false;
            this.PF3001_INT_FUNC.Sense_SW1A_OverCurrent = false;
            this.PF3001_INT_FUNC.Sense_SW2_OverCurrent = false;
            this.PF3001_INT_FUNC.Sense_SW3_OverCurrent = false;
            this.PF3001_INT_FUNC.Sense_V33_OverCurrent = false;
            this.PF3001_INT_FUNC.Sense_VCC_SD_OverCurrent = false;
            this.PF3001_INT_FUNC.Sense_VLDO1_OverCurrent = false;
            this.PF3001_INT_FUNC.Sense_VLDO2_OverCurrent = false;
            this.PF3001_INT_FUNC.Sense_VLDO3_OverCurrent = false;
            this.PF3001_INT_FUNC.Sense_VLDO4_OverCurrent = false;
            this.PF3001_INT_FUNC.Sense_VPWRLDO_OverVoltage = false;
            this.PF3001_INT_FUNC.Size = new System.Drawing.Size(600, 560);
            this.PF3001_INT_FUNC.Status_110C_Thermal = false;
            this.PF3001_INT_FUNC.Status_120C_Thermal = false;
            this.PF3001_INT_FUNC.Status_125C_Thermal = false;
            this.PF3001_INT_FUNC.Status_130C_Thermal = false;
            this.PF3001_INT_FUNC.Status_LowVoltage = false;
            this.PF3001_INT_FUNC.Status_OTP_AutoBlow_Done = false;
            this.PF3001_INT_FUNC.Status_OTP_ECC_Error = false;
            this.PF3001_INT_FUNC.Status_PowerOn = false;
            this.PF3001_INT_FUNC.Status_SW1A_OverCurrent = false;
            this.PF3001_INT_FUNC.Status_SW2_OverCurrent = false;
            this.PF3001_INT_FUNC.Status_SW3_OverCurrent = false;
            this.PF3001_INT_FUNC.Status_V33_OverCurrent = false;
            this.PF3001_INT_FUNC.Status_VCC_SD_OverCurrent = false;
            this.PF3001_INT_FUNC.Status_VLDO1_OverCurrent = false;
            this.PF3001_INT_FUNC.Status_VLDO2_OverCurrent = false;
            this.PF3001_INT_FUNC.Status_VLDO3_OverCurrent = false;
            this.PF3001_INT_FUNC.Status_VLDO4_OverCurrent = false;
            this.PF3001_INT_FUNC.Status_VPWRLDO_OverVoltage = false;
            this.PF3001_INT_FUNC.TabIndex = 200;
            this.PF3001_INT_FUNC.Title_Bar_Color = System.Drawing.Color.DarkGray;
            // 
            // ledINTpoll
            // 
            this.ledINTpoll.BackColor = System.Drawing.Color.DarkGreen;
            this.ledINTpoll.Location = new System.Drawing.Point(137, 616);
            this.ledINTpoll.Name = "ledINTpoll";
            this.ledINTpoll.Size = new System.Drawing.Size(15, 15);
            this.ledINTpoll.TabIndex = 199;
            // 
            // btnREADint
            // 
            this.btnREADint.Enabled = false;
            this.btnREADint.Location = new System.Drawing.Point(195, 611);
            this.btnREADint.Name = "btnREADint";
            this.btnREADint.Size = new System.Drawing.Size(98, 23);
            this.btnREADint.TabIndex = 198;
            this.btnREADint.Text = "Read Interrupts";
            this.btnREADint.UseVisualStyleBackColor = true;
            this.btnREADint.Click += new System.EventHandler(this.btnREADint_Click);
            // 
            // chbxPOLLint
            // 
            this.chbxPOLLint.Enabled = false;
            this.chbxPOLLint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbxPOLLint.Location = new System.Drawing.Point(27, 617);
            this.chbxPOLLint.Name = "chbxPOLLint";
            this.chbxPOLLint.Size = new System.Drawing.Size(125, 17);
            this.chbxPOLLint.TabIndex = 197;
            this.chbxPOLLint.Text = "Poll Interrupts";
            this.chbxPOLLint.UseVisualStyleBackColor = true;
            this.chbxPOLLint.Click += new System.EventHandler(this.chbxPOLLint_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage5.Controls.Add(this.PF3001_OTP_CONFIG);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(878, 657);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Configuration";
            // 
            // PF3001_OTP_CONFIG
            // 
            this.PF3001_OTP_CONFIG.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.PF3001_OTP_CONFIG.Config_Enabled = true;
            this.PF3001_OTP_CONFIG.Control_Back_Color = System.Drawing.SystemColors.ButtonFace;
            this.PF3001_OTP_CONFIG.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PF3001_OTP_CONFIG.Location = new System.Drawing.Point(6, 6);
            this.PF3001_OTP_CONFIG.Name = "PF3001_OTP_CONFIG";
            this.PF3001_OTP_CONFIG.OTP_DVS_Clock = ((byte)(0));
            this.PF3001_OTP_CONFIG.OTP_DVS_Clock_Dbl = 12.5D;
            this.PF3001_OTP_CONFIG.OTP_DVS_Clock_Str = "12.50";
            this.PF3001_OTP_CONFIG.OTP_I2C_Device_Address_Register = ((byte)(0));
            this.PF3001_OTP_CONFIG.OTP_I2C_Device_Address_Str = "";
            this.PF3001_OTP_CONFIG.OTP_PGOOD_Register = ((byte)(0));
            this.PF3001_OTP_CONFIG.OTP_PU_Config_Register = ((byte)(0));
            this.PF3001_OTP_CONFIG.OTP_PWRON_Config = ((byte)(0));
            this.PF3001_OTP_CONFIG.OTP_Sequencer_Clock = ((byte)(0));
            this.PF3001_OTP_CONFIG.OTP_Sequencer_Clock_Dbl = 0.5D;
            this.PF3001_OTP_CONFIG.OTP_Sequencer_Clock_Str = "0.5";
            this.PF3001_OTP_CONFIG.OTP_TBB_POR_Register = ((byte)(128));
            this.PF3001_OTP_CONFIG.PGOOD_Enable = false;
            this.PF3001_OTP_CONFIG.Plot_Axis_Color = System.Drawing.Color.Gainsboro;
            this.PF3001_OTP_CONFIG.Plot_Back_Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.PF3001_OTP_CONFIG.Plot_Grid_Color = System.Drawing.Color.DimGray;
            this.PF3001_OTP_CONFIG.Size = new System.Drawing.Size(747, 642);
            this.PF3001_OTP_CONFIG.SW1_Color = System.Drawing.Color.OrangeRed;
            this.PF3001_OTP_CONFIG.SW1_Name = "SW1";
            this.PF3001_OTP_CONFIG.SW1_OTP_Config = ((byte)(5));
            this.PF3001_OTP_CONFIG.SW1_OTP_dblVout = 0.7D;
            this.PF3001_OTP_CONFIG.SW1_OTP_Fsw = ((byte)(1));
            this.PF3001_OTP_CONFIG.SW1_OTP_Sequence = ((byte)(0));
            this.PF3001_OTP_CONFIG.SW1_OTP_strFsw = "2.0";
            this.PF3001_OTP_CONFIG.SW1_OTP_strSwitcherConfig = "A+B SINGLE PHASE";
            this.PF3001_OTP_CONFIG.SW1_OTP_strVout = "0.700";
            this.PF3001_OTP_CONFIG.SW1_OTP_SwitcherConfig = ((byte)(1));
            this.PF3001_OTP_CONFIG.SW1_OTP_Vout = ((byte)(0));
            this.PF3001_OTP_CONFIG.SW1_Plot_Enable = true;
            this.PF3001_OTP_CONFIG.SW2_Color = System.Drawing.Color.RoyalBlue;
            this.PF3001_OTP_CONFIG.SW2_Name = "SW2";
            this.PF3001_OTP_CONFIG.SW2_OTP_Config = ((byte)(0));
            this.PF3001_OTP_CONFIG.SW2_OTP_dblVout = 1.5D;
            this.PF3001_OTP_CONFIG.SW2_OTP_Fsw = ((byte)(0));
            this.PF3001_OTP_CONFIG.SW2_OTP_Sequence = ((byte)(0));
            this.PF3001_OTP_CONFIG.SW2_OTP_strFsw = "1.0";
            this.PF3001_OTP_CONFIG.SW2_OTP_strVout = "1.500";
            this.PF3001_OTP_CONFIG.SW2_OTP_Vout = ((byte)(0));
            this.PF3001_OTP_CONFIG.SW2_Plot_Enable = true;
            this.PF3001_OTP_CONFIG.SW2_Vout = ((byte)(0));
            this.PF3001_OTP_CONFIG.SW2_Vrange = false;
            this.PF3001_OTP_CONFIG.SW3_Color = System.Drawing.Color.Firebrick;
            this.PF3001_OTP_CONFIG.SW3_Name = "SW3";
            this.PF3001_OTP_CONFIG.SW3_OTP_Config = ((byte)(0));
            this.PF3001_OTP_CONFIG.SW3_OTP_dblVout = 0.9D;
            this.PF3001_OTP_CONFIG.SW3_OTP_Fsw = ((byte)(0));
            this.PF3001_OTP_CONFIG.SW3_OTP_Sequence = ((byte)(0));
            this.PF3001_OTP_CONFIG.SW3_OTP_strFsw = "1.0";
            this.PF3001_OTP_CONFIG.SW3_OTP_strVout = "0.900";
            this.PF3001_OTP_CONFIG.SW3_OTP_Vout = ((byte)(0));
            this.PF3001_OTP_CONFIG.SW3_Plot_Enable = true;
            this.PF3001_OTP_CONFIG.TabIndex = 0;
            this.PF3001_OTP_CONFIG.TBB_Mode = true;
            this.PF3001_OTP_CONFIG.V33_Color = System.Drawing.Color.LimeGreen;
            this.PF3001_OTP_CONFIG.V33_Name = "V33";
            this.PF3001_OTP_CONFIG.V33_OTP_dblVout = 2.85D;
            this.PF3001_OTP_CONFIG.V33_OTP_Sequence = ((byte)(0));
            this.PF3001_OTP_CONFIG.V33_OTP_strVout = "2.850";
            this.PF3001_OTP_CONFIG.V33_OTP_Vout = ((byte)(0));
            this.PF3001_OTP_CONFIG.V33_Plot_Enable = true;
            this.PF3001_OTP_CONFIG.VCC_SD_Color = System.Drawing.Color.DarkKhaki;
            this.PF3001_OTP_CONFIG.VCC_SD_Name = "VCC_SD";
            this.PF3001_OTP_CONFIG.VCC_SD_OTP_dblVout = 2.85D;
            this.PF3001_OTP_CONFIG.VCC_SD_OTP_Sequence = ((byte)(0));
            this.PF3001_OTP_CONFIG.VCC_SD_OTP_strVout = "2.850";
            this.PF3001_OTP_CONFIG.VCC_SD_OTP_Vout = ((byte)(0));
            this.PF3001_OTP_CONFIG.VCC_SD_Plot_Enable = true;
            this.PF3001_OTP_CONFIG.VLDO1_Color = System.Drawing.Color.MediumSeaGreen;
            this.PF3001_OTP_CONFIG.VLDO1_Name = "VLDO1";
            this.PF3001_OTP_CONFIG.VLDO1_OTP_dblVout = 1.8D;
            this.PF3001_OTP_CONFIG.VLDO1_OTP_Sequence = ((byte)(0));
            this.PF3001_OTP_CONFIG.VLDO1_OTP_strVout = "1.800";
            this.PF3001_OTP_CONFIG.VLDO1_OTP_Vout = ((byte)(0));
            this.PF3001_OTP_CONFIG.VLDO1_Plot_Enable = true;
            this.PF3001_OTP_CONFIG.VLDO2_Color = System.Drawing.Color.OliveDrab;
            this.PF3001_OTP_CONFIG.VLDO2_Name = "VLDO2";
            this.PF3001_OTP_CONFIG.VLDO2_OTP_dblVout = 0.8D;
            this.PF3001_OTP_CONFIG.VLDO2_OTP_Sequence = ((byte)(0));
            this.PF3001_OTP_CONFIG.VLDO2_OTP_strVout = "0.800";
            this.PF3001_OTP_CONFIG.VLDO2_OTP_Vout = ((byte)(0));
            this.PF3001_OTP_CONFIG.VLDO2_Plot_Enable = true;
            this.PF3001_OTP_CONFIG.VLDO3_Color = System.Drawing.Color.Teal;
            this.PF3001_OTP_CONFIG.VLDO3_Name = "VLDO3";
            this.PF3001_OTP_CONFIG.VLDO3_OTP_dblVout = 1.8D;
            this.PF3001_OTP_CONFIG.VLDO3_OTP_Sequence = ((byte)(0));
            this.PF3001_OTP_CONFIG.VLDO3_OTP_strVout = "1.800";
            this.PF3001_OTP_CONFIG.VLDO3_OTP_Vout = ((byte)(0));
            this.PF3001_OTP_CONFIG.VLDO3_Plot_Enable = true;
            this.PF3001_OTP_CONFIG.VLDO4_Color = System.Drawing.Color.DodgerBlue;
            this.PF3001_OTP_CONFIG.VLDO4_Name = "VLDO4";
            this.PF3001_OTP_CONFIG.VLDO4_OTP_dblVout = 1.8D;
            this.PF3001_OTP_CONFIG.VLDO4_OTP_Sequence = ((byte)(0));
            this.PF3001_OTP_CONFIG.VLDO4_OTP_strVout = "1.800";
            this.PF3001_OTP_CONFIG.VLDO4_OTP_Vout = ((byte)(0));
            this.PF3001_OTP_CONFIG.VLDO4_Plot_Enable = true;
            this.PF3001_OTP_CONFIG.VSNVS_Color = System.Drawing.Color.CornflowerBlue;
            this.PF3001_OTP_CONFIG.VSNVS_Name = "VSNVS";
            this.PF3001_OTP_CONFIG.VSNVS_OTP_dblVout = 1D;
            this.PF3001_OTP_CONFIG.VSNVS_OTP_strVout = "1.000";
            this.PF3001_OTP_CONFIG.VSNVS_OTP_Vout = ((byte)(0));
            this.PF3001_OTP_CONFIG.VSNVS_Plot_Enable = true;
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage7.Controls.Add(this.btnScriptContinue);
            this.tabPage7.Controls.Add(this.lblLogFileName);
            this.tabPage7.Controls.Add(this.btnCommands);
            this.tabPage7.Controls.Add(this.btnClearScriptLog);
            this.tabPage7.Controls.Add(this.btnSaveScriptLog);
            this.tabPage7.Controls.Add(this.btnScriptClear);
            this.tabPage7.Controls.Add(this.btnScriptRun);
            this.tabPage7.Controls.Add(this.btnScriptSave);
            this.tabPage7.Controls.Add(this.btnInsertSeparator);
            this.tabPage7.Controls.Add(this.btnScriptLoad);
            this.tabPage7.Controls.Add(this.lblScriptFileName);
            this.tabPage7.Controls.Add(this.label468);
            this.tabPage7.Controls.Add(this.label467);
            this.tabPage7.Controls.Add(this.ScriptLog);
            this.tabPage7.Controls.Add(this.tbxScript);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(878, 657);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Script Editor";
            // 
            // btnScriptContinue
            // 
            this.btnScriptContinue.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btnScriptContinue.Location = new System.Drawing.Point(497, 592);
            this.btnScriptContinue.Name = "btnScriptContinue";
            this.btnScriptContinue.Size = new System.Drawing.Size(75, 23);
            this.btnScriptContinue.TabIndex = 133;
            this.btnScriptContinue.Text = "Continue";
            this.btnScriptContinue.UseVisualStyleBackColor = true;
            this.btnScriptContinue.Visible = false;
            this.btnScriptContinue.Click += new System.EventHandler(this.btnScriptContinue_Click);
            // 
            // lblLogFileName
            // 
            this.lblLogFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogFileName.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblLogFileName.Location = new System.Drawing.Point(663, 6);
            this.lblLogFileName.Name = "lblLogFileName";
            this.lblLogFileName.Size = new System.Drawing.Size(211, 21);
            this.lblLogFileName.TabIndex = 132;
            this.lblLogFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCommands
            // 
            this.btnCommands.ForeColor = System.Drawing.Color.Navy;
            this.btnCommands.Location = new System.Drawing.Point(188, 621);
            this.btnCommands.Name = "btnCommands";
            this.btnCommands.Size = new System.Drawing.Size(75, 23);
            this.btnCommands.TabIndex = 131;
            this.btnCommands.Text = "Commands";
            this.btnCommands.UseVisualStyleBackColor = true;
            this.btnCommands.Click += new System.EventHandler(this.btnCommands_Click);
            // 
            // btnClearScriptLog
            // 
            this.btnClearScriptLog.Location = new System.Drawing.Point(774, 592);
            this.btnClearScriptLog.Name = "btnClearScriptLog";
            this.btnClearScriptLog.Size = new System.Drawing.Size(97, 23);
            this.btnClearScriptLog.TabIndex = 127;
            this.btnClearScriptLog.Text = "Clear Script Log";
            this.btnClearScriptLog.UseVisualStyleBackColor = true;
            this.btnClearScriptLog.Click += new System.EventHandler(this.btnClearScriptLog_Click);
            // 
            // btnSaveScriptLog
            // 
            this.btnSaveScriptLog.Location = new System.Drawing.Point(596, 592);
            this.btnSaveScriptLog.Name = "btnSaveScriptLog";
            this.btnSaveScriptLog.Size = new System.Drawing.Size(97, 23);
            this.btnSaveScriptLog.TabIndex = 126;
            this.btnSaveScriptLog.Text = "Save Script Log";
            this.btnSaveScriptLog.UseVisualStyleBackColor = true;
            this.btnSaveScriptLog.Click += new System.EventHandler(this.btnSaveScriptLog_Click);
            // 
            // btnScriptClear
            // 
            this.btnScriptClear.ForeColor = System.Drawing.Color.DarkGreen;
            this.btnScriptClear.Location = new System.Drawing.Point(188, 592);
            this.btnScriptClear.Name = "btnScriptClear";
            this.btnScriptClear.Size = new System.Drawing.Size(75, 23);
            this.btnScriptClear.TabIndex = 125;
            this.btnScriptClear.Text = "Clear Script";
            this.btnScriptClear.UseVisualStyleBackColor = true;
            this.btnScriptClear.Click += new System.EventHandler(this.btnScriptClear_Click);
            // 
            // btnScriptRun
            // 
            this.btnScriptRun.Enabled = false;
            this.btnScriptRun.ForeColor = System.Drawing.Color.Crimson;
            this.btnScriptRun.Location = new System.Drawing.Point(307, 592);
            this.btnScriptRun.Name = "btnScriptRun";
            this.btnScriptRun.Size = new System.Drawing.Size(75, 23);
            this.btnScriptRun.TabIndex = 128;
            this.btnScriptRun.Text = "Run Script";
            this.btnScriptRun.UseVisualStyleBackColor = true;
            this.btnScriptRun.Click += new System.EventHandler(this.btnScriptRun_Click);
            // 
            // btnScriptSave
            // 
            this.btnScriptSave.Location = new System.Drawing.Point(89, 592);
            this.btnScriptSave.Name = "btnScriptSave";
            this.btnScriptSave.Size = new System.Drawing.Size(75, 23);
            this.btnScriptSave.TabIndex = 130;
            this.btnScriptSave.Text = "Save Script";
            this.btnScriptSave.UseVisualStyleBackColor = true;
            this.btnScriptSave.Click += new System.EventHandler(this.btnScriptSave_Click);
            // 
            // btnInsertSeparator
            // 
            this.btnInsertSeparator.Location = new System.Drawing.Point(8, 621);
            this.btnInsertSeparator.Name = "btnInsertSeparator";
            this.btnInsertSeparator.Size = new System.Drawing.Size(156, 23);
            this.btnInsertSeparator.TabIndex = 129;
            this.btnInsertSeparator.Text = "Insert Line Separator";
            this.btnInsertSeparator.UseVisualStyleBackColor = true;
            this.btnInsertSeparator.Click += new System.EventHandler(this.btnInsertSeparator_Click);
            // 
            // btnScriptLoad
            // 
            this.btnScriptLoad.Location = new System.Drawing.Point(8, 592);
            this.btnScriptLoad.Name = "btnScriptLoad";
            this.btnScriptLoad.Size = new System.Drawing.Size(75, 23);
            this.btnScriptLoad.TabIndex = 124;
            this.btnScriptLoad.Text = "Load Script";
            this.btnScriptLoad.UseVisualStyleBackColor = true;
            this.btnScriptLoad.Click += new System.EventHandler(this.btnScriptLoad_Click);
            // 
            // lblScriptFileName
            // 
            this.lblScriptFileName.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblScriptFileName.Location = new System.Drawing.Point(40, 3);
            this.lblScriptFileName.Name = "lblScriptFileName";
            this.lblScriptFileName.Size = new System.Drawing.Size(550, 23);
            this.lblScriptFileName.TabIndex = 123;
            this.lblScriptFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label468
            // 
            this.label468.Location = new System.Drawing.Point(596, 7);
            this.label468.Name = "label468";
            this.label468.Size = new System.Drawing.Size(59, 23);
            this.label468.TabIndex = 122;
            this.label468.Text = "Script Log:";
            this.label468.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label467
            // 
            this.label467.Location = new System.Drawing.Point(5, 3);
            this.label467.Name = "label467";
            this.label467.Size = new System.Drawing.Size(29, 23);
            this.label467.TabIndex = 121;
            this.label467.Text = "File:";
            this.label467.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ScriptLog
            // 
            this.ScriptLog.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ScriptLog.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScriptLog.FormattingEnabled = true;
            this.ScriptLog.ItemHeight = 14;
            this.ScriptLog.Location = new System.Drawing.Point(596, 31);
            this.ScriptLog.Name = "ScriptLog";
            this.ScriptLog.Size = new System.Drawing.Size(275, 550);
            this.ScriptLog.TabIndex = 120;
            this.ScriptLog.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ScriptLog_DrawItem);
            // 
            // tbxScript
            // 
            this.tbxScript.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxScript.Location = new System.Drawing.Point(8, 31);
            this.tbxScript.Multiline = true;
            this.tbxScript.Name = "tbxScript";
            this.tbxScript.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxScript.Size = new System.Drawing.Size(582, 555);
            this.tbxScript.TabIndex = 119;
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage6.Controls.Add(this.tabFUNC_REGS);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(878, 657);
            this.tabPage6.TabIndex = 7;
            this.tabPage6.Text = "Functional Registers";
            // 
            // tabFUNC_REGS
            // 
            this.tabFUNC_REGS.Alignment = System.Windows.Forms.TabAlignment.Right;
            this.tabFUNC_REGS.Controls.Add(this.tabPage9);
            this.tabFUNC_REGS.Controls.Add(this.tabPage10);
            this.tabFUNC_REGS.Controls.Add(this.tabPage11);
            this.tabFUNC_REGS.Controls.Add(this.tabPage13);
            this.tabFUNC_REGS.Controls.Add(this.tabPage14);
            this.tabFUNC_REGS.Controls.Add(this.tabPage22);
            this.tabFUNC_REGS.Controls.Add(this.tabPage23);
            this.tabFUNC_REGS.Location = new System.Drawing.Point(3, 3);
            this.tabFUNC_REGS.Multiline = true;
            this.tabFUNC_REGS.Name = "tabFUNC_REGS";
            this.tabFUNC_REGS.SelectedIndex = 0;
            this.tabFUNC_REGS.Size = new System.Drawing.Size(872, 648);
            this.tabFUNC_REGS.TabIndex = 0;
            this.tabFUNC_REGS.SelectedIndexChanged += new System.EventHandler(this.tabFUNC_REGS_SelectedIndexChanged);
            // 
            // tabPage9
            // 
            this.tabPage9.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage9.Controls.Add(this.PF3001_MISC_FUNC_BIN_REGS);
            this.tabPage9.Location = new System.Drawing.Point(4, 4);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(845, 640);
            this.tabPage9.TabIndex = 0;
            this.tabPage9.Text = "MISC";
            // 
            // PF3001_MISC_FUNC_BIN_REGS
            // 
            this.PF3001_MISC_FUNC_BIN_REGS.AutoRestart_Enable = false;
            this.PF3001_MISC_FUNC_BIN_REGS.Charge_Enable = false;
            this.PF3001_MISC_FUNC_BIN_REGS.Charge_Voltage = ((byte)(0));
            this.PF3001_MISC_FUNC_BIN_REGS.LDO_SCP_Enable = false;
            this.PF3001_MISC_FUNC_BIN_REGS.Location = new System.Drawing.Point(1, 1);
            this.PF3001_MISC_FUNC_BIN_REGS.Name = "PF3001_MISC_FUNC_BIN_REGS";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_1_Address_Color = System.Drawing.Color.LightSkyBlue;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_1_Base_Color = System.Drawing.Color.Gainsboro;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_1_D0_Bit_Label = "DID0";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_1_D1_Bit_Label = "DID1";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_1_D2_Bit_Label = "DID2";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_1_D3_Bit_Label = "DID3";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_1_D4_Bit_Label = "FAM0";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_1_D5_Bit_Label = "FAM1";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_1_D6_Bit_Label = "FAM2";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_1_D7_Bit_Label = "FAM3";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_1_GroupValue_Color = System.Drawing.Color.LemonChiffon;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_1_Label_Text_Color = System.Drawing.Color.DimGray;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_1_Mask_Character = "X";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_1_Mask_Color = System.Drawing.Color.PaleGreen;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_1_Page = "0";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_1_Register_Address = ((byte)(0));
            this.PF3001_MISC_FUNC_BIN_REGS.REG_1_Register_Mask = ((byte)(0));
            this.PF3001_MISC_FUNC_BIN_REGS.REG_1_Register_Value = ((byte)(0));
            this.PF3001_MISC_FUNC_BIN_REGS.REG_1_Text_1 = null;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_1_Text_2 = null;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_1_Text_3 = null;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_1_Text_4 = null;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_1_Text_5 = null;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_1_Title = "DEVICE ID INFO";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_2_Address_Color = System.Drawing.Color.LightSkyBlue;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_2_Base_Color = System.Drawing.Color.Gainsboro;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_2_D0_Bit_Label = "MLY0";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_2_D1_Bit_Label = "MLY1";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_2_D2_Bit_Label = "MLY2";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_2_D3_Bit_Label = "MLY3";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_2_D4_Bit_Label = "FLY0";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_2_D5_Bit_Label = "FLY1";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_2_D6_Bit_Label = "FLY2";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_2_D7_Bit_Label = "FLY3";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_2_GroupValue_Color = System.Drawing.Color.LemonChiffon;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_2_Label_Text_Color = System.Drawing.Color.DimGray;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_2_Mask_Character = "X";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_2_Mask_Color = System.Drawing.Color.PaleGreen;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_2_Page = "0";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_2_Register_Address = ((byte)(3));
            this.PF3001_MISC_FUNC_BIN_REGS.REG_2_Register_Mask = ((byte)(0));
            this.PF3001_MISC_FUNC_BIN_REGS.REG_2_Register_Value = ((byte)(0));
            this.PF3001_MISC_FUNC_BIN_REGS.REG_2_Text_1 = null;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_2_Text_2 = null;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_2_Text_3 = null;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_2_Text_4 = null;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_2_Text_5 = null;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_2_Title = "SILICON ID INFO";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_3_Address_Color = System.Drawing.Color.LightSkyBlue;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_3_Base_Color = System.Drawing.Color.Gainsboro;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_3_D0_Bit_Label = "FIN0";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_3_D1_Bit_Label = "FIN1";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_3_D2_Bit_Label = "FAB0";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_3_D3_Bit_Label = "FAB1";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_3_D4_Bit_Label = "DB4";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_3_D5_Bit_Label = "DB5";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_3_D6_Bit_Label = "DB6";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_3_D7_Bit_Label = "DB7";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_3_GroupValue_Color = System.Drawing.Color.LemonChiffon;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_3_Label_Text_Color = System.Drawing.Color.DimGray;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_3_Mask_Character = "X";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_3_Mask_Color = System.Drawing.Color.PaleGreen;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_3_Page = "0";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_3_Register_Address = ((byte)(4));
            this.PF3001_MISC_FUNC_BIN_REGS.REG_3_Register_Mask = ((byte)(240));
            this.PF3001_MISC_FUNC_BIN_REGS.REG_3_Register_Value = ((byte)(0));
            this.PF3001_MISC_FUNC_BIN_REGS.REG_3_Text_1 = null;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_3_Text_2 = null;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_3_Text_3 = null;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_3_Text_4 = null;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_3_Text_5 = null;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_3_Title = "FAB ID INFO";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_4_Address_Color = System.Drawing.Color.LightSkyBlue;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_4_Base_Color = System.Drawing.Color.Gainsboro;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_4_D0_Bit_Label = "DB0";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_4_D1_Bit_Label = "DB1";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_4_D2_Bit_Label = "DB2";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_4_D3_Bit_Label = "CHEN";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_4_D4_Bit_Label = "DB4";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_4_D5_Bit_Label = "DB5";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_4_D6_Bit_Label = "DB6";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_4_D7_Bit_Label = "DB7";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_4_GroupValue_Color = System.Drawing.Color.LemonChiffon;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_4_Label_Text_Color = System.Drawing.Color.DimGray;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_4_Mask_Character = "X";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_4_Mask_Color = System.Drawing.Color.PaleGreen;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_4_Page = "0";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_4_Register_Address = ((byte)(26));
            this.PF3001_MISC_FUNC_BIN_REGS.REG_4_Register_Mask = ((byte)(240));
            this.PF3001_MISC_FUNC_BIN_REGS.REG_4_Register_Value = ((byte)(0));
            this.PF3001_MISC_FUNC_BIN_REGS.REG_4_Text_1 = null;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_4_Text_2 = null;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_4_Text_3 = null;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_4_Text_4 = null;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_4_Text_5 = null;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_4_Title = "COINCELL CONTROL";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_5_Address_Color = System.Drawing.Color.LightSkyBlue;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_5_Base_Color = System.Drawing.Color.Gainsboro;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_5_D0_Bit_Label = "ARE";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_5_D1_Bit_Label = "RST";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_5_D2_Bit_Label = "DB2";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_5_D3_Bit_Label = "DB3";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_5_D4_Bit_Label = "DB4";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_5_D5_Bit_Label = "DB5";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_5_D6_Bit_Label = "DB6";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_5_D7_Bit_Label = "SCP";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_5_GroupValue_Color = System.Drawing.Color.LemonChiffon;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_5_Label_Text_Color = System.Drawing.Color.DimGray;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_5_Mask_Character = "X";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_5_Mask_Color = System.Drawing.Color.PaleGreen;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_5_Page = "0";
            this.PF3001_MISC_FUNC_BIN_REGS.REG_5_Register_Address = ((byte)(27));
            this.PF3001_MISC_FUNC_BIN_REGS.REG_5_Register_Mask = ((byte)(124));
            this.PF3001_MISC_FUNC_BIN_REGS.REG_5_Register_Value = ((byte)(0));
            this.PF3001_MISC_FUNC_BIN_REGS.REG_5_Text_1 = null;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_5_Text_2 = null;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_5_Text_3 = null;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_5_Text_4 = null;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_5_Text_5 = null;
            this.PF3001_MISC_FUNC_BIN_REGS.REG_5_Title = "POWER CONTROL";
            this.PF3001_MISC_FUNC_BIN_REGS.Reset_Enable = false;
            this.PF3001_MISC_FUNC_BIN_REGS.Size = new System.Drawing.Size(526, 633);
            this.PF3001_MISC_FUNC_BIN_REGS.strCharge_Voltage = "2.500";
            this.PF3001_MISC_FUNC_BIN_REGS.TabIndex = 0;
            // 
            // tabPage10
            // 
            this.tabPage10.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage10.Controls.Add(this.PF3001_RAM_FUNC_BIN_REGS);
            this.tabPage10.Location = new System.Drawing.Point(4, 4);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(845, 640);
            this.tabPage10.TabIndex = 1;
            this.tabPage10.Text = "RAM";
            // 
            // PF3001_RAM_FUNC_BIN_REGS
            // 
            this.PF3001_RAM_FUNC_BIN_REGS.Location = new System.Drawing.Point(1, 1);
            this.PF3001_RAM_FUNC_BIN_REGS.Name = "PF3001_RAM_FUNC_BIN_REGS";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_1_Address_Color = System.Drawing.Color.LightSkyBlue;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_1_Base_Color = System.Drawing.Color.Gainsboro;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_1_D0_Bit_Label = "DB0";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_1_D1_Bit_Label = "DB1";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_1_D2_Bit_Label = "DB2";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_1_D3_Bit_Label = "DB3";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_1_D4_Bit_Label = "DB4";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_1_D5_Bit_Label = "DB5";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_1_D6_Bit_Label = "DB6";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_1_D7_Bit_Label = "DB7";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_1_GroupValue_Color = System.Drawing.Color.LemonChiffon;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_1_Label_Text_Color = System.Drawing.Color.DimGray;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_1_Mask_Character = "X";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_1_Mask_Color = System.Drawing.Color.PaleGreen;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_1_Page = "0";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_1_Register_Address = ((byte)(28));
            this.PF3001_RAM_FUNC_BIN_REGS.REG_1_Register_Mask = ((byte)(0));
            this.PF3001_RAM_FUNC_BIN_REGS.REG_1_Register_Value = ((byte)(0));
            this.PF3001_RAM_FUNC_BIN_REGS.REG_1_Text_1 = null;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_1_Text_2 = null;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_1_Text_3 = null;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_1_Text_4 = null;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_1_Text_5 = null;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_1_Title = "FREE RAM MEMA";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_2_Address_Color = System.Drawing.Color.LightSkyBlue;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_2_Base_Color = System.Drawing.Color.Gainsboro;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_2_D0_Bit_Label = "DB0";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_2_D1_Bit_Label = "DB1";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_2_D2_Bit_Label = "DB2";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_2_D3_Bit_Label = "DB3";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_2_D4_Bit_Label = "DB4";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_2_D5_Bit_Label = "DB5";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_2_D6_Bit_Label = "DB6";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_2_D7_Bit_Label = "DB7";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_2_GroupValue_Color = System.Drawing.Color.LemonChiffon;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_2_Label_Text_Color = System.Drawing.Color.DimGray;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_2_Mask_Character = "X";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_2_Mask_Color = System.Drawing.Color.PaleGreen;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_2_Page = "0";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_2_Register_Address = ((byte)(29));
            this.PF3001_RAM_FUNC_BIN_REGS.REG_2_Register_Mask = ((byte)(0));
            this.PF3001_RAM_FUNC_BIN_REGS.REG_2_Register_Value = ((byte)(0));
            this.PF3001_RAM_FUNC_BIN_REGS.REG_2_Text_1 = null;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_2_Text_2 = null;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_2_Text_3 = null;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_2_Text_4 = null;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_2_Text_5 = null;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_2_Title = "FREE RAM MEMB";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_3_Address_Color = System.Drawing.Color.LightSkyBlue;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_3_Base_Color = System.Drawing.Color.Gainsboro;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_3_D0_Bit_Label = "DB0";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_3_D1_Bit_Label = "DB1";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_3_D2_Bit_Label = "DB2";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_3_D3_Bit_Label = "DB3";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_3_D4_Bit_Label = "DB4";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_3_D5_Bit_Label = "DB5";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_3_D6_Bit_Label = "DB6";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_3_D7_Bit_Label = "DB7";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_3_GroupValue_Color = System.Drawing.Color.LemonChiffon;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_3_Label_Text_Color = System.Drawing.Color.DimGray;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_3_Mask_Character = "X";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_3_Mask_Color = System.Drawing.Color.PaleGreen;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_3_Page = "0";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_3_Register_Address = ((byte)(30));
            this.PF3001_RAM_FUNC_BIN_REGS.REG_3_Register_Mask = ((byte)(0));
            this.PF3001_RAM_FUNC_BIN_REGS.REG_3_Register_Value = ((byte)(0));
            this.PF3001_RAM_FUNC_BIN_REGS.REG_3_Text_1 = null;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_3_Text_2 = null;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_3_Text_3 = null;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_3_Text_4 = null;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_3_Text_5 = null;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_3_Title = "FREE RAM MEMC";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_4_Address_Color = System.Drawing.Color.LightSkyBlue;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_4_Base_Color = System.Drawing.Color.Gainsboro;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_4_D0_Bit_Label = "DB0";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_4_D1_Bit_Label = "DB1";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_4_D2_Bit_Label = "DB2";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_4_D3_Bit_Label = "DB3";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_4_D4_Bit_Label = "DB4";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_4_D5_Bit_Label = "DB5";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_4_D6_Bit_Label = "DB6";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_4_D7_Bit_Label = "DB7";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_4_GroupValue_Color = System.Drawing.Color.LemonChiffon;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_4_Label_Text_Color = System.Drawing.Color.DimGray;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_4_Mask_Character = "X";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_4_Mask_Color = System.Drawing.Color.PaleGreen;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_4_Page = "0";
            this.PF3001_RAM_FUNC_BIN_REGS.REG_4_Register_Address = ((byte)(31));
            this.PF3001_RAM_FUNC_BIN_REGS.REG_4_Register_Mask = ((byte)(0));
            this.PF3001_RAM_FUNC_BIN_REGS.REG_4_Register_Value = ((byte)(0));
            this.PF3001_RAM_FUNC_BIN_REGS.REG_4_Text_1 = null;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_4_Text_2 = null;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_4_Text_3 = null;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_4_Text_4 = null;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_4_Text_5 = null;
            this.PF3001_RAM_FUNC_BIN_REGS.REG_4_Title = "FREE RAM MEMD";
            this.PF3001_RAM_FUNC_BIN_REGS.Size = new System.Drawing.Size(526, 636);
            this.PF3001_RAM_FUNC_BIN_REGS.TabIndex = 0;
            // 
            // tabPage11
            // 
            this.tabPage11.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage11.Controls.Add(this.PF3001_SW1_FUNC_BIN_REGS);
            this.tabPage11.Location = new System.Drawing.Point(4, 4);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(845, 640);
            this.tabPage11.TabIndex = 2;
            this.tabPage11.Text = "SW1";
            // 
            // PF3001_SW1_FUNC_BIN_REGS
            // 
            this.PF3001_SW1_FUNC_BIN_REGS.Configuration_Address_Color = System.Drawing.Color.LightSkyBlue;
            this.PF3001_SW1_FUNC_BIN_REGS.Configuration_Base_Color = System.Drawing.Color.Gainsboro;
            this.PF3001_SW1_FUNC_BIN_REGS.Configuration_D0_Bit_Label = "ILIM";
            this.PF3001_SW1_FUNC_BIN_REGS.Configuration_D1_Bit_Label = "DB1";
            this.PF3001_SW1_FUNC_BIN_REGS.Configuration_D2_Bit_Label = "FS0";
            this.PF3001_SW1_FUNC_BIN_REGS.Configuration_D3_Bit_Label = "FS1";
            this.PF3001_SW1_FUNC_BIN_REGS.Configuration_D4_Bit_Label = "PH0";
            this.PF3001_SW1_FUNC_BIN_REGS.Configuration_D5_Bit_Label = "PH1";
            this.PF3001_SW1_FUNC_BIN_REGS.Configuration_D6_Bit_Label = "DVS";
            this.PF3001_SW1_FUNC_BIN_REGS.Configuration_D7_Bit_Label = "DB7";
            this.PF3001_SW1_FUNC_BIN_REGS.Configuration_GroupValue_Color = System.Drawing.Color.LemonChiffon;
            this.PF3001_SW1_FUNC_BIN_REGS.Configuration_Label_Text_Color = System.Drawing.Color.ForestGreen;
            this.PF3001_SW1_FUNC_BIN_REGS.Configuration_Mask_Character = "X";
            this.PF3001_SW1_FUNC_BIN_REGS.Configuration_Mask_Color = System.Drawing.Color.PaleGreen;
            this.PF3001_SW1_FUNC_BIN_REGS.Configuration_Page = "0";
            this.PF3001_SW1_FUNC_BIN_REGS.Configuration_Register_Address = ((byte)(36));
            this.PF3001_SW1_FUNC_BIN_REGS.Configuration_Register_Mask = ((byte)(130));
            this.PF3001_SW1_FUNC_BIN_REGS.Configuration_Register_Value = ((byte)(0));
            this.PF3001_SW1_FUNC_BIN_REGS.Configuration_strDVS_Speed = "12.5";
            this.PF3001_SW1_FUNC_BIN_REGS.Configuration_strFrequency = "1.0";
            this.PF3001_SW1_FUNC_BIN_REGS.Configuration_strPhase = "0";
            this.PF3001_SW1_FUNC_BIN_REGS.Configuration_Text_1 = null;
            this.PF3001_SW1_FUNC_BIN_REGS.Configuration_Text_2 = null;
            this.PF3001_SW1_FUNC_BIN_REGS.Configuration_Title = "SW1 CONFIGURATION";
            this.PF3001_SW1_FUNC_BIN_REGS.Location = new System.Drawing.Point(1, 1);
            this.PF3001_SW1_FUNC_BIN_REGS.Mode_Address_Color = System.Drawing.Color.LightSkyBlue;
            this.PF3001_SW1_FUNC_BIN_REGS.Mode_Base_Color = System.Drawing.Color.Gainsboro;
            this.PF3001_SW1_FUNC_BIN_REGS.Mode_D0_Bit_Label = "DB0";
            this.PF3001_SW1_FUNC_BIN_REGS.Mode_D1_Bit_Label = "DB1";
            this.PF3001_SW1_FUNC_BIN_REGS.Mode_D2_Bit_Label = "DB2";
            this.PF3001_SW1_FUNC_BIN_REGS.Mode_D3_Bit_Label = "DB3";
            this.PF3001_SW1_FUNC_BIN_REGS.Mode_D4_Bit_Label = "";
            this.PF3001_SW1_FUNC_BIN_REGS.Mode_D5_Bit_Label = "";
            this.PF3001_SW1_FUNC_BIN_REGS.Mode_D6_Bit_Label = "";
            this.PF3001_SW1_FUNC_BIN_REGS.Mode_D7_Bit_Label = "";
            this.PF3001_SW1_FUNC_BIN_REGS.Mode_GroupValue_Color = System.Drawing.Color.LemonChiffon;
            this.PF3001_SW1_FUNC_BIN_REGS.Mode_Label_Text_Color = System.Drawing.Color.ForestGreen;
            this.PF3001_SW1_FUNC_BIN_REGS.Mode_Mask_Character = "X";
            this.PF3001_SW1_FUNC_BIN_REGS.Mode_Mask_Color = System.Drawing.Color.PaleGreen;
            this.PF3001_SW1_FUNC_BIN_REGS.Mode_Page = "0";
            this.PF3001_SW1_FUNC_BIN_REGS.Mode_Register_Address = ((byte)(35));
            this.PF3001_SW1_FUNC_BIN_REGS.Mode_Register_Mask = ((byte)(240));
            this.PF3001_SW1_FUNC_BIN_REGS.Mode_Register_Value = ((byte)(0));
            this.PF3001_SW1_FUNC_BIN_REGS.Mode_strNormal_Mode = "OFF";
            this.PF3001_SW1_FUNC_BIN_REGS.Mode_Text_1 = null;
            this.PF3001_SW1_FUNC_BIN_REGS.Mode_Text_2 = null;
            this.PF3001_SW1_FUNC_BIN_REGS.Mode_Text_3 = null;
            this.PF3001_SW1_FUNC_BIN_REGS.Mode_Text_4 = null;
            this.PF3001_SW1_FUNC_BIN_REGS.Mode_Text_5 = null;
            this.PF3001_SW1_FUNC_BIN_REGS.Mode_Title = "SW1 MODE";
            this.PF3001_SW1_FUNC_BIN_REGS.Name = "PF3001_SW1_FUNC_BIN_REGS";
            this.PF3001_SW1_FUNC_BIN_REGS.Size = new System.Drawing.Size(526, 636);
            this.PF3001_SW1_FUNC_BIN_REGS.TabIndex = 0;
            this.PF3001_SW1_FUNC_BIN_REGS.VOUT_Address_Color = System.Drawing.Color.LightSkyBlue;
            this.PF3001_SW1_FUNC_BIN_REGS.VOUT_Base_Color = System.Drawing.Color.Gainsboro;
            this.PF3001_SW1_FUNC_BIN_REGS.VOUT_D0_Bit_Label = "DB0";
            this.PF3001_SW1_FUNC_BIN_REGS.VOUT_D1_Bit_Label = "DB1";
            this.PF3001_SW1_FUNC_BIN_REGS.VOUT_D2_Bit_Label = "DB2";
            this.PF3001_SW1_FUNC_BIN_REGS.VOUT_D3_Bit_Label = "DB3";
            this.PF3001_SW1_FUNC_BIN_REGS.VOUT_D4_Bit_Label = "DB4";
            this.PF3001_SW1_FUNC_BIN_REGS.VOUT_D5_Bit_Label = "DB5";
            this.PF3001_SW1_FUNC_BIN_REGS.VOUT_D6_Bit_Label = "DB6";
            this.PF3001_SW1_FUNC_BIN_REGS.VOUT_D7_Bit_Label = "DB7";
            this.PF3001_SW1_FUNC_BIN_REGS.VOUT_dblVout = 0.7D;
            this.PF3001_SW1_FUNC_BIN_REGS.VOUT_GroupValue_Color = System.Drawing.Color.LemonChiffon;
            this.PF3001_SW1_FUNC_BIN_REGS.VOUT_Label_Text_Color = System.Drawing.Color.ForestGreen;
            this.PF3001_SW1_FUNC_BIN_REGS.VOUT_Mask_Character = "X";
            this.PF3001_SW1_FUNC_BIN_REGS.VOUT_Mask_Color = System.Drawing.Color.PaleGreen;
            this.PF3001_SW1_FUNC_BIN_REGS.VOUT_Page = "0";
            this.PF3001_SW1_FUNC_BIN_REGS.VOUT_Register_Address = ((byte)(32));
            this.PF3001_SW1_FUNC_BIN_REGS.VOUT_Register_Mask = ((byte)(224));
            this.PF3001_SW1_FUNC_BIN_REGS.VOUT_Register_Value = ((byte)(0));
            this.PF3001_SW1_FUNC_BIN_REGS.VOUT_strVout = "0.700";
            this.PF3001_SW1_FUNC_BIN_REGS.VOUT_Text_1 = null;
            this.PF3001_SW1_FUNC_BIN_REGS.VOUT_Text_2 = null;
            this.PF3001_SW1_FUNC_BIN_REGS.VOUT_Text_3 = null;
            this.PF3001_SW1_FUNC_BIN_REGS.VOUT_Text_4 = null;
            this.PF3001_SW1_FUNC_BIN_REGS.VOUT_Text_5 = null;
            this.PF3001_SW1_FUNC_BIN_REGS.VOUT_Title = "SW1 VOUT";
            // 
            // tabPage13
            // 
            this.tabPage13.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage13.Controls.Add(this.PF3001_SW2_FUNC_BIN_REGS);
            this.tabPage13.Location = new System.Drawing.Point(4, 4);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage13.Size = new System.Drawing.Size(845, 640);
            this.tabPage13.TabIndex = 4;
            this.tabPage13.Text = "SW2";
            // 
            // PF3001_SW2_FUNC_BIN_REGS
            // 
            this.PF3001_SW2_FUNC_BIN_REGS.Configuration_Address_Color = System.Drawing.Color.LightSkyBlue;
            this.PF3001_SW2_FUNC_BIN_REGS.Configuration_Base_Color = System.Drawing.Color.Gainsboro;
            this.PF3001_SW2_FUNC_BIN_REGS.Configuration_D0_Bit_Label = "ILIM";
            this.PF3001_SW2_FUNC_BIN_REGS.Configuration_D1_Bit_Label = "DB1";
            this.PF3001_SW2_FUNC_BIN_REGS.Configuration_D2_Bit_Label = "FS0";
            this.PF3001_SW2_FUNC_BIN_REGS.Configuration_D3_Bit_Label = "FS1";
            this.PF3001_SW2_FUNC_BIN_REGS.Configuration_D4_Bit_Label = "PH0";
            this.PF3001_SW2_FUNC_BIN_REGS.Configuration_D5_Bit_Label = "PH1";
            this.PF3001_SW2_FUNC_BIN_REGS.Configuration_D6_Bit_Label = "DVS";
            this.PF3001_SW2_FUNC_BIN_REGS.Configuration_D7_Bit_Label = "DB7";
            this.PF3001_SW2_FUNC_BIN_REGS.Configuration_GroupValue_Color = System.Drawing.Color.LemonChiffon;
            this.PF3001_SW2_FUNC_BIN_REGS.Configuration_Label_Text_Color = System.Drawing.Color.ForestGreen;
            this.PF3001_SW2_FUNC_BIN_REGS.Configuration_Mask_Character = "X";
            this.PF3001_SW2_FUNC_BIN_REGS.Configuration_Mask_Color = System.Drawing.Color.PaleGreen;
            this.PF3001_SW2_FUNC_BIN_REGS.Configuration_Page = "0";
            this.PF3001_SW2_FUNC_BIN_REGS.Configuration_Register_Address = ((byte)(57));
            this.PF3001_SW2_FUNC_BIN_REGS.Configuration_Register_Mask = ((byte)(130));
            this.PF3001_SW2_FUNC_BIN_REGS.Configuration_Register_Value = ((byte)(0));
            this.PF3001_SW2_FUNC_BIN_REGS.Configuration_strDVS_Speed = "12.5";
            this.PF3001_SW2_FUNC_BIN_REGS.Configuration_strFrequency = "1.0";
            this.PF3001_SW2_FUNC_BIN_REGS.Configuration_strPhase = "0";
            this.PF3001_SW2_FUNC_BIN_REGS.Configuration_Text_1 = null;
            this.PF3001_SW2_FUNC_BIN_REGS.Configuration_Text_2 = null;
            this.PF3001_SW2_FUNC_BIN_REGS.Configuration_Text_3 = null;
            this.PF3001_SW2_FUNC_BIN_REGS.Configuration_Text_4 = null;
            this.PF3001_SW2_FUNC_BIN_REGS.Configuration_Text_5 = null;
            this.PF3001_SW2_FUNC_BIN_REGS.Configuration_Title = "SW2 CONFIGURATION";
            this.PF3001_SW2_FUNC_BIN_REGS.Location = new System.Drawing.Point(1, 1);
            this.PF3001_SW2_FUNC_BIN_REGS.Mode_Address_Color = System.Drawing.Color.LightSkyBlue;
            this.PF3001_SW2_FUNC_BIN_REGS.Mode_Base_Color = System.Drawing.Color.Gainsboro;
            this.PF3001_SW2_FUNC_BIN_REGS.Mode_D0_Bit_Label = "DB0";
            this.PF3001_SW2_FUNC_BIN_REGS.Mode_D1_Bit_Label = "DB1";
            this.PF3001_SW2_FUNC_BIN_REGS.Mode_D2_Bit_Label = "DB2";
            this.PF3001_SW2_FUNC_BIN_REGS.Mode_D3_Bit_Label = "DB3";
            this.PF3001_SW2_FUNC_BIN_REGS.Mode_D4_Bit_Label = "DB4";
            this.PF3001_SW2_FUNC_BIN_REGS.Mode_D5_Bit_Label = "DB5";
            this.PF3001_SW2_FUNC_BIN_REGS.Mode_D6_Bit_Label = "DB6";
            this.PF3001_SW2_FUNC_BIN_REGS.Mode_D7_Bit_Label = "DB7";
            this.PF3001_SW2_FUNC_BIN_REGS.Mode_GroupValue_Color = System.Drawing.Color.LemonChiffon;
            this.PF3001_SW2_FUNC_BIN_REGS.Mode_Label_Text_Color = System.Drawing.Color.ForestGreen;
            this.PF3001_SW2_FUNC_BIN_REGS.Mode_Mask_Character = "X";
            this.PF3001_SW2_FUNC_BIN_REGS.Mode_Mask_Color = System.Drawing.Color.PaleGreen;
            this.PF3001_SW2_FUNC_BIN_REGS.Mode_Page = "0";
            this.PF3001_SW2_FUNC_BIN_REGS.Mode_Register_Address = ((byte)(56));
            this.PF3001_SW2_FUNC_BIN_REGS.Mode_Register_Mask = ((byte)(240));
            this.PF3001_SW2_FUNC_BIN_REGS.Mode_Register_Value = ((byte)(0));
            this.PF3001_SW2_FUNC_BIN_REGS.Mode_strNormal_Mode = "OFF";
            this.PF3001_SW2_FUNC_BIN_REGS.Mode_Text_1 = null;
            this.PF3001_SW2_FUNC_BIN_REGS.Mode_Text_2 = null;
            this.PF3001_SW2_FUNC_BIN_REGS.Mode_Text_3 = null;
            this.PF3001_SW2_FUNC_BIN_REGS.Mode_Text_4 = null;
            this.PF3001_SW2_FUNC_BIN_REGS.Mode_Text_5 = null;
            this.PF3001_SW2_FUNC_BIN_REGS.Mode_Title = "SW2 MODE";
            this.PF3001_SW2_FUNC_BIN_REGS.Name = "PF3001_SW2_FUNC_BIN_REGS";
            this.PF3001_SW2_FUNC_BIN_REGS.Size = new System.Drawing.Size(526, 636);
            this.PF3001_SW2_FUNC_BIN_REGS.TabIndex = 0;
            this.PF3001_SW2_FUNC_BIN_REGS.VOUT_Address_Color = System.Drawing.Color.LightSkyBlue;
            this.PF3001_SW2_FUNC_BIN_REGS.VOUT_Base_Color = System.Drawing.Color.Gainsboro;
            this.PF3001_SW2_FUNC_BIN_REGS.VOUT_D0_Bit_Label = "DB0";
            this.PF3001_SW2_FUNC_BIN_REGS.VOUT_D1_Bit_Label = "DB1";
            this.PF3001_SW2_FUNC_BIN_REGS.VOUT_D2_Bit_Label = "DB2";
            this.PF3001_SW2_FUNC_BIN_REGS.VOUT_D3_Bit_Label = "VRHI";
            this.PF3001_SW2_FUNC_BIN_REGS.VOUT_D4_Bit_Label = "DB4";
            this.PF3001_SW2_FUNC_BIN_REGS.VOUT_D5_Bit_Label = "DB5";
            this.PF3001_SW2_FUNC_BIN_REGS.VOUT_D6_Bit_Label = "DB6";
            this.PF3001_SW2_FUNC_BIN_REGS.VOUT_D7_Bit_Label = "DB7";
            this.PF3001_SW2_FUNC_BIN_REGS.VOUT_dblVout = 1.5D;
            this.PF3001_SW2_FUNC_BIN_REGS.VOUT_GroupValue_Color = System.Drawing.Color.LemonChiffon;
            this.PF3001_SW2_FUNC_BIN_REGS.VOUT_Label_Text_Color = System.Drawing.Color.ForestGreen;
            this.PF3001_SW2_FUNC_BIN_REGS.VOUT_Mask_Character = "X";
            this.PF3001_SW2_FUNC_BIN_REGS.VOUT_Mask_Color = System.Drawing.Color.PaleGreen;
            this.PF3001_SW2_FUNC_BIN_REGS.VOUT_Page = "0";
            this.PF3001_SW2_FUNC_BIN_REGS.VOUT_Register_Address = ((byte)(53));
            this.PF3001_SW2_FUNC_BIN_REGS.VOUT_Register_Mask = ((byte)(240));
            this.PF3001_SW2_FUNC_BIN_REGS.VOUT_Register_Value = ((byte)(0));
            this.PF3001_SW2_FUNC_BIN_REGS.VOUT_strVout = "1.500";
            this.PF3001_SW2_FUNC_BIN_REGS.VOUT_Text_1 = null;
            this.PF3001_SW2_FUNC_BIN_REGS.VOUT_Text_2 = null;
            this.PF3001_SW2_FUNC_BIN_REGS.VOUT_Text_3 = null;
            this.PF3001_SW2_FUNC_BIN_REGS.VOUT_Text_4 = null;
            this.PF3001_SW2_FUNC_BIN_REGS.VOUT_Text_5 = null;
            this.PF3001_SW2_FUNC_BIN_REGS.VOUT_Title = "SW2 VOUT";
            // 
            // tabPage14
            // 
            this.tabPage14.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage14.Controls.Add(this.PF3001_SW3_FUNC_BIN_REGS);
            this.tabPage14.Location = new System.Drawing.Point(4, 4);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage14.Size = new System.Drawing.Size(845, 640);
            this.tabPage14.TabIndex = 5;
            this.tabPage14.Text = "SW3";
            // 
            // PF3001_SW3_FUNC_BIN_REGS
            // 
            this.PF3001_SW3_FUNC_BIN_REGS.Configuration_Address_Color = System.Drawing.Color.LightSkyBlue;
            this.PF3001_SW3_FUNC_BIN_REGS.Configuration_Base_Color = System.Drawing.Color.Gainsboro;
            this.PF3001_SW3_FUNC_BIN_REGS.Configuration_D0_Bit_Label = "ILIM";
            this.PF3001_SW3_FUNC_BIN_REGS.Configuration_D1_Bit_Label = "DB1";
            this.PF3001_SW3_FUNC_BIN_REGS.Configuration_D2_Bit_Label = "FS0";
            this.PF3001_SW3_FUNC_BIN_REGS.Configuration_D3_Bit_Label = "FS1";
            this.PF3001_SW3_FUNC_BIN_REGS.Configuration_D4_Bit_Label = "PH0";
            this.PF3001_SW3_FUNC_BIN_REGS.Configuration_D5_Bit_Label = "PH1";
            this.PF3001_SW3_FUNC_BIN_REGS.Configuration_D6_Bit_Label = "DVS";
            this.PF3001_SW3_FUNC_BIN_REGS.Configuration_D7_Bit_Label = "DB7";
            this.PF3001_SW3_FUNC_BIN_REGS.Configuration_GroupValue_Color = System.Drawing.Color.LemonChiffon;
            this.PF3001_SW3_FUNC_BIN_REGS.Configuration_Label_Text_Color = System.Drawing.Color.ForestGreen;
            this.PF3001_SW3_FUNC_BIN_REGS.Configuration_Mask_Character = "X";
            this.PF3001_SW3_FUNC_BIN_REGS.Configuration_Mask_Color = System.Drawing.Color.PaleGreen;
            this.PF3001_SW3_FUNC_BIN_REGS.Configuration_Page = "0";
            this.PF3001_SW3_FUNC_BIN_REGS.Configuration_Register_Address = ((byte)(64));
            this.PF3001_SW3_FUNC_BIN_REGS.Configuration_Register_Mask = ((byte)(130));
            this.PF3001_SW3_FUNC_BIN_REGS.Configuration_Register_Value = ((byte)(0));
            this.PF3001_SW3_FUNC_BIN_REGS.Configuration_strDVS_Speed = "12.5";
            this.PF3001_SW3_FUNC_BIN_REGS.Configuration_strFrequency = "1.0";
            this.PF3001_SW3_FUNC_BIN_REGS.Configuration_strPhase = "0";
            this.PF3001_SW3_FUNC_BIN_REGS.Configuration_Text_1 = null;
            this.PF3001_SW3_FUNC_BIN_REGS.Configuration_Text_2 = null;
            this.PF3001_SW3_FUNC_BIN_REGS.Configuration_Text_3 = null;
            this.PF3001_SW3_FUNC_BIN_REGS.Configuration_Text_4 = null;
            this.PF3001_SW3_FUNC_BIN_REGS.Configuration_Text_5 = null;
            this.PF3001_SW3_FUNC_BIN_REGS.Configuration_Title = "SW3 CONFIGURATION";
            this.PF3001_SW3_FUNC_BIN_REGS.Location = new System.Drawing.Point(1, 1);
            this.PF3001_SW3_FUNC_BIN_REGS.Mode_Address_Color = System.Drawing.Color.LightSkyBlue;
            this.PF3001_SW3_FUNC_BIN_REGS.Mode_Base_Color = System.Drawing.Color.Gainsboro;
            this.PF3001_SW3_FUNC_BIN_REGS.Mode_D0_Bit_Label = "DB0";
            this.PF3001_SW3_FUNC_BIN_REGS.Mode_D1_Bit_Label = "DB1";
            this.PF3001_SW3_FUNC_BIN_REGS.Mode_D2_Bit_Label = "DB2";
            this.PF3001_SW3_FUNC_BIN_REGS.Mode_D3_Bit_Label = "DB3";
            this.PF3001_SW3_FUNC_BIN_REGS.Mode_D4_Bit_Label = "DB4";
            this.PF3001_SW3_FUNC_BIN_REGS.Mode_D5_Bit_Label = "DB5";
            this.PF3001_SW3_FUNC_BIN_REGS.Mode_D6_Bit_Label = "DB6";
            this.PF3001_SW3_FUNC_BIN_REGS.Mode_D7_Bit_Label = "DB7";
            this.PF3001_SW3_FUNC_BIN_REGS.Mode_GroupValue_Color = System.Drawing.Color.LemonChiffon;
            this.PF3001_SW3_FUNC_BIN_REGS.Mode_Label_Text_Color = System.Drawing.Color.ForestGreen;
            this.PF3001_SW3_FUNC_BIN_REGS.Mode_Mask_Character = "X";
            this.PF3001_SW3_FUNC_BIN_REGS.Mode_Mask_Color = System.Drawing.Color.PaleGreen;
            this.PF3001_SW3_FUNC_BIN_REGS.Mode_Page = "0";
            this.PF3001_SW3_FUNC_BIN_REGS.Mode_Register_Address = ((byte)(63));
            this.PF3001_SW3_FUNC_BIN_REGS.Mode_Register_Mask = ((byte)(240));
            this.PF3001_SW3_FUNC_BIN_REGS.Mode_Register_Value = ((byte)(0));
            this.PF3001_SW3_FUNC_BIN_REGS.Mode_strNormal_Mode = "OFF";
            this.PF3001_SW3_FUNC_BIN_REGS.Mode_Text_1 = null;
            this.PF3001_SW3_FUNC_BIN_REGS.Mode_Text_2 = null;
            this.PF3001_SW3_FUNC_BIN_REGS.Mode_Text_3 = null;
            this.PF3001_SW3_FUNC_BIN_REGS.Mode_Text_4 = null;
            this.PF3001_SW3_FUNC_BIN_REGS.Mode_Text_5 = null;
            this.PF3001_SW3_FUNC_BIN_REGS.Mode_Title = "SW3 MODE";
            this.PF3001_SW3_FUNC_BIN_REGS.Name = "PF3001_SW3_FUNC_BIN_REGS";
            this.PF3001_SW3_FUNC_BIN_REGS.Size = new System.Drawing.Size(526, 636);
            this.PF3001_SW3_FUNC_BIN_REGS.TabIndex = 0;
            this.PF3001_SW3_FUNC_BIN_REGS.VOUT_Address_Color = System.Drawing.Color.LightSkyBlue;
            this.PF3001_SW3_FUNC_BIN_REGS.VOUT_Base_Color = System.Drawing.Color.Gainsboro;
            this.PF3001_SW3_FUNC_BIN_REGS.VOUT_D0_Bit_Label = "DB0";
            this.PF3001_SW3_FUNC_BIN_REGS.VOUT_D1_Bit_Label = "DB1";
            this.PF3001_SW3_FUNC_BIN_REGS.VOUT_D2_Bit_Label = "DB2";
            this.PF3001_SW3_FUNC_BIN_REGS.VOUT_D3_Bit_Label = "DB3";
            this.PF3001_SW3_FUNC_BIN_REGS.VOUT_D4_Bit_Label = "DB4";
            this.PF3001_SW3_FUNC_BIN_REGS.VOUT_D5_Bit_Label = "DB5";
            this.PF3001_SW3_FUNC_BIN_REGS.VOUT_D6_Bit_Label = "DB6";
            this.PF3001_SW3_FUNC_BIN_REGS.VOUT_D7_Bit_Label = "DB7";
            this.PF3001_SW3_FUNC_BIN_REGS.VOUT_dblVout = 0.9D;
            this.PF3001_SW3_FUNC_BIN_REGS.VOUT_GroupValue_Color = System.Drawing.Color.LemonChiffon;
            this.PF3001_SW3_FUNC_BIN_REGS.VOUT_Label_Text_Color = System.Drawing.Color.ForestGreen;
            this.PF3001_SW3_FUNC_BIN_REGS.VOUT_Mask_Character = "X";
            this.PF3001_SW3_FUNC_BIN_REGS.VOUT_Mask_Color = System.Drawing.Color.PaleGreen;
            this.PF3001_SW3_FUNC_BIN_REGS.VOUT_Page = "0";
            this.PF3001_SW3_FUNC_BIN_REGS.VOUT_Register_Address = ((byte)(60));
            this.PF3001_SW3_FUNC_BIN_REGS.VOUT_Register_Mask = ((byte)(240));
            this.PF3001_SW3_FUNC_BIN_REGS.VOUT_Register_Value = ((byte)(0));
            this.PF3001_SW3_FUNC_BIN_REGS.VOUT_strVout = "0.900";
            this.PF3001_SW3_FUNC_BIN_REGS.VOUT_Text_1 = null;
            this.PF3001_SW3_FUNC_BIN_REGS.VOUT_Text_2 = null;
            this.PF3001_SW3_FUNC_BIN_REGS.VOUT_Text_3 = null;
            this.PF3001_SW3_FUNC_BIN_REGS.VOUT_Text_4 = null;
            this.PF3001_SW3_FUNC_BIN_REGS.VOUT_Text_5 = null;
            this.PF3001_SW3_FUNC_BIN_REGS.VOUT_Title = "SW3 VOUT";
            // 
            // tabPage22
            // 
            this.tabPage22.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage22.Controls.Add(this.PF3001_LIN_FUNC_BIN_REGS);
            this.tabPage22.Location = new System.Drawing.Point(4, 4);
            this.tabPage22.Name = "tabPage22";
            this.tabPage22.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage22.Size = new System.Drawing.Size(845, 640);
            this.tabPage22.TabIndex = 7;
            this.tabPage22.Text = "LIN1";
            // 
            // PF3001_LIN_FUNC_BIN_REGS
            // 
            this.PF3001_LIN_FUNC_BIN_REGS.LIN1_Address_Color = System.Drawing.Color.LightSkyBlue;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN1_Base_Color = System.Drawing.Color.Gainsboro;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN1_D0_Bit_Label = "DB0";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN1_D1_Bit_Label = "DB1";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN1_D2_Bit_Label = "DB2";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN1_D3_Bit_Label = "DB3";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN1_D4_Bit_Label = "EN";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN1_D5_Bit_Label = "DB5";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN1_D6_Bit_Label = "DB6";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN1_D7_Bit_Label = "DB7";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN1_dblVout = 1.8D;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN1_GroupValue_Color = System.Drawing.Color.LemonChiffon;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN1_Label_Text_Color = System.Drawing.Color.ForestGreen;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN1_Mask_Character = "X";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN1_Mask_Color = System.Drawing.Color.PaleGreen;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN1_Page = "0";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN1_Register_Address = ((byte)(108));
            this.PF3001_LIN_FUNC_BIN_REGS.LIN1_Register_Mask = ((byte)(224));
            this.PF3001_LIN_FUNC_BIN_REGS.LIN1_Register_Value = ((byte)(0));
            this.PF3001_LIN_FUNC_BIN_REGS.LIN1_strVout = "1.800";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN1_Text_1 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN1_Text_2 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN1_Text_3 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN1_Text_4 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN1_Text_5 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN1_Title = "VLDO1 CONTROL";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN2_Address_Color = System.Drawing.Color.LightSkyBlue;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN2_Base_Color = System.Drawing.Color.Gainsboro;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN2_D0_Bit_Label = "DB0";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN2_D1_Bit_Label = "DB1";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN2_D2_Bit_Label = "DB2";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN2_D3_Bit_Label = "DB3";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN2_D4_Bit_Label = "EN";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN2_D5_Bit_Label = "DB5";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN2_D6_Bit_Label = "DB6";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN2_D7_Bit_Label = "DB7";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN2_dblVout = 0.8D;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN2_GroupValue_Color = System.Drawing.Color.LemonChiffon;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN2_Label_Text_Color = System.Drawing.Color.ForestGreen;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN2_Mask_Character = "X";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN2_Mask_Color = System.Drawing.Color.PaleGreen;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN2_Page = "0";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN2_Register_Address = ((byte)(109));
            this.PF3001_LIN_FUNC_BIN_REGS.LIN2_Register_Mask = ((byte)(224));
            this.PF3001_LIN_FUNC_BIN_REGS.LIN2_Register_Value = ((byte)(0));
            this.PF3001_LIN_FUNC_BIN_REGS.LIN2_strVout = "0.800";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN2_Text_1 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN2_Text_2 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN2_Text_3 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN2_Text_4 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN2_Text_5 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN2_Title = "VLDO2 CONTROL";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN3_Address_Color = System.Drawing.Color.LightSkyBlue;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN3_Base_Color = System.Drawing.Color.Gainsboro;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN3_D0_Bit_Label = "DB0";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN3_D1_Bit_Label = "DB1";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN3_D2_Bit_Label = "DB2";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN3_D3_Bit_Label = "DB3";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN3_D4_Bit_Label = "EN";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN3_D5_Bit_Label = "DB5";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN3_D6_Bit_Label = "DB6";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN3_D7_Bit_Label = "DB7";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN3_dblVout = 2.85D;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN3_GroupValue_Color = System.Drawing.Color.LemonChiffon;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN3_Label_Text_Color = System.Drawing.Color.ForestGreen;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN3_Mask_Character = "X";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN3_Mask_Color = System.Drawing.Color.PaleGreen;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN3_Page = "0";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN3_Register_Address = ((byte)(110));
            this.PF3001_LIN_FUNC_BIN_REGS.LIN3_Register_Mask = ((byte)(236));
            this.PF3001_LIN_FUNC_BIN_REGS.LIN3_Register_Value = ((byte)(0));
            this.PF3001_LIN_FUNC_BIN_REGS.LIN3_strVout = "2.850";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN3_Text_1 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN3_Text_2 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN3_Text_3 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN3_Text_4 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN3_Text_5 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN3_Title = "VCC_SD CONTROL";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN4_Address_Color = System.Drawing.Color.LightSkyBlue;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN4_Base_Color = System.Drawing.Color.Gainsboro;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN4_D0_Bit_Label = "DB0";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN4_D1_Bit_Label = "DB1";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN4_D2_Bit_Label = "DB2";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN4_D3_Bit_Label = "DB3";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN4_D4_Bit_Label = "EN";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN4_D5_Bit_Label = "DB5";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN4_D6_Bit_Label = "DB6";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN4_D7_Bit_Label = "DB7";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN4_dblVout = 2.85D;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN4_GroupValue_Color = System.Drawing.Color.LemonChiffon;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN4_Label_Text_Color = System.Drawing.Color.ForestGreen;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN4_Mask_Character = "X";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN4_Mask_Color = System.Drawing.Color.PaleGreen;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN4_Page = "0";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN4_Register_Address = ((byte)(111));
            this.PF3001_LIN_FUNC_BIN_REGS.LIN4_Register_Mask = ((byte)(236));
            this.PF3001_LIN_FUNC_BIN_REGS.LIN4_Register_Value = ((byte)(0));
            this.PF3001_LIN_FUNC_BIN_REGS.LIN4_strVout = "2.850";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN4_Text_1 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN4_Text_2 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN4_Text_3 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN4_Text_4 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN4_Text_5 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN4_Title = "V33 CONTROL";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN5_Address_Color = System.Drawing.Color.LightSkyBlue;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN5_Base_Color = System.Drawing.Color.Gainsboro;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN5_D0_Bit_Label = "DB0";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN5_D1_Bit_Label = "DB1";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN5_D2_Bit_Label = "DB2";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN5_D3_Bit_Label = "DB3";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN5_D4_Bit_Label = "EN";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN5_D5_Bit_Label = "DB5";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN5_D6_Bit_Label = "DB6";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN5_D7_Bit_Label = "DB7";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN5_dblVout = 1.8D;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN5_GroupValue_Color = System.Drawing.Color.LemonChiffon;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN5_Label_Text_Color = System.Drawing.Color.ForestGreen;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN5_Mask_Character = "X";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN5_Mask_Color = System.Drawing.Color.PaleGreen;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN5_Page = "0";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN5_Register_Address = ((byte)(112));
            this.PF3001_LIN_FUNC_BIN_REGS.LIN5_Register_Mask = ((byte)(224));
            this.PF3001_LIN_FUNC_BIN_REGS.LIN5_Register_Value = ((byte)(0));
            this.PF3001_LIN_FUNC_BIN_REGS.LIN5_strVout = "1.800";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN5_Text_1 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN5_Text_2 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN5_Text_3 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN5_Text_4 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN5_Text_5 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN5_Title = "VLDO3 CONTROL";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN6_Address_Color = System.Drawing.Color.LightSkyBlue;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN6_Base_Color = System.Drawing.Color.Gainsboro;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN6_D0_Bit_Label = "DB0";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN6_D1_Bit_Label = "DB1";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN6_D2_Bit_Label = "DB2";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN6_D3_Bit_Label = "DB3";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN6_D4_Bit_Label = "EN";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN6_D5_Bit_Label = "DB5";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN6_D6_Bit_Label = "DB6";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN6_D7_Bit_Label = "DB7";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN6_dblVout = 1.8D;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN6_GroupValue_Color = System.Drawing.Color.LemonChiffon;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN6_Label_Text_Color = System.Drawing.Color.ForestGreen;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN6_Mask_Character = "X";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN6_Mask_Color = System.Drawing.Color.PaleGreen;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN6_Page = "0";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN6_Register_Address = ((byte)(113));
            this.PF3001_LIN_FUNC_BIN_REGS.LIN6_Register_Mask = ((byte)(224));
            this.PF3001_LIN_FUNC_BIN_REGS.LIN6_Register_Value = ((byte)(0));
            this.PF3001_LIN_FUNC_BIN_REGS.LIN6_strVout = "1.800";
            this.PF3001_LIN_FUNC_BIN_REGS.LIN6_Text_1 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN6_Text_2 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN6_Text_3 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN6_Text_4 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN6_Text_5 = null;
            this.PF3001_LIN_FUNC_BIN_REGS.LIN6_Title = "VLDO4 CONTROL";
            this.PF3001_LIN_FUNC_BIN_REGS.Location = new System.Drawing.Point(1, 1);
            this.PF3001_LIN_FUNC_BIN_REGS.Name = "PF3001_LIN_FUNC_BIN_REGS";
            this.PF3001_LIN_FUNC_BIN_REGS.Size = new System.Drawing.Size(526, 638);
            this.PF3001_LIN_FUNC_BIN_REGS.TabIndex = 0;
            // 
            // tabPage23
            // 
            this.tabPage23.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage23.Controls.Add(this.PF3001_VSNVS_FUNC_BIN_REG);
            this.tabPage23.Location = new System.Drawing.Point(4, 4);
            this.tabPage23.Name = "tabPage23";
            this.tabPage23.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage23.Size = new System.Drawing.Size(845, 640);
            this.tabPage23.TabIndex = 8;
            this.tabPage23.Text = "LIN2";
            // 
            // PF3001_VSNVS_FUNC_BIN_REG
            // 
            this.PF3001_VSNVS_FUNC_BIN_REG.LIN1_Address_Color = System.Drawing.Color.LightSkyBlue;
            this.PF3001_VSNVS_FUNC_BIN_REG.LIN1_Base_Color = System.Drawing.Color.Gainsboro;
            this.PF3001_VSNVS_FUNC_BIN_REG.LIN1_D0_Bit_Label = "DB0";
            this.PF3001_VSNVS_FUNC_BIN_REG.LIN1_D1_Bit_Label = "DB1";
            this.PF3001_VSNVS_FUNC_BIN_REG.LIN1_D2_Bit_Label = "DB2";
            this.PF3001_VSNVS_FUNC_BIN_REG.LIN1_D3_Bit_Label = "DB3";
            this.PF3001_VSNVS_FUNC_BIN_REG.LIN1_D4_Bit_Label = "DB4";
            this.PF3001_VSNVS_FUNC_BIN_REG.LIN1_D5_Bit_Label = "DB5";
            this.PF3001_VSNVS_FUNC_BIN_REG.LIN1_D6_Bit_Label = "DB6";
            this.PF3001_VSNVS_FUNC_BIN_REG.LIN1_D7_Bit_Label = "DB7";
            this.PF3001_VSNVS_FUNC_BIN_REG.LIN1_dblVout = 1D;
            this.PF3001_VSNVS_FUNC_BIN_REG.LIN1_GroupValue_Color = System.Drawing.Color.LemonChiffon;
            this.PF3001_VSNVS_FUNC_BIN_REG.LIN1_Label_Text_Color = System.Drawing.Color.ForestGreen;
            this.PF3001_VSNVS_FUNC_BIN_REG.LIN1_Mask_Character = "X";
            this.PF3001_VSNVS_FUNC_BIN_REG.LIN1_Mask_Color = System.Drawing.Color.PaleGreen;
            this.PF3001_VSNVS_FUNC_BIN_REG.LIN1_Page = "0";
            this.PF3001_VSNVS_FUNC_BIN_REG.LIN1_Register_Address = ((byte)(107));
            this.PF3001_VSNVS_FUNC_BIN_REG.LIN1_Register_Mask = ((byte)(248));
            this.PF3001_VSNVS_FUNC_BIN_REG.LIN1_Register_Value = ((byte)(0));
            this.PF3001_VSNVS_FUNC_BIN_REG.LIN1_strVout = "1.000";
            this.PF3001_VSNVS_FUNC_BIN_REG.LIN1_Text_1 = null;
            this.PF3001_VSNVS_FUNC_BIN_REG.LIN1_Text_2 = null;
            this.PF3001_VSNVS_FUNC_BIN_REG.LIN1_Text_3 = null;
            this.PF3001_VSNVS_FUNC_BIN_REG.LIN1_Text_4 = null;
            this.PF3001_VSNVS_FUNC_BIN_REG.LIN1_Text_5 = null;
            this.PF3001_VSNVS_FUNC_BIN_REG.LIN1_Title = "VSNVS CONTROL";
            this.PF3001_VSNVS_FUNC_BIN_REG.Location = new System.Drawing.Point(1, 1);
            this.PF3001_VSNVS_FUNC_BIN_REG.Name = "PF3001_VSNVS_FUNC_BIN_REG";
            this.PF3001_VSNVS_FUNC_BIN_REG.Size = new System.Drawing.Size(526, 110);
            this.PF3001_VSNVS_FUNC_BIN_REG.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1218, 694);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.btnReadMeters);
            this.Controls.Add(this.lblMetersLED);
            this.Controls.Add(this.chbxLiveMeters);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.gbxI2Ccomm);
            this.Controls.Add(this.gbxUSB);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PF3001 Control GUI (Version 1.1)";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.gbxI2Ccomm.ResumeLayout(false);
            this.gbxI2Cwrite.ResumeLayout(false);
            this.gbxI2Cwrite.PerformLayout();
            this.gbxI2Cread.ResumeLayout(false);
            this.gbxUSB.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panelELOAD_B.ResumeLayout(false);
            this.panelELOAD_B.PerformLayout();
            this.panelELOAD_A.ResumeLayout(false);
            this.panelELOAD_A.PerformLayout();
            this.panelHardware.ResumeLayout(false);
            this.panelHardware.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabFUNC_REGS.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.tabPage13.ResumeLayout(false);
            this.tabPage14.ResumeLayout(false);
            this.tabPage22.ResumeLayout(false);
            this.tabPage23.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private UsbLibrary.UsbHidPort usbHidPort1;
        private System.Windows.Forms.Button btnReadMeters;
        private System.Windows.Forms.Label lblMetersLED;
        private System.Windows.Forms.CheckBox chbxLiveMeters;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.GroupBox gbxI2Ccomm;
        private System.Windows.Forms.GroupBox gbxI2Cwrite;
        private System.Windows.Forms.ComboBox cbxI2CWReg;
        private System.Windows.Forms.TextBox tbxI2CWData;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Button btnI2CByteWrite;
        private System.Windows.Forms.GroupBox gbxI2Cread;
        private System.Windows.Forms.ComboBox cbxI2CRReg;
        private System.Windows.Forms.Label lblI2CRead;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Button btnI2CByteRead;
        private System.Windows.Forms.GroupBox gbxUSB;
        private System.Windows.Forms.CheckBox chbxEnableTarget;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblDeviceType;
        private System.Windows.Forms.Label lblTarget;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnSaveLog;
        private System.Windows.Forms.Label lblPID;
        private System.Windows.Forms.ListBox lbxLog;
        private System.Windows.Forms.Label lblVID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabPage1;
        private PF3001_Switchers_Functional.PF3001_SW_FUNC PF3001_SW_FUNC;
        private System.Windows.Forms.TabPage tabPage2;
        private PF3001_Linears_Functional.PF3001_LIN_FUNC PF3001_LIN_FUNC;
        private System.Windows.Forms.TabPage tabPage3;
        private PF3001_Miscellaneous_Functional.PF3001_MISC_FUNC PF3001_MISC_FUNC;
        private System.Windows.Forms.Panel panelELOAD_B;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbxELOAD_B_iset;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panelELOAD_A;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbxELOAD_A_iset;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panelHardware;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chbxPWRON;
        private System.Windows.Forms.Button btnPWRONtoggle;
        private System.Windows.Forms.TabPage tabPage4;
        private PF3001_Interrupts.PF3001_INT_FUNC PF3001_INT_FUNC;
        private System.Windows.Forms.Label ledINTpoll;
        private System.Windows.Forms.Button btnREADint;
        private System.Windows.Forms.CheckBox chbxPOLLint;
        private System.Windows.Forms.TabPage tabPage5;
        private PF3001_Configuration.PF3001_OTP_CONFIG PF3001_OTP_CONFIG;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Button btnScriptContinue;
        private System.Windows.Forms.Label lblLogFileName;
        private System.Windows.Forms.Button btnCommands;
        private System.Windows.Forms.Button btnClearScriptLog;
        private System.Windows.Forms.Button btnSaveScriptLog;
        private System.Windows.Forms.Button btnScriptClear;
        private System.Windows.Forms.Button btnScriptRun;
        private System.Windows.Forms.Button btnScriptSave;
        private System.Windows.Forms.Button btnInsertSeparator;
        private System.Windows.Forms.Button btnScriptLoad;
        private System.Windows.Forms.Label lblScriptFileName;
        private System.Windows.Forms.Label label468;
        private System.Windows.Forms.Label label467;
        private System.Windows.Forms.ListBox ScriptLog;
        private System.Windows.Forms.TextBox tbxScript;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabControl tabFUNC_REGS;
        private System.Windows.Forms.TabPage tabPage9;
        private PF3001_Miscellaneous_Functional_Binary.PF3001_MISC_FUNC_BIN_REGS PF3001_MISC_FUNC_BIN_REGS;
        private System.Windows.Forms.TabPage tabPage10;
        private PF3001_RAM_Functional_Binary.PF3001_RAM_FUNC_BIN_REGS PF3001_RAM_FUNC_BIN_REGS;
        private System.Windows.Forms.TabPage tabPage11;
        private PF3001_SW1_Functional_Binary.PF3001_SW1_FUNC_BIN_REGS PF3001_SW1_FUNC_BIN_REGS;
        private System.Windows.Forms.TabPage tabPage13;
        private PF3001_SW2_Functional_Binary.PF3001_SW2_FUNC_BIN_REGS PF3001_SW2_FUNC_BIN_REGS;
        private System.Windows.Forms.TabPage tabPage14;
        private PF3001_SW3_Functional_Binary.PF3001_SW3_FUNC_BIN_REGS PF3001_SW3_FUNC_BIN_REGS;
        private System.Windows.Forms.TabPage tabPage22;
        private PF3001_Linears_Functional_Binary.PF3001_LIN_FUNC_BIN_REGS PF3001_LIN_FUNC_BIN_REGS;
        private System.Windows.Forms.TabPage tabPage23;
        private PF3001_VSNVS_Functional_Binary.PF3001_VSNVS_FUNC_BIN_REGS PF3001_VSNVS_FUNC_BIN_REG;
    }
}
