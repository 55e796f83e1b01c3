namespace PF3001_Switchers_Functional
{
    partial class PF3001_SW_FUNC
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
            this.pboxSWrails = new System.Windows.Forms.PictureBox();
            this.pnlSW3 = new System.Windows.Forms.Panel();
            this.btnSW3Update = new System.Windows.Forms.Button();
            this.chbxSW3ilimit = new System.Windows.Forms.CheckBox();
            this.label53 = new System.Windows.Forms.Label();
            this.hsbSW3NormalVout = new System.Windows.Forms.HScrollBar();
            this.lblSW3Phase = new System.Windows.Forms.Label();
            this.hsbSW3NormalMode = new System.Windows.Forms.HScrollBar();
            this.label57 = new System.Windows.Forms.Label();
            this.lblSW3Fsw = new System.Windows.Forms.Label();
            this.lblSW3_TBB = new System.Windows.Forms.Label();
            this.hsbSW3Phase = new System.Windows.Forms.HScrollBar();
            this.lblSW3_Title = new System.Windows.Forms.Label();
            this.lblSW3dvs = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.hsbSW3Fsw = new System.Windows.Forms.HScrollBar();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.lblSW3NormalMode = new System.Windows.Forms.Label();
            this.hsbSW3OFFVout = new System.Windows.Forms.HScrollBar();
            this.hsbSW3dvs = new System.Windows.Forms.HScrollBar();
            this.lblSW3NormalVout = new System.Windows.Forms.Label();
            this.hsbSW3StandbyVout = new System.Windows.Forms.HScrollBar();
            this.hsbSW3StandbyMode = new System.Windows.Forms.HScrollBar();
            this.pnlSW2 = new System.Windows.Forms.Panel();
            this.btnSW2Update = new System.Windows.Forms.Button();
            this.lblSW2vrange = new System.Windows.Forms.Label();
            this.chbxSW2ilimit = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.hsbSW2NormalVout = new System.Windows.Forms.HScrollBar();
            this.lblSW2Phase = new System.Windows.Forms.Label();
            this.hsbSW2NormalMode = new System.Windows.Forms.HScrollBar();
            this.label36 = new System.Windows.Forms.Label();
            this.lblSW2Fsw = new System.Windows.Forms.Label();
            this.lblSW2_TBB = new System.Windows.Forms.Label();
            this.hsbSW2Phase = new System.Windows.Forms.HScrollBar();
            this.lblSW2_Title = new System.Windows.Forms.Label();
            this.lblSW2dvs = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.hsbSW2Fsw = new System.Windows.Forms.HScrollBar();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.lblSW2NormalMode = new System.Windows.Forms.Label();
            this.hsbSW2dvs = new System.Windows.Forms.HScrollBar();
            this.lblSW2NormalVout = new System.Windows.Forms.Label();
            this.pnlSW1A = new System.Windows.Forms.Panel();
            this.btnSW1Update = new System.Windows.Forms.Button();
            this.chbxSW1ilimit = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.hsbSW1NormalVout = new System.Windows.Forms.HScrollBar();
            this.lblSW1Phase = new System.Windows.Forms.Label();
            this.hsbSW1NormalMode = new System.Windows.Forms.HScrollBar();
            this.label14 = new System.Windows.Forms.Label();
            this.lblSW1Fsw = new System.Windows.Forms.Label();
            this.lblSW1A_TBB = new System.Windows.Forms.Label();
            this.hsbSW1Phase = new System.Windows.Forms.HScrollBar();
            this.lblSW1A_Title = new System.Windows.Forms.Label();
            this.lblSW1dvs = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.hsbSW1Fsw = new System.Windows.Forms.HScrollBar();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblSW1NormalMode = new System.Windows.Forms.Label();
            this.hsbSW1dvs = new System.Windows.Forms.HScrollBar();
            this.lblSW1NormalVout = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pboxSWrails)).BeginInit();
            this.pnlSW3.SuspendLayout();
            this.pnlSW2.SuspendLayout();
            this.pnlSW1A.SuspendLayout();
            this.SuspendLayout();
            // 
            // pboxSWrails
            // 
            this.pboxSWrails.Location = new System.Drawing.Point(255, 306);
            this.pboxSWrails.Name = "pboxSWrails";
            this.pboxSWrails.Size = new System.Drawing.Size(236, 284);
            this.pboxSWrails.TabIndex = 29;
            this.pboxSWrails.TabStop = false;
            // 
            // pnlSW3
            // 
            this.pnlSW3.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlSW3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSW3.Controls.Add(this.btnSW3Update);
            this.pnlSW3.Controls.Add(this.chbxSW3ilimit);
            this.pnlSW3.Controls.Add(this.label53);
            this.pnlSW3.Controls.Add(this.hsbSW3NormalVout);
            this.pnlSW3.Controls.Add(this.lblSW3Phase);
            this.pnlSW3.Controls.Add(this.hsbSW3NormalMode);
            this.pnlSW3.Controls.Add(this.label57);
            this.pnlSW3.Controls.Add(this.lblSW3Fsw);
            this.pnlSW3.Controls.Add(this.lblSW3_TBB);
            this.pnlSW3.Controls.Add(this.hsbSW3Phase);
            this.pnlSW3.Controls.Add(this.lblSW3_Title);
            this.pnlSW3.Controls.Add(this.lblSW3dvs);
            this.pnlSW3.Controls.Add(this.label63);
            this.pnlSW3.Controls.Add(this.hsbSW3Fsw);
            this.pnlSW3.Controls.Add(this.label65);
            this.pnlSW3.Controls.Add(this.label66);
            this.pnlSW3.Controls.Add(this.lblSW3NormalMode);
            this.pnlSW3.Controls.Add(this.hsbSW3OFFVout);
            this.pnlSW3.Controls.Add(this.hsbSW3dvs);
            this.pnlSW3.Controls.Add(this.lblSW3NormalVout);
            this.pnlSW3.Controls.Add(this.hsbSW3StandbyVout);
            this.pnlSW3.Controls.Add(this.hsbSW3StandbyMode);
            this.pnlSW3.Location = new System.Drawing.Point(10, 300);
            this.pnlSW3.Name = "pnlSW3";
            this.pnlSW3.Size = new System.Drawing.Size(236, 284);
            this.pnlSW3.TabIndex = 28;
            // 
            // btnSW3Update
            // 
            this.btnSW3Update.ForeColor = System.Drawing.Color.Crimson;
            this.btnSW3Update.Location = new System.Drawing.Point(50, 180);
            this.btnSW3Update.Name = "btnSW3Update";
            this.btnSW3Update.Size = new System.Drawing.Size(76, 23);
            this.btnSW3Update.TabIndex = 1;
            this.btnSW3Update.Text = "UPDATE";
            this.btnSW3Update.UseVisualStyleBackColor = true;
            this.btnSW3Update.Visible = false;
            this.btnSW3Update.Click += new System.EventHandler(this.btnSW3Update_Click);
            // 
            // chbxSW3ilimit
            // 
            this.chbxSW3ilimit.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbxSW3ilimit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbxSW3ilimit.Location = new System.Drawing.Point(2, 150);
            this.chbxSW3ilimit.Name = "chbxSW3ilimit";
            this.chbxSW3ilimit.Size = new System.Drawing.Size(147, 15);
            this.chbxSW3ilimit.TabIndex = 3;
            this.chbxSW3ilimit.Text = "Current Limit = 2.0x";
            this.chbxSW3ilimit.UseVisualStyleBackColor = true;
            this.chbxSW3ilimit.Click += new System.EventHandler(this.chbxSW3ilimit_Click);
            // 
            // label53
            // 
            this.label53.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(3, 26);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(41, 15);
            this.label53.TabIndex = 2;
            this.label53.Text = "Vout:";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hsbSW3NormalVout
            // 
            this.hsbSW3NormalVout.LargeChange = 1;
            this.hsbSW3NormalVout.Location = new System.Drawing.Point(50, 25);
            this.hsbSW3NormalVout.Maximum = 15;
            this.hsbSW3NormalVout.Name = "hsbSW3NormalVout";
            this.hsbSW3NormalVout.Size = new System.Drawing.Size(100, 17);
            this.hsbSW3NormalVout.TabIndex = 0;
            this.hsbSW3NormalVout.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbSW3NormalVout_Scroll);
            // 
            // lblSW3Phase
            // 
            this.lblSW3Phase.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSW3Phase.Location = new System.Drawing.Point(154, 101);
            this.lblSW3Phase.Name = "lblSW3Phase";
            this.lblSW3Phase.Size = new System.Drawing.Size(74, 15);
            this.lblSW3Phase.TabIndex = 2;
            this.lblSW3Phase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hsbSW3NormalMode
            // 
            this.hsbSW3NormalMode.LargeChange = 1;
            this.hsbSW3NormalMode.Location = new System.Drawing.Point(50, 50);
            this.hsbSW3NormalMode.Maximum = 3;
            this.hsbSW3NormalMode.Name = "hsbSW3NormalMode";
            this.hsbSW3NormalMode.Size = new System.Drawing.Size(100, 17);
            this.hsbSW3NormalMode.TabIndex = 0;
            this.hsbSW3NormalMode.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbSW3NormalMode_Scroll);
            // 
            // label57
            // 
            this.label57.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(3, 101);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(41, 15);
            this.label57.TabIndex = 2;
            this.label57.Text = "Phase:";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSW3Fsw
            // 
            this.lblSW3Fsw.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSW3Fsw.Location = new System.Drawing.Point(154, 126);
            this.lblSW3Fsw.Name = "lblSW3Fsw";
            this.lblSW3Fsw.Size = new System.Drawing.Size(75, 15);
            this.lblSW3Fsw.TabIndex = 2;
            this.lblSW3Fsw.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSW3_TBB
            // 
            this.lblSW3_TBB.BackColor = System.Drawing.Color.Firebrick;
            this.lblSW3_TBB.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSW3_TBB.ForeColor = System.Drawing.Color.White;
            this.lblSW3_TBB.Location = new System.Drawing.Point(201, 0);
            this.lblSW3_TBB.Name = "lblSW3_TBB";
            this.lblSW3_TBB.Size = new System.Drawing.Size(33, 20);
            this.lblSW3_TBB.TabIndex = 7;
            this.lblSW3_TBB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hsbSW3Phase
            // 
            this.hsbSW3Phase.LargeChange = 1;
            this.hsbSW3Phase.Location = new System.Drawing.Point(50, 100);
            this.hsbSW3Phase.Maximum = 3;
            this.hsbSW3Phase.Name = "hsbSW3Phase";
            this.hsbSW3Phase.Size = new System.Drawing.Size(100, 17);
            this.hsbSW3Phase.TabIndex = 0;
            this.hsbSW3Phase.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbSW3Phase_Scroll);
            // 
            // lblSW3_Title
            // 
            this.lblSW3_Title.BackColor = System.Drawing.Color.Firebrick;
            this.lblSW3_Title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSW3_Title.ForeColor = System.Drawing.Color.White;
            this.lblSW3_Title.Location = new System.Drawing.Point(0, 0);
            this.lblSW3_Title.Name = "lblSW3_Title";
            this.lblSW3_Title.Size = new System.Drawing.Size(203, 20);
            this.lblSW3_Title.TabIndex = 5;
            this.lblSW3_Title.Text = "SW3 FUNCTIONAL";
            this.lblSW3_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSW3dvs
            // 
            this.lblSW3dvs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSW3dvs.Location = new System.Drawing.Point(154, 76);
            this.lblSW3dvs.Name = "lblSW3dvs";
            this.lblSW3dvs.Size = new System.Drawing.Size(75, 15);
            this.lblSW3dvs.TabIndex = 2;
            this.lblSW3dvs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label63
            // 
            this.label63.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.Location = new System.Drawing.Point(3, 126);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(41, 15);
            this.label63.TabIndex = 2;
            this.label63.Text = "Fsw:";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hsbSW3Fsw
            // 
            this.hsbSW3Fsw.LargeChange = 1;
            this.hsbSW3Fsw.Location = new System.Drawing.Point(50, 125);
            this.hsbSW3Fsw.Maximum = 2;
            this.hsbSW3Fsw.Name = "hsbSW3Fsw";
            this.hsbSW3Fsw.Size = new System.Drawing.Size(100, 17);
            this.hsbSW3Fsw.TabIndex = 0;
            this.hsbSW3Fsw.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbSW3Fsw_Scroll);
            // 
            // label65
            // 
            this.label65.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(3, 51);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(48, 15);
            this.label65.TabIndex = 2;
            this.label65.Text = "NMode:";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label66
            // 
            this.label66.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.Location = new System.Drawing.Point(3, 76);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(41, 15);
            this.label66.TabIndex = 2;
            this.label66.Text = "DVS:";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSW3NormalMode
            // 
            this.lblSW3NormalMode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSW3NormalMode.Location = new System.Drawing.Point(154, 51);
            this.lblSW3NormalMode.Name = "lblSW3NormalMode";
            this.lblSW3NormalMode.Size = new System.Drawing.Size(74, 15);
            this.lblSW3NormalMode.TabIndex = 2;
            this.lblSW3NormalMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hsbSW3OFFVout
            // 
            this.hsbSW3OFFVout.Location = new System.Drawing.Point(0, 0);
            this.hsbSW3OFFVout.Name = "hsbSW3OFFVout";
            this.hsbSW3OFFVout.Size = new System.Drawing.Size(80, 17);
            this.hsbSW3OFFVout.TabIndex = 9;
            // 
            // hsbSW3dvs
            // 
            this.hsbSW3dvs.LargeChange = 1;
            this.hsbSW3dvs.Location = new System.Drawing.Point(50, 75);
            this.hsbSW3dvs.Maximum = 1;
            this.hsbSW3dvs.Name = "hsbSW3dvs";
            this.hsbSW3dvs.Size = new System.Drawing.Size(100, 17);
            this.hsbSW3dvs.TabIndex = 0;
            this.hsbSW3dvs.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbSW3dvs_Scroll);
            // 
            // lblSW3NormalVout
            // 
            this.lblSW3NormalVout.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSW3NormalVout.Location = new System.Drawing.Point(153, 26);
            this.lblSW3NormalVout.Name = "lblSW3NormalVout";
            this.lblSW3NormalVout.Size = new System.Drawing.Size(74, 15);
            this.lblSW3NormalVout.TabIndex = 2;
            this.lblSW3NormalVout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hsbSW3StandbyVout
            // 
            this.hsbSW3StandbyVout.Location = new System.Drawing.Point(0, 0);
            this.hsbSW3StandbyVout.Name = "hsbSW3StandbyVout";
            this.hsbSW3StandbyVout.Size = new System.Drawing.Size(80, 17);
            this.hsbSW3StandbyVout.TabIndex = 10;
            // 
            // hsbSW3StandbyMode
            // 
            this.hsbSW3StandbyMode.Location = new System.Drawing.Point(0, 0);
            this.hsbSW3StandbyMode.Name = "hsbSW3StandbyMode";
            this.hsbSW3StandbyMode.Size = new System.Drawing.Size(80, 17);
            this.hsbSW3StandbyMode.TabIndex = 11;
            // 
            // pnlSW2
            // 
            this.pnlSW2.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlSW2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSW2.Controls.Add(this.btnSW2Update);
            this.pnlSW2.Controls.Add(this.lblSW2vrange);
            this.pnlSW2.Controls.Add(this.chbxSW2ilimit);
            this.pnlSW2.Controls.Add(this.label32);
            this.pnlSW2.Controls.Add(this.hsbSW2NormalVout);
            this.pnlSW2.Controls.Add(this.lblSW2Phase);
            this.pnlSW2.Controls.Add(this.hsbSW2NormalMode);
            this.pnlSW2.Controls.Add(this.label36);
            this.pnlSW2.Controls.Add(this.lblSW2Fsw);
            this.pnlSW2.Controls.Add(this.lblSW2_TBB);
            this.pnlSW2.Controls.Add(this.hsbSW2Phase);
            this.pnlSW2.Controls.Add(this.lblSW2_Title);
            this.pnlSW2.Controls.Add(this.lblSW2dvs);
            this.pnlSW2.Controls.Add(this.label42);
            this.pnlSW2.Controls.Add(this.hsbSW2Fsw);
            this.pnlSW2.Controls.Add(this.label44);
            this.pnlSW2.Controls.Add(this.label45);
            this.pnlSW2.Controls.Add(this.lblSW2NormalMode);
            this.pnlSW2.Controls.Add(this.hsbSW2dvs);
            this.pnlSW2.Controls.Add(this.lblSW2NormalVout);
            this.pnlSW2.Location = new System.Drawing.Point(255, 10);
            this.pnlSW2.Name = "pnlSW2";
            this.pnlSW2.Size = new System.Drawing.Size(236, 284);
            this.pnlSW2.TabIndex = 27;
            // 
            // btnSW2Update
            // 
            this.btnSW2Update.ForeColor = System.Drawing.Color.Crimson;
            this.btnSW2Update.Location = new System.Drawing.Point(50, 180);
            this.btnSW2Update.Name = "btnSW2Update";
            this.btnSW2Update.Size = new System.Drawing.Size(76, 23);
            this.btnSW2Update.TabIndex = 1;
            this.btnSW2Update.Text = "UPDATE";
            this.btnSW2Update.UseVisualStyleBackColor = true;
            this.btnSW2Update.Visible = false;
            this.btnSW2Update.Click += new System.EventHandler(this.btnSW2Update_Click);
            // 
            // lblSW2vrange
            // 
            this.lblSW2vrange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSW2vrange.ForeColor = System.Drawing.Color.Firebrick;
            this.lblSW2vrange.Location = new System.Drawing.Point(148, 183);
            this.lblSW2vrange.Name = "lblSW2vrange";
            this.lblSW2vrange.Size = new System.Drawing.Size(81, 15);
            this.lblSW2vrange.TabIndex = 4;
            this.lblSW2vrange.Text = "Vrange HIGH";
            this.lblSW2vrange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSW2vrange.Visible = false;
            // 
            // chbxSW2ilimit
            // 
            this.chbxSW2ilimit.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbxSW2ilimit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbxSW2ilimit.Location = new System.Drawing.Point(2, 150);
            this.chbxSW2ilimit.Name = "chbxSW2ilimit";
            this.chbxSW2ilimit.Size = new System.Drawing.Size(147, 15);
            this.chbxSW2ilimit.TabIndex = 3;
            this.chbxSW2ilimit.Text = "Current Limit = 2.0x";
            this.chbxSW2ilimit.UseVisualStyleBackColor = true;
            this.chbxSW2ilimit.Click += new System.EventHandler(this.chbxSW2ilimit_Click);
            // 
            // label32
            // 
            this.label32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(3, 26);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(41, 15);
            this.label32.TabIndex = 2;
            this.label32.Text = "Vout:";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hsbSW2NormalVout
            // 
            this.hsbSW2NormalVout.LargeChange = 1;
            this.hsbSW2NormalVout.Location = new System.Drawing.Point(50, 25);
            this.hsbSW2NormalVout.Maximum = 7;
            this.hsbSW2NormalVout.Name = "hsbSW2NormalVout";
            this.hsbSW2NormalVout.Size = new System.Drawing.Size(100, 17);
            this.hsbSW2NormalVout.TabIndex = 0;
            this.hsbSW2NormalVout.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbSW2NormalVout_Scroll);
            // 
            // lblSW2Phase
            // 
            this.lblSW2Phase.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSW2Phase.Location = new System.Drawing.Point(154, 101);
            this.lblSW2Phase.Name = "lblSW2Phase";
            this.lblSW2Phase.Size = new System.Drawing.Size(74, 15);
            this.lblSW2Phase.TabIndex = 2;
            this.lblSW2Phase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hsbSW2NormalMode
            // 
            this.hsbSW2NormalMode.LargeChange = 1;
            this.hsbSW2NormalMode.Location = new System.Drawing.Point(49, 50);
            this.hsbSW2NormalMode.Maximum = 3;
            this.hsbSW2NormalMode.Name = "hsbSW2NormalMode";
            this.hsbSW2NormalMode.Size = new System.Drawing.Size(100, 17);
            this.hsbSW2NormalMode.TabIndex = 0;
            this.hsbSW2NormalMode.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbSW2NormalMode_Scroll);
            // 
            // label36
            // 
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(3, 101);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(41, 15);
            this.label36.TabIndex = 2;
            this.label36.Text = "Phase:";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSW2Fsw
            // 
            this.lblSW2Fsw.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSW2Fsw.Location = new System.Drawing.Point(154, 126);
            this.lblSW2Fsw.Name = "lblSW2Fsw";
            this.lblSW2Fsw.Size = new System.Drawing.Size(75, 15);
            this.lblSW2Fsw.TabIndex = 2;
            this.lblSW2Fsw.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSW2_TBB
            // 
            this.lblSW2_TBB.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblSW2_TBB.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSW2_TBB.ForeColor = System.Drawing.Color.White;
            this.lblSW2_TBB.Location = new System.Drawing.Point(201, 0);
            this.lblSW2_TBB.Name = "lblSW2_TBB";
            this.lblSW2_TBB.Size = new System.Drawing.Size(33, 20);
            this.lblSW2_TBB.TabIndex = 7;
            this.lblSW2_TBB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hsbSW2Phase
            // 
            this.hsbSW2Phase.LargeChange = 1;
            this.hsbSW2Phase.Location = new System.Drawing.Point(50, 100);
            this.hsbSW2Phase.Maximum = 3;
            this.hsbSW2Phase.Name = "hsbSW2Phase";
            this.hsbSW2Phase.Size = new System.Drawing.Size(100, 17);
            this.hsbSW2Phase.TabIndex = 0;
            this.hsbSW2Phase.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbSW2Phase_Scroll);
            // 
            // lblSW2_Title
            // 
            this.lblSW2_Title.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblSW2_Title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSW2_Title.ForeColor = System.Drawing.Color.White;
            this.lblSW2_Title.Location = new System.Drawing.Point(0, 0);
            this.lblSW2_Title.Name = "lblSW2_Title";
            this.lblSW2_Title.Size = new System.Drawing.Size(203, 20);
            this.lblSW2_Title.TabIndex = 5;
            this.lblSW2_Title.Text = "SW2 FUNCTIONAL";
            this.lblSW2_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSW2dvs
            // 
            this.lblSW2dvs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSW2dvs.Location = new System.Drawing.Point(154, 76);
            this.lblSW2dvs.Name = "lblSW2dvs";
            this.lblSW2dvs.Size = new System.Drawing.Size(75, 15);
            this.lblSW2dvs.TabIndex = 2;
            this.lblSW2dvs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label42
            // 
            this.label42.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(3, 126);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(41, 15);
            this.label42.TabIndex = 2;
            this.label42.Text = "Fsw:";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hsbSW2Fsw
            // 
            this.hsbSW2Fsw.LargeChange = 1;
            this.hsbSW2Fsw.Location = new System.Drawing.Point(49, 125);
            this.hsbSW2Fsw.Maximum = 2;
            this.hsbSW2Fsw.Name = "hsbSW2Fsw";
            this.hsbSW2Fsw.Size = new System.Drawing.Size(100, 17);
            this.hsbSW2Fsw.TabIndex = 0;
            this.hsbSW2Fsw.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbSW2Fsw_Scroll);
            // 
            // label44
            // 
            this.label44.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(3, 51);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(48, 15);
            this.label44.TabIndex = 2;
            this.label44.Text = "NMode:";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label45
            // 
            this.label45.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(3, 76);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(41, 15);
            this.label45.TabIndex = 2;
            this.label45.Text = "DVS:";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSW2NormalMode
            // 
            this.lblSW2NormalMode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSW2NormalMode.Location = new System.Drawing.Point(154, 51);
            this.lblSW2NormalMode.Name = "lblSW2NormalMode";
            this.lblSW2NormalMode.Size = new System.Drawing.Size(74, 15);
            this.lblSW2NormalMode.TabIndex = 2;
            this.lblSW2NormalMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hsbSW2dvs
            // 
            this.hsbSW2dvs.LargeChange = 1;
            this.hsbSW2dvs.Location = new System.Drawing.Point(49, 75);
            this.hsbSW2dvs.Maximum = 1;
            this.hsbSW2dvs.Name = "hsbSW2dvs";
            this.hsbSW2dvs.Size = new System.Drawing.Size(100, 17);
            this.hsbSW2dvs.TabIndex = 0;
            this.hsbSW2dvs.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbSW2dvs_Scroll);
            // 
            // lblSW2NormalVout
            // 
            this.lblSW2NormalVout.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSW2NormalVout.Location = new System.Drawing.Point(154, 26);
            this.lblSW2NormalVout.Name = "lblSW2NormalVout";
            this.lblSW2NormalVout.Size = new System.Drawing.Size(74, 15);
            this.lblSW2NormalVout.TabIndex = 2;
            this.lblSW2NormalVout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlSW1A
            // 
            this.pnlSW1A.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlSW1A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSW1A.Controls.Add(this.btnSW1Update);
            this.pnlSW1A.Controls.Add(this.chbxSW1ilimit);
            this.pnlSW1A.Controls.Add(this.label1);
            this.pnlSW1A.Controls.Add(this.hsbSW1NormalVout);
            this.pnlSW1A.Controls.Add(this.lblSW1Phase);
            this.pnlSW1A.Controls.Add(this.hsbSW1NormalMode);
            this.pnlSW1A.Controls.Add(this.label14);
            this.pnlSW1A.Controls.Add(this.lblSW1Fsw);
            this.pnlSW1A.Controls.Add(this.lblSW1A_TBB);
            this.pnlSW1A.Controls.Add(this.hsbSW1Phase);
            this.pnlSW1A.Controls.Add(this.lblSW1A_Title);
            this.pnlSW1A.Controls.Add(this.lblSW1dvs);
            this.pnlSW1A.Controls.Add(this.label12);
            this.pnlSW1A.Controls.Add(this.hsbSW1Fsw);
            this.pnlSW1A.Controls.Add(this.label3);
            this.pnlSW1A.Controls.Add(this.label9);
            this.pnlSW1A.Controls.Add(this.lblSW1NormalMode);
            this.pnlSW1A.Controls.Add(this.hsbSW1dvs);
            this.pnlSW1A.Controls.Add(this.lblSW1NormalVout);
            this.pnlSW1A.Location = new System.Drawing.Point(10, 10);
            this.pnlSW1A.Name = "pnlSW1A";
            this.pnlSW1A.Size = new System.Drawing.Size(236, 284);
            this.pnlSW1A.TabIndex = 24;
            // 
            // btnSW1Update
            // 
            this.btnSW1Update.ForeColor = System.Drawing.Color.Crimson;
            this.btnSW1Update.Location = new System.Drawing.Point(50, 180);
            this.btnSW1Update.Name = "btnSW1Update";
            this.btnSW1Update.Size = new System.Drawing.Size(76, 23);
            this.btnSW1Update.TabIndex = 1;
            this.btnSW1Update.Text = "UPDATE";
            this.btnSW1Update.UseVisualStyleBackColor = true;
            this.btnSW1Update.Visible = false;
            this.btnSW1Update.Click += new System.EventHandler(this.btnSW1Update_Click);
            // 
            // chbxSW1ilimit
            // 
            this.chbxSW1ilimit.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbxSW1ilimit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbxSW1ilimit.Location = new System.Drawing.Point(2, 150);
            this.chbxSW1ilimit.Name = "chbxSW1ilimit";
            this.chbxSW1ilimit.Size = new System.Drawing.Size(147, 15);
            this.chbxSW1ilimit.TabIndex = 3;
            this.chbxSW1ilimit.Text = "Current Limit = 2.0x";
            this.chbxSW1ilimit.UseVisualStyleBackColor = true;
            this.chbxSW1ilimit.Click += new System.EventHandler(this.chbxSW1Ailimit_Click);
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
            // hsbSW1NormalVout
            // 
            this.hsbSW1NormalVout.LargeChange = 1;
            this.hsbSW1NormalVout.Location = new System.Drawing.Point(50, 25);
            this.hsbSW1NormalVout.Maximum = 31;
            this.hsbSW1NormalVout.Name = "hsbSW1NormalVout";
            this.hsbSW1NormalVout.Size = new System.Drawing.Size(100, 17);
            this.hsbSW1NormalVout.TabIndex = 0;
            this.hsbSW1NormalVout.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbSW1ANormalVout_Scroll);
            // 
            // lblSW1Phase
            // 
            this.lblSW1Phase.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSW1Phase.Location = new System.Drawing.Point(154, 101);
            this.lblSW1Phase.Name = "lblSW1Phase";
            this.lblSW1Phase.Size = new System.Drawing.Size(74, 15);
            this.lblSW1Phase.TabIndex = 2;
            this.lblSW1Phase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hsbSW1NormalMode
            // 
            this.hsbSW1NormalMode.LargeChange = 1;
            this.hsbSW1NormalMode.Location = new System.Drawing.Point(50, 50);
            this.hsbSW1NormalMode.Maximum = 3;
            this.hsbSW1NormalMode.Name = "hsbSW1NormalMode";
            this.hsbSW1NormalMode.Size = new System.Drawing.Size(100, 17);
            this.hsbSW1NormalMode.TabIndex = 0;
            this.hsbSW1NormalMode.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbSW1ANormalMode_Scroll);
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(3, 101);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 15);
            this.label14.TabIndex = 2;
            this.label14.Text = "Phase:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSW1Fsw
            // 
            this.lblSW1Fsw.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSW1Fsw.Location = new System.Drawing.Point(154, 126);
            this.lblSW1Fsw.Name = "lblSW1Fsw";
            this.lblSW1Fsw.Size = new System.Drawing.Size(75, 15);
            this.lblSW1Fsw.TabIndex = 2;
            this.lblSW1Fsw.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSW1A_TBB
            // 
            this.lblSW1A_TBB.BackColor = System.Drawing.Color.OrangeRed;
            this.lblSW1A_TBB.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSW1A_TBB.ForeColor = System.Drawing.Color.White;
            this.lblSW1A_TBB.Location = new System.Drawing.Point(201, 0);
            this.lblSW1A_TBB.Name = "lblSW1A_TBB";
            this.lblSW1A_TBB.Size = new System.Drawing.Size(33, 20);
            this.lblSW1A_TBB.TabIndex = 7;
            this.lblSW1A_TBB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hsbSW1Phase
            // 
            this.hsbSW1Phase.LargeChange = 1;
            this.hsbSW1Phase.Location = new System.Drawing.Point(50, 100);
            this.hsbSW1Phase.Maximum = 3;
            this.hsbSW1Phase.Name = "hsbSW1Phase";
            this.hsbSW1Phase.Size = new System.Drawing.Size(100, 17);
            this.hsbSW1Phase.TabIndex = 0;
            this.hsbSW1Phase.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbSW1APhase_Scroll);
            // 
            // lblSW1A_Title
            // 
            this.lblSW1A_Title.BackColor = System.Drawing.Color.OrangeRed;
            this.lblSW1A_Title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSW1A_Title.ForeColor = System.Drawing.Color.White;
            this.lblSW1A_Title.Location = new System.Drawing.Point(0, 0);
            this.lblSW1A_Title.Name = "lblSW1A_Title";
            this.lblSW1A_Title.Size = new System.Drawing.Size(203, 20);
            this.lblSW1A_Title.TabIndex = 5;
            this.lblSW1A_Title.Text = "SW1 FUNCTIONAL";
            this.lblSW1A_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSW1dvs
            // 
            this.lblSW1dvs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSW1dvs.Location = new System.Drawing.Point(154, 76);
            this.lblSW1dvs.Name = "lblSW1dvs";
            this.lblSW1dvs.Size = new System.Drawing.Size(75, 15);
            this.lblSW1dvs.TabIndex = 2;
            this.lblSW1dvs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(3, 126);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 15);
            this.label12.TabIndex = 2;
            this.label12.Text = "Fsw:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hsbSW1Fsw
            // 
            this.hsbSW1Fsw.LargeChange = 1;
            this.hsbSW1Fsw.Location = new System.Drawing.Point(50, 125);
            this.hsbSW1Fsw.Maximum = 2;
            this.hsbSW1Fsw.Name = "hsbSW1Fsw";
            this.hsbSW1Fsw.Size = new System.Drawing.Size(100, 17);
            this.hsbSW1Fsw.TabIndex = 0;
            this.hsbSW1Fsw.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbSW1AFsw_Scroll);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 15);
            this.label3.TabIndex = 2;
            this.label3.Text = "NMode:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(3, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 15);
            this.label9.TabIndex = 2;
            this.label9.Text = "DVS:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSW1NormalMode
            // 
            this.lblSW1NormalMode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSW1NormalMode.Location = new System.Drawing.Point(154, 51);
            this.lblSW1NormalMode.Name = "lblSW1NormalMode";
            this.lblSW1NormalMode.Size = new System.Drawing.Size(74, 15);
            this.lblSW1NormalMode.TabIndex = 2;
            this.lblSW1NormalMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hsbSW1dvs
            // 
            this.hsbSW1dvs.LargeChange = 1;
            this.hsbSW1dvs.Location = new System.Drawing.Point(50, 75);
            this.hsbSW1dvs.Maximum = 1;
            this.hsbSW1dvs.Name = "hsbSW1dvs";
            this.hsbSW1dvs.Size = new System.Drawing.Size(100, 17);
            this.hsbSW1dvs.TabIndex = 0;
            this.hsbSW1dvs.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbSW1Advs_Scroll);
            // 
            // lblSW1NormalVout
            // 
            this.lblSW1NormalVout.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSW1NormalVout.Location = new System.Drawing.Point(154, 26);
            this.lblSW1NormalVout.Name = "lblSW1NormalVout";
            this.lblSW1NormalVout.Size = new System.Drawing.Size(74, 15);
            this.lblSW1NormalVout.TabIndex = 2;
            this.lblSW1NormalVout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PF3001_SW_FUNC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlSW3);
            this.Controls.Add(this.pboxSWrails);
            this.Controls.Add(this.pnlSW2);
            this.Controls.Add(this.pnlSW1A);
            this.Name = "PF3001_SW_FUNC";
            this.Size = new System.Drawing.Size(500, 635);
            this.Load += new System.EventHandler(this.PF3001_SW_FUNC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pboxSWrails)).EndInit();
            this.pnlSW3.ResumeLayout(false);
            this.pnlSW2.ResumeLayout(false);
            this.pnlSW1A.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pboxSWrails;
        private System.Windows.Forms.Panel pnlSW3;
        private System.Windows.Forms.Button btnSW3Update;
        private System.Windows.Forms.CheckBox chbxSW3ilimit;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.HScrollBar hsbSW3NormalVout;
        private System.Windows.Forms.Label lblSW3Phase;
        private System.Windows.Forms.HScrollBar hsbSW3NormalMode;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label lblSW3Fsw;
        private System.Windows.Forms.Label lblSW3_TBB;
        private System.Windows.Forms.HScrollBar hsbSW3Phase;
        private System.Windows.Forms.Label lblSW3_Title;
        private System.Windows.Forms.Label lblSW3dvs;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.HScrollBar hsbSW3Fsw;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label lblSW3NormalMode;
        private System.Windows.Forms.HScrollBar hsbSW3OFFVout;
        private System.Windows.Forms.HScrollBar hsbSW3dvs;
        private System.Windows.Forms.Label lblSW3NormalVout;
        private System.Windows.Forms.HScrollBar hsbSW3StandbyVout;
        private System.Windows.Forms.HScrollBar hsbSW3StandbyMode;
        private System.Windows.Forms.Panel pnlSW2;
        private System.Windows.Forms.Button btnSW2Update;
        private System.Windows.Forms.Label lblSW2vrange;
        private System.Windows.Forms.CheckBox chbxSW2ilimit;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.HScrollBar hsbSW2NormalVout;
        private System.Windows.Forms.Label lblSW2Phase;
        private System.Windows.Forms.HScrollBar hsbSW2NormalMode;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label lblSW2Fsw;
        private System.Windows.Forms.Label lblSW2_TBB;
        private System.Windows.Forms.HScrollBar hsbSW2Phase;
        private System.Windows.Forms.Label lblSW2_Title;
        private System.Windows.Forms.Label lblSW2dvs;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.HScrollBar hsbSW2Fsw;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label lblSW2NormalMode;
        private System.Windows.Forms.HScrollBar hsbSW2dvs;
        private System.Windows.Forms.Label lblSW2NormalVout;
        private System.Windows.Forms.Panel pnlSW1A;
        private System.Windows.Forms.Button btnSW1Update;
        private System.Windows.Forms.CheckBox chbxSW1ilimit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.HScrollBar hsbSW1NormalVout;
        private System.Windows.Forms.Label lblSW1Phase;
        private System.Windows.Forms.HScrollBar hsbSW1NormalMode;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblSW1Fsw;
        private System.Windows.Forms.Label lblSW1A_TBB;
        private System.Windows.Forms.HScrollBar hsbSW1Phase;
        private System.Windows.Forms.Label lblSW1A_Title;
        private System.Windows.Forms.Label lblSW1dvs;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.HScrollBar hsbSW1Fsw;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblSW1NormalMode;
        private System.Windows.Forms.HScrollBar hsbSW1dvs;
        private System.Windows.Forms.Label lblSW1NormalVout;
    }
}
