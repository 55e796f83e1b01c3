/*
 * Tests the main form through the Window test wrapper. The cases cover USB board arrival and
 * removal, enabling the target and the values that fills in, direct I2C reads and writes from the
 * text boxes, and clearing the log and quitting.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PF3001_Miscellaneous_Functional;
using PF3001_Switchers_Functional;
using Xunit;

namespace PF3001_HID_GUI.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void Start_finds_the_board_and_offers_the_target()
        {
            // With enable false, the target box must be offered while the I2C group stays
            // disabled.
            using (var w = new Window(enable: false))
            {
                Assert.Contains(w.Lines("lbxLog"), l => l.Contains("arrived"));
                Assert.Equal("0x15A2", w.Text("lblVID"));
                Assert.Equal("0x00F7", w.Text("lblPID"));
                Assert.True(w.Find<CheckBox>("chbxEnableTarget").Enabled);
                Assert.False(w.Find<GroupBox>("gbxI2Ccomm").Enabled);
            }
        }

        [Fact]
        public void Unplugging_the_board_disables_the_target()
        {
            using (var w = new Window())
            {
                // usbHidPort1 is a private field of Form1, so reflection is used to reach the
                // port.
                var port = (UsbLibrary.UsbHidPort)typeof(Form1).GetField("usbHidPort1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(w.Form);
                // Polling is turned on first so the test can show that a removal turns it off
                // again.
                w.Click("chbxPOLLint");
                // The test expects the next presence check, run after the vendor id is changed, to
                // log a removal and disable the target controls.
                port.VendorId = 0;
                port.CheckDevicePresent();
                Assert.Contains(w.Lines("lbxLog"), l => l.Contains("removed"));
                Assert.False(w.Find<CheckBox>("chbxEnableTarget").Enabled);
                Assert.False(w.Find<GroupBox>("gbxI2Ccomm").Enabled);
                Assert.False(w.Find<CheckBox>("chbxPOLLint").Checked);
            }
        }

        [Fact]
        public void Enable_target_fills_the_tabs_and_unchecking_disables_them()
        {
            using (var w = new Window())
            {
                Assert.Equal("PF3001 EVK", w.Text("lblTarget"));
                Assert.Equal("0x31", w.Text("lblDeviceType"));
                // The tab holding the load panel is selected before its Visible is checked.
                w.Find<TabControl>("tabMain").SelectedIndex = 2;
                Assert.True(w.Find<Panel>("panelELOAD_A").Visible);
                Assert.True(w.Find<GroupBox>("gbxI2Ccomm").Enabled);
                Assert.Equal(3, w.Find<PF3001_MISC_FUNC>("PF3001_MISC_FUNC").Device_Family);
                Assert.Equal("1.200", w.Find<PF3001_SW_FUNC>("PF3001_SW_FUNC").SW1_strVout);

                // A second click unchecks the target, which must disable I2C and the switchers'
                // supplies.
                w.Click("chbxEnableTarget");
                Assert.False(w.Find<GroupBox>("gbxI2Ccomm").Enabled);
                Assert.False(w.Find<PF3001_SW_FUNC>("PF3001_SW_FUNC").Supplies_Enabled);
            }
        }

        [Fact]
        public void Direct_i2c_reads_writes_and_refuses_a_bad_value()
        {
            using (var w = new Window())
            {
                Assert.Equal(0x31, w.Read(0x00));
                Assert.Contains(w.Lines("lbxLog"), l => l.Contains("0x00 = 0x31"));

                w.Write(0x1C, "0xA5");
                Assert.Equal(0xA5, w.Read(0x1C));

                w.Find<TextBox>("tbxI2CWData").Text = "0x5A";
                // Pressing Enter in the data box writes as well; the read after it must show the
                // new byte.
                Window.Raise(w.Find<TextBox>("tbxI2CWData"), "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal(0x5A, w.Read(0x1C));

                // "0x1G" is not hex, so the log must end with an ERROR line and the register must
                // keep 0x5A.
                w.Write(0x1C, "0x1G");
                Assert.StartsWith("ERROR", w.Lines("lbxLog").Last());
                Assert.Equal(0x5A, w.Read(0x1C));
            }
        }

        [Fact]
        public void Clear_log_empties_it_and_quit_closes()
        {
            using (var w = new Window())
            {
                w.Click("btnClear");
                Assert.Empty(w.Lines("lbxLog"));
                w.Click("btnQuit");
                Assert.False(w.Form.Visible);
            }
        }
    }
}
