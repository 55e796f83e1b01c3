/*
 * Shows the four free memory bytes at 0x1C..0x1F as the base's four binary blocks and copies each
 * decoded byte into the RAM model, one block per MEM register; no text lines are set.
 */
using PF3001_Linears_Functional_Binary;

namespace PF3001_RAM_Functional_Binary
{
    /// <summary>
    /// Binary view of the free RAM registers MEMA..MEMD (0x1C..0x1F), one block each.
    /// </summary>
    public class PF3001_RAM_FUNC_BIN_REGS : REG_FUNC_BIN_REGS
    {
        RAM_FUNC_REGS RAM;

        public PF3001_RAM_FUNC_BIN_REGS() : base(0x1C, 0x1D, 0x1E, 0x1F)
        {
            RAM = new RAM_FUNC_REGS();
        }

        #region Decoding

        /// <summary>
        /// Block 1 maps to MEMA and so on through block 4 to MEMD; other numbers are ignored.
        /// </summary>
        protected override void Decode(int Block, byte Value)
        {
            switch (Block)
            {
                case 1: RAM.MEMA_Register = Value; break;
                case 2: RAM.MEMB_Register = Value; break;
                case 3: RAM.MEMC_Register = Value; break;
                case 4: RAM.MEMD_Register = Value; break;
            }
        }

        #endregion //Decoding
    }
}
