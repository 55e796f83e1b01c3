/*
 * Tests the OTP configuration control. Each case writes rail codes and checks the decoded volts,
 * or sets volts and checks the code that reads back. A third case checks that unticking a switcher
 * erases its trace from the plot bitmap.
 */
using System.Drawing;
using System.Windows.Forms;
using PF3001_Configuration;
using Xunit;

namespace PF3001_HID_GUI.Tests
{
    public class ConfigurationTests
    {
        [Fact]
        public void Otp_linear_vout_registers_decode_over_their_rail_tables()
        {
            // The control is disposed at the end of each test through using.
            using (var cfg = new PF3001_OTP_CONFIG())
            {
                cfg.Register_Write(0xC8, 0x0C);     // VLDO1 code 12
                Assert.Equal("3.000", cfg.Controls.Find("lblVLDO1_Vout", true)[0].Text);
                Assert.Equal(3.0, cfg.VLDO1_OTP_dblVout);

                cfg.Register_Write(0xD0, 0x07);     // VCC_SD keeps two bits
                Assert.Equal("3.300", cfg.VCC_SD_OTP_strVout);
                // Three bits were written but only the low two are kept, so 0x07 reads back as
                // 0x03 and decodes to 3.300 V.
                Assert.Equal(0x03, cfg.Register_Read(0xD0));

                cfg.Register_Write(0xC0, 0x05);     // VSNVS code 5
                Assert.Equal(1.8, cfg.VSNVS_OTP_dblVout);

                // Setting the string form of the volts also writes the register: "1.000" on VLDO2
                // reads back as code 0x04.
                cfg.VLDO2_OTP_strVout = "1.000";
                Assert.Equal(0x04, cfg.Register_Read(0xCC));
            }
        }

        [Fact]
        public void Otp_switcher_volts_give_their_codes()
        {
            using (var cfg = new PF3001_OTP_CONFIG())
            {
                // The same 1.4 V gives 0x1C on SW1 but 0x0A on SW3, so each switcher has its own
                // volts-to-code table.
                cfg.SW1_OTP_dblVout = 1.4;
                Assert.Equal(0x1C, cfg.Register_Read(0xA0));
                cfg.SW2_OTP_dblVout = 3.0;
                Assert.Equal(0x0B, cfg.Register_Read(0xAC));
                cfg.SW2_OTP_strVout = "1.800";
                Assert.Equal(0x06, cfg.Register_Read(0xAC));
                cfg.SW3_OTP_dblVout = 1.4;
                Assert.Equal(0x0A, cfg.Register_Read(0xB0));
            }
        }

        [Fact]
        public void Unticking_a_switcher_hides_its_trace()
        {
            using (var cfg = new PF3001_OTP_CONFIG())
            {
                // The Image is read once and kept. The check after unticking therefore expects the
                // control to redraw into this same bitmap rather than assign a new one.
                var plot = (Bitmap)((PictureBox)cfg.Controls.Find("pboxPLOTS", true)[0]).Image;
                Assert.Equal(cfg.SW1_Color.ToArgb(), plot.GetPixel(100, 38).ToArgb());     // SW1's OFF line
                ((CheckBox)cfg.Controls.Find("chbxSW1show", true)[0]).Checked = false;
                Assert.NotEqual(cfg.SW1_Color.ToArgb(), plot.GetPixel(100, 38).ToArgb());
            }
        }
    }
}
