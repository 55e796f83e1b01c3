using System.Drawing;
using PF3001_Linears_Functional_Binary;

namespace PF3001_VSNVS_Functional_Binary
{
    partial class PF3001_VSNVS_FUNC_BIN_REGS
    {
        private BIN_REG_BLOCK LIN1;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.LIN1 = new BIN_REG_BLOCK(this, "LIN1", new Point(3, 3));
            this.Name = "PF3001_VSNVS_FUNC_BIN_REGS";
            this.Size = new Size(526, 110);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
