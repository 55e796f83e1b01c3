namespace PF3001_Linears_Functional
{
    partial class PF3001_LIN_FUNC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pboxLINrails = new System.Windows.Forms.PictureBox();
            this.pnlVSNVS = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.hsbVSNVSVout = new System.Windows.Forms.HScrollBar();
            this.btnVSNVSUpdate = new System.Windows.Forms.Button();
            this.lblVSNVStbb = new System.Windows.Forms.Label();
            this.lblVSNVSVout = new System.Windows.Forms.Label();
            this.lblVSNVStitle = new System.Windows.Forms.Label();
            this.pnlVLDO4 = new System.Windows.Forms.Panel();
            this.chbxVLDO4Enable = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.hsbVLDO4Vout = new System.Windows.Forms.HScrollBar();
            this.btnVLDO4Update = new System.Windows.Forms.Button();
            this.lblVLDO4tbb = new System.Windows.Forms.Label();
            this.lblVLDO4Vout = new System.Windows.Forms.Label();
            this.lblVLDO4title = new System.Windows.Forms.Label();
            this.pnlVLDO3 = new System.Windows.Forms.Panel();
            this.chbxVLDO3Enable = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.hsbVLDO3Vout = new System.Windows.Forms.HScrollBar();
            this.btnVLDO3Update = new System.Windows.Forms.Button();
            this.lblVLDO3tbb = new System.Windows.Forms.Label();
            this.lblVLDO3Vout = new System.Windows.Forms.Label();
            this.lblVLDO3title = new System.Windows.Forms.Label();
            this.pnlVCC_SD = new System.Windows.Forms.Panel();
            this.chbxVCC_SDEnable = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.hsbVCC_SDVout = new System.Windows.Forms.HScrollBar();
            this.btnVCC_SDUpdate = new System.Windows.Forms.Button();
            this.lblVCC_SDtbb = new System.Windows.Forms.Label();
            this.lblVCC_SDVout = new System.Windows.Forms.Label();
            this.lblVCC_SDtitle = new System.Windows.Forms.Label();
            this.pnlV33 = new System.Windows.Forms.Panel();
            this.chbxV33Enable = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.hsbV33Vout = new System.Windows.Forms.HScrollBar();
            this.btnV33Update = new System.Windows.Forms.Button();
            this.lblV33tbb = new System.Windows.Forms.Label();
            this.lblV33Vout = new System.Windows.Forms.Label();
            this.lblV33title = new System.Windows.Forms.Label();
            this.pnlVLDO2 = new System.Windows.Forms.Panel();
            this.chbxVLDO2Enable = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.hsbVLDO2Vout = new System.Windows.Forms.HScrollBar();
            this.btnVLDO2Update = new System.Windows.Forms.Button();
            this.lblVLDO2tbb = new System.Windows.Forms.Label();
            this.lblVLDO2Vout = new System.Windows.Forms.Label();
            this.lblVLDO2title = new System.Windows.Forms.Label();
            this.pnlVLDO1 = new System.Windows.Forms.Panel();
            this.chbxVLDO1Enable = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.hsbVLDO1Vout = new System.Windows.Forms.HScrollBar();
            this.btnVLDO1Update = new System.Windows.Forms.Button();
            this.lblVLDO1tbb = new System.Windows.Forms.Label();
            this.lblVLDO1Vout = new System.Windows.Forms.Label();
            this.lblVLDO1title = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pboxLINrails)).BeginInit();
            this.pnlVSNVS.SuspendLayout();
            this.pnlVLDO4.SuspendLayout();
            this.pnlVLDO3.SuspendLayout();
            this.pnlVCC_SD.SuspendLayout();
            this.pnlV33.SuspendLayout();
            this.pnlVLDO2.SuspendLayout();
            this.pnlVLDO1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pboxLINrails
            // 
            this.pboxLINrails.Location = new System.Drawing.Point(525, 7);
            this.pboxLINrails.Name = "pboxLINrails";
            this.pboxLINrails.Size = new System.Drawing.Size(234, 620);
            this.pboxLINrails.TabIndex = 45;
            this.pboxLINrails.TabStop = false;
            // 
            // pnlVSNVS
            // 
            this.pnlVSNVS.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlVSNVS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVSNVS.Controls.Add(this.label28);
            this.pnlVSNVS.Controls.Add(this.hsbVSNVSVout);
            this.pnlVSNVS.Controls.Add(this.btnVSNVSUpdate);
            this.pnlVSNVS.Controls.Add(this.lblVSNVStbb);
            this.pnlVSNVS.Controls.Add(this.lblVSNVSVout);
            this.pnlVSNVS.Controls.Add(this.lblVSNVStitle);
            this.pnlVSNVS.Location = new System.Drawing.Point(10, 310);
            this.pnlVSNVS.Name = "pnlVSNVS";
            this.pnlVSNVS.Size = new System.Drawing.Size(236, 60);
            this.pnlVSNVS.TabIndex = 43;
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(3, 31);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 15);
            this.label28.TabIndex = 2;
            this.label28.Text = "Vout:";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hsbVSNVSVout
            // 
            this.hsbVSNVSVout.LargeChange = 1;
            this.hsbVSNVSVout.Location = new System.Drawing.Point(49, 31);
            this.hsbVSNVSVout.Maximum = 6;
            this.hsbVSNVSVout.Name = "hsbVSNVSVout";
            this.hsbVSNVSVout.Size = new System.Drawing.Size(100, 17);
            this.hsbVSNVSVout.TabIndex = 0;
            this.hsbVSNVSVout.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbVSNVSVout_Scroll);
            // 
            // btnVSNVSUpdate
            // 
            this.btnVSNVSUpdate.ForeColor = System.Drawing.Color.Crimson;
            this.btnVSNVSUpdate.Location = new System.Drawing.Point(154, 27);
            this.btnVSNVSUpdate.Name = "btnVSNVSUpdate";
            this.btnVSNVSUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnVSNVSUpdate.TabIndex = 1;
            this.btnVSNVSUpdate.Text = "UPDATE";
            this.btnVSNVSUpdate.UseVisualStyleBackColor = true;
            this.btnVSNVSUpdate.Visible = false;
            this.btnVSNVSUpdate.Click += new System.EventHandler(this.btnVSNVSUpdate_Click);
            // 
            // lblVSNVStbb
            // 
            this.lblVSNVStbb.BackColor = System.Drawing.Color.DarkGray;
            this.lblVSNVStbb.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVSNVStbb.ForeColor = System.Drawing.Color.White;
            this.lblVSNVStbb.Location = new System.Drawing.Point(201, 0);
            this.lblVSNVStbb.Name = "lblVSNVStbb";
            this.lblVSNVStbb.Size = new System.Drawing.Size(33, 20);
            this.lblVSNVStbb.TabIndex = 22;
            this.lblVSNVStbb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVSNVSVout
            // 
            this.lblVSNVSVout.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVSNVSVout.Location = new System.Drawing.Point(152, 27);
            this.lblVSNVSVout.Name = "lblVSNVSVout";
            this.lblVSNVSVout.Size = new System.Drawing.Size(74, 15);
            this.lblVSNVSVout.TabIndex = 2;
            this.lblVSNVSVout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVSNVStitle
            // 
            this.lblVSNVStitle.BackColor = System.Drawing.Color.DarkGray;
            this.lblVSNVStitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVSNVStitle.ForeColor = System.Drawing.Color.White;
            this.lblVSNVStitle.Location = new System.Drawing.Point(0, 0);
            this.lblVSNVStitle.Name = "lblVSNVStitle";
            this.lblVSNVStitle.Size = new System.Drawing.Size(201, 20);
            this.lblVSNVStitle.TabIndex = 20;
            this.lblVSNVStitle.Text = "VSNVS FUNCTIONAL";
            this.lblVSNVStitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlVLDO4
            // 
            this.pnlVLDO4.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlVLDO4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVLDO4.Controls.Add(this.chbxVLDO4Enable);
            this.pnlVLDO4.Controls.Add(this.label24);
            this.pnlVLDO4.Controls.Add(this.hsbVLDO4Vout);
            this.pnlVLDO4.Controls.Add(this.btnVLDO4Update);
            this.pnlVLDO4.Controls.Add(this.lblVLDO4tbb);
            this.pnlVLDO4.Controls.Add(this.lblVLDO4Vout);
            this.pnlVLDO4.Controls.Add(this.lblVLDO4title);
            this.pnlVLDO4.Location = new System.Drawing.Point(255, 210);
            this.pnlVLDO4.Name = "pnlVLDO4";
            this.pnlVLDO4.Size = new System.Drawing.Size(236, 80);
            this.pnlVLDO4.TabIndex = 42;
            // 
            // chbxVLDO4Enable
            // 
            this.chbxVLDO4Enable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbxVLDO4Enable.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbxVLDO4Enable.Location = new System.Drawing.Point(3, 50);
            this.chbxVLDO4Enable.Name = "chbxVLDO4Enable";
            this.chbxVLDO4Enable.Size = new System.Drawing.Size(146, 17);
            this.chbxVLDO4Enable.TabIndex = 3;
            this.chbxVLDO4Enable.Text = "Supply Enabled:";
            this.chbxVLDO4Enable.UseVisualStyleBackColor = true;
            this.chbxVLDO4Enable.Click += new System.EventHandler(this.chbxVLDO4Enable_Click);
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(3, 26);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 15);
            this.label24.TabIndex = 2;
            this.label24.Text = "Vout:";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hsbVLDO4Vout
            // 
            this.hsbVLDO4Vout.LargeChange = 1;
            this.hsbVLDO4Vout.Location = new System.Drawing.Point(49, 26);
            this.hsbVLDO4Vout.Maximum = 15;
            this.hsbVLDO4Vout.Name = "hsbVLDO4Vout";
            this.hsbVLDO4Vout.Size = new System.Drawing.Size(100, 17);
            this.hsbVLDO4Vout.TabIndex = 0;
            this.hsbVLDO4Vout.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbVLDO4Vout_Scroll);
            // 
            // btnVLDO4Update
            // 
            this.btnVLDO4Update.ForeColor = System.Drawing.Color.Crimson;
            this.btnVLDO4Update.Location = new System.Drawing.Point(154, 46);
            this.btnVLDO4Update.Name = "btnVLDO4Update";
            this.btnVLDO4Update.Size = new System.Drawing.Size(75, 23);
            this.btnVLDO4Update.TabIndex = 1;
            this.btnVLDO4Update.Text = "UPDATE";
            this.btnVLDO4Update.UseVisualStyleBackColor = true;
            this.btnVLDO4Update.Visible = false;
            this.btnVLDO4Update.Click += new System.EventHandler(this.btnVLDO4Update_Click);
            // 
            // lblVLDO4tbb
            // 
            this.lblVLDO4tbb.BackColor = System.Drawing.Color.DarkGray;
            this.lblVLDO4tbb.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVLDO4tbb.ForeColor = System.Drawing.Color.White;
            this.lblVLDO4tbb.Location = new System.Drawing.Point(201, 0);
            this.lblVLDO4tbb.Name = "lblVLDO4tbb";
            this.lblVLDO4tbb.Size = new System.Drawing.Size(33, 20);
            this.lblVLDO4tbb.TabIndex = 22;
            this.lblVLDO4tbb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVLDO4Vout
            // 
            this.lblVLDO4Vout.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVLDO4Vout.Location = new System.Drawing.Point(152, 27);
            this.lblVLDO4Vout.Name = "lblVLDO4Vout";
            this.lblVLDO4Vout.Size = new System.Drawing.Size(74, 15);
            this.lblVLDO4Vout.TabIndex = 2;
            this.lblVLDO4Vout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVLDO4title
            // 
            this.lblVLDO4title.BackColor = System.Drawing.Color.DarkGray;
            this.lblVLDO4title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVLDO4title.ForeColor = System.Drawing.Color.White;
            this.lblVLDO4title.Location = new System.Drawing.Point(0, 0);
            this.lblVLDO4title.Name = "lblVLDO4title";
            this.lblVLDO4title.Size = new System.Drawing.Size(201, 20);
            this.lblVLDO4title.TabIndex = 20;
            this.lblVLDO4title.Text = "VLDO4 FUNCTIONAL";
            this.lblVLDO4title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlVLDO3
            // 
            this.pnlVLDO3.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlVLDO3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVLDO3.Controls.Add(this.chbxVLDO3Enable);
            this.pnlVLDO3.Controls.Add(this.label20);
            this.pnlVLDO3.Controls.Add(this.hsbVLDO3Vout);
            this.pnlVLDO3.Controls.Add(this.btnVLDO3Update);
            this.pnlVLDO3.Controls.Add(this.lblVLDO3tbb);
            this.pnlVLDO3.Controls.Add(this.lblVLDO3Vout);
            this.pnlVLDO3.Controls.Add(this.lblVLDO3title);
            this.pnlVLDO3.Location = new System.Drawing.Point(10, 210);
            this.pnlVLDO3.Name = "pnlVLDO3";
            this.pnlVLDO3.Size = new System.Drawing.Size(236, 80);
            this.pnlVLDO3.TabIndex = 41;
            // 
            // chbxVLDO3Enable
            // 
            this.chbxVLDO3Enable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbxVLDO3Enable.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbxVLDO3Enable.Location = new System.Drawing.Point(3, 50);
            this.chbxVLDO3Enable.Name = "chbxVLDO3Enable";
            this.chbxVLDO3Enable.Size = new System.Drawing.Size(146, 17);
            this.chbxVLDO3Enable.TabIndex = 3;
            this.chbxVLDO3Enable.Text = "Supply Enabled:";
            this.chbxVLDO3Enable.UseVisualStyleBackColor = true;
            this.chbxVLDO3Enable.Click += new System.EventHandler(this.chbxVLDO3Enable_Click);
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(3, 26);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 15);
            this.label20.TabIndex = 2;
            this.label20.Text = "Vout:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hsbVLDO3Vout
            // 
            this.hsbVLDO3Vout.LargeChange = 1;
            this.hsbVLDO3Vout.Location = new System.Drawing.Point(49, 26);
            this.hsbVLDO3Vout.Maximum = 15;
            this.hsbVLDO3Vout.Name = "hsbVLDO3Vout";
            this.hsbVLDO3Vout.Size = new System.Drawing.Size(100, 17);
            this.hsbVLDO3Vout.TabIndex = 0;
            this.hsbVLDO3Vout.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbVLDO3Vout_Scroll);
            // 
            // btnVLDO3Update
            // 
            this.btnVLDO3Update.ForeColor = System.Drawing.Color.Crimson;
            this.btnVLDO3Update.Location = new System.Drawing.Point(155, 46);
            this.btnVLDO3Update.Name = "btnVLDO3Update";
            this.btnVLDO3Update.Size = new System.Drawing.Size(75, 23);
            this.btnVLDO3Update.TabIndex = 1;
            this.btnVLDO3Update.Text = "UPDATE";
            this.btnVLDO3Update.UseVisualStyleBackColor = true;
            this.btnVLDO3Update.Visible = false;
            this.btnVLDO3Update.Click += new System.EventHandler(this.btnVLDO3Update_Click);
            // 
            // lblVLDO3tbb
            // 
            this.lblVLDO3tbb.BackColor = System.Drawing.Color.DarkGray;
            this.lblVLDO3tbb.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVLDO3tbb.ForeColor = System.Drawing.Color.White;
            this.lblVLDO3tbb.Location = new System.Drawing.Point(201, 0);
            this.lblVLDO3tbb.Name = "lblVLDO3tbb";
            this.lblVLDO3tbb.Size = new System.Drawing.Size(33, 20);
            this.lblVLDO3tbb.TabIndex = 22;
            this.lblVLDO3tbb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVLDO3Vout
            // 
            this.lblVLDO3Vout.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVLDO3Vout.Location = new System.Drawing.Point(152, 27);
            this.lblVLDO3Vout.Name = "lblVLDO3Vout";
            this.lblVLDO3Vout.Size = new System.Drawing.Size(74, 15);
            this.lblVLDO3Vout.TabIndex = 2;
            this.lblVLDO3Vout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVLDO3title
            // 
            this.lblVLDO3title.BackColor = System.Drawing.Color.DarkGray;
            this.lblVLDO3title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVLDO3title.ForeColor = System.Drawing.Color.White;
            this.lblVLDO3title.Location = new System.Drawing.Point(0, 0);
            this.lblVLDO3title.Name = "lblVLDO3title";
            this.lblVLDO3title.Size = new System.Drawing.Size(201, 20);
            this.lblVLDO3title.TabIndex = 20;
            this.lblVLDO3title.Text = "VLDO3 FUNCTIONAL";
            this.lblVLDO3title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlVCC_SD
            // 
            this.pnlVCC_SD.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlVCC_SD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVCC_SD.Controls.Add(this.chbxVCC_SDEnable);
            this.pnlVCC_SD.Controls.Add(this.label16);
            this.pnlVCC_SD.Controls.Add(this.hsbVCC_SDVout);
            this.pnlVCC_SD.Controls.Add(this.btnVCC_SDUpdate);
            this.pnlVCC_SD.Controls.Add(this.lblVCC_SDtbb);
            this.pnlVCC_SD.Controls.Add(this.lblVCC_SDVout);
            this.pnlVCC_SD.Controls.Add(this.lblVCC_SDtitle);
            this.pnlVCC_SD.Location = new System.Drawing.Point(10, 110);
            this.pnlVCC_SD.Name = "pnlVCC_SD";
            this.pnlVCC_SD.Size = new System.Drawing.Size(236, 80);
            this.pnlVCC_SD.TabIndex = 40;
            // 
            // chbxVCC_SDEnable
            // 
            this.chbxVCC_SDEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbxVCC_SDEnable.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbxVCC_SDEnable.Location = new System.Drawing.Point(3, 50);
            this.chbxVCC_SDEnable.Name = "chbxVCC_SDEnable";
            this.chbxVCC_SDEnable.Size = new System.Drawing.Size(146, 17);
            this.chbxVCC_SDEnable.TabIndex = 3;
            this.chbxVCC_SDEnable.Text = "Supply Enabled:";
            this.chbxVCC_SDEnable.UseVisualStyleBackColor = true;
            this.chbxVCC_SDEnable.Click += new System.EventHandler(this.chbxVCC_SDEnable_Click);
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(3, 26);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 15);
            this.label16.TabIndex = 2;
            this.label16.Text = "Vout:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hsbVCC_SDVout
            // 
            this.hsbVCC_SDVout.LargeChange = 1;
            this.hsbVCC_SDVout.Location = new System.Drawing.Point(49, 26);
            this.hsbVCC_SDVout.Maximum = 3;
            this.hsbVCC_SDVout.Name = "hsbVCC_SDVout";
            this.hsbVCC_SDVout.Size = new System.Drawing.Size(100, 17);
            this.hsbVCC_SDVout.TabIndex = 0;
            this.hsbVCC_SDVout.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbVCC_SDVout_Scroll);
            // 
            // btnVCC_SDUpdate
            // 
            this.btnVCC_SDUpdate.ForeColor = System.Drawing.Color.Crimson;
            this.btnVCC_SDUpdate.Location = new System.Drawing.Point(155, 46);
            this.btnVCC_SDUpdate.Name = "btnVCC_SDUpdate";
            this.btnVCC_SDUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnVCC_SDUpdate.TabIndex = 1;
            this.btnVCC_SDUpdate.Text = "UPDATE";
            this.btnVCC_SDUpdate.UseVisualStyleBackColor = true;
            this.btnVCC_SDUpdate.Visible = false;
            this.btnVCC_SDUpdate.Click += new System.EventHandler(this.btnVCC_SDUpdate_Click);
            // 
            // lblVCC_SDtbb
            // 
            this.lblVCC_SDtbb.BackColor = System.Drawing.Color.DarkGray;
            this.lblVCC_SDtbb.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVCC_SDtbb.ForeColor = System.Drawing.Color.White;
            this.lblVCC_SDtbb.Location = new System.Drawing.Point(201, 0);
            this.lblVCC_SDtbb.Name = "lblVCC_SDtbb";
            this.lblVCC_SDtbb.Size = new System.Drawing.Size(33, 20);
            this.lblVCC_SDtbb.TabIndex = 22;
            this.lblVCC_SDtbb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVCC_SDVout
            // 
            this.lblVCC_SDVout.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVCC_SDVout.Location = new System.Drawing.Point(152, 27);
            this.lblVCC_SDVout.Name = "lblVCC_SDVout";
            this.lblVCC_SDVout.Size = new System.Drawing.Size(74, 15);
            this.lblVCC_SDVout.TabIndex = 2;
            this.lblVCC_SDVout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVCC_SDtitle
            // 
            this.lblVCC_SDtitle.BackColor = System.Drawing.Color.DarkGray;
            this.lblVCC_SDtitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVCC_SDtitle.ForeColor = System.Drawing.Color.White;
            this.lblVCC_SDtitle.Location = new System.Drawing.Point(0, 0);
            this.lblVCC_SDtitle.Name = "lblVCC_SDtitle";
            this.lblVCC_SDtitle.Size = new System.Drawing.Size(201, 20);
            this.lblVCC_SDtitle.TabIndex = 20;
            this.lblVCC_SDtitle.Text = "VCC_SD FUNCTIONAL";
            this.lblVCC_SDtitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlV33
            // 
            this.pnlV33.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlV33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlV33.Controls.Add(this.chbxV33Enable);
            this.pnlV33.Controls.Add(this.label12);
            this.pnlV33.Controls.Add(this.hsbV33Vout);
            this.pnlV33.Controls.Add(this.btnV33Update);
            this.pnlV33.Controls.Add(this.lblV33tbb);
            this.pnlV33.Controls.Add(this.lblV33Vout);
            this.pnlV33.Controls.Add(this.lblV33title);
            this.pnlV33.Location = new System.Drawing.Point(255, 110);
            this.pnlV33.Name = "pnlV33";
            this.pnlV33.Size = new System.Drawing.Size(236, 80);
            this.pnlV33.TabIndex = 39;
            // 
            // chbxV33Enable
            // 
            this.chbxV33Enable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbxV33Enable.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbxV33Enable.Location = new System.Drawing.Point(3, 50);
            this.chbxV33Enable.Name = "chbxV33Enable";
            this.chbxV33Enable.Size = new System.Drawing.Size(146, 17);
            this.chbxV33Enable.TabIndex = 3;
            this.chbxV33Enable.Text = "Supply Enabled:";
            this.chbxV33Enable.UseVisualStyleBackColor = true;
            this.chbxV33Enable.Click += new System.EventHandler(this.chbxV33Enable_Click);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(3, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 15);
            this.label12.TabIndex = 2;
            this.label12.Text = "Vout:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hsbV33Vout
            // 
            this.hsbV33Vout.LargeChange = 1;
            this.hsbV33Vout.Location = new System.Drawing.Point(49, 26);
            this.hsbV33Vout.Maximum = 3;
            this.hsbV33Vout.Name = "hsbV33Vout";
            this.hsbV33Vout.Size = new System.Drawing.Size(100, 17);
            this.hsbV33Vout.TabIndex = 0;
            this.hsbV33Vout.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbV33Vout_Scroll);
            // 
            // btnV33Update
            // 
            this.btnV33Update.ForeColor = System.Drawing.Color.Crimson;
            this.btnV33Update.Location = new System.Drawing.Point(154, 46);
            this.btnV33Update.Name = "btnV33Update";
            this.btnV33Update.Size = new System.Drawing.Size(75, 23);
            this.btnV33Update.TabIndex = 1;
            this.btnV33Update.Text = "UPDATE";
            this.btnV33Update.UseVisualStyleBackColor = true;
            this.btnV33Update.Visible = false;
            this.btnV33Update.Click += new System.EventHandler(this.btnV33Update_Click);
            // 
            // lblV33tbb
            // 
            this.lblV33tbb.BackColor = System.Drawing.Color.DarkGray;
            this.lblV33tbb.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV33tbb.ForeColor = System.Drawing.Color.White;
            this.lblV33tbb.Location = new System.Drawing.Point(201, 0);
            this.lblV33tbb.Name = "lblV33tbb";
            this.lblV33tbb.Size = new System.Drawing.Size(33, 20);
            this.lblV33tbb.TabIndex = 22;
            this.lblV33tbb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblV33Vout
            // 
            this.lblV33Vout.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV33Vout.Location = new System.Drawing.Point(152, 27);
            this.lblV33Vout.Name = "lblV33Vout";
            this.lblV33Vout.Size = new System.Drawing.Size(74, 15);
            this.lblV33Vout.TabIndex = 2;
            this.lblV33Vout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblV33title
            // 
            this.lblV33title.BackColor = System.Drawing.Color.DarkGray;
            this.lblV33title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV33title.ForeColor = System.Drawing.Color.White;
            this.lblV33title.Location = new System.Drawing.Point(0, 0);
            this.lblV33title.Name = "lblV33title";
            this.lblV33title.Size = new System.Drawing.Size(201, 20);
            this.lblV33title.TabIndex = 20;
            this.lblV33title.Text = "V33 FUNCTIONAL";
            this.lblV33title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlVLDO2
            // 
            this.pnlVLDO2.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlVLDO2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVLDO2.Controls.Add(this.chbxVLDO2Enable);
            this.pnlVLDO2.Controls.Add(this.label8);
            this.pnlVLDO2.Controls.Add(this.hsbVLDO2Vout);
            this.pnlVLDO2.Controls.Add(this.btnVLDO2Update);
            this.pnlVLDO2.Controls.Add(this.lblVLDO2tbb);
            this.pnlVLDO2.Controls.Add(this.lblVLDO2Vout);
            this.pnlVLDO2.Controls.Add(this.lblVLDO2title);
            this.pnlVLDO2.Location = new System.Drawing.Point(255, 10);
            this.pnlVLDO2.Name = "pnlVLDO2";
            this.pnlVLDO2.Size = new System.Drawing.Size(236, 80);
            this.pnlVLDO2.TabIndex = 38;
            // 
            // chbxVLDO2Enable
            // 
            this.chbxVLDO2Enable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbxVLDO2Enable.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbxVLDO2Enable.Location = new System.Drawing.Point(3, 50);
            this.chbxVLDO2Enable.Name = "chbxVLDO2Enable";
            this.chbxVLDO2Enable.Size = new System.Drawing.Size(146, 17);
            this.chbxVLDO2Enable.TabIndex = 3;
            this.chbxVLDO2Enable.Text = "Supply Enabled:";
            this.chbxVLDO2Enable.UseVisualStyleBackColor = true;
            this.chbxVLDO2Enable.Click += new System.EventHandler(this.chbxVLDO2Enable_Click);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(3, 26);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 15);
            this.label8.TabIndex = 2;
            this.label8.Text = "Vout:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hsbVLDO2Vout
            // 
            this.hsbVLDO2Vout.LargeChange = 1;
            this.hsbVLDO2Vout.Location = new System.Drawing.Point(49, 26);
            this.hsbVLDO2Vout.Maximum = 15;
            this.hsbVLDO2Vout.Name = "hsbVLDO2Vout";
            this.hsbVLDO2Vout.Size = new System.Drawing.Size(100, 17);
            this.hsbVLDO2Vout.TabIndex = 0;
            this.hsbVLDO2Vout.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbVLDO2Vout_Scroll);
            // 
            // btnVLDO2Update
            // 
            this.btnVLDO2Update.ForeColor = System.Drawing.Color.Crimson;
            this.btnVLDO2Update.Location = new System.Drawing.Point(154, 46);
            this.btnVLDO2Update.Name = "btnVLDO2Update";
            this.btnVLDO2Update.Size = new System.Drawing.Size(75, 23);
            this.btnVLDO2Update.TabIndex = 1;
            this.btnVLDO2Update.Text = "UPDATE";
            this.btnVLDO2Update.UseVisualStyleBackColor = true;
            this.btnVLDO2Update.Visible = false;
            this.btnVLDO2Update.Click += new System.EventHandler(this.btnVLDO2Update_Click);
            // 
            // lblVLDO2tbb
            // 
            this.lblVLDO2tbb.BackColor = System.Drawing.Color.DarkGray;
            this.lblVLDO2tbb.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVLDO2tbb.ForeColor = System.Drawing.Color.White;
            this.lblVLDO2tbb.Location = new System.Drawing.Point(201, 0);
            this.lblVLDO2tbb.Name = "lblVLDO2tbb";
            this.lblVLDO2tbb.Size = new System.Drawing.Size(33, 20);
            this.lblVLDO2tbb.TabIndex = 22;
            this.lblVLDO2tbb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVLDO2Vout
            // 
            this.lblVLDO2Vout.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVLDO2Vout.Location = new System.Drawing.Point(152, 27);
            this.lblVLDO2Vout.Name = "lblVLDO2Vout";
            this.lblVLDO2Vout.Size = new System.Drawing.Size(74, 15);
            this.lblVLDO2Vout.TabIndex = 2;
            this.lblVLDO2Vout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVLDO2title
            // 
            this.lblVLDO2title.BackColor = System.Drawing.Color.DarkGray;
            this.lblVLDO2title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVLDO2title.ForeColor = System.Drawing.Color.White;
            this.lblVLDO2title.Location = new System.Drawing.Point(0, 0);
            this.lblVLDO2title.Name = "lblVLDO2title";
            this.lblVLDO2title.Size = new System.Drawing.Size(201, 20);
            this.lblVLDO2title.TabIndex = 20;
            this.lblVLDO2title.Text = "VLDO2 FUNCTIONAL";
            this.lblVLDO2title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlVLDO1
            // 
            this.pnlVLDO1.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlVLDO1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVLDO1.Controls.Add(this.chbxVLDO1Enable);
            this.pnlVLDO1.Controls.Add(this.label1);
            this.pnlVLDO1.Controls.Add(this.hsbVLDO1Vout);
            this.pnlVLDO1.Controls.Add(this.btnVLDO1Update);
            this.pnlVLDO1.Controls.Add(this.lblVLDO1tbb);
            this.pnlVLDO1.Controls.Add(this.lblVLDO1Vout);
            this.pnlVLDO1.Controls.Add(this.lblVLDO1title);
            this.pnlVLDO1.Location = new System.Drawing.Point(10, 10);
            this.pnlVLDO1.Name = "pnlVLDO1";
            this.pnlVLDO1.Size = new System.Drawing.Size(236, 80);
            this.pnlVLDO1.TabIndex = 37;
            // 
            // chbxVLDO1Enable
            // 
            this.chbxVLDO1Enable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbxVLDO1Enable.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbxVLDO1Enable.Location = new System.Drawing.Point(3, 50);
            this.chbxVLDO1Enable.Name = "chbxVLDO1Enable";
            this.chbxVLDO1Enable.Size = new System.Drawing.Size(146, 17);
            this.chbxVLDO1Enable.TabIndex = 3;
            this.chbxVLDO1Enable.Text = "Supply Enabled:";
            this.chbxVLDO1Enable.UseVisualStyleBackColor = true;
            this.chbxVLDO1Enable.Click += new System.EventHandler(this.chbxVLDO1Enable_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Vout:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hsbVLDO1Vout
            // 
            this.hsbVLDO1Vout.LargeChange = 1;
            this.hsbVLDO1Vout.Location = new System.Drawing.Point(49, 26);
            this.hsbVLDO1Vout.Maximum = 15;
            this.hsbVLDO1Vout.Name = "hsbVLDO1Vout";
            this.hsbVLDO1Vout.Size = new System.Drawing.Size(100, 17);
            this.hsbVLDO1Vout.TabIndex = 0;
            this.hsbVLDO1Vout.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbVLDO1Vout_Scroll);
            // 
            // btnVLDO1Update
            // 
            this.btnVLDO1Update.ForeColor = System.Drawing.Color.Crimson;
            this.btnVLDO1Update.Location = new System.Drawing.Point(155, 46);
            this.btnVLDO1Update.Name = "btnVLDO1Update";
            this.btnVLDO1Update.Size = new System.Drawing.Size(75, 23);
            this.btnVLDO1Update.TabIndex = 1;
            this.btnVLDO1Update.Text = "UPDATE";
            this.btnVLDO1Update.UseVisualStyleBackColor = true;
            this.btnVLDO1Update.Visible = false;
            this.btnVLDO1Update.Click += new System.EventHandler(this.btnVLDO1Update_Click);
            // 
            // lblVLDO1tbb
            // 
            this.lblVLDO1tbb.BackColor = System.Drawing.Color.DarkGray;
            this.lblVLDO1tbb.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVLDO1tbb.ForeColor = System.Drawing.Color.White;
            this.lblVLDO1tbb.Location = new System.Drawing.Point(201, 0);
            this.lblVLDO1tbb.Name = "lblVLDO1tbb";
            this.lblVLDO1tbb.Size = new System.Drawing.Size(33, 20);
            this.lblVLDO1tbb.TabIndex = 22;
            this.lblVLDO1tbb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVLDO1Vout
            // 
            this.lblVLDO1Vout.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVLDO1Vout.Location = new System.Drawing.Point(152, 27);
            this.lblVLDO1Vout.Name = "lblVLDO1Vout";
            this.lblVLDO1Vout.Size = new System.Drawing.Size(74, 15);
            this.lblVLDO1Vout.TabIndex = 2;
            this.lblVLDO1Vout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVLDO1title
            // 
            this.lblVLDO1title.BackColor = System.Drawing.Color.DarkGray;
            this.lblVLDO1title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVLDO1title.ForeColor = System.Drawing.Color.White;
            this.lblVLDO1title.Location = new System.Drawing.Point(0, 0);
            this.lblVLDO1title.Name = "lblVLDO1title";
            this.lblVLDO1title.Size = new System.Drawing.Size(201, 20);
            this.lblVLDO1title.TabIndex = 20;
            this.lblVLDO1title.Text = "VLDO1 FUNCTIONAL";
            this.lblVLDO1title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PF3001_LIN_FUNC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pboxLINrails);
            this.Controls.Add(this.pnlVSNVS);
            this.Controls.Add(this.pnlVLDO4);
            this.Controls.Add(this.pnlVLDO3);
            this.Controls.Add(this.pnlVCC_SD);
            this.Controls.Add(this.pnlV33);
            this.Controls.Add(this.pnlVLDO2);
            this.Controls.Add(this.pnlVLDO1);
            this.Name = "PF3001_LIN_FUNC";
            this.Size = new System.Drawing.Size(774, 642);
            ((System.ComponentModel.ISupportInitialize)(this.pboxLINrails)).EndInit();
            this.pnlVSNVS.ResumeLayout(false);
            this.pnlVLDO4.ResumeLayout(false);
            this.pnlVLDO3.ResumeLayout(false);
            this.pnlVCC_SD.ResumeLayout(false);
            this.pnlV33.ResumeLayout(false);
            this.pnlVLDO2.ResumeLayout(false);
            this.pnlVLDO1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pboxLINrails;
        private System.Windows.Forms.Panel pnlVSNVS;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.HScrollBar hsbVSNVSVout;
        private System.Windows.Forms.Button btnVSNVSUpdate;
        private System.Windows.Forms.Label lblVSNVStbb;
        private System.Windows.Forms.Label lblVSNVSVout;
        private System.Windows.Forms.Label lblVSNVStitle;
        private System.Windows.Forms.Panel pnlVLDO4;
        private System.Windows.Forms.CheckBox chbxVLDO4Enable;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.HScrollBar hsbVLDO4Vout;
        private System.Windows.Forms.Button btnVLDO4Update;
        private System.Windows.Forms.Label lblVLDO4tbb;
        private System.Windows.Forms.Label lblVLDO4Vout;
        private System.Windows.Forms.Label lblVLDO4title;
        private System.Windows.Forms.Panel pnlVLDO3;
        private System.Windows.Forms.CheckBox chbxVLDO3Enable;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.HScrollBar hsbVLDO3Vout;
        private System.Windows.Forms.Button btnVLDO3Update;
        private System.Windows.Forms.Label lblVLDO3tbb;
        private System.Windows.Forms.Label lblVLDO3Vout;
        private System.Windows.Forms.Label lblVLDO3title;
        private System.Windows.Forms.Panel pnlVCC_SD;
        private System.Windows.Forms.CheckBox chbxVCC_SDEnable;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.HScrollBar hsbVCC_SDVout;
        private System.Windows.Forms.Button btnVCC_SDUpdate;
        private System.Windows.Forms.Label lblVCC_SDtbb;
        private System.Windows.Forms.Label lblVCC_SDVout;
        private System.Windows.Forms.Label lblVCC_SDtitle;
        private System.Windows.Forms.Panel pnlV33;
        private System.Windows.Forms.CheckBox chbxV33Enable;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.HScrollBar hsbV33Vout;
        private System.Windows.Forms.Button btnV33Update;
        private System.Windows.Forms.Label lblV33tbb;
        private System.Windows.Forms.Label lblV33Vout;
        private System.Windows.Forms.Label lblV33title;
        private System.Windows.Forms.Panel pnlVLDO2;
        private System.Windows.Forms.CheckBox chbxVLDO2Enable;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.HScrollBar hsbVLDO2Vout;
        private System.Windows.Forms.Button btnVLDO2Update;
        private System.Windows.Forms.Label lblVLDO2tbb;
        private System.Windows.Forms.Label lblVLDO2Vout;
        private System.Windows.Forms.Label lblVLDO2title;
        private System.Windows.Forms.Panel pnlVLDO1;
        private System.Windows.Forms.CheckBox chbxVLDO1Enable;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.HScrollBar hsbVLDO1Vout;
        private System.Windows.Forms.Button btnVLDO1Update;
        private System.Windows.Forms.Label lblVLDO1tbb;
        private System.Windows.Forms.Label lblVLDO1Vout;
        private System.Windows.Forms.Label lblVLDO1title;
    }
}
