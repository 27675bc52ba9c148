using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GlobalVar;
using GUIComponentLib;
using Xunit;

namespace HotTab.Tests
{
    public class GUIComponentLibTests
    {
        static T Get<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        static void Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);

        [Fact]
        public void SelectingAWirelessChoiceUnselectsTheOthersAndSwapsTheirPictures()
        {
            FormMain.registryHandler = new HotTabRegistry();
            using (var form = new FormWLBT())
            {
                form.ShowWLBT(0);
                form.ShowWLBT(3);
                var boxes = Get<BGBoxGroup>(form, "bgBoxGroupWLBT").getBGBoxGroup().OrderBy(b => b.Index).ToList();
                Assert.Equal(new[] { false, false, false, true }, boxes.Select(b => b.Selected));
                Assert.Same(boxes[0].UnselectedBackgroundPicture, boxes[0].BackgroundImage);
                Assert.Same(boxes[3].SelectedBackgroundPicture, boxes[3].BackgroundImage);
            }
        }

        [Fact]
        public void BatteryDigitsTakeTheirPictureSizeAtOnce()
        {
            using (var panel = new PanelBatteryNumber { BatteryPercent = 57 })
                Assert.Equal(new Size(3 * 31 + 24, 37), panel.Size);
        }

        [Fact]
        public void BrightnessPopupGrowsToTheTallerAutoBrightnessBackground()
        {
            FormMain.registryHandler = new HotTabRegistry();
            GlobalVariable.AutoBrightnessSupport = 1;
            try
            {
                using (var form = new FormBrightness())
                {
                    Assert.Equal(new Size(222, 135), form.ClientSize);
                    Assert.Equal(new Size(222, 135), Get<BGPanel>(form, "bgPanelBrightness").Size);
                }
            }
            finally
            {
                GlobalVariable.AutoBrightnessSupport = 0;
            }
        }

        [Fact]
        public void BatteryMessageReplacesTheMenuUntilTheButtonColumnIsShownAgain()
        {
            WinFormsHost.Install();
            using (var form = new FormMain())
            {
                form.Show();
                BGPanel buttons = Get<BGPanel>(form, "bgPanelFunctionButton"), message = Get<BGPanel>(form, "bgPanelBatteryMessage"),
                    selection = Get<BGPanel>(form, "bgPanelFunctionSelection");
                Call(form, "WndProc", Message.Create(form.Handle, HotTabConstant.WM_HOTTAB_DEVICE_WARNING, IntPtr.Zero, IntPtr.Zero));
                Assert.Equal(new[] { false, true, false }, new[] { buttons.Visible, message.Visible, selection.Visible });
                form.HideFormQuickly();
                Assert.Equal(new[] { true, false, true }, new[] { buttons.Visible, message.Visible, selection.Visible });
            }
        }
    }
}
