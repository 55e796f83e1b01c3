using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;


namespace PF3001_HID_GUI.Tests
{
    /// <summary>
    /// The real main window, shown, with the stand-in board attached and the target enabled.
    /// </summary>
    sealed class Window : IDisposable
    {
        public readonly Form1 Form = new Form1();

        public Window(bool enable = true)
        {
            Form.Show();
            if (enable) Click("chbxEnableTarget");
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public string Text(string name)
        {
            return Find<Control>(name).Text;
        }

        public void Click(string name)
        {
            Raise(Find<Control>(name), "OnClick");
        }

        // Raises a control's event as the user would, e.g. "OnClick", "OnSelectionChangeCommitted".
        public static void Raise(Control control, string method, EventArgs args = null)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null,
                new[] { args == null ? typeof(EventArgs) : args.GetType() }, null)
                .Invoke(control, new object[] { args ?? EventArgs.Empty });
        }

        public string[] Lines(string listBox)
        {
            return Find<ListBox>(listBox).Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        /// <summary>
        /// Byte read and write through the window's direct I2C group.
        /// </summary>
        public byte Read(byte register)
        {
            Find<ComboBox>("cbxI2CRReg").SelectedIndex = register;
            Raise(Find<ComboBox>("cbxI2CRReg"), "OnSelectionChangeCommitted");
            Click("btnI2CByteRead");
            return Convert.ToByte(Text("lblI2CRead"), 16);
        }

        public void Write(byte register, string data)
        {
            Find<ComboBox>("cbxI2CWReg").SelectedIndex = register;
            Raise(Find<ComboBox>("cbxI2CWReg"), "OnSelectionChangeCommitted");
            Find<TextBox>("tbxI2CWData").Text = data;
            Click("btnI2CByteWrite");
        }

        /// <summary>
        /// Acts on the next modal dialog the window opens, from inside its message loop.
        /// </summary>
        public void On_Dialog(Action<Form> act)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog == null) return;
                timer.Dispose();
                act(dialog);
            };
            timer.Start();
        }

        /// <summary>
        /// Answers the next file dialog with a path.
        /// </summary>
        public void On_File_Dialog(string path)
        {
            On_Dialog(d =>
            {
                d.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = path;
                ((Button)d.AcceptButton).PerformClick();
            });
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
