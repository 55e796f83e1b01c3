/*
 * Checks the linear-regulator panel both ways: register bytes written to it must show up as enable
 * checkboxes, voltage labels and properties, and setting those properties must write the expected
 * bytes back.
 */
using System.Windows.Forms;
using PF3001_Linears_Functional;
using Xunit;

namespace PF3001_HID_GUI.Tests
{
    // Mono's Windows Forms is not safe across threads, so these tests do not run in parallel.
    public class LinearsFunctionalTests
    {
        /// <summary>
        /// Searches nested controls too and takes the first match; an unknown name throws instead
        /// of returning null.
        /// </summary>
        static Control Find(Control parent, string name)
        {
            return parent.Controls.Find(name, true)[0];
        }

        [Fact]
        public void Ldo_control_register_shows_enable_and_voltage_and_setters_write_it_back()
        {
            using (var lin = new PF3001_LIN_FUNC())
            {
                // 0x1C sets enable bit 4 (0x10) and voltage code 0x0C = 12.
                lin.Register_Write(0x6C, 0x1C);     // VLDO1: EN, code 12
                Assert.True(((CheckBox)Find(lin, "chbxVLDO1Enable")).Checked);
                Assert.Equal("3.000 V", Find(lin, "lblVLDO1Vout").Text);
                Assert.Equal("ON", lin.VLDO1_strState);

                lin.Register_Write(0x6D, 0x08);     // VLDO2: off, code 8 of its own table
                Assert.False(lin.VLDO2_Enable);
                Assert.Equal(1.2, lin.VLDO2_dblVout);

                lin.VLDO1_strVout = "1.900";
                lin.VLDO1_Enable = false;
                // 1.900 V is code 1, and clearing enable drops bit 4, so the byte is 0x01.
                Assert.Equal(0x01, lin.Register_Read(0x6C));
                lin.VLDO2_dblVout = 1.55;
                lin.VLDO2_Enable = true;
                // 1.55 V is VLDO2's last code, 15, plus enable 0x10, giving 0x1F.
                Assert.Equal(0x1F, lin.Register_Read(0x6D));
            }
        }

        [Fact]
        public void Vcc_sd_uses_a_two_bit_code_and_vsnvs_a_three_bit_code()
        {
            using (var lin = new PF3001_LIN_FUNC())
            {
                lin.Register_Write(0x6E, 0x1F);     // bits 3-2 are not part of VCC_SD's code
                Assert.Equal("3.300", lin.VCC_SD_strVout);
                Assert.True(lin.VCC_SD_Enable);
                lin.VCC_SD_dblVout = 3.0;
                // Only the two code bits change: 0x1C | code 1 gives 0x1D.
                Assert.Equal(0x1D, lin.Register_Read(0x6E));

                lin.Register_Write(0x6B, 0x1E);     // VSNVS code 6
                Assert.Equal("3.000 V", Find(lin, "lblVSNVSVout").Text);
                lin.VSNVS_strVout = "1.200";
                // 0x1E keeps its upper bits 0x18; 1.200 V is code 2, so the byte is 0x1A.
                Assert.Equal(0x1A, lin.Register_Read(0x6B));
                lin.Register_Write(0x6B, 0x07);     // code 7 has no table entry
                Assert.Equal("1.000", lin.VSNVS_strVout);
            }
        }
    }
}
