namespace PF3001_Configuration
{
    partial class PF3001_OTP_CONFIG
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pboxPLOTS = new System.Windows.Forms.PictureBox();
            this.pnlSW1 = new System.Windows.Forms.Panel();
            this.lblSW1_SWConfig = new System.Windows.Forms.Label();
            this.lblSW1_FSW = new System.Windows.Forms.Label();
            this.lblSW1_Sequence = new System.Windows.Forms.Label();
            this.pboxSW1 = new System.Windows.Forms.PictureBox();
            this.lblSW1_Name = new System.Windows.Forms.Label();
            this.lblSW1_Vout = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblS1fsw = new System.Windows.Forms.Label();
            this.chbxSW1show = new System.Windows.Forms.CheckBox();
            this.pnlVSNVS = new System.Windows.Forms.Panel();
            this.lblVSNVS_Vout = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.lblVSNVS_Name = new System.Windows.Forms.Label();
            this.pboxVSNVS = new System.Windows.Forms.PictureBox();
            this.chbxVSNVSshow = new System.Windows.Forms.CheckBox();
            this.pnlVLDO4 = new System.Windows.Forms.Panel();
            this.lblVLDO4_Sequence = new System.Windows.Forms.Label();
            this.lblVLDO4_Vout = new System.Windows.Forms.Label();
            this.lblVLDO4_Name = new System.Windows.Forms.Label();
            this.pboxVLDO4 = new System.Windows.Forms.PictureBox();
            this.label32 = new System.Windows.Forms.Label();
            this.chbxVLDO4show = new System.Windows.Forms.CheckBox();
            this.pnlVLDO3 = new System.Windows.Forms.Panel();
            this.lblVLDO3_Sequence = new System.Windows.Forms.Label();
            this.lblVLDO3_Vout = new System.Windows.Forms.Label();
            this.lblVLDO3_Name = new System.Windows.Forms.Label();
            this.pboxVLDO3 = new System.Windows.Forms.PictureBox();
            this.label30 = new System.Windows.Forms.Label();
            this.chbxVLDO3show = new System.Windows.Forms.CheckBox();
            this.pnlVCC_SD = new System.Windows.Forms.Panel();
            this.lblVCC_SD_Sequence = new System.Windows.Forms.Label();
            this.chbxVCC_SDshow = new System.Windows.Forms.CheckBox();
            this.lblVCC_SD_Vout = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.pboxVCC_SD = new System.Windows.Forms.PictureBox();
            this.lblVCC_SD_Name = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.pnlV33 = new System.Windows.Forms.Panel();
            this.lblV33_Sequence = new System.Windows.Forms.Label();
            this.chbxV33show = new System.Windows.Forms.CheckBox();
            this.lblV33_Vout = new System.Windows.Forms.Label();
            this.lblV33_Name = new System.Windows.Forms.Label();
            this.pboxV33 = new System.Windows.Forms.PictureBox();
            this.pnlVLDO2 = new System.Windows.Forms.Panel();
            this.lblVLDO2_Sequence = new System.Windows.Forms.Label();
            this.lblVLDO2_Vout = new System.Windows.Forms.Label();
            this.lblVLDO2_Name = new System.Windows.Forms.Label();
            this.pboxVLDO2 = new System.Windows.Forms.PictureBox();
            this.label24 = new System.Windows.Forms.Label();
            this.chbxVLDO2show = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblPGOOD = new System.Windows.Forms.Label();
            this.lblPWRONcfg = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlVLDO1 = new System.Windows.Forms.Panel();
            this.lblVLDO1_Sequence = new System.Windows.Forms.Label();
            this.lblVLDO1_Vout = new System.Windows.Forms.Label();
            this.lblVLDO1_Name = new System.Windows.Forms.Label();
            this.pboxVLDO1 = new System.Windows.Forms.PictureBox();
            this.label22 = new System.Windows.Forms.Label();
            this.chbxVLDO1show = new System.Windows.Forms.CheckBox();
            this.pnlSW3 = new System.Windows.Forms.Panel();
            this.lblSW3_FSW = new System.Windows.Forms.Label();
            this.lblSW3_Sequence = new System.Windows.Forms.Label();
            this.lblSW3_Name = new System.Windows.Forms.Label();
            this.lblSW3_Vout = new System.Windows.Forms.Label();
            this.pboxSW3 = new System.Windows.Forms.PictureBox();
            this.label18 = new System.Windows.Forms.Label();
            this.lblS4fsw = new System.Windows.Forms.Label();
            this.chbxSW3show = new System.Windows.Forms.CheckBox();
            this.pnlSW2 = new System.Windows.Forms.Panel();
            this.lblSW2_VRange = new System.Windows.Forms.Label();
            this.lblSW2_FSW = new System.Windows.Forms.Label();
            this.lblSW2_Sequence = new System.Windows.Forms.Label();
            this.lblSW2_Name = new System.Windows.Forms.Label();
            this.lblSW2_Vout = new System.Windows.Forms.Label();
            this.pboxSW2 = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.lblS3fsw = new System.Windows.Forms.Label();
            this.chbxSW2show = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlSYS = new System.Windows.Forms.Panel();
            this.lblSYS_PwrOnCfg = new System.Windows.Forms.Label();
            this.lblSYS_Pgood = new System.Windows.Forms.Label();
            this.lblSYS_I2Caddr = new System.Windows.Forms.Label();
            this.lblSYS_DVSclk = new System.Windows.Forms.Label();
            this.lblSYS_SEQclk = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();

            ((System.ComponentModel.ISupportInitialize)(this.pboxPLOTS)).BeginInit();
            this.pnlSW1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxSW1)).BeginInit();
            this.pnlVSNVS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxVSNVS)).BeginInit();
            this.pnlVLDO4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxVLDO4)).BeginInit();
            this.pnlVLDO3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxVLDO3)).BeginInit();
            this.pnlVCC_SD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxVCC_SD)).BeginInit();
            this.pnlV33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxV33)).BeginInit();
            this.pnlVLDO2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxVLDO2)).BeginInit();
            this.pnlVLDO1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxVLDO1)).BeginInit();
            this.pnlSW3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxSW3)).BeginInit();
            this.pnlSW2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxSW2)).BeginInit();
            this.pnlSYS.SuspendLayout();
            this.SuspendLayout();
            // 
            // pboxPLOTS
            // 
            this.pboxPLOTS.Location = new System.Drawing.Point(1, 171);
            this.pboxPLOTS.Name = "pboxPLOTS";
            this.pboxPLOTS.Size = new System.Drawing.Size(744, 470);
            this.pboxPLOTS.TabIndex = 9;
            this.pboxPLOTS.TabStop = false;
            // 
            // pnlSW1
            // 
            this.pnlSW1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSW1.Controls.Add(this.lblSW1_SWConfig);
            this.pnlSW1.Controls.Add(this.lblSW1_FSW);
            this.pnlSW1.Controls.Add(this.lblSW1_Sequence);
            this.pnlSW1.Controls.Add(this.pboxSW1);
            this.pnlSW1.Controls.Add(this.lblSW1_Name);
            this.pnlSW1.Controls.Add(this.lblSW1_Vout);
            this.pnlSW1.Controls.Add(this.label12);
            this.pnlSW1.Controls.Add(this.lblS1fsw);
            this.pnlSW1.Controls.Add(this.chbxSW1show);
            this.pnlSW1.Enabled = false;
            this.pnlSW1.Location = new System.Drawing.Point(1, 103);
            this.pnlSW1.Name = "pnlSW1";
            this.pnlSW1.Size = new System.Drawing.Size(421, 23);
            this.pnlSW1.TabIndex = 20;
            // 
            // lblSW1_SWConfig
            // 
            this.lblSW1_SWConfig.Location = new System.Drawing.Point(294, 3);
            this.lblSW1_SWConfig.Name = "lblSW1_SWConfig";
            this.lblSW1_SWConfig.Size = new System.Drawing.Size(122, 15);
            this.lblSW1_SWConfig.TabIndex = 49;
            this.lblSW1_SWConfig.Text = "CONFIG";
            this.lblSW1_SWConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSW1_FSW
            // 
            this.lblSW1_FSW.Location = new System.Drawing.Point(224, 3);
            this.lblSW1_FSW.Name = "lblSW1_FSW";
            this.lblSW1_FSW.Size = new System.Drawing.Size(30, 15);
            this.lblSW1_FSW.TabIndex = 48;
            this.lblSW1_FSW.Text = "1";
            this.lblSW1_FSW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSW1_Sequence
            // 
            this.lblSW1_Sequence.Location = new System.Drawing.Point(187, 3);
            this.lblSW1_Sequence.Name = "lblSW1_Sequence";
            this.lblSW1_Sequence.Size = new System.Drawing.Size(30, 15);
            this.lblSW1_Sequence.TabIndex = 47;
            this.lblSW1_Sequence.Text = "OFF";
            this.lblSW1_Sequence.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pboxSW1
            // 
            this.pboxSW1.Location = new System.Drawing.Point(3, 6);
            this.pboxSW1.Name = "pboxSW1";
            this.pboxSW1.Size = new System.Drawing.Size(10, 10);
            this.pboxSW1.TabIndex = 10;
            this.pboxSW1.TabStop = false;
            // 
            // lblSW1_Name
            // 
            this.lblSW1_Name.Location = new System.Drawing.Point(39, 3);
            this.lblSW1_Name.Name = "lblSW1_Name";
            this.lblSW1_Name.Size = new System.Drawing.Size(88, 15);
            this.lblSW1_Name.TabIndex = 44;
            this.lblSW1_Name.Text = "NAME";
            this.lblSW1_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSW1_Vout
            // 
            this.lblSW1_Vout.Location = new System.Drawing.Point(110, 3);
            this.lblSW1_Vout.Name = "lblSW1_Vout";
            this.lblSW1_Vout.Size = new System.Drawing.Size(50, 15);
            this.lblSW1_Vout.TabIndex = 46;
            this.lblSW1_Vout.Text = "0.000";
            this.lblSW1_Vout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(162, 3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(20, 15);
            this.label12.TabIndex = 9;
            this.label12.Text = "V";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblS1fsw
            // 
            this.lblS1fsw.Location = new System.Drawing.Point(257, 3);
            this.lblS1fsw.Name = "lblS1fsw";
            this.lblS1fsw.Size = new System.Drawing.Size(31, 15);
            this.lblS1fsw.TabIndex = 8;
            this.lblS1fsw.Text = "MHz";
            this.lblS1fsw.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chbxSW1show
            // 
            this.chbxSW1show.AutoSize = true;
            this.chbxSW1show.Location = new System.Drawing.Point(21, 4);
            this.chbxSW1show.Name = "chbxSW1show";
            this.chbxSW1show.Size = new System.Drawing.Size(15, 14);
            this.chbxSW1show.TabIndex = 0;
            this.chbxSW1show.UseVisualStyleBackColor = true;
            this.chbxSW1show.CheckedChanged += new System.EventHandler(this.chbxSW1show_CheckedChanged);
            // 
            // pnlVSNVS
            // 
            this.pnlVSNVS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVSNVS.Controls.Add(this.lblVSNVS_Vout);
            this.pnlVSNVS.Controls.Add(this.label34);
            this.pnlVSNVS.Controls.Add(this.lblVSNVS_Name);
            this.pnlVSNVS.Controls.Add(this.pboxVSNVS);
            this.pnlVSNVS.Controls.Add(this.chbxVSNVSshow);
            this.pnlVSNVS.Enabled = false;
            this.pnlVSNVS.Location = new System.Drawing.Point(430, 147);
            this.pnlVSNVS.Name = "pnlVSNVS";
            this.pnlVSNVS.Size = new System.Drawing.Size(315, 23);
            this.pnlVSNVS.TabIndex = 43;
            // 
            // lblVSNVS_Vout
            // 
            this.lblVSNVS_Vout.Location = new System.Drawing.Point(109, 3);
            this.lblVSNVS_Vout.Name = "lblVSNVS_Vout";
            this.lblVSNVS_Vout.Size = new System.Drawing.Size(50, 15);
            this.lblVSNVS_Vout.TabIndex = 51;
            this.lblVSNVS_Vout.Text = "0.000";
            this.lblVSNVS_Vout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(161, 3);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(20, 15);
            this.label34.TabIndex = 9;
            this.label34.Text = "V";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVSNVS_Name
            // 
            this.lblVSNVS_Name.Location = new System.Drawing.Point(40, 3);
            this.lblVSNVS_Name.Name = "lblVSNVS_Name";
            this.lblVSNVS_Name.Size = new System.Drawing.Size(88, 15);
            this.lblVSNVS_Name.TabIndex = 50;
            this.lblVSNVS_Name.Text = "NAME";
            this.lblVSNVS_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pboxVSNVS
            // 
            this.pboxVSNVS.Location = new System.Drawing.Point(3, 6);
            this.pboxVSNVS.Name = "pboxVSNVS";
            this.pboxVSNVS.Size = new System.Drawing.Size(10, 10);
            this.pboxVSNVS.TabIndex = 49;
            this.pboxVSNVS.TabStop = false;
            // 
            // chbxVSNVSshow
            // 
            this.chbxVSNVSshow.AutoSize = true;
            this.chbxVSNVSshow.Location = new System.Drawing.Point(21, 4);
            this.chbxVSNVSshow.Name = "chbxVSNVSshow";
            this.chbxVSNVSshow.Size = new System.Drawing.Size(15, 14);
            this.chbxVSNVSshow.TabIndex = 48;
            this.chbxVSNVSshow.UseVisualStyleBackColor = true;
            this.chbxVSNVSshow.CheckedChanged += new System.EventHandler(this.chbxVSNVSshow_CheckedChanged);
            // 
            // pnlVLDO4
            // 
            this.pnlVLDO4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVLDO4.Controls.Add(this.lblVLDO4_Sequence);
            this.pnlVLDO4.Controls.Add(this.lblVLDO4_Vout);
            this.pnlVLDO4.Controls.Add(this.lblVLDO4_Name);
            this.pnlVLDO4.Controls.Add(this.pboxVLDO4);
            this.pnlVLDO4.Controls.Add(this.label32);
            this.pnlVLDO4.Controls.Add(this.chbxVLDO4show);
            this.pnlVLDO4.Enabled = false;
            this.pnlVLDO4.Location = new System.Drawing.Point(430, 125);
            this.pnlVLDO4.Name = "pnlVLDO4";
            this.pnlVLDO4.Size = new System.Drawing.Size(315, 23);
            this.pnlVLDO4.TabIndex = 42;
            // 
            // lblVLDO4_Sequence
            // 
            this.lblVLDO4_Sequence.Location = new System.Drawing.Point(187, 3);
            this.lblVLDO4_Sequence.Name = "lblVLDO4_Sequence";
            this.lblVLDO4_Sequence.Size = new System.Drawing.Size(30, 15);
            this.lblVLDO4_Sequence.TabIndex = 49;
            this.lblVLDO4_Sequence.Text = "OFF";
            this.lblVLDO4_Sequence.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVLDO4_Vout
            // 
            this.lblVLDO4_Vout.Location = new System.Drawing.Point(109, 3);
            this.lblVLDO4_Vout.Name = "lblVLDO4_Vout";
            this.lblVLDO4_Vout.Size = new System.Drawing.Size(50, 15);
            this.lblVLDO4_Vout.TabIndex = 47;
            this.lblVLDO4_Vout.Text = "0.000";
            this.lblVLDO4_Vout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVLDO4_Name
            // 
            this.lblVLDO4_Name.Location = new System.Drawing.Point(40, 3);
            this.lblVLDO4_Name.Name = "lblVLDO4_Name";
            this.lblVLDO4_Name.Size = new System.Drawing.Size(88, 15);
            this.lblVLDO4_Name.TabIndex = 45;
            this.lblVLDO4_Name.Text = "NAME";
            this.lblVLDO4_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pboxVLDO4
            // 
            this.pboxVLDO4.Location = new System.Drawing.Point(3, 6);
            this.pboxVLDO4.Name = "pboxVLDO4";
            this.pboxVLDO4.Size = new System.Drawing.Size(10, 10);
            this.pboxVLDO4.TabIndex = 11;
            this.pboxVLDO4.TabStop = false;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(161, 3);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(20, 15);
            this.label32.TabIndex = 9;
            this.label32.Text = "V";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chbxVLDO4show
            // 
            this.chbxVLDO4show.AutoSize = true;
            this.chbxVLDO4show.Location = new System.Drawing.Point(21, 4);
            this.chbxVLDO4show.Name = "chbxVLDO4show";
            this.chbxVLDO4show.Size = new System.Drawing.Size(15, 14);
            this.chbxVLDO4show.TabIndex = 0;
            this.chbxVLDO4show.UseVisualStyleBackColor = true;
            this.chbxVLDO4show.CheckedChanged += new System.EventHandler(this.chbxVLDO4show_CheckedChanged);
            // 
            // pnlVLDO3
            // 
            this.pnlVLDO3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVLDO3.Controls.Add(this.lblVLDO3_Sequence);
            this.pnlVLDO3.Controls.Add(this.lblVLDO3_Vout);
            this.pnlVLDO3.Controls.Add(this.lblVLDO3_Name);
            this.pnlVLDO3.Controls.Add(this.pboxVLDO3);
            this.pnlVLDO3.Controls.Add(this.label30);
            this.pnlVLDO3.Controls.Add(this.chbxVLDO3show);
            this.pnlVLDO3.Enabled = false;
            this.pnlVLDO3.Location = new System.Drawing.Point(430, 103);
            this.pnlVLDO3.Name = "pnlVLDO3";
            this.pnlVLDO3.Size = new System.Drawing.Size(315, 23);
            this.pnlVLDO3.TabIndex = 41;
            // 
            // lblVLDO3_Sequence
            // 
            this.lblVLDO3_Sequence.Location = new System.Drawing.Point(187, 3);
            this.lblVLDO3_Sequence.Name = "lblVLDO3_Sequence";
            this.lblVLDO3_Sequence.Size = new System.Drawing.Size(30, 15);
            this.lblVLDO3_Sequence.TabIndex = 49;
            this.lblVLDO3_Sequence.Text = "OFF";
            this.lblVLDO3_Sequence.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVLDO3_Vout
            // 
            this.lblVLDO3_Vout.Location = new System.Drawing.Point(109, 3);
            this.lblVLDO3_Vout.Name = "lblVLDO3_Vout";
            this.lblVLDO3_Vout.Size = new System.Drawing.Size(50, 15);
            this.lblVLDO3_Vout.TabIndex = 47;
            this.lblVLDO3_Vout.Text = "0.000";
            this.lblVLDO3_Vout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVLDO3_Name
            // 
            this.lblVLDO3_Name.Location = new System.Drawing.Point(40, 3);
            this.lblVLDO3_Name.Name = "lblVLDO3_Name";
            this.lblVLDO3_Name.Size = new System.Drawing.Size(88, 15);
            this.lblVLDO3_Name.TabIndex = 45;
            this.lblVLDO3_Name.Text = "NAME";
            this.lblVLDO3_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pboxVLDO3
            // 
            this.pboxVLDO3.Location = new System.Drawing.Point(3, 6);
            this.pboxVLDO3.Name = "pboxVLDO3";
            this.pboxVLDO3.Size = new System.Drawing.Size(10, 10);
            this.pboxVLDO3.TabIndex = 11;
            this.pboxVLDO3.TabStop = false;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(161, 3);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(20, 15);
            this.label30.TabIndex = 9;
            this.label30.Text = "V";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chbxVLDO3show
            // 
            this.chbxVLDO3show.AutoSize = true;
            this.chbxVLDO3show.Location = new System.Drawing.Point(21, 4);
            this.chbxVLDO3show.Name = "chbxVLDO3show";
            this.chbxVLDO3show.Size = new System.Drawing.Size(15, 14);
            this.chbxVLDO3show.TabIndex = 0;
            this.chbxVLDO3show.UseVisualStyleBackColor = true;
            this.chbxVLDO3show.CheckedChanged += new System.EventHandler(this.chbxVLDO3show_CheckedChanged);
            // 
            // pnlVCC_SD
            // 
            this.pnlVCC_SD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVCC_SD.Controls.Add(this.lblVCC_SD_Sequence);
            this.pnlVCC_SD.Controls.Add(this.chbxVCC_SDshow);
            this.pnlVCC_SD.Controls.Add(this.lblVCC_SD_Vout);
            this.pnlVCC_SD.Controls.Add(this.label26);
            this.pnlVCC_SD.Controls.Add(this.pboxVCC_SD);
            this.pnlVCC_SD.Controls.Add(this.lblVCC_SD_Name);
            this.pnlVCC_SD.Enabled = false;
            this.pnlVCC_SD.Location = new System.Drawing.Point(430, 59);
            this.pnlVCC_SD.Name = "pnlVCC_SD";
            this.pnlVCC_SD.Size = new System.Drawing.Size(315, 23);
            this.pnlVCC_SD.TabIndex = 40;
            // 
            // lblVCC_SD_Sequence
            // 
            this.lblVCC_SD_Sequence.Location = new System.Drawing.Point(187, 3);
            this.lblVCC_SD_Sequence.Name = "lblVCC_SD_Sequence";
            this.lblVCC_SD_Sequence.Size = new System.Drawing.Size(30, 15);
            this.lblVCC_SD_Sequence.TabIndex = 49;
            this.lblVCC_SD_Sequence.Text = "OFF";
            this.lblVCC_SD_Sequence.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chbxVCC_SDshow
            // 
            this.chbxVCC_SDshow.AutoSize = true;
            this.chbxVCC_SDshow.Location = new System.Drawing.Point(21, 4);
            this.chbxVCC_SDshow.Name = "chbxVCC_SDshow";
            this.chbxVCC_SDshow.Size = new System.Drawing.Size(15, 14);
            this.chbxVCC_SDshow.TabIndex = 0;
            this.chbxVCC_SDshow.UseVisualStyleBackColor = true;
            this.chbxVCC_SDshow.CheckedChanged += new System.EventHandler(this.chbxVCC_SDshow_CheckedChanged);
            // 
            // lblVCC_SD_Vout
            // 
            this.lblVCC_SD_Vout.Location = new System.Drawing.Point(109, 3);
            this.lblVCC_SD_Vout.Name = "lblVCC_SD_Vout";
            this.lblVCC_SD_Vout.Size = new System.Drawing.Size(50, 15);
            this.lblVCC_SD_Vout.TabIndex = 47;
            this.lblVCC_SD_Vout.Text = "0.000";
            this.lblVCC_SD_Vout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(161, 3);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(20, 15);
            this.label26.TabIndex = 9;
            this.label26.Text = "V";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pboxVCC_SD
            // 
            this.pboxVCC_SD.Location = new System.Drawing.Point(3, 6);
            this.pboxVCC_SD.Name = "pboxVCC_SD";
            this.pboxVCC_SD.Size = new System.Drawing.Size(10, 10);
            this.pboxVCC_SD.TabIndex = 11;
            this.pboxVCC_SD.TabStop = false;
            // 
            // lblVCC_SD_Name
            // 
            this.lblVCC_SD_Name.Location = new System.Drawing.Point(40, 3);
            this.lblVCC_SD_Name.Name = "lblVCC_SD_Name";
            this.lblVCC_SD_Name.Size = new System.Drawing.Size(88, 15);
            this.lblVCC_SD_Name.TabIndex = 45;
            this.lblVCC_SD_Name.Text = "NAME";
            this.lblVCC_SD_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(161, 3);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(20, 15);
            this.label28.TabIndex = 9;
            this.label28.Text = "V";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlV33
            // 
            this.pnlV33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlV33.Controls.Add(this.lblV33_Sequence);
            this.pnlV33.Controls.Add(this.chbxV33show);
            this.pnlV33.Controls.Add(this.label28);
            this.pnlV33.Controls.Add(this.lblV33_Vout);
            this.pnlV33.Controls.Add(this.lblV33_Name);
            this.pnlV33.Controls.Add(this.pboxV33);
            this.pnlV33.Enabled = false;
            this.pnlV33.Location = new System.Drawing.Point(430, 81);
            this.pnlV33.Name = "pnlV33";
            this.pnlV33.Size = new System.Drawing.Size(315, 23);
            this.pnlV33.TabIndex = 39;
            // 
            // lblV33_Sequence
            // 
            this.lblV33_Sequence.Location = new System.Drawing.Point(187, 3);
            this.lblV33_Sequence.Name = "lblV33_Sequence";
            this.lblV33_Sequence.Size = new System.Drawing.Size(30, 15);
            this.lblV33_Sequence.TabIndex = 49;
            this.lblV33_Sequence.Text = "OFF";
            this.lblV33_Sequence.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chbxV33show
            // 
            this.chbxV33show.AutoSize = true;
            this.chbxV33show.Location = new System.Drawing.Point(21, 4);
            this.chbxV33show.Name = "chbxV33show";
            this.chbxV33show.Size = new System.Drawing.Size(15, 14);
            this.chbxV33show.TabIndex = 0;
            this.chbxV33show.UseVisualStyleBackColor = true;
            this.chbxV33show.CheckedChanged += new System.EventHandler(this.chbxV33show_CheckedChanged);
            // 
            // lblV33_Vout
            // 
            this.lblV33_Vout.Location = new System.Drawing.Point(109, 3);
            this.lblV33_Vout.Name = "lblV33_Vout";
            this.lblV33_Vout.Size = new System.Drawing.Size(50, 15);
            this.lblV33_Vout.TabIndex = 47;
            this.lblV33_Vout.Text = "0.000";
            this.lblV33_Vout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblV33_Name
            // 
            this.lblV33_Name.Location = new System.Drawing.Point(40, 3);
            this.lblV33_Name.Name = "lblV33_Name";
            this.lblV33_Name.Size = new System.Drawing.Size(88, 15);
            this.lblV33_Name.TabIndex = 45;
            this.lblV33_Name.Text = "NAME";
            this.lblV33_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pboxV33
            // 
            this.pboxV33.Location = new System.Drawing.Point(3, 6);
            this.pboxV33.Name = "pboxV33";
            this.pboxV33.Size = new System.Drawing.Size(10, 10);
            this.pboxV33.TabIndex = 11;
            this.pboxV33.TabStop = false;
            // 
            // pnlVLDO2
            // 
            this.pnlVLDO2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVLDO2.Controls.Add(this.lblVLDO2_Sequence);
            this.pnlVLDO2.Controls.Add(this.lblVLDO2_Vout);
            this.pnlVLDO2.Controls.Add(this.lblVLDO2_Name);
            this.pnlVLDO2.Controls.Add(this.pboxVLDO2);
            this.pnlVLDO2.Controls.Add(this.label24);
            this.pnlVLDO2.Controls.Add(this.chbxVLDO2show);
            this.pnlVLDO2.Enabled = false;
            this.pnlVLDO2.Location = new System.Drawing.Point(430, 37);
            this.pnlVLDO2.Name = "pnlVLDO2";
            this.pnlVLDO2.Size = new System.Drawing.Size(315, 23);
            this.pnlVLDO2.TabIndex = 38;
            // 
            // lblVLDO2_Sequence
            // 
            this.lblVLDO2_Sequence.Location = new System.Drawing.Point(187, 3);
            this.lblVLDO2_Sequence.Name = "lblVLDO2_Sequence";
            this.lblVLDO2_Sequence.Size = new System.Drawing.Size(30, 15);
            this.lblVLDO2_Sequence.TabIndex = 49;
            this.lblVLDO2_Sequence.Text = "OFF";
            this.lblVLDO2_Sequence.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVLDO2_Vout
            // 
            this.lblVLDO2_Vout.Location = new System.Drawing.Point(109, 3);
            this.lblVLDO2_Vout.Name = "lblVLDO2_Vout";
            this.lblVLDO2_Vout.Size = new System.Drawing.Size(50, 15);
            this.lblVLDO2_Vout.TabIndex = 47;
            this.lblVLDO2_Vout.Text = "0.000";
            this.lblVLDO2_Vout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVLDO2_Name
            // 
            this.lblVLDO2_Name.Location = new System.Drawing.Point(40, 3);
            this.lblVLDO2_Name.Name = "lblVLDO2_Name";
            this.lblVLDO2_Name.Size = new System.Drawing.Size(88, 15);
            this.lblVLDO2_Name.TabIndex = 45;
            this.lblVLDO2_Name.Text = "NAME";
            this.lblVLDO2_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pboxVLDO2
            // 
            this.pboxVLDO2.Location = new System.Drawing.Point(3, 6);
            this.pboxVLDO2.Name = "pboxVLDO2";
            this.pboxVLDO2.Size = new System.Drawing.Size(10, 10);
            this.pboxVLDO2.TabIndex = 11;
            this.pboxVLDO2.TabStop = false;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(161, 3);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(20, 15);
            this.label24.TabIndex = 9;
            this.label24.Text = "V";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chbxVLDO2show
            // 
            this.chbxVLDO2show.AutoSize = true;
            this.chbxVLDO2show.Location = new System.Drawing.Point(21, 4);
            this.chbxVLDO2show.Name = "chbxVLDO2show";
            this.chbxVLDO2show.Size = new System.Drawing.Size(15, 14);
            this.chbxVLDO2show.TabIndex = 0;
            this.chbxVLDO2show.UseVisualStyleBackColor = true;
            this.chbxVLDO2show.CheckedChanged += new System.EventHandler(this.chbxVLDO2show_CheckedChanged);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(339, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(83, 15);
            this.label10.TabIndex = 27;
            this.label10.Text = "I2C ADDRESS";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPGOOD
            // 
            this.lblPGOOD.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPGOOD.Location = new System.Drawing.Point(275, 0);
            this.lblPGOOD.Name = "lblPGOOD";
            this.lblPGOOD.Size = new System.Drawing.Size(50, 15);
            this.lblPGOOD.TabIndex = 28;
            this.lblPGOOD.Text = "PGOOD";
            this.lblPGOOD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPWRONcfg
            // 
            this.lblPWRONcfg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPWRONcfg.Location = new System.Drawing.Point(182, 0);
            this.lblPWRONcfg.Name = "lblPWRONcfg";
            this.lblPWRONcfg.Size = new System.Drawing.Size(76, 15);
            this.lblPWRONcfg.TabIndex = 29;
            this.lblPWRONcfg.Text = "PWRON CFG";
            this.lblPWRONcfg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(92, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 15);
            this.label7.TabIndex = 30;
            this.label7.Text = "DVS CLK";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(17, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 15);
            this.label6.TabIndex = 22;
            this.label6.Text = "SEQ CLK";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlVLDO1
            // 
            this.pnlVLDO1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVLDO1.Controls.Add(this.lblVLDO1_Sequence);
            this.pnlVLDO1.Controls.Add(this.lblVLDO1_Vout);
            this.pnlVLDO1.Controls.Add(this.lblVLDO1_Name);
            this.pnlVLDO1.Controls.Add(this.pboxVLDO1);
            this.pnlVLDO1.Controls.Add(this.label22);
            this.pnlVLDO1.Controls.Add(this.chbxVLDO1show);
            this.pnlVLDO1.Enabled = false;
            this.pnlVLDO1.Location = new System.Drawing.Point(430, 15);
            this.pnlVLDO1.Name = "pnlVLDO1";
            this.pnlVLDO1.Size = new System.Drawing.Size(315, 23);
            this.pnlVLDO1.TabIndex = 37;
            // 
            // lblVLDO1_Sequence
            // 
            this.lblVLDO1_Sequence.Location = new System.Drawing.Point(187, 3);
            this.lblVLDO1_Sequence.Name = "lblVLDO1_Sequence";
            this.lblVLDO1_Sequence.Size = new System.Drawing.Size(30, 15);
            this.lblVLDO1_Sequence.TabIndex = 48;
            this.lblVLDO1_Sequence.Text = "OFF";
            this.lblVLDO1_Sequence.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVLDO1_Vout
            // 
            this.lblVLDO1_Vout.Location = new System.Drawing.Point(109, 3);
            this.lblVLDO1_Vout.Name = "lblVLDO1_Vout";
            this.lblVLDO1_Vout.Size = new System.Drawing.Size(50, 15);
            this.lblVLDO1_Vout.TabIndex = 47;
            this.lblVLDO1_Vout.Text = "0.000";
            this.lblVLDO1_Vout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVLDO1_Name
            // 
            this.lblVLDO1_Name.Location = new System.Drawing.Point(39, 3);
            this.lblVLDO1_Name.Name = "lblVLDO1_Name";
            this.lblVLDO1_Name.Size = new System.Drawing.Size(88, 15);
            this.lblVLDO1_Name.TabIndex = 45;
            this.lblVLDO1_Name.Text = "NAME";
            this.lblVLDO1_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pboxVLDO1
            // 
            this.pboxVLDO1.Location = new System.Drawing.Point(3, 6);
            this.pboxVLDO1.Name = "pboxVLDO1";
            this.pboxVLDO1.Size = new System.Drawing.Size(10, 10);
            this.pboxVLDO1.TabIndex = 11;
            this.pboxVLDO1.TabStop = false;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(161, 3);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(20, 15);
            this.label22.TabIndex = 9;
            this.label22.Text = "V";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chbxVLDO1show
            // 
            this.chbxVLDO1show.AutoSize = true;
            this.chbxVLDO1show.Location = new System.Drawing.Point(21, 4);
            this.chbxVLDO1show.Name = "chbxVLDO1show";
            this.chbxVLDO1show.Size = new System.Drawing.Size(15, 14);
            this.chbxVLDO1show.TabIndex = 0;
            this.chbxVLDO1show.UseVisualStyleBackColor = true;
            this.chbxVLDO1show.CheckedChanged += new System.EventHandler(this.chbxVLDO1show_CheckedChanged);
            // 
            // pnlSW3
            // 
            this.pnlSW3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSW3.Controls.Add(this.lblSW3_FSW);
            this.pnlSW3.Controls.Add(this.lblSW3_Sequence);
            this.pnlSW3.Controls.Add(this.lblSW3_Name);
            this.pnlSW3.Controls.Add(this.lblSW3_Vout);
            this.pnlSW3.Controls.Add(this.pboxSW3);
            this.pnlSW3.Controls.Add(this.label18);
            this.pnlSW3.Controls.Add(this.lblS4fsw);
            this.pnlSW3.Controls.Add(this.chbxSW3show);
            this.pnlSW3.Enabled = false;
            this.pnlSW3.Location = new System.Drawing.Point(1, 147);
            this.pnlSW3.Name = "pnlSW3";
            this.pnlSW3.Size = new System.Drawing.Size(421, 23);
            this.pnlSW3.TabIndex = 36;
            // 
            // lblSW3_FSW
            // 
            this.lblSW3_FSW.Location = new System.Drawing.Point(224, 3);
            this.lblSW3_FSW.Name = "lblSW3_FSW";
            this.lblSW3_FSW.Size = new System.Drawing.Size(30, 15);
            this.lblSW3_FSW.TabIndex = 49;
            this.lblSW3_FSW.Text = "1";
            this.lblSW3_FSW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSW3_Sequence
            // 
            this.lblSW3_Sequence.Location = new System.Drawing.Point(187, 3);
            this.lblSW3_Sequence.Name = "lblSW3_Sequence";
            this.lblSW3_Sequence.Size = new System.Drawing.Size(30, 15);
            this.lblSW3_Sequence.TabIndex = 48;
            this.lblSW3_Sequence.Text = "OFF";
            this.lblSW3_Sequence.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSW3_Name
            // 
            this.lblSW3_Name.Location = new System.Drawing.Point(39, 3);
            this.lblSW3_Name.Name = "lblSW3_Name";
            this.lblSW3_Name.Size = new System.Drawing.Size(88, 15);
            this.lblSW3_Name.TabIndex = 46;
            this.lblSW3_Name.Text = "NAME";
            this.lblSW3_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSW3_Vout
            // 
            this.lblSW3_Vout.Location = new System.Drawing.Point(110, 3);
            this.lblSW3_Vout.Name = "lblSW3_Vout";
            this.lblSW3_Vout.Size = new System.Drawing.Size(50, 15);
            this.lblSW3_Vout.TabIndex = 48;
            this.lblSW3_Vout.Text = "0.000";
            this.lblSW3_Vout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pboxSW3
            // 
            this.pboxSW3.Location = new System.Drawing.Point(3, 6);
            this.pboxSW3.Name = "pboxSW3";
            this.pboxSW3.Size = new System.Drawing.Size(10, 10);
            this.pboxSW3.TabIndex = 11;
            this.pboxSW3.TabStop = false;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(162, 3);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(20, 15);
            this.label18.TabIndex = 9;
            this.label18.Text = "V";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblS4fsw
            // 
            this.lblS4fsw.Location = new System.Drawing.Point(257, 3);
            this.lblS4fsw.Name = "lblS4fsw";
            this.lblS4fsw.Size = new System.Drawing.Size(31, 15);
            this.lblS4fsw.TabIndex = 8;
            this.lblS4fsw.Text = "MHz";
            this.lblS4fsw.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chbxSW3show
            // 
            this.chbxSW3show.AutoSize = true;
            this.chbxSW3show.Location = new System.Drawing.Point(21, 4);
            this.chbxSW3show.Name = "chbxSW3show";
            this.chbxSW3show.Size = new System.Drawing.Size(15, 14);
            this.chbxSW3show.TabIndex = 0;
            this.chbxSW3show.UseVisualStyleBackColor = true;
            this.chbxSW3show.CheckedChanged += new System.EventHandler(this.chbxSW3show_CheckedChanged);
            // 
            // pnlSW2
            // 
            this.pnlSW2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSW2.Controls.Add(this.lblSW2_VRange);
            this.pnlSW2.Controls.Add(this.lblSW2_FSW);
            this.pnlSW2.Controls.Add(this.lblSW2_Sequence);
            this.pnlSW2.Controls.Add(this.lblSW2_Name);
            this.pnlSW2.Controls.Add(this.lblSW2_Vout);
            this.pnlSW2.Controls.Add(this.pboxSW2);
            this.pnlSW2.Controls.Add(this.label16);
            this.pnlSW2.Controls.Add(this.lblS3fsw);
            this.pnlSW2.Controls.Add(this.chbxSW2show);
            this.pnlSW2.Enabled = false;
            this.pnlSW2.Location = new System.Drawing.Point(1, 125);
            this.pnlSW2.Name = "pnlSW2";
            this.pnlSW2.Size = new System.Drawing.Size(421, 23);
            this.pnlSW2.TabIndex = 35;
            // 
            // lblSW2_VRange
            // 
            this.lblSW2_VRange.Location = new System.Drawing.Point(295, 3);
            this.lblSW2_VRange.Name = "lblSW2_VRange";
            this.lblSW2_VRange.Size = new System.Drawing.Size(122, 15);
            this.lblSW2_VRange.TabIndex = 50;
            this.lblSW2_VRange.Text = "VRANGE";
            this.lblSW2_VRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSW2_FSW
            // 
            this.lblSW2_FSW.Location = new System.Drawing.Point(224, 3);
            this.lblSW2_FSW.Name = "lblSW2_FSW";
            this.lblSW2_FSW.Size = new System.Drawing.Size(30, 15);
            this.lblSW2_FSW.TabIndex = 49;
            this.lblSW2_FSW.Text = "1";
            this.lblSW2_FSW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSW2_Sequence
            // 
            this.lblSW2_Sequence.Location = new System.Drawing.Point(187, 3);
            this.lblSW2_Sequence.Name = "lblSW2_Sequence";
            this.lblSW2_Sequence.Size = new System.Drawing.Size(30, 15);
            this.lblSW2_Sequence.TabIndex = 48;
            this.lblSW2_Sequence.Text = "OFF";
            this.lblSW2_Sequence.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSW2_Name
            // 
            this.lblSW2_Name.Location = new System.Drawing.Point(39, 3);
            this.lblSW2_Name.Name = "lblSW2_Name";
            this.lblSW2_Name.Size = new System.Drawing.Size(88, 15);
            this.lblSW2_Name.TabIndex = 45;
            this.lblSW2_Name.Text = "NAME";
            this.lblSW2_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSW2_Vout
            // 
            this.lblSW2_Vout.Location = new System.Drawing.Point(110, 3);
            this.lblSW2_Vout.Name = "lblSW2_Vout";
            this.lblSW2_Vout.Size = new System.Drawing.Size(50, 15);
            this.lblSW2_Vout.TabIndex = 47;
            this.lblSW2_Vout.Text = "0.000";
            this.lblSW2_Vout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pboxSW2
            // 
            this.pboxSW2.Location = new System.Drawing.Point(3, 6);
            this.pboxSW2.Name = "pboxSW2";
            this.pboxSW2.Size = new System.Drawing.Size(10, 10);
            this.pboxSW2.TabIndex = 11;
            this.pboxSW2.TabStop = false;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(162, 3);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(20, 15);
            this.label16.TabIndex = 9;
            this.label16.Text = "V";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblS3fsw
            // 
            this.lblS3fsw.Location = new System.Drawing.Point(257, 3);
            this.lblS3fsw.Name = "lblS3fsw";
            this.lblS3fsw.Size = new System.Drawing.Size(31, 15);
            this.lblS3fsw.TabIndex = 8;
            this.lblS3fsw.Text = "MHz";
            this.lblS3fsw.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chbxSW2show
            // 
            this.chbxSW2show.AutoSize = true;
            this.chbxSW2show.Location = new System.Drawing.Point(21, 4);
            this.chbxSW2show.Name = "chbxSW2show";
            this.chbxSW2show.Size = new System.Drawing.Size(15, 14);
            this.chbxSW2show.TabIndex = 0;
            this.chbxSW2show.UseVisualStyleBackColor = true;
            this.chbxSW2show.CheckedChanged += new System.EventHandler(this.chbxSW2show_CheckedChanged);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(297, 85);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(125, 15);
            this.label5.TabIndex = 33;
            this.label5.Text = "CONFIG";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(615, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(46, 15);
            this.label21.TabIndex = 34;
            this.label21.Text = "SEQ";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(192, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 15);
            this.label4.TabIndex = 32;
            this.label4.Text = "SEQ";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(242, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 15);
            this.label3.TabIndex = 26;
            this.label3.Text = "FSW";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(562, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(40, 15);
            this.label19.TabIndex = 25;
            this.label19.Text = "VOUT";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(134, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 15);
            this.label2.TabIndex = 24;
            this.label2.Text = "VOUT";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(432, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(115, 15);
            this.label17.TabIndex = 23;
            this.label17.Text = "LINEAR SUPPLY";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 15);
            this.label1.TabIndex = 31;
            this.label1.Text = "SWITCHING SUPPLY";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlSYS
            // 
            this.pnlSYS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSYS.Controls.Add(this.lblSYS_PwrOnCfg);
            this.pnlSYS.Controls.Add(this.lblSYS_Pgood);
            this.pnlSYS.Controls.Add(this.lblSYS_I2Caddr);
            this.pnlSYS.Controls.Add(this.lblSYS_DVSclk);
            this.pnlSYS.Controls.Add(this.lblSYS_SEQclk);
            this.pnlSYS.Controls.Add(this.label14);
            this.pnlSYS.Controls.Add(this.label13);
            this.pnlSYS.Enabled = false;
            this.pnlSYS.Location = new System.Drawing.Point(1, 15);
            this.pnlSYS.Name = "pnlSYS";
            this.pnlSYS.Size = new System.Drawing.Size(421, 23);
            this.pnlSYS.TabIndex = 21;
            // 
            // lblSYS_PwrOnCfg
            // 
            this.lblSYS_PwrOnCfg.Location = new System.Drawing.Point(180, 3);
            this.lblSYS_PwrOnCfg.Name = "lblSYS_PwrOnCfg";
            this.lblSYS_PwrOnCfg.Size = new System.Drawing.Size(77, 15);
            this.lblSYS_PwrOnCfg.TabIndex = 52;
            this.lblSYS_PwrOnCfg.Text = "PWRON";
            this.lblSYS_PwrOnCfg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSYS_Pgood
            // 
            this.lblSYS_Pgood.Location = new System.Drawing.Point(259, 3);
            this.lblSYS_Pgood.Name = "lblSYS_Pgood";
            this.lblSYS_Pgood.Size = new System.Drawing.Size(77, 15);
            this.lblSYS_Pgood.TabIndex = 51;
            this.lblSYS_Pgood.Text = "PGOOD";
            this.lblSYS_Pgood.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSYS_I2Caddr
            // 
            this.lblSYS_I2Caddr.Location = new System.Drawing.Point(356, 3);
            this.lblSYS_I2Caddr.Name = "lblSYS_I2Caddr";
            this.lblSYS_I2Caddr.Size = new System.Drawing.Size(40, 15);
            this.lblSYS_I2Caddr.TabIndex = 46;
            this.lblSYS_I2Caddr.Text = "I2C";
            this.lblSYS_I2Caddr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSYS_DVSclk
            // 
            this.lblSYS_DVSclk.Location = new System.Drawing.Point(80, 3);
            this.lblSYS_DVSclk.Name = "lblSYS_DVSclk";
            this.lblSYS_DVSclk.Size = new System.Drawing.Size(40, 15);
            this.lblSYS_DVSclk.TabIndex = 45;
            this.lblSYS_DVSclk.Text = "DVSCLK";
            this.lblSYS_DVSclk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSYS_SEQclk
            // 
            this.lblSYS_SEQclk.Location = new System.Drawing.Point(6, 3);
            this.lblSYS_SEQclk.Name = "lblSYS_SEQclk";
            this.lblSYS_SEQclk.Size = new System.Drawing.Size(36, 15);
            this.lblSYS_SEQclk.TabIndex = 44;
            this.lblSYS_SEQclk.Text = "SEQC";
            this.lblSYS_SEQclk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(44, 3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(24, 15);
            this.label14.TabIndex = 13;
            this.label14.Text = "ms";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(122, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 15);
            this.label13.TabIndex = 13;
            this.label13.Text = "mV/us";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PF3001_OTP_CONFIG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlSW1);
            this.Controls.Add(this.pnlVSNVS);
            this.Controls.Add(this.pnlVLDO4);
            this.Controls.Add(this.pnlVLDO3);
            this.Controls.Add(this.pnlVCC_SD);
            this.Controls.Add(this.pnlV33);
            this.Controls.Add(this.pnlVLDO2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lblPGOOD);
            this.Controls.Add(this.lblPWRONcfg);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.pnlVLDO1);
            this.Controls.Add(this.pnlSW3);
            this.Controls.Add(this.pnlSW2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlSYS);
            this.Controls.Add(this.pboxPLOTS);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PF3001_OTP_CONFIG";
            this.Size = new System.Drawing.Size(747, 642);
            this.Load += new System.EventHandler(this.PF3001_OTP_CONFIG_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pboxPLOTS)).EndInit();
            this.pnlSW1.ResumeLayout(false);
            this.pnlSW1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxSW1)).EndInit();
            this.pnlVSNVS.ResumeLayout(false);
            this.pnlVSNVS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxVSNVS)).EndInit();
            this.pnlVLDO4.ResumeLayout(false);
            this.pnlVLDO4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxVLDO4)).EndInit();
            this.pnlVLDO3.ResumeLayout(false);
            this.pnlVLDO3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxVLDO3)).EndInit();
            this.pnlVCC_SD.ResumeLayout(false);
            this.pnlVCC_SD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxVCC_SD)).EndInit();
            this.pnlV33.ResumeLayout(false);
            this.pnlV33.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxV33)).EndInit();
            this.pnlVLDO2.ResumeLayout(false);
            this.pnlVLDO2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxVLDO2)).EndInit();
            this.pnlVLDO1.ResumeLayout(false);
            this.pnlVLDO1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxVLDO1)).EndInit();
            this.pnlSW3.ResumeLayout(false);
            this.pnlSW3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxSW3)).EndInit();
            this.pnlSW2.ResumeLayout(false);
            this.pnlSW2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxSW2)).EndInit();
            this.pnlSYS.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.PictureBox pboxPLOTS;
        private System.Windows.Forms.Panel pnlSW1;
        private System.Windows.Forms.PictureBox pboxSW1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblS1fsw;
        private System.Windows.Forms.CheckBox chbxSW1show;
        private System.Windows.Forms.Panel pnlVSNVS;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Panel pnlVLDO4;
        private System.Windows.Forms.PictureBox pboxVLDO4;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.CheckBox chbxVLDO4show;
        private System.Windows.Forms.Panel pnlVLDO3;
        private System.Windows.Forms.PictureBox pboxVLDO3;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.CheckBox chbxVLDO3show;
        private System.Windows.Forms.Panel pnlVCC_SD;
        private System.Windows.Forms.PictureBox pboxVCC_SD;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.CheckBox chbxVCC_SDshow;
        private System.Windows.Forms.Panel pnlV33;
        private System.Windows.Forms.PictureBox pboxV33;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.CheckBox chbxV33show;
        private System.Windows.Forms.Panel pnlVLDO2;
        private System.Windows.Forms.PictureBox pboxVLDO2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox chbxVLDO2show;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblPGOOD;
        private System.Windows.Forms.Label lblPWRONcfg;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel pnlVLDO1;
        private System.Windows.Forms.PictureBox pboxVLDO1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox chbxVLDO1show;
        private System.Windows.Forms.Panel pnlSW3;
        private System.Windows.Forms.PictureBox pboxSW3;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblS4fsw;
        private System.Windows.Forms.CheckBox chbxSW3show;
        private System.Windows.Forms.Panel pnlSW2;
        private System.Windows.Forms.PictureBox pboxSW2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblS3fsw;
        private System.Windows.Forms.CheckBox chbxSW2show;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlSYS;
        private System.Windows.Forms.Label lblSYS_I2Caddr;
        private System.Windows.Forms.Label lblSYS_DVSclk;
        private System.Windows.Forms.Label lblSYS_SEQclk;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblSW1_Vout;
        private System.Windows.Forms.Label lblSW2_Vout;
        private System.Windows.Forms.Label lblSW3_Vout;
        private System.Windows.Forms.Label lblSW1_Name;
        private System.Windows.Forms.Label lblSW3_Name;
        private System.Windows.Forms.Label lblSW2_Name;
        private System.Windows.Forms.Label lblSW1_FSW;
        private System.Windows.Forms.Label lblSW1_Sequence;
        private System.Windows.Forms.Label lblSW3_FSW;
        private System.Windows.Forms.Label lblSW3_Sequence;
        private System.Windows.Forms.Label lblSW2_FSW;
        private System.Windows.Forms.Label lblSW2_Sequence;
        private System.Windows.Forms.Label lblSW1_SWConfig;
        private System.Windows.Forms.Label lblVSNVS_Vout;
        private System.Windows.Forms.Label lblVSNVS_Name;
        private System.Windows.Forms.PictureBox pboxVSNVS;
        private System.Windows.Forms.CheckBox chbxVSNVSshow;
        private System.Windows.Forms.Label lblVLDO4_Sequence;
        private System.Windows.Forms.Label lblVLDO4_Vout;
        private System.Windows.Forms.Label lblVLDO4_Name;
        private System.Windows.Forms.Label lblVLDO3_Sequence;
        private System.Windows.Forms.Label lblVLDO3_Vout;
        private System.Windows.Forms.Label lblVLDO3_Name;
        private System.Windows.Forms.Label lblV33_Sequence;
        private System.Windows.Forms.Label lblV33_Vout;
        private System.Windows.Forms.Label lblV33_Name;
        private System.Windows.Forms.Label lblVCC_SD_Sequence;
        private System.Windows.Forms.Label lblVCC_SD_Vout;
        private System.Windows.Forms.Label lblVCC_SD_Name;
        private System.Windows.Forms.Label lblVLDO2_Sequence;
        private System.Windows.Forms.Label lblVLDO2_Vout;
        private System.Windows.Forms.Label lblVLDO2_Name;
        private System.Windows.Forms.Label lblVLDO1_Sequence;
        private System.Windows.Forms.Label lblVLDO1_Vout;
        private System.Windows.Forms.Label lblVLDO1_Name;
        private System.Windows.Forms.Label lblSW2_VRange;
        private System.Windows.Forms.Label lblSYS_PwrOnCfg;
        private System.Windows.Forms.Label lblSYS_Pgood;


    }
}
