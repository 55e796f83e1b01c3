using System.Drawing;

namespace PF3001_Linears_Functional_Binary
{
    partial class PF3001_LIN_FUNC_BIN_REGS
    {
        /// <summary>
        /// Disposes the designer components.
        /// </summary>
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
        /// Six blocks LIN1..LIN6, one under the other, built by BIN_REG_BLOCK.
        /// </summary>
        private void InitializeComponent()
        {
            BIN_REG_BLOCK _Block;
            this.SuspendLayout();
            // 
            // LIN1
            // 
            _Block = new BIN_REG_BLOCK(this, "LIN1", new Point(3, 3));
            this.pnlLIN1 = _Block.pnlBlock;
            this.pnlLIN1_Address = _Block.pnlAddress;
            this.lblLIN1_Page = _Block.lblPage;
            this.label1 = _Block.lblCaption;
            this.lblLIN1_Address = _Block.lblAddress;
            this.pnlLIN1_RegValue = _Block.pnlRegValue;
            this.lblLIN1_RegValue = _Block.lblRegValue;
            this.lblLIN1_Title = _Block.lblTitle;
            this.lblLIN1_Text1 = _Block.lblText[0];
            this.lblLIN1_Text2 = _Block.lblText[1];
            this.lblLIN1_Text3 = _Block.lblText[2];
            this.lblLIN1_Text4 = _Block.lblText[3];
            this.lblLIN1_Text5 = _Block.lblText[4];
            this.pboxLIN1_Labels = _Block.pboxLabels;
            this.chbxLIN1_D0 = _Block.chbxBits[0];
            this.chbxLIN1_D1 = _Block.chbxBits[1];
            this.chbxLIN1_D2 = _Block.chbxBits[2];
            this.chbxLIN1_D3 = _Block.chbxBits[3];
            this.chbxLIN1_D4 = _Block.chbxBits[4];
            this.chbxLIN1_D5 = _Block.chbxBits[5];
            this.chbxLIN1_D6 = _Block.chbxBits[6];
            this.chbxLIN1_D7 = _Block.chbxBits[7];
            this.lblD7 = _Block.lblBits[7];
            this.lblD6 = _Block.lblBits[6];
            this.lblD5 = _Block.lblBits[5];
            this.lblD4 = _Block.lblBits[4];
            this.lblD3 = _Block.lblBits[3];
            this.lblD2 = _Block.lblBits[2];
            this.lblD1 = _Block.lblBits[1];
            this.lblD0 = _Block.lblBits[0];
            // 
            // LIN2
            // 
            _Block = new BIN_REG_BLOCK(this, "LIN2", new Point(3, 108));
            this.pnlLIN2 = _Block.pnlBlock;
            this.pnlLIN2_Address = _Block.pnlAddress;
            this.lblLIN2_Page = _Block.lblPage;
            this.label19 = _Block.lblCaption;
            this.lblLIN2_Address = _Block.lblAddress;
            this.pnlLIN2_RegValue = _Block.pnlRegValue;
            this.lblLIN2_RegValue = _Block.lblRegValue;
            this.lblLIN2_Title = _Block.lblTitle;
            this.lblLIN2_Text1 = _Block.lblText[0];
            this.lblLIN2_Text2 = _Block.lblText[1];
            this.lblLIN2_Text3 = _Block.lblText[2];
            this.lblLIN2_Text4 = _Block.lblText[3];
            this.lblLIN2_Text5 = _Block.lblText[4];
            this.pboxLIN2_Labels = _Block.pboxLabels;
            this.chbxLIN2_D0 = _Block.chbxBits[0];
            this.chbxLIN2_D1 = _Block.chbxBits[1];
            this.chbxLIN2_D2 = _Block.chbxBits[2];
            this.chbxLIN2_D3 = _Block.chbxBits[3];
            this.chbxLIN2_D4 = _Block.chbxBits[4];
            this.chbxLIN2_D5 = _Block.chbxBits[5];
            this.chbxLIN2_D6 = _Block.chbxBits[6];
            this.chbxLIN2_D7 = _Block.chbxBits[7];
            this.label10 = _Block.lblBits[7];
            this.label11 = _Block.lblBits[6];
            this.label12 = _Block.lblBits[5];
            this.label13 = _Block.lblBits[4];
            this.label14 = _Block.lblBits[3];
            this.label15 = _Block.lblBits[2];
            this.label16 = _Block.lblBits[1];
            this.label17 = _Block.lblBits[0];
            // 
            // LIN3
            // 
            _Block = new BIN_REG_BLOCK(this, "LIN3", new Point(3, 213));
            this.pnlLIN3 = _Block.pnlBlock;
            this.pnlLIN3_Address = _Block.pnlAddress;
            this.lblLIN3_Page = _Block.lblPage;
            this.label37 = _Block.lblCaption;
            this.lblLIN3_Address = _Block.lblAddress;
            this.pnlLIN3_RegValue = _Block.pnlRegValue;
            this.lblLIN3_RegValue = _Block.lblRegValue;
            this.lblLIN3_Title = _Block.lblTitle;
            this.lblLIN3_Text1 = _Block.lblText[0];
            this.lblLIN3_Text2 = _Block.lblText[1];
            this.lblLIN3_Text3 = _Block.lblText[2];
            this.lblLIN3_Text4 = _Block.lblText[3];
            this.lblLIN3_Text5 = _Block.lblText[4];
            this.pboxLIN3_Labels = _Block.pboxLabels;
            this.chbxLIN3_D0 = _Block.chbxBits[0];
            this.chbxLIN3_D1 = _Block.chbxBits[1];
            this.chbxLIN3_D2 = _Block.chbxBits[2];
            this.chbxLIN3_D3 = _Block.chbxBits[3];
            this.chbxLIN3_D4 = _Block.chbxBits[4];
            this.chbxLIN3_D5 = _Block.chbxBits[5];
            this.chbxLIN3_D6 = _Block.chbxBits[6];
            this.chbxLIN3_D7 = _Block.chbxBits[7];
            this.label28 = _Block.lblBits[7];
            this.label29 = _Block.lblBits[6];
            this.label30 = _Block.lblBits[5];
            this.label31 = _Block.lblBits[4];
            this.label32 = _Block.lblBits[3];
            this.label33 = _Block.lblBits[2];
            this.label34 = _Block.lblBits[1];
            this.label35 = _Block.lblBits[0];
            // 
            // LIN4
            // 
            _Block = new BIN_REG_BLOCK(this, "LIN4", new Point(3, 318));
            this.pnlLIN4 = _Block.pnlBlock;
            this.pnlLIN4_Address = _Block.pnlAddress;
            this.lblLIN4_Page = _Block.lblPage;
            this.label55 = _Block.lblCaption;
            this.lblLIN4_Address = _Block.lblAddress;
            this.pnlLIN4_RegValue = _Block.pnlRegValue;
            this.lblLIN4_RegValue = _Block.lblRegValue;
            this.lblLIN4_Title = _Block.lblTitle;
            this.lblLIN4_Text1 = _Block.lblText[0];
            this.lblLIN4_Text2 = _Block.lblText[1];
            this.lblLIN4_Text3 = _Block.lblText[2];
            this.lblLIN4_Text4 = _Block.lblText[3];
            this.lblLIN4_Text5 = _Block.lblText[4];
            this.pboxLIN4_Labels = _Block.pboxLabels;
            this.chbxLIN4_D0 = _Block.chbxBits[0];
            this.chbxLIN4_D1 = _Block.chbxBits[1];
            this.chbxLIN4_D2 = _Block.chbxBits[2];
            this.chbxLIN4_D3 = _Block.chbxBits[3];
            this.chbxLIN4_D4 = _Block.chbxBits[4];
            this.chbxLIN4_D5 = _Block.chbxBits[5];
            this.chbxLIN4_D6 = _Block.chbxBits[6];
            this.chbxLIN4_D7 = _Block.chbxBits[7];
            this.label46 = _Block.lblBits[7];
            this.label47 = _Block.lblBits[6];
            this.label48 = _Block.lblBits[5];
            this.label49 = _Block.lblBits[4];
            this.label50 = _Block.lblBits[3];
            this.label51 = _Block.lblBits[2];
            this.label52 = _Block.lblBits[1];
            this.label53 = _Block.lblBits[0];
            // 
            // LIN5
            // 
            _Block = new BIN_REG_BLOCK(this, "LIN5", new Point(3, 423));
            this.pnlLIN5 = _Block.pnlBlock;
            this.pnlLIN5_Address = _Block.pnlAddress;
            this.lblLIN5_Page = _Block.lblPage;
            this.label73 = _Block.lblCaption;
            this.lblLIN5_Address = _Block.lblAddress;
            this.pnlLIN5_RegValue = _Block.pnlRegValue;
            this.lblLIN5_RegValue = _Block.lblRegValue;
            this.lblLIN5_Title = _Block.lblTitle;
            this.lblLIN5_Text1 = _Block.lblText[0];
            this.lblLIN5_Text2 = _Block.lblText[1];
            this.lblLIN5_Text3 = _Block.lblText[2];
            this.lblLIN5_Text4 = _Block.lblText[3];
            this.lblLIN5_Text5 = _Block.lblText[4];
            this.pboxLIN5_Labels = _Block.pboxLabels;
            this.chbxLIN5_D0 = _Block.chbxBits[0];
            this.chbxLIN5_D1 = _Block.chbxBits[1];
            this.chbxLIN5_D2 = _Block.chbxBits[2];
            this.chbxLIN5_D3 = _Block.chbxBits[3];
            this.chbxLIN5_D4 = _Block.chbxBits[4];
            this.chbxLIN5_D5 = _Block.chbxBits[5];
            this.chbxLIN5_D6 = _Block.chbxBits[6];
            this.chbxLIN5_D7 = _Block.chbxBits[7];
            this.label64 = _Block.lblBits[7];
            this.label65 = _Block.lblBits[6];
            this.label66 = _Block.lblBits[5];
            this.label67 = _Block.lblBits[4];
            this.label68 = _Block.lblBits[3];
            this.label69 = _Block.lblBits[2];
            this.label70 = _Block.lblBits[1];
            this.label71 = _Block.lblBits[0];
            // 
            // LIN6
            // 
            _Block = new BIN_REG_BLOCK(this, "LIN6", new Point(3, 528));
            this.pnlLIN6 = _Block.pnlBlock;
            this.pnlLIN6_Address = _Block.pnlAddress;
            this.lblLIN6_Page = _Block.lblPage;
            this.label91 = _Block.lblCaption;
            this.lblLIN6_Address = _Block.lblAddress;
            this.pnlLIN6_RegValue = _Block.pnlRegValue;
            this.lblLIN6_RegValue = _Block.lblRegValue;
            this.lblLIN6_Title = _Block.lblTitle;
            this.lblLIN6_Text1 = _Block.lblText[0];
            this.lblLIN6_Text2 = _Block.lblText[1];
            this.lblLIN6_Text3 = _Block.lblText[2];
            this.lblLIN6_Text4 = _Block.lblText[3];
            this.lblLIN6_Text5 = _Block.lblText[4];
            this.pboxLIN6_Labels = _Block.pboxLabels;
            this.chbxLIN6_D0 = _Block.chbxBits[0];
            this.chbxLIN6_D1 = _Block.chbxBits[1];
            this.chbxLIN6_D2 = _Block.chbxBits[2];
            this.chbxLIN6_D3 = _Block.chbxBits[3];
            this.chbxLIN6_D4 = _Block.chbxBits[4];
            this.chbxLIN6_D5 = _Block.chbxBits[5];
            this.chbxLIN6_D6 = _Block.chbxBits[6];
            this.chbxLIN6_D7 = _Block.chbxBits[7];
            this.label82 = _Block.lblBits[7];
            this.label83 = _Block.lblBits[6];
            this.label84 = _Block.lblBits[5];
            this.label85 = _Block.lblBits[4];
            this.label86 = _Block.lblBits[3];
            this.label87 = _Block.lblBits[2];
            this.label88 = _Block.lblBits[1];
            this.label89 = _Block.lblBits[0];
            // 
            // PF3001_LIN_FUNC_BIN_REGS
            // 
            this.Name = "PF3001_LIN_FUNC_BIN_REGS";
            this.Size = new Size(526, 638);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
