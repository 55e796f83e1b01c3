/*
 * Tests the interrupt control through its registers, flag properties, check boxes and events. Each
 * group string gives the group number, its status address (mask at +1, sense at +2), the bits it
 * uses and one flag name per bit. The Group class parses that string, and reflection then builds
 * property and event names from it. Clicks go through CheckBox.OnClick so the control's own click
 * handling runs. The last test shows the control on a form to check which thread the INTB light
 * changes on.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PF3001_Interrupts;
using Xunit;

namespace PF3001_HID_GUI.Tests
{
    public class InterruptsTests
    {
        // group | status address (mask +1, sense +2) | named bits in check box order | flag names
        const string INT0 = "0|0x05|0,1,2,3,4,5|PowerOn,LowVoltage,110C_Thermal,120C_Thermal,125C_Thermal,130C_Thermal";
        /// <summary>
        /// Bits and Names line up by index: here bit 0 is SW1A_OverCurrent, bit 3 SW2_OverCurrent
        /// and bit 4 SW3_OverCurrent.
        /// </summary>
        const string INT1 = "1|0x08|0,3,4|SW1A_OverCurrent,SW2_OverCurrent,SW3_OverCurrent";
        const string INT3 = "3|0x0E|2,6,7|VPWRLDO_OverVoltage,OTP_AutoBlow_Done,OTP_ECC_Error";
        const string INT4 = "4|0x11|0,1,2,3,4,5|VLDO1_OverCurrent,VLDO2_OverCurrent,VCC_SD_OverCurrent,V33_OverCurrent,VLDO3_OverCurrent,VLDO4_OverCurrent";

        /// <summary>
        /// Splits one group string on '|' and ','. Convert.ToByte with base 16 accepts the "0x"
        /// prefix, so "0x08" parses to 8.
        /// </summary>
        class Group
        {
            public string N; public byte Status; public int[] Bits; public string[] Names;
            public Group(string s)
            {
                var p = s.Split('|');
                N = p[0];
                Status = Convert.ToByte(p[1], 16);
                Bits = Array.ConvertAll(p[2].Split(','), int.Parse);
                Names = p[3].Split(',');
            }
        }

        static T Find<T>(Control c, string name) where T : Control
        {
            return (T)c.Controls.Find(name, true)[0];
        }

        static void Click(CheckBox box)
        {
            // Calling the protected OnClick runs the box's click handling as a user click would,
            // which setting Checked alone does not.
            typeof(CheckBox).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(box, new object[] { EventArgs.Empty });
        }

        static PropertyInfo Flag(string kind, string name)
        {
            // Builds names such as "Mask_PowerOn". If no public property has that name, it returns
            // null and the caller's GetValue or SetValue throws.
            return typeof(PF3001_INT_FUNC).GetProperty(kind + "_" + name);
        }

        [Theory]
        [InlineData(INT0, 0)] [InlineData(INT0, 1)] [InlineData(INT0, 2)]
        [InlineData(INT1, 0)] [InlineData(INT1, 1)] [InlineData(INT1, 2)]
        [InlineData(INT3, 0)] [InlineData(INT3, 1)] [InlineData(INT3, 2)]
        [InlineData(INT4, 0)] [InlineData(INT4, 1)] [InlineData(INT4, 2)]
        public void EachRegisterBitDecodesToItsOwnFlagAndBoxAndFlagsWriteBack(string group, int k)
        {
            var g = new Group(group);
            // k picks the register: 0 status, 1 mask, 2 sense. For INT1 with k 2 the address is
            // 0x08 + 2 = 0x0A.
            string kind = new[] { "Status", "Mask", "Sense" }[k];
            byte addr = (byte)(g.Status + k);
            using (var ctl = new PF3001_INT_FUNC())
            {
                for (int i = 0; i < g.Bits.Length; i++)
                {
                    // A one-hot byte for the i-th named bit. For INT3, i 1 is bit 6, so 0x40.
                    byte bit = (byte)(1 << g.Bits[i]);
                    ctl.Register_Write(addr, bit);
                    for (int j = 0; j < g.Bits.Length; j++)
                    {
                        string msg = kind + "_" + g.Names[j] + " for 0x" + bit.ToString("X2");
                        // Exactly the flag for the written bit must be true and every other named
                        // flag false.
                        Assert.True((i == j) == (bool)Flag(kind, g.Names[j]).GetValue(ctl), msg);
                        // Sense bits have no check box: they are shown as labels that turn red
                        // when set.
                        if (k == 2)
                            Assert.True((i == j) == (Find<Label>(ctl, "ledINT" + g.N + "senseD" + g.Bits[j]).BackColor == Color.Red), msg);
                        else
                            Assert.True((i == j) == Find<CheckBox>(ctl, "chbxINT" + g.N + kind.ToLower() + "D" + g.Bits[j]).Checked, msg);
                    }

                    // A flag set through the control changes only its own bit of the byte.
                    ctl.Register_Write(addr, 0xFF);
                    // Starting from 0xFF, clearing one flag must clear only its bit (0xBF for bit
                    // 6), and setting it again must restore 0xFF.
                    Flag(kind, g.Names[i]).SetValue(ctl, false);
                    Assert.Equal((byte)~bit, ctl.Register_Read(addr));
                    Flag(kind, g.Names[i]).SetValue(ctl, true);
                    Assert.Equal(0xFF, ctl.Register_Read(addr));
                }
            }
        }

        [Theory]
        [InlineData(INT0, "ClearStatus", 0)] [InlineData(INT0, "MaskBit", 1)]
        [InlineData(INT1, "ClearStatus", 0)] [InlineData(INT1, "MaskBit", 1)]
        [InlineData(INT3, "ClearStatus", 0)] [InlineData(INT3, "MaskBit", 1)]
        [InlineData(INT4, "ClearStatus", 0)] [InlineData(INT4, "MaskBit", 1)]
        public void ClickingABitBoxRaisesItsEventWithOnlyThatBitChanged(string group, string evt, int k)
        {
            var g = new Group(group);
            byte addr = (byte)(g.Status + k);
            using (var ctl = new PF3001_INT_FUNC())
            {
                foreach (int d in g.Bits)
                {
                    // Status boxes raise the ClearStatus event and mask boxes the MaskBit event.
                    var box = Find<CheckBox>(ctl, "chbxINT" + g.N + (k == 0 ? "status" : "mask") + "D" + d);
                    object sender = null;
                    byte seen = 0;
                    // The handler reads the register while the event runs, so the control must
                    // have updated the byte before it raises the event.
                    EventHandler h = (s, e) => { sender = s; seen = ctl.Register_Read(addr); };
                    var ev = typeof(PF3001_INT_FUNC).GetEvent("INT" + g.N + "_D" + d + "_" + evt + "_Clicked");
                    ev.AddEventHandler(ctl, h);

                    // From 0xFF a click must clear only bit d; from 0x00 the next click must set
                    // only bit d.
                    ctl.Register_Write(addr, 0xFF);
                    Click(box);
                    Assert.Same(box, sender);
                    Assert.Equal((byte)~(1 << d), seen);

                    ctl.Register_Write(addr, 0x00);
                    Click(box);
                    Assert.Equal((byte)(1 << d), seen);
                    // Detaches the handler so it no longer writes into this pass's captured
                    // locals.
                    ev.RemoveEventHandler(ctl, h);
                }
            }
        }

        /// <summary>
        /// The expected byte has exactly the group's named bits: INT1 uses bits 0, 3 and 4, giving
        /// 1 + 8 + 16 = 0x19, and INT3 uses 2, 6 and 7, giving 4 + 64 + 128 = 0xC4.
        /// </summary>
        [Theory]
        [InlineData(INT0, 0x3F)]
        [InlineData(INT1, 0x19)]
        [InlineData(INT3, 0xC4)]
        [InlineData(INT4, 0x3F)]
        public void AllBoxesSetTheGroupBitsAndMaskAllOffClearsTheMask(string group, int all)
        {
            var g = new Group(group);
            using (var ctl = new PF3001_INT_FUNC())
            {
                var clearAll = Find<CheckBox>(ctl, "chbxINT" + g.N + "statusALL");
                // The status ALL box writes all named bits at once and then unchecks itself.
                Click(clearAll);
                Assert.Equal(all, ctl.Register_Read(g.Status));
                Assert.False(clearAll.Checked);

                var maskAll = Find<CheckBox>(ctl, "chbxINT" + g.N + "maskALL");
                // The mask ALL box works as a toggle: the first click sets every named mask bit
                // and checks each box, the second click clears the mask to 0.
                Click(maskAll);
                Assert.Equal(all, ctl.Register_Read((byte)(g.Status + 1)));
                foreach (int d in g.Bits)
                    Assert.True(Find<CheckBox>(ctl, "chbxINT" + g.N + "maskD" + d).Checked);
                Click(maskAll);
                Assert.Equal(0, ctl.Register_Read((byte)(g.Status + 1)));
            }
        }

        [Fact]
        public void The_intb_light_blinks_on_the_window_thread()
        {
            using (var form = new Form())
            using (var ctl = new PF3001_INT_FUNC())
            {
                // The control is put on a shown form so it runs on a window thread with a message
                // loop for the blink to use.
                form.Controls.Add(ctl);
                form.Show();
                int window = Thread.CurrentThread.ManagedThreadId, blink = 0;
                Find<Label>(ctl, "lblINTBled").BackColorChanged += (s, e) => blink = Thread.CurrentThread.ManagedThreadId;
                ctl.INTB_State = true;
                // Cleared after INTB_State is set, so a colour change made inside the setter is
                // not counted; only a later change counts.
                blink = 0;
                // Pumps messages for up to 150 × 10 ms. If the light never changes, blink stays 0
                // and the assert fails.
                for (int i = 0; i < 150 && blink == 0; i++) { Application.DoEvents(); Thread.Sleep(10); }
                ctl.INTB_State = false;
                Assert.Equal(window, blink);
            }
        }
    }
}
