/*
 * Tests the miscellaneous register control. Each case writes ID, coin cell or power control bytes
 * and checks the decoded properties. It then sets properties and checks that only their own bits
 * change when the byte is read back.
 */
using PF3001_Miscellaneous_Functional;
using Xunit;

namespace PF3001_HID_GUI.Tests
{
    public class MiscellaneousFunctionalTests
    {
        [Fact]
        public void Id_registers_split_into_their_codes_and_a_code_writes_back()
        {
            var misc = new PF3001_MISC_FUNC();
            // Each nibble is one field: 0x5A gives family 5 and type 0x0A, and 0x21 gives full
            // layer 2 and metal layer 1.
            misc.Register_Write(0x00, 0x5A);
            misc.Register_Write(0x03, 0x21);
            // In 0xFE, bits 3..2 (11) give FAB 3 and bits 1..0 (10) give FIN 2.
            misc.Register_Write(0x04, 0xFE);

            Assert.Equal(5, misc.Device_Family);
            Assert.Equal(0x0A, misc.Device_Type);
            Assert.Equal(2, misc.Full_Layer_Code);
            Assert.Equal(1, misc.Metal_Layer_Code);
            Assert.Equal(3, misc.FAB_Code);
            Assert.Equal(2, misc.FIN_Code);

            misc.Device_Type = 0x03;
            misc.FAB_Code = 0x01;
            // Setting type 3 keeps family 5, giving 0x53. Setting FAB to 1 puts 01 into bits 3..2
            // and keeps the rest, giving 0xFE → 0xF6.
            Assert.Equal(0x53, misc.Register_Read(0x00));
            Assert.Equal(0xF6, misc.Register_Read(0x04));
        }

        [Fact]
        public void Coin_cell_byte_gives_enable_and_voltage_and_they_write_back()
        {
            var misc = new PF3001_MISC_FUNC();
            // 0x0B has D3 set, so charging is on, and its low bits give 2.900 V. "3.300" with
            // charging off reads back 0x07, with D3 clear.
            misc.Register_Write(0x1A, 0x0B);

            Assert.True(misc.Charge_Enable);
            Assert.Equal("2.900", misc.strCharge_Voltage);
            Assert.Equal("2.900 V", misc.Controls.Find("lblChargeVoltage", true)[0].Text);

            misc.strCharge_Voltage = "3.300";
            misc.Charge_Enable = false;
            Assert.Equal(0x07, misc.Register_Read(0x1A));
        }

        [Fact]
        public void Power_control_bits_read_and_write_back()
        {
            var misc = new PF3001_MISC_FUNC();
            // Together with the binary view test, these bytes show LDO SCP in D7, RESET in D1 and
            // AUTO RESTART in D0. So 0x81 gives on/off/on, and reset alone gives 0x02.
            misc.Register_Write(0x1B, 0x81);

            Assert.True(misc.LDO_SCP_Enable);
            Assert.False(misc.Reset_Enable);
            Assert.True(misc.AutoRestart_Enable);

            misc.Reset_Enable = true;
            misc.LDO_SCP_Enable = false;
            misc.AutoRestart_Enable = false;
            Assert.Equal(0x02, misc.Register_Read(0x1B));
        }
    }
}
