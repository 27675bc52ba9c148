using System;
using System.IO;
using GlobalVar;
using Microsoft.Win32;
using Xunit;

namespace HotTab.Tests
{
    public class GlobalVarTests
    {
        // Replaces a file beside the tests (null: removes it) while the test runs.
        static void WithFile(string name, string text, Action test)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name), saved = path + ".saved";
            File.Move(path, saved);
            try
            {
                if (text != null)
                    File.WriteAllText(path, text);
                test();
            }
            finally
            {
                File.Delete(path);
                File.Move(saved, path);
            }
        }

        [Fact]
        public void ShippedConfigLoadsTheTabletsDevicesInOrder()
        {
            Assert.True(GlobalVariable.Load_HottabCfg());
            Assert.Equal(new[] { 0, 1, 2, 3, 4, 5, 9 }, GlobalVariable.DeviceOrder);
            Assert.Equal(7, GlobalVariable.CountDevice());
            Assert.Equal(9, GlobalVariable.DeviceUp(0));
            Assert.Equal(4, GlobalVariable.DeviceDown(3));
            Assert.Equal(0, GlobalVariable.DeviceDown(9));
            Assert.True(GlobalVariable.DeviceSupport.Camera && GlobalVariable.DeviceSupport.Barcode);
            Assert.Equal(0x40, GlobalVariable.Device.RFID.BitSel);
            Assert.Equal("barcode", GlobalVariable.FnKey.F2.Short);
        }

        [Fact]
        public void MissingConfigFailsTheLoad()
        {
            WithFile("HottabCfg.ini", null, () => Assert.False(GlobalVariable.Load_HottabCfg()));
        }

        [Fact]
        public void MissingOrBadKeysTakeDefaultsAndTheOrderKeepsActiveDevicesOnce()
        {
            WithFile("HottabCfg.ini", "[HotTab]\nDeviceOrder=9,3,7,3,12\nFKeyCount=many\n[Device.Gps]\nActive=1\nBitSel=0x0C\n"
                + "[Device.Barcode]\nActive=true\nDefault=0\n", () =>
            {
                Assert.True(GlobalVariable.Load_HottabCfg());
                Assert.Equal(new[] { 9, 3 }, GlobalVariable.DeviceOrder);
                Assert.Equal(3, GlobalVariable.DeviceUp(9));
                Assert.Equal(-1, GlobalVariable.DeviceDown(7));
                Assert.Equal(12, GlobalVariable.Device.Gps.BitSel);
                Assert.Equal(new[] { "True", "False" }, new[] { GlobalVariable.Device.Gps.Default, GlobalVariable.Device.Barcode.Default });
                Assert.Equal(3, GlobalVariable.FKeyCount);
                Assert.Equal(1u, GlobalVariable.BarcodeVisible);
                Assert.Equal("", GlobalVariable.PerformanceDefaultMode);
                Assert.Null(GlobalVariable.CameraBackVideoInput);
            });
        }

        [Fact]
        public void RegistryValuesAreSharedAndAMissingOneLeavesTheFallback()
        {
            string value = "fallback";
            Assert.False(new HotTabRegistry().RegistryRead("GlobalVarTestsMissing", ref value));
            Assert.Equal("fallback", value);
            new HotTabRegistry().RegistryWrite("GlobalVarTests", "42");
            Assert.True(new HotTabRegistry().RegistryRead("GlobalVarTests", ref value));
            Assert.Equal("42", value);
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\HotTab", true))
                key.DeleteValue("GlobalVarTests");
        }

        [Theory]
        [InlineData("5.0.2195", "2000", false)]
        [InlineData("5.1.2600", "XP", false)]
        [InlineData("6.1.7601", "VISTA", false)]
        [InlineData("10.0.19045", "VISTA", true)]
        public void OsNameFollowsTheMachinesWindowsVersion(string version, string name, bool windows8)
        {
            WithFile("wmi.ini", "[Win32_OperatingSystem]\nCaption=Windows\nVersion=" + version
                + "\n[Win32_Processor]\nManufacturer=CentaurHauls\n", () =>
            {
                var wmi = new HotTabWMIInformation();
                Assert.Equal(name, wmi.Get_OSName());
                Assert.Equal(windows8, HotTabWMIInformation.IsWindows8);
                Assert.Equal("VIA", wmi.Get_ProcessorName());
                Assert.Equal("", wmi.GetWMI_BIOSVersion());
                Assert.Empty(wmi.GetWMI_BatteryInformation());
            });
        }

        [Fact]
        public void StandInMachineGivesTheBiosNumberAndTwoBatteries()
        {
            var wmi = new HotTabWMIInformation();
            Assert.Equal(212u, Convert.ToUInt32(wmi.GetWMI_BIOSVersion().Trim().Remove(0, 1)));
            Assert.Equal("INTEL", wmi.Get_ProcessorName());
            Assert.Equal(new[] { "85", "60" }, wmi.GetWMI_BatteryInformation());
        }
    }
}
