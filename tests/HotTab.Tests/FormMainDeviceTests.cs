using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GlobalVar;
using Xunit;

namespace HotTab.Tests
{
    // FormMain's battery, device-control, rotation, tray and power jobs, started as the program starts it.
    public class FormMainDeviceTests : IDisposable
    {
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        readonly FormMain form;

        public FormMainDeviceTests()
        {
            WinFormsHost.Install();
            form = new FormMain();
            form.Show();
        }

        public void Dispose()
        {
            Send(HotTabConstant.WM_HOTTAB_SETTING_CANCEL);
            form.Dispose();
            GlobalVariable.Load_HottabCfg();
        }

        T Field<T>(string name) => (T)typeof(FormMain).GetField(name, Any).GetValue(form);

        object Call(string name, params object[] args) =>
            typeof(FormMain).GetMethod(name, Any, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(form, args);

        void Send(int msg, int wParam = 0) =>
            typeof(FormMain).GetMethod("WndProc", Any).Invoke(form, new object[] { Message.Create(form.Handle, msg, (IntPtr)wParam, IntPtr.Zero) });

        static string Reg(string name)
        {
            string value = "";
            FormMain.registryHandler.RegistryRead(name, ref value);
            return value;
        }

        [Fact]
        public void BatteryMessagesShowOneOrBothBatteriesAndShutdownShowsTheLowBatteryPanel()
        {
            Send(HotTabConstant.WM_HOTTAB_DEVICE_INFORMATION_BATTERY21);
            Assert.True(Field<FormBatteryTwo>("formBatteryTwo").Visible);
            Send(HotTabConstant.WM_HOTTAB_DEVICE_INFORMATION_BATTERY11);
            Assert.Equal(new[] { true, false }, new[] { Field<FormBatteryOne>("formBatteryOne").Visible, Field<FormBatteryTwo>("formBatteryTwo").Visible });
            Send(HotTabConstant.WM_HOTTAB_DEVICE_SHUTDOWN);
            Assert.True(Field<Control>("bgPanelBatteryMessage").Visible);
        }

        [Theory]
        [InlineData(false, 0, "BatteryLife: 85%|BAT1ChargeTime: 1 h")]
        [InlineData(false, 500, "BatteryLife: 85%|BAT1ChargeTime: 1 h|BAT2ChargeTime: 5 h")]
        [InlineData(true, 0, "BatteryLife: 85%|RunTime: 1 h 30 m|StandbyTime: 84 h")]
        public void TrayBatteryLinesFollowThePowerSourceAndEachBatterysCurrent(bool onBattery, int battery2Current, string lines)
        {
            string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HotTabDLLV5.ini"), saved = File.ReadAllText(ini);
            try
            {
                File.WriteAllText(ini, Regex.Replace(saved, "OnBattery=.", "OnBattery=" + (onBattery ? 1 : 0)));
                Batteries(battery2Current);
                Call("UpdateChargeInformation");
                var items = Enumerable.Range(1, 5).Select(i => Field<ToolStripMenuItem>("toolStripMenuItem" + i));
                Assert.Equal(lines, string.Join("|", items.Where(i => i.Available).Select(i => i.Text)));
            }
            finally
            {
                File.WriteAllText(ini, saved);
                Batteries(0);
            }
        }

        // Remaining, full and current mAh, charging mV and status of both batteries, as WINDLL.ini starts them.
        static void Batteries(int battery2Current)
        {
            int[][] values = { new[] { 3000, 4000, 1200, 8400, 0x80 }, new[] { 2000, 4000, battery2Current, 8400, 0x80 } };
            string[] names = { "RemainingCapacity", "FullChargeCapacity", "Current", "ChargingVoltage", "Status" };
            for (int b = 0; b < 2; b++)
                for (int i = 0; i < names.Length; i++)
                {
                    uint low = Convert.ToUInt32(Enum.Parse(typeof(Misc.ECRegister), "REG_Battery" + (b + 1) + names[i] + "Low"));
                    HotTabDLL.WinIO_WriteToECSpace(low, (uint)values[b][i] & 0xFF);
                    HotTabDLL.WinIO_WriteToECSpace(low + 1, (uint)values[b][i] >> 8);
                }
        }

        [Fact]
        public void DeviceControlKeysMoveThroughTheDevicesAndEnterSwitchesOne()
        {
            Send(HotTabConstant.WM_HOTTAB_WLBT_FORM_SHOW);
            Assert.True(Field<FormNetwork>("formNetwork").Visible);
            bool bluetooth = Reg("NetworkBluetooth") == "True";
            Send(HotTabConstant.WM_HOTTAB_WLBT_NETWORK_DOWN);
            Send(HotTabConstant.WM_HOTTAB_WLBT_NETWORK_ENTER);
            byte mask;
            HotTabDLL.WinIO_GetWirelessState(out mask);
            Assert.Equal((!bluetooth).ToString(), Reg("NetworkBluetooth"));
            Assert.Equal(!bluetooth, (mask & GlobalVariable.Device.Bluttooth.BitSel) != 0);
        }

        [Fact]
        public void ScreenRotationKeyTurnsTheDisplayAndLockMessagesShowTheirPopups()
        {
            FormMain.registryHandler.RegistryWrite("F3S", "ScreenRotation");
            FormMain.registryHandler.RegistryWrite("RotationState", "0");
            Send(HotTabConstant.WM_HOTTAB_MEDIA_ALLMEDIA);
            Assert.Equal("1", Reg("RotationState"));
            Assert.Equal(ScreenOrientation.Angle90, SystemInformation.ScreenOrientation);
            Send(HotTabConstant.WM_HOTTAB_DEVICE_ROTATION_LOCK_ENABLE);
            Assert.True(Field<FormRotationLock>("formRotationLock").Visible);
            Send(HotTabConstant.WM_HOTTAB_MENU_IN_LOCK_ENABLE);
            Assert.Equal(new[] { true, false }, new[] { Field<FormLock>("formLock").Visible, Field<FormRotationLock>("formRotationLock").Visible });
            FormMain.registryHandler.RegistryWrite("F3S", GlobalVariable.FnKey.F3.Short);
        }

        // start and lock are quarter turns; a tap is the point on the rotation picture (left adds 1, bottom 2).
        [Theory]
        [InlineData(1, 2, null, 3)]
        [InlineData(3, 0, null, 1)]
        [InlineData(0, 2, "75,100", 0)]
        [InlineData(3, 2, "20,65", 0)]
        public void RotationSkipsALockedAngleAndATapOntoOneChangesNothing(int start, int locked, string tap, int expected)
        {
            MonitorControl.RotationDisplayMode(0, (MonitorControl.RotationDisplay)start, false);
            FormMain.registryHandler.RegistryWrite("RotationState", start.ToString());
            typeof(GlobalVariable).GetField("Angle" + locked * 90 + "RotationLock").SetValue(null, true);
            if (tap == null)
                Call("ScreenRotation");
            else
            {
                int[] xy = tap.Split(',').Select(int.Parse).ToArray();
                Call("bgBoxF1ApplicationScreenRotation_Click", Field<object>("bgBoxF1ApplicationScreenRotation"), new MouseEventArgs(MouseButtons.Left, 1, xy[0], xy[1], 0));
            }
            Assert.Equal(expected.ToString(), Reg("RotationState"));
            Assert.Equal((ScreenOrientation)expected, SystemInformation.ScreenOrientation);
        }

        [Fact]
        public void TrayItemsSwitchTheSensorsAndAboutAndVersionPopupsShowUntilCancel()
        {
            GlobalVariable.AutoBrightnessSupport = GlobalVariable.ProximitySupport = 1;
            var auto = Field<ToolStripMenuItem>("autoBrightnessToolStripMenuItem");
            var proximity = Field<ToolStripMenuItem>("ProximityToolStripMenuItem");
            Call("autoBrightnessToolStripMenuItem_Click", auto, EventArgs.Empty);
            Call("ProximityToolStripMenuItem_Click", proximity, EventArgs.Empty);
            uint sensors;
            HotTabDLL.WinIO_ReadFromECSpace(0x3A, out sensors);
            Assert.Equal(new[] { auto.Checked.ToString(), proximity.Checked.ToString() }, new[] { Reg("AutoBrightness"), Reg("Proximity") });
            Assert.Equal((auto.Checked ? 0x20u : 0) | (proximity.Checked ? 0x80u : 0), sensors & 0xA0);
            Call("aboutHotTabToolStripMenuItem_Click", auto, EventArgs.Empty);
            Assert.Equal("V1.0_HT10", Field<FormAbout>("aboutForm").labelNumber.Text);
            Send(HotTabConstant.WM_HOTTAB_SETTING_ABOUT);
            Assert.True(Field<FormVersion>("formVersion").Visible);
            Send(HotTabConstant.WM_HOTTAB_SETTING_CANCEL);
            Assert.False(Field<FormVersion>("formVersion").Visible);
            Field<FormAbout>("aboutForm").Dispose();
        }

        [Fact]
        public void PowerSourceChangeAppliesItsBrightnessAndDisplayChangeStoresTheOrientation()
        {
            HotTabDLL.OSName = "XP";
            typeof(FormMain).GetField("OSName", Any).SetValue(form, "XP");
            FormMain.registryHandler.RegistryWrite("ACBrightnessLevel", "5");
            FormMain.isDCChargingTmp = true;
            Send(0x0218, 0x0A);
            byte level;
            HotTabDLL.WinIO_GetBrightness(out level);
            Assert.Equal(5, level);
            MonitorControl.RotationDisplayMode(0, MonitorControl.RotationDisplay.DMDO_180, false);
            Send(0x007E);
            Assert.Equal("2", Reg("RotationState"));
            var network = Field<FormNetwork>("formNetwork");
            Send(0x0218, 0x04);
            Send(0x0218, 0x07);
            Assert.NotSame(network, Field<FormNetwork>("formNetwork"));
            FormMain.registryHandler.RegistryWrite("ACBrightnessLevel", "6");
        }
    }
}
