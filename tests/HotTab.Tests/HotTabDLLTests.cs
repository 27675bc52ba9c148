using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace HotTab.Tests
{
    // HotTabDLL's embedded-controller protocol, on the XP (WINDLL) and the VISTA (WINDLLEX) path.
    public class HotTabDLLTests
    {
        [Theory]
        [InlineData("XP")]
        [InlineData("VISTA")]
        public void BatteryRegistersAndSensorBitsGoThroughEcRam(string os)
        {
            HotTabDLL.OSName = os;
            int remaining;
            uint sensors;
            Assert.True(HotTabDLL.GetBattery1RemainingCapacity(out remaining));
            Assert.Equal(3000, remaining);
            Assert.True(HotTabDLL.SetLightSensorOnOff(1) && HotTabDLL.SetProximitySensorOnOff(1));
            Assert.True(HotTabDLL.SetLightSensorOnOff(0));
            HotTabDLL.WinIO_ReadFromECSpace(0x3A, out sensors);
            Assert.Equal(0x80u, sensors & 0xA0);
        }

        [Theory]
        [InlineData("XP")]
        [InlineData("VISTA")]
        public void CommandsSucceedOnTheControllersEchoAndALockGivesUpWithoutIt(string os)
        {
            HotTabDLL.OSName = os;
            Assert.True(HotTabDLL.WinIO_SetMenuModeState(2));
            Assert.True(HotTabDLL.WinIO_FunctionButtonUnlock());

            string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WINDLL.ini"), saved = File.ReadAllText(ini);
            File.WriteAllText(ini, saved.Replace("Busy=0", "Busy=1"));
            try
            {
                Task<bool> locking = Task.Run(() => HotTabDLL.WinIO_MenuButtonLock());
                Assert.True(locking.Wait(5000));
                Assert.False(locking.Result);
            }
            finally
            {
                File.WriteAllText(ini, saved);
            }
        }

        [Theory]
        [InlineData("XP")]
        [InlineData("VISTA")]
        public void QueriesAnswerTheLastSetDeviceState(string os)
        {
            HotTabDLL.OSName = os;
            byte device1, device2;
            Assert.True(HotTabDLL.WinIO_SetWirelessState(0x05) && HotTabDLL.WinIO_SetDevice2State(0x02));
            Assert.True(HotTabDLL.WinIO_GetWirelessState(out device1));
            Assert.True(HotTabDLL.WinIO_GetDevice2State(out device2));
            Assert.Equal(new byte[] { 0x05, 0x02 }, new[] { device1, device2 });
        }

        [Fact]
        public void BrightnessPopupTimeoutHidesItThroughTheMessageItPostsToTheMainWindow()
        {
            WinFormsHost.Install();
            using (var form = new FormMain())
            {
                form.Show();
                var popup = (FormBrightness)typeof(FormMain).GetField("formBrightness", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                popup.ShowBrightness(3);
                Assert.True(popup.Visible);
                typeof(FormBrightness).GetField("timeOfHideBrightnessForm", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(popup, 1);
                for (DateTime end = DateTime.Now.AddSeconds(5); popup.Visible && DateTime.Now < end; )
                    Application.DoEvents();
                Assert.False(popup.Visible);
            }
        }
    }
}
