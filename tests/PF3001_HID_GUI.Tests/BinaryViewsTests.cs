/*
 * Tests each binary register view end to end. A byte goes in through Register_Write, and the test
 * then reads what the view's child controls show. Controls are found by name anywhere in the
 * view's tree, so these tests depend on names such as "lbl<Block>_Text1" and "chbx<Block>_D<n>".
 * The helpers turn a block's eight check boxes into an MSB-first bit string, either for their
 * checked state or for their enabled (unmasked) state.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PF3001_Linears_Functional_Binary;
using PF3001_Miscellaneous_Functional_Binary;
using PF3001_RAM_Functional_Binary;
using PF3001_SW1_Functional_Binary;
using PF3001_SW2_Functional_Binary;
using PF3001_SW3_Functional_Binary;
using PF3001_VSNVS_Functional_Binary;
using Xunit;

namespace PF3001_HID_GUI.Tests
{
    /// <summary>
    /// The Functional Registers views: Register_Write, then what a block shows.
    /// </summary>
    public class BinaryViewsTests
    {
        /// <summary>
        /// Controls.Find with true searches nested controls. If no control has the name, the [0]
        /// index throws, so a renamed control fails the test with an index error rather than an
        /// assert message.
        /// </summary>
        static string Show(Control View, string Name)
        {
            return View.Controls.Find(Name, true)[0].Text;
        }

        // The block's check boxes as "D7..D0", '1' where checked
        static string Bits(Control View, string Block)
        {
            // Range(0,8).Reverse() walks D7 down to D0, so the string reads most significant bit
            // first: 0x0D gives "00001101".
            return string.Concat(Enumerable.Range(0, 8).Reverse().Select(b => ((CheckBox)View.Controls.Find("chbx" + Block + "_D" + b, true)[0]).Checked ? '1' : '0'));
        }

        // The block's check boxes as "D7..D0", '1' where enabled (not masked)
        static string Unmasked(Control View, string Block)
        {
            // A masked bit's box is disabled, so this string has '0' for every masked bit,
            // whatever the register value.
            return string.Concat(Enumerable.Range(0, 8).Reverse().Select(b => View.Controls.Find("chbx" + Block + "_D" + b, true)[0].Enabled ? '1' : '0'));
        }

        [Fact]
        public void Misc_view_decodes_id_coincell_and_power_control_and_masks()
        {
            // The mask is set before any write. 0x7C is 01111100, so D6..D2 of REG_5 are masked
            // and only D7, D1 and D0 stay enabled ("10000011").
            var view = new PF3001_MISC_FUNC_BIN_REGS();
            view.REG_5_Register_Mask = 0x7C;
            // 0x35 splits into its two nibbles: 3 becomes FAMILY and 5 becomes TYPE.
            view.Register_Write(0x00, 0x35);
            view.Register_Write(0x1A, 0x0D);
            // 0x82 sets only D7 and D1. The expected texts show D7 turning LDO SCP on and D1
            // turning RESET on, with AUTO RESTART off.
            view.Register_Write(0x1B, 0x82);

            Assert.Equal("FAMILY = 0x03", Show(view, "lblREG_1_Text1"));
            Assert.Equal("TYPE = 0x05", Show(view, "lblREG_1_Text2"));
            Assert.Equal("00001101", Bits(view, "REG_4"));
            Assert.Equal("0x0D", Show(view, "lblREG_4_RegValue"));
            Assert.Equal("CHARGER = ON", Show(view, "lblREG_4_Text1"));
            Assert.Equal("VCOIN = 3.100 Volts", Show(view, "lblREG_4_Text2"));
            Assert.Equal("10000010", Bits(view, "REG_5"));
            Assert.Equal("LDO SCP = ON", Show(view, "lblREG_5_Text1"));
            Assert.Equal("RESET = ON", Show(view, "lblREG_5_Text2"));
            Assert.Equal("AUTO RESTART = OFF", Show(view, "lblREG_5_Text3"));
            Assert.Equal("10000011", Unmasked(view, "REG_5"));
        }

        [Fact]
        public void Ram_view_keeps_each_register_apart()
        {
            var view = new PF3001_RAM_FUNC_BIN_REGS();
            view.Register_Write(0x1E, 0xA6);

            Assert.Equal("10100110", Bits(view, "REG_3"));
            Assert.Equal("0xA6", Show(view, "lblREG_3_RegValue"));
            // Only 0x1E was written, so a neighbouring address reading 0x00 shows the write did
            // not spill into another block.
            Assert.Equal(0xA6, view.Register_Read(0x1E));
            Assert.Equal(0x00, view.Register_Read(0x1C));
        }

        [Fact]
        public void Switcher_views_decode_vout_through_their_models()
        {
            var sw1 = new PF3001_SW1_FUNC_BIN_REGS();
            var sw2 = new PF3001_SW2_FUNC_BIN_REGS();
            var sw3 = new PF3001_SW3_FUNC_BIN_REGS();
            sw1.Register_Write(0x20, 0x0C);
            sw2.Register_Write(0x35, 0x09);   // bit 3: high range
            sw3.Register_Write(0x3C, 0x05);

            // 0x0C in SW1's VOUT register decodes to 1.000 V. SW3 with 0x05 gives 1.150 V, so
            // equal codes are not expected to give equal volts across switchers.
            Assert.Equal("00001100", Bits(sw1, "VOUT"));
            Assert.Equal("0x0C", Show(sw1, "lblVOUT_RegValue"));
            Assert.Equal("VOUT = 1.000 Volts", Show(sw1, "lblVOUT_Text1"));
            Assert.Equal("VOUT = 2.800 Volts", Show(sw2, "lblVOUT_Text1"));
            Assert.Equal("VOUT = 1.150 Volts", Show(sw3, "lblVOUT_Text1"));
        }

        [Fact]
        public void Sw1_view_decodes_mode_and_configuration()
        {
            var view = new PF3001_SW1_FUNC_BIN_REGS();
            // 0x05 in the mode register decodes to PWM. 0x54 (01010100) in the configuration
            // register gives the DVS, FSW and PHASE texts below.
            view.Register_Write(0x23, 0x05);
            view.Register_Write(0x24, 0x54);

            Assert.Equal("MODE = PWM", Show(view, "lblMode_Text1"));
            Assert.Equal("01010100", Bits(view, "Configuration"));
            Assert.Equal("DVS = 6.25 mV/µs", Show(view, "lblConfiguration_Text1"));
            Assert.Equal("FSW = 2.0 MHz", Show(view, "lblConfiguration_Text2"));
            Assert.Equal("PHASE = 90 °", Show(view, "lblConfiguration_Text3"));
        }

        [Fact]
        public void Vsnvs_view_decodes_vout()
        {
            var view = new PF3001_VSNVS_FUNC_BIN_REGS();
            view.Register_Write(0x6B, 0x02);

            Assert.Equal("00000010", Bits(view, "LIN1"));
            Assert.Equal("0x02", Show(view, "lblLIN1_RegValue"));
            Assert.Equal("VOUT = 1.200 Volts", Show(view, "lblLIN1_Text1"));
        }

        [Fact]
        public void Lin_view_blocks_5_and_6_show_bits_and_mask()
        {
            var view = new PF3001_LIN_FUNC_BIN_REGS();
            view.Register_Write(0x70, 0xF5);
            view.Register_Write(0x71, 0x03);

            Assert.Equal("11110101", Bits(view, "LIN5"));
            Assert.Equal("0xF5", Show(view, "lblLIN5_RegValue"));
            Assert.Equal("VOUT = ON", Show(view, "lblLIN5_Text1"));
            Assert.Equal("VOUT = 2.300 Volts", Show(view, "lblLIN5_Text2"));
            // Only D4..D0 are enabled in LIN5 and LIN6, so D7..D5 are masked no matter what value
            // is written.
            Assert.Equal("00011111", Unmasked(view, "LIN5"));
            Assert.Equal("00000011", Bits(view, "LIN6"));
            Assert.Equal("00011111", Unmasked(view, "LIN6"));
            // LIN6's strip: D4's cell (x 110-140) filled, masked D6's cell (x 50-80) left plain
            var strip = (Bitmap)((PictureBox)view.Controls.Find("pboxLIN6_Labels", true)[0]).Image;
            // The pixel test holds the PictureBox's current Image, so it expects the strip to be
            // drawn into that bitmap. Colours are compared as exact ARGB values.
            Assert.Equal(Color.PaleGreen.ToArgb(), strip.GetPixel(125, 2).ToArgb());
            Assert.Equal(Color.Gainsboro.ToArgb(), strip.GetPixel(65, 2).ToArgb());
        }
    }
}
