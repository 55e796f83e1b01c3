using System.Drawing;

namespace PF3001_Linears_Functional_Binary
{
    partial class REG_FUNC_BIN_REGS
    {
        private BIN_REG_BLOCK REG_1;
        private BIN_REG_BLOCK REG_2;
        private BIN_REG_BLOCK REG_3;
        private BIN_REG_BLOCK REG_4;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.REG_1 = new BIN_REG_BLOCK(this, "REG_1", new Point(3, 3));
            this.REG_2 = new BIN_REG_BLOCK(this, "REG_2", new Point(3, 108));
            this.REG_3 = new BIN_REG_BLOCK(this, "REG_3", new Point(3, 213));
            this.REG_4 = new BIN_REG_BLOCK(this, "REG_4", new Point(3, 318));
            this.Name = "REG_FUNC_BIN_REGS";
            this.Size = new Size(526, 636);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
