/*
 * Tests the script runner through the Window wrapper. Run loads lines into the script box on the
 * script tab, clears the script log and runs, returning only that run's log. Cases cover setting
 * and logging values, PASS/FAIL tests, bad lines that log an ERROR and let the run go on, and
 * PAUSE with continue. Others cover every command family, saving and loading files, and the
 * commands dialog, including under a culture with a comma decimal separator.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PF3001_HID_GUI.Tests
{
    public class ScriptTests
    {
        static string[] Run(Window w, params string[] lines)
        {
            w.Find<TabControl>("tabMain").SelectedIndex = 5;
            w.Find<TextBox>("tbxScript").Lines = lines;
            // The log is cleared first so the returned lines come only from this run.
            w.Click("btnClearScriptLog");
            w.Click("btnScriptRun");
            return w.Lines("ScriptLog");
        }

        [Fact]
        public void A_script_sets_sw1_vout_and_logs_it()
        {
            using (var w = new Window())
            {
                // The comment and blank lines log nothing. Setting the value logs one "SW1 VOUT"
                // line and the LOG command a second, and 1.000 V leaves code 0x0C, as in the
                // binary view test.
                var log = Run(w, "// set and check", "", "SW1:VOUT:1.000", "LOG:SW1:VOUT");
                Assert.Equal(0x0C, w.Read(0x20));
                Assert.Equal(new[] { "SW1 VOUT = 1.000", "SW1 VOUT = 1.000", "Script done" }, log);
            }
        }

        [Fact]
        public void Tests_pass_and_fail_and_a_bad_line_does_not_stop_the_run()
        {
            using (var w = new Window())
            {
                var log = Run(w, "TEST:SW1:VSENSE:>=:1.100:", "TEST:VLDO4:VSENSE:>:1.000:", "SW9:VOUT:1.000",
                    "SW1:VOUT:9.999", "TEST:INT:POWER_ON:FALSE", "PWRON:TOGGLE", "PWRON:TOGGLE", "TEST:INT:POWER_ON:TRUE", "TEST:SW1:VSENSE:<=:1,500:");
                Assert.StartsWith("PASS: SW1 VSENSE = 1.200", log[0]);
                Assert.StartsWith("FAIL: VLDO4 VSENSE = 0.000", log[1]);
                Assert.StartsWith("ERROR line 3", log[2]);
                Assert.StartsWith("ERROR line 4", log[3]);
                // The rejected 9.999 must leave SW1 at 0x14, the value that reads as 1.200 V in
                // the first test line.
                Assert.Equal(0x14, w.Read(0x20));
                // POWER_ON must test false before the two PWRON toggles and true after them.
                Assert.Equal("PASS: INT POWER_ON = FALSE", log[4]);
                Assert.Equal("PASS: INT POWER_ON = TRUE", log[5]);
                Assert.StartsWith("ERROR line 9", log[6]);
            }
        }

        [Fact]
        public void Pause_stops_the_run_and_continue_resumes_it()
        {
            using (var w = new Window())
            {
                // PAUSE stops the run after the first write and shows the continue button.
                // Clicking it runs the last line, hides the button and ends with "Script done".
                var log = Run(w, "WRITE_I2C:0x1C:0x11", "PAUSE:", "WRITE_I2C:0x1C:0x22");
                Assert.True(w.Find<Button>("btnScriptContinue").Visible);
                Assert.Equal(0x11, w.Read(0x1C));
                w.Click("btnScriptContinue");
                Assert.False(w.Find<Button>("btnScriptContinue").Visible);
                Assert.Equal(0x22, w.Read(0x1C));
                Assert.Equal("Script done", w.Lines("ScriptLog").Last());
            }
        }

        [Fact]
        public void Each_family_of_lines_runs()
        {
            using (var w = new Window())
            {
                var log = Run(w, "VLDO4:VOUT:3.000", "VLDO4:ENABLE:ON", "LOG:VLDO4:ENABLE", "SW2:VOUT:3.000", "SW2:MODE_NORM:PWM", "SW2:MODE_STBY:OFF",
                    "LOG:SW2:MODE_REGISTER", "SW3:ILIMIT:1.5x", "LOG:SW3:ILIMIT", "LOG:SW1:OTP_VOUT", "LOG:VBUS:VSENSE",
                    "READ_I2C:0x00", "SCAN_DEVICES:", "ELOAD_B_ISET:250", "GPIO1:HIGH", "DELAY:10", "GET_TARGET:",
                    "DUMP_LINREGS:", "EXTRACT_OTP:EVB", "TIMESTAMP:", "CLEAR_INT0:");
                Assert.Equal(0x1C, w.Read(0x71));
                // SW2 set to 3.000 V must leave code 0x0B, the same code the OTP test gives SW2
                // for 3.0 V.
                Assert.Equal(0x0B, w.Read(0x35));
                Assert.Contains("VLDO4 ENABLE = ON", log);
                Assert.Contains("SW2 MODE_REGISTER = 0x01", log);
                Assert.Contains("SW3 ILIMIT = 1.5x", log);
                Assert.Contains("SW1 OTP_VOUT = 1.200", log);
                Assert.Contains("VBUS VSENSE = 5.000 V", log);
                Assert.Contains("READ_I2C 0x00 = 0x31", log);
                Assert.Contains("I2C device at 0x08", log);
                Assert.Equal("250", w.Find<ComboBox>("cbxELOAD_B_iset").Text);
                Assert.Contains("TARGET = PF3001 EVK", log);
                Assert.Contains("0x71 = 0x1C", log);
                Assert.Contains("0xA0 = 0x14", log);
                Assert.DoesNotContain(log, l => l.StartsWith("ERROR"));
                Assert.Equal(0, w.Read(0x7F));
            }
        }

        static string New_File()
        {
            // A fresh GUID name in the temp folder, so runs never share or overwrite a file.
            return Path.Combine(Path.GetTempPath(), System.Guid.NewGuid() + ".txt");
        }

        [Fact]
        public void Script_and_logs_save_and_the_script_loads_back()
        {
            using (var w = new Window())
            {
                string script = New_File(), scriptLog = New_File(), log = New_File();
                Run(w, "GET_TARGET:");
                w.Click("btnInsertSeparator");
                // Each On_File_Dialog call comes just before the click whose file dialog is meant
                // to use that path.
                w.On_File_Dialog(script);
                w.Click("btnScriptSave");
                w.On_File_Dialog(scriptLog);
                w.Click("btnSaveScriptLog");
                w.On_File_Dialog(log);
                w.Click("btnSaveLog");
                Assert.Equal(new[] { "TARGET = PF3001 EVK", "Script done" }, File.ReadAllLines(scriptLog));
                Assert.Equal(w.Lines("lbxLog"), File.ReadAllLines(log));

                w.Click("btnScriptClear");
                Assert.Equal("", w.Text("tbxScript"));
                w.On_File_Dialog(script);
                w.Click("btnScriptLoad");
                Assert.Equal(script, w.Text("lblScriptFileName"));
                // Blank lines are filtered out: only the separator inserted earlier and the script
                // line must come back.
                Assert.Equal(new[] { "//-----------------------------------------------------------------------------", "GET_TARGET:" },
                    w.Find<TextBox>("tbxScript").Lines.Where(l => l != "").ToArray());
                foreach (string file in new[] { script, scriptLog, log }) File.Delete(file);
            }
        }

        [Fact]
        public void Commands_dialog_ok_fills_the_script_and_cancel_keeps_it()
        {
            using (var w = new Window())
            {
                w.Find<TextBox>("tbxScript").Text = "GET_TARGET:";
                // The dialog action is set before the click that opens the dialog. OK copies the
                // edited text into the script, while Cancel leaves the script as it was even
                // though the box was emptied.
                w.On_Dialog(d =>
                {
                    Assert.Equal("GET_TARGET:", d.Controls.Find("textBox1", true).Single().Text);
                    d.Controls.Find("textBox1", true).Single().Text = "GET_TARGET:\r\nTIMESTAMP:";
                    Window.Raise(d.Controls.Find("btnDone", true).Single(), "OnClick");
                });
                w.Click("btnCommands");
                Assert.Equal("GET_TARGET:\r\nTIMESTAMP:", w.Text("tbxScript"));

                w.On_Dialog(d =>
                {
                    d.Controls.Find("textBox1", true).Single().Text = "";
                    Window.Raise(d.Controls.Find("btnCancel", true).Single(), "OnClick");
                });
                w.Click("btnCommands");
                Assert.Equal("GET_TARGET:\r\nTIMESTAMP:", w.Text("tbxScript"));
            }
        }

        [Fact]
        public void Commands_dialog_writes_a_supply_test_after_an_interrupt_test_was_begun()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            using (var w = new Window())
            try
            {
                // Under de-DE the comma is the decimal separator. The limit typed as "1.2" must
                // still be written as "1.200" with a dot, and the culture is put back in finally.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                w.Find<TextBox>("tbxScript").Text = "";
                w.On_Dialog(d =>
                {
                    Func<string, Control> find = name => d.Controls.Find(name, true).Single();
                    var source = (ComboBox)find("cbxTESTsource");
                    // INT is chosen and given a parameter before the source goes back to the first
                    // entry. The written line must then be a supply test (SW1 VSENSE) and carry
                    // nothing from the INT choice.
                    source.SelectedIndex = source.Items.IndexOf("INT");
                    ((ComboBox)find("cbxTESTparam")).SelectedIndex = 0;
                    source.SelectedIndex = 0;
                    ((ComboBox)find("cbxCondition")).SelectedIndex = 4;
                    find("tbxTESTlimit").Text = "1.2";
                    Window.Raise(find("tbxTESTlimit"), "OnKeyDown", new KeyEventArgs(Keys.Return));
                    Window.Raise(find("btnDone"), "OnClick");
                });
                w.Click("btnCommands");
                Assert.Equal("TEST:SW1:VSENSE:>=:1.200:\r\n", w.Text("tbxScript"));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
