/*
 * Unit tests for the switcher panel's two-way mapping between raw register bytes and its typed
 * properties. Each test writes a byte with Register_Write and checks the decoded string, double or
 * bool properties. It then sets those properties and reads the byte back with Register_Read. The
 * panel is built on its own, without a window around it.
 */
using PF3001_Switchers_Functional;
using Xunit;

namespace PF3001_HID_GUI.Tests
{
    public class SwitchersFunctionalTests
    {
        [Fact]
        public void Sw1_vout_code_gives_volts_and_volts_give_the_code()
        {
            var sw = new PF3001_SW_FUNC();
            // Each write is checked through a different view: the string property, the double
            // property, and the on-panel label, which adds a unit suffix that the string property
            // lacks.
            sw.Register_Write(0x20, 0x0C);
            Assert.Equal("1.000", sw.SW1_strVout);
            sw.Register_Write(0x20, 0x1E);
            Assert.Equal(1.8, sw.SW1_dblVout);
            sw.Register_Write(0x20, 0x1F);
            // Controls.Find with true also searches nested controls, so it does not matter where
            // the label sits inside the panel.
            Assert.Equal("3.300 V", sw.Controls.Find("lblSW1NormalVout", true)[0].Text);

            // Setting 1.425 must give 0x1D, one code below the 0x1E that 1.8 decodes from, and
            // setting the string form must give the same code as the double form.
            sw.SW1_dblVout = 1.425;
            Assert.Equal(0x1D, sw.Register_Read(0x20));
            sw.SW1_strVout = "1.800";
            Assert.Equal(0x1E, sw.Register_Read(0x20));
        }

        [Fact]
        public void Sw1_mode_shows_the_normal_half_and_keeps_the_standby_half()
        {
            var sw = new PF3001_SW_FUNC();
            // 0x0C decodes to APS for the normal mode, and switching to PWM changes the byte only
            // to 0x0D, so the other half of the byte stays as written.
            sw.Register_Write(0x23, 0x0C);
            Assert.Equal("APS", sw.SW1_strNormal_Mode);

            sw.SW1_strNormal_Mode = "PWM";
            Assert.Equal(0x0D, sw.Register_Read(0x23));
        }

        [Fact]
        public void Sw1_config_splits_into_dvs_phase_frequency_limit_and_writes_back()
        {
            var sw = new PF3001_SW_FUNC();
            // One byte, 0x69, carries all four settings, and the four setters together must
            // rebuild it as 0x14, so each setter is expected to change only its own field.
            sw.Register_Write(0x24, 0x69);
            Assert.Equal("6.25", sw.SW1_strDVS_Speed);
            Assert.Equal("180", sw.SW1_strPhase);
            Assert.Equal("4.0", sw.SW1_strFrequency);
            Assert.True(sw.SW1_Ilimit);

            sw.SW1_strDVS_Speed = "12.5";
            sw.SW1_strPhase = "90";
            sw.SW1_strFrequency = "2.0";
            sw.SW1_Ilimit = false;
            Assert.Equal(0x14, sw.Register_Read(0x24));
        }

        [Fact]
        public void Sw2_and_sw3_setters_write_their_registers_and_registers_decode()
        {
            // The thread culture is saved here and restored in finally, because the test switches
            // to de-DE and a leftover culture would change number parsing in later tests on this
            // thread.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                var sw = new PF3001_SW_FUNC();
                sw.Register_Write(0x35, 0x0F);      // high range, 3.300
                sw.SW2_strVout = "3.000";
                Assert.Equal(0x0B, sw.Register_Read(0x35));
                // Under de-DE the decimal separator is a comma, so this checks that the double
                // setter still maps 2.85 to 0x0A.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                sw.SW2_dblVout = 2.85;
                Assert.Equal(0x0A, sw.Register_Read(0x35));

                // SW2 and SW3 use the same mode encoding: for both, 0x28 becomes 0x26 when only
                // the normal half is set to PWM.
                sw.Register_Write(0x38, 0x28);      // OMODE, APS|APS
                sw.SW2_strNormal_Mode = "PWM";
                Assert.Equal(0x26, sw.Register_Read(0x38));
                sw.Register_Write(0x3F, 0x28);
                sw.SW3_strNormal_Mode = "PWM";
                Assert.Equal(0x26, sw.Register_Read(0x3F));

                // For SW3, 0.85 is expected to give code 0x00.
                sw.SW3_dblVout = 0.85;
                Assert.Equal(0x00, sw.Register_Read(0x3C));
                // 0x0C sets bits 3 and 2, which is the code 3 noted here, and it decodes to 1.0
                // for SW3.
                sw.Register_Write(0x40, 0x0C);      // frequency code 3
                Assert.Equal("1.0", sw.SW3_strFrequency);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
