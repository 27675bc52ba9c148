using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GlobalVar;
using GUIComponentLib;
using Xunit;

namespace HotTab.Tests
{
    // One HotTab menu window, started as Program starts it, for all the jobs below.
    public class MainWindow : IDisposable
    {
        public readonly FormMain Form;

        public MainWindow()
        {
            WinFormsHost.Install();
            Form = new FormMain();
            Form.Show();
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }

    public class FormMainTests : IClassFixture<MainWindow>
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        readonly FormMain form;

        public FormMainTests(MainWindow window)
        {
            form = window.Form;
            FormMain.iCurrentBrightnessValue = -1;
        }

        T Get<T>(string name) => (T)typeof(FormMain).GetField(name, Any).GetValue(form);

        void Set(string name, object value) => typeof(FormMain).GetField(name, Any).SetValue(form, value);

        void Call(string name, params object[] args) =>
            typeof(FormMain).GetMethod(name, Any, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(form, args);

        void Send(int msg, int wParam = 0, IntPtr lParam = default(IntPtr)) =>
            typeof(FormMain).GetMethod("WndProc", Any).Invoke(form, new object[] { Message.Create(form.Handle, msg, (IntPtr)wParam, lParam) });

        static string Reg(string name)
        {
            string value = null;
            FormMain.registryHandler.RegistryRead(name, ref value);
            return value;
        }

        [Fact]
        public void StartKeepsTheMenuHiddenUntilTheShowMessageAndTheTrayItemHidesIt()
        {
            Assert.True(Get<bool>("bGUIFirstInit"));
            Assert.NotNull(Get<List<string>>("batteryInformationTmp"));
            form.Opacity = 0;
            Send(HotTabConstant.WM_HOTTAB_SWITCH_SHOW_HIDE_SHOW);
            Assert.Equal(1, form.Opacity);
            Get<ToolStripMenuItem>("hotTabToolStripMenuItem").PerformClick();
            Assert.Equal(0, form.Opacity);
        }

        [Fact]
        public void ClosingTheWindowReleasesTheBrightnessEventsAndTheTrayIcon()
        {
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stubs.log");
            using (var other = new FormMain())
            {
                other.Show();
                long start = new FileInfo(log).Length;
                other.Close();
                Assert.False(((NotifyIcon)typeof(FormMain).GetField("notifyIcon", Any).GetValue(other)).Visible);
                using (var reader = new StreamReader(new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    reader.BaseStream.Seek(start, SeekOrigin.Begin);
                    Assert.Contains("UnregisterDisplayBrightnessEventV", reader.ReadToEnd());
                }
            }
        }

        [Fact]
        public void AFunctionPickedForAKeyIsStoredAndShownSelectedNextTime()
        {
            BGBox f1s = Get<BGBox>("bgBoxFunctionButtonF1Short"), f2s = Get<BGBox>("bgBoxFunctionButtonF2Short");
            BGBox tab = Get<BGBox>("bgBoxFunctionSelectionTab"), browse = Get<BGBox>("bgBoxFunctionSelectionBrowse");
            FormMain.registryHandler.RegistryWrite("F1S", "/opt/tools/scan.sh");
            Call("bgBoxFunctionButtonFunctionSelection_Click", f2s, EventArgs.Empty);
            Call("bgBoxFunctionSelection_Click", tab, EventArgs.Empty);
            Assert.Equal("Tab", Reg("F2S"));
            Call("bgBoxFunctionButtonFunctionSelection_Click", f1s, EventArgs.Empty);
            Assert.True(browse.Selected && !tab.Selected);
            Assert.Equal("scan", Get<TextBox>("textBoxFunctionSelectionBrowser").Text);
            Call("bgBoxFunctionButtonFunctionSelection_Click", f2s, EventArgs.Empty);
            Assert.True(tab.Selected);
        }

        [Theory]
        [InlineData(HotTabConstant.WM_HOTTAB_LANGUAGE_SWITCH_UP, "F1S")]
        [InlineData(HotTabConstant.WM_HOTTAB_BROWSER_TOUCH_KEYBOARD, "F2S")]
        [InlineData(HotTabConstant.WM_HOTTAB_BROWSER_ON_SCREEN_KEYBOARD, "F2L")]
        [InlineData(HotTabConstant.WM_HOTTAB_MEDIA_ALLMEDIA, "F3S")]
        [InlineData(HotTabConstant.WM_HOTTAB_MEDIA_NEXT, "F3L")]
        public void AHardwareKeyRunsTheFunctionStoredForIt(int msg, string key)
        {
            foreach (string k in new[] { "F1S", "F2S", "F2L", "F3S", "F3L" })
                FormMain.registryHandler.RegistryWrite(k, k == key ? "RotationLock" : "Esc");
            bool locked = FormMain.isRotationLock;
            Send(msg);
            Assert.NotEqual(locked, FormMain.isRotationLock);
        }

        [Fact]
        public void TheMuteFunctionTogglesTheMuteThatTheVolumePopupShows()
        {
            FormMain.registryHandler.RegistryWrite("F3S", "MUTE");
            bool muted = HotTabDLL.Volume_GetMute();
            Send(HotTabConstant.WM_HOTTAB_MEDIA_ALLMEDIA);
            Assert.NotEqual(muted, HotTabDLL.Volume_GetMute());
            Send(HotTabConstant.WM_HOTTAB_MEDIA_ALLMEDIA);
            Assert.Equal(muted, HotTabDLL.Volume_GetMute());
        }

        [Fact]
        public void OnOemDevicesTheF3ShortKeyOnlyTypesAnExclamationMark()
        {
            FormMain.registryHandler.RegistryWrite("F3S", "RotationLock");
            bool locked = FormMain.isRotationLock;
            GlobalVariable.OemSpecialVersion = 1;
            Send(HotTabConstant.WM_HOTTAB_MEDIA_ALLMEDIA);
            GlobalVariable.OemSpecialVersion = 0;
            Assert.Equal(locked, FormMain.isRotationLock);
        }

        [Theory]
        [InlineData(0, "Extreme", "8")]
        [InlineData(1, "High", "5")]
        [InlineData(2, "Office", "3")]
        [InlineData(3, "Saving", "0")]
        public void APerformanceModeIsStoredWithItsBrightnessLevel(int index, string mode, string level)
        {
            BGBox box = Get<BGBoxGroup>("bgBoxGroupConfigPerformance").getBGBoxGroup().First(b => b.Index == index);
            Call("bgBoxConfigPerformance_Click", box, EventArgs.Empty);
            Assert.Equal(mode, Reg("Config"));
            Assert.Equal(level, Reg("ACBrightnessLevel"));
        }

        [Fact]
        public void ThePerformancePanelWarnsWhenNotAdministrator()
        {
            string os = Get<string>("OSName");
            Set("isAdministrator", false);
            Set("OSName", "XP");
            try
            {
                Call("bgBoxFunctionButtonConfigPerformance_Click", Get<BGBox>("bgBoxFunctionButtonConfig"), EventArgs.Empty);
                Assert.True(Get<FormNonAdministratorWarning>("formNonAdministratorWarning").Visible);
            }
            finally
            {
                Set("isAdministrator", true);
                Set("OSName", os);
            }
        }

        [Theory]
        [InlineData(HotTabConstant.WM_HOTTAB_BRIGHTNESS_SWITCH_UP, 0)]
        [InlineData(HotTabConstant.WM_HOTTAB_BRIGHTNESS_SET_3, 5)]
        [InlineData(HotTabConstant.WM_HOTTAB_BRIGHTNESS_SET_MAXIMUM, 8)]
        public void ABrightnessMessageStoresItsLevelAndShowsThePopup(int msg, int level)
        {
            HotTabDLL.bIsShowBrightness = true;
            Send(msg);
            Assert.Equal(level.ToString(), Reg("ACBrightnessLevel"));
            Assert.True(Get<FormBrightness>("formBrightness").Visible);
        }

        [Fact]
        public void ABrightnessChangeFromWindowsStoresTheNearestLevel()
        {
            // The monitor's levels (wmi.ini) are 0, 10, .. 100 percent: 12 is nearest to level 1.
            var setting = new HotTabDLL.POWERBROADCAST_SETTING { DataLength = 4, Data = 12 };
            IntPtr p = Marshal.AllocHGlobal(Marshal.SizeOf(setting));
            Marshal.StructureToPtr(setting, p, false);
            Send(0x0218, 0x8013, p);
            Marshal.FreeHGlobal(p);
            Assert.Equal("1", Reg("ACBrightnessLevel"));
        }

        [Fact]
        public void TheResolutionFunctionsStepTheDisplayModeUpAndBack()
        {
            var mode = new HotTabDLL.DEVMODE();
            FormMain.registryHandler.RegistryWrite("F3S", "ResolutionUp");
            Send(HotTabConstant.WM_HOTTAB_MEDIA_ALLMEDIA);
            HotTabDLL.EnumDisplaySettings(0, EnumSettings.EnumCurrentSettings, ref mode);
            int up = mode.dmPelsWidth;
            FormMain.registryHandler.RegistryWrite("F3S", "ResolutionDown");
            Send(HotTabConstant.WM_HOTTAB_MEDIA_ALLMEDIA);
            HotTabDLL.EnumDisplaySettings(0, EnumSettings.EnumCurrentSettings, ref mode);
            Assert.Equal(new[] { 1280, 1024 }, new[] { up, mode.dmPelsWidth });
        }

        [Fact]
        public void VolumeKeysAndThePopupBarStepTheVolume()
        {
            HotTabDLL.Volume_SetVolume(8);
            Send(HotTabConstant.WM_HOTTAB_VOLUME_UP);
            Assert.Equal(8, HotTabDLL.Volume_GetVolume());
            Send(HotTabConstant.WM_HOTTAB_VOLUME_DOWN);
            Assert.Equal(7, HotTabDLL.Volume_GetVolume());
            FormVolume popup = Get<FormVolume>("formVolume");
            Assert.True(popup.Visible);
            typeof(FormVolume).GetMethod("bgBoxVolumeBar_MouseDown", Any).Invoke(popup, new object[] { popup, new MouseEventArgs(MouseButtons.Left, 1, 50, 5, 0) });
            Assert.Equal(3, HotTabDLL.Volume_GetVolume());
        }
    }
}
