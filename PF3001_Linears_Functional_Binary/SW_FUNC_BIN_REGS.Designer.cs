using System.Drawing;

namespace PF3001_Linears_Functional_Binary
{
    partial class SW_FUNC_BIN_REGS
    {
        private BIN_REG_BLOCK VOUT;
        private BIN_REG_BLOCK Mode;
        private BIN_REG_BLOCK Configuration;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.VOUT = new BIN_REG_BLOCK(this, "VOUT", new Point(3, 3));
            this.Mode = new BIN_REG_BLOCK(this, "Mode", new Point(3, 108));
            this.Configuration = new BIN_REG_BLOCK(this, "Configuration", new Point(3, 213));
            this.Name = "SW_FUNC_BIN_REGS";
            this.Size = new Size(526, 636);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
