using System.Drawing;
using PF3001_Linears_Functional_Binary;

namespace PF3001_Miscellaneous_Functional_Binary
{
    partial class PF3001_MISC_FUNC_BIN_REGS
    {
        private BIN_REG_BLOCK REG_5;

        #region Component Designer generated code

        // REG_1..REG_4 come from the base
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.REG_5 = new BIN_REG_BLOCK(this, "REG_5", new Point(3, 423));
            this.Name = "PF3001_MISC_FUNC_BIN_REGS";
            this.Size = new Size(526, 633);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
