/*
 * End-to-end tests that drive the full main window through the Window helper. They find controls
 * and panels by name, click buttons and checkboxes, and switch tabs. Then they check both the
 * panel properties and the raw register bytes on the board, using Read and Write. Pump lets
 * timer-driven features such as live meters and interrupt polling run for a fixed time before the
 * test asserts. Each test creates its own window in a using block, which disposes it at the end.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using PF3001_Interrupts;
using PF3001_Linears_Functional;
using PF3001_Miscellaneous_Functional;
using PF3001_SW1_Functional_Binary;
using PF3001_Switchers_Functional;
using Xunit;

namespace PF3001_HID_GUI.Tests
{
    public class TabsTests
    {
        // Lets the window's timers tick.
        static void Pump(int ms)
        {
            // Pump busy-waits for the given milliseconds and calls Application.DoEvents on every
            // pass. This handles queued messages, including WinForms timer ticks, on this thread;
            // plain sleeping would block them.
            var clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < ms) Application.DoEvents();
        }

        [Fact]
        public void Sw1_vout_update_reaches_the_board_and_its_register_view()
        {
            using (var w = new Window())
            {
                var scroll = w.Find<HScrollBar>("hsbSW1NormalVout");
                // In WinForms, setting Value alone does not raise the Scroll event, so OnScroll is
                // raised by hand with EndScroll and the same value 12 (0x0C), which the switcher
                // tests decode as 1.000.
                scroll.Value = 12;
                Window.Raise(scroll, "OnScroll", new ScrollEventArgs(ScrollEventType.EndScroll, 12));
                w.Click("btnSW1Update");

                // After Update the board holds 0x0C at 0x20, and the panel's SW1_Update_Register
                // reads 0.
                Assert.Equal(0x0C, w.Read(0x20));
                Assert.Equal(0, w.Find<PF3001_SW_FUNC>("PF3001_SW_FUNC").SW1_Update_Register);
                // Selecting outer tab 6 and then inner tab 2 brings up the binary register view,
                // which must show the same 1.000 as the board.
                w.Find<TabControl>("tabMain").SelectedIndex = 6;
                w.Find<TabControl>("tabFUNC_REGS").SelectedIndex = 2;
                Assert.Equal("1.000", w.Find<PF3001_SW1_FUNC_BIN_REGS>("PF3001_SW1_FUNC_BIN_REGS").VOUT_strVout);
            }
        }

        [Fact]
        public void Enabling_a_linear_rail_shows_its_voltage_on_the_meters()
        {
            using (var w = new Window())
            {
                var lin = w.Find<PF3001_LIN_FUNC>("PF3001_LIN_FUNC");
                // Before VLDO4 is enabled its meter reads 0.0, while SW1 already reads 1.2.
                w.Click("btnReadMeters");
                Assert.Equal(0.0, lin.VLDO4_Vout_Meter);
                Assert.Equal(1.2, w.Find<PF3001_SW_FUNC>("PF3001_SW_FUNC").SW1_Vout_Meter);

                w.Click("chbxVLDO4Enable");
                // Enable followed by Update sends 0x1A to 0x71, and the meter changes only after
                // live meters have run for 1.5 s through Pump.
                w.Click("btnVLDO4Update");
                Assert.Equal(0x1A, w.Read(0x71));
                w.Click("chbxLiveMeters");
                Pump(1500);
                Assert.Equal(2.8, lin.VLDO4_Vout_Meter);
            }
        }

        [Fact]
        public void Misc_update_and_mem_write_and_read_go_through_the_board()
        {
            using (var w = new Window())
            {
                var misc = w.Find<PF3001_MISC_FUNC>("PF3001_MISC_FUNC");
                // Clicking the charger checkbox and then Update gives 0x04 at 0x1A and leaves
                // Charge_Enable false.
                w.Click("chbxChargerEnable");
                w.Click("btnUpdate");
                Assert.Equal(0x04, w.Read(0x1A));
                Assert.False(misc.Charge_Enable);

                // MEMA is set on the panel and sent by its write button. MEMB goes the other way:
                // it is written on the board as a hex string and pulled in by its read button.
                misc.MEMA = 0x3C;
                w.Click("btnMEMAwrite");
                Assert.Equal(0x3C, w.Read(0x1C));
                w.Write(0x1D, "0x77");
                w.Click("btnMEMBread");
                Assert.Equal(0x77, misc.MEMB);
            }
        }

        [Fact]
        public void Pwron_toggle_latches_power_on_and_clearing_releases_intb()
        {
            using (var w = new Window())
            {
                var ints = w.Find<PF3001_INT_FUNC>("PF3001_INT_FUNC");
                // A PWRON toggle latches Status_PowerOn and asserts INTB, and clicking the D0
                // status box then clears both.
                w.Click("btnPWRONtoggle");
                w.Click("btnREADint");
                Assert.True(ints.Status_PowerOn);
                Assert.True(ints.INTB_State);

                w.Click("chbxINT0statusD0");
                Assert.False(ints.Status_PowerOn);
                Assert.False(ints.INTB_State);

                // With D0 masked, the same toggle still latches the status bit but leaves INTB
                // released; clearing all status then reads 0 at 0x05.
                w.Click("chbxINT0maskD0");
                w.Click("btnPWRONtoggle");
                w.Click("btnREADint");
                Assert.True(ints.Status_PowerOn);
                Assert.False(ints.INTB_State);
                w.Click("chbxINT0statusALL");
                Assert.Equal(0, w.Read(0x05));
            }
        }

        [Fact]
        public void Pwron_low_and_polling_follow_the_board()
        {
            using (var w = new Window())
            {
                var ints = w.Find<PF3001_INT_FUNC>("PF3001_INT_FUNC");
                // With polling on, each 1200 ms Pump gives the poll timer time to pick up the
                // PWRON change; a checked box reads as Sense_PowerOn false.
                w.Click("chbxPOLLint");
                w.Find<CheckBox>("chbxPWRON").Checked = true;
                Pump(1200);
                Assert.False(ints.Sense_PowerOn);
                w.Find<CheckBox>("chbxPWRON").Checked = false;
                Pump(1200);
                Assert.True(ints.Sense_PowerOn);
                // After release the status bit is latched as well as the sense bit.
                Assert.True(ints.Status_PowerOn);
            }
        }

        [Fact]
        public void Configuration_tab_shows_the_board_otp_and_eload_sets_the_load()
        {
            using (var w = new Window())
            {
                // Tab 4 shows the configuration with SW1 at 1.200, and the board reads 0 at 0x7F.
                w.Find<TabControl>("tabMain").SelectedIndex = 4;
                Assert.Contains("1.200", w.Text("lblSW1_Vout"));
                Assert.Equal(0, w.Read(0x7F));

                w.Find<TabControl>("tabMain").SelectedIndex = 2;
                // Choosing 500 on tab 2 must add exactly this line as the last entry of the log
                // list.
                w.Find<ComboBox>("cbxELOAD_A_iset").SelectedItem = "500";
                Assert.Equal("ELOAD_A ISET = 500 mA", w.Lines("lbxLog").Last());
            }
        }
    }
}
