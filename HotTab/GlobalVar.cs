using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace GlobalVar
{
    public static class GlobalVariable
    {
        public class FnKeyItem
        {
            public bool Active;
            public string Short = "";
            public string Long = "";
        }

        public class FunctionBoxItem
        {
            public string Function = "";
            public int X;
            public int Y;
        }

        public class DeviceItem
        {
            public bool Active;
            public string Default = "True";
            public int Device = 1;
            public int BitSel;
        }

        public static class FnKey
        {
            public static FnKeyItem F1 = new FnKeyItem(), F2 = new FnKeyItem(), F3 = new FnKeyItem(),
                F4 = new FnKeyItem(), F5 = new FnKeyItem();
        }

        public static class FunctionBox
        {
            public static FunctionBoxItem Fn1 = new FunctionBoxItem(), Fn2 = new FunctionBoxItem(),
                Fn3 = new FunctionBoxItem(), Fn4 = new FunctionBoxItem();
        }

        public static class DeviceSupport
        {
            public static bool Camera, Barcode, RotationLock;
        }

        public static class Device
        {
            public static DeviceItem Wifi = new DeviceItem(), Bluttooth = new DeviceItem(), D3G = new DeviceItem(),
                Gps = new DeviceItem(), Camera = new DeviceItem(), CameraFront = new DeviceItem(),
                RFID = new DeviceItem(), Ant_3G = new DeviceItem(), Ant_GPS = new DeviceItem(),
                Indicator = new DeviceItem(), Barcode = new DeviceItem();
        }

        public static bool bDebug = false;
        public static string sHotTabVersion = "V1.0";
        public static string sHotTabSubVersion = ".0";
        public static string HotTabBoardName = "";
        public static string HotTabCfgVersion = "";

        public static uint StartOrientation, CameraForceOrientation, FlashControlType;
        public static int HotKeyOrientation, OemSpecialVersion, FKeyCount = 3;
        public static string PerformanceDefaultMode = "", AutoBrightnessDefault = "";
        public static int AutoBrightnessSupport, ProximitySupport, NoMenuBatteryInfoSupport, DisableFastCloseMenu;
        public static int DeviceControl, DeviceCount = 1, Device1AlwaysOnBits, Device2AlwaysOnBits;
        public static int DeviceWWANSupport, Device4GSupport;
        public static int[] DeviceOrder = new int[0];
        public static int BatteryInfoMode, BatteryType, HotSwapWarning, HotSwapWarningImage, WarningSound;
        public static int NewCameraSupport, HotKeyCameraSnapshot, CameraRotateSupport, CameraRotateNotCut;
        public static string CameraBackVideoInput, CameraFrontVideoInput;
        public static uint BarcodeVisible = 1, BarcodeType;
        public static int XPRotateNotSupport, RotateNotSupport;
        public static bool Angle0RotationLock, Angle90RotationLock, Angle180RotationLock, Angle270RotationLock;

        public static void DebugMessage(string module, string msg, bool enabled)
        {
            if (enabled)
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " [" + module + "] " + msg);
        }

        public static float CurrentTimeSecond()
        {
            return (float)DateTime.Now.TimeOfDay.TotalSeconds;
        }

        public static int CountDevice()
        {
            return DeviceOrder.Length;
        }

        public static int DeviceUp(int devId)
        {
            int i = Array.IndexOf(DeviceOrder, devId);
            return i < 0 ? -1 : DeviceOrder[(i + DeviceOrder.Length - 1) % DeviceOrder.Length];
        }

        public static int DeviceDown(int devId)
        {
            int i = Array.IndexOf(DeviceOrder, devId);
            return i < 0 ? -1 : DeviceOrder[(i + 1) % DeviceOrder.Length];
        }

        public static bool Load_HottabCfg()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HottabCfg.ini");
            if (!File.Exists(path))
                return false;

            var ini = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string section = "";
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    section = line.Substring(1, line.Length - 2).Trim() + ".";
                else if (line.Length > 0 && line[0] != ';' && line[0] != '#' && line.Contains("="))
                    ini[section + line.Substring(0, line.IndexOf('=')).Trim()] = line.Substring(line.IndexOf('=') + 1).Trim();
            }

            Func<string, string, string> str = (key, def) => ini.TryGetValue(key, out string v) ? v : def;
            Func<string, long, long> num = (key, def) =>
            {
                string v = str(key, "");
                long n;
                if (v.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                    return long.TryParse(v.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out n) ? n : def;
                return long.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out n) ? n : def;
            };
            Func<string, bool, bool> flag = (key, def) =>
            {
                string v = str(key, "");
                if (v == "1" || v.Equals("true", StringComparison.OrdinalIgnoreCase))
                    return true;
                if (v == "0" || v.Equals("false", StringComparison.OrdinalIgnoreCase))
                    return false;
                return def;
            };

            const string H = "HotTab.";
            bDebug = flag(H + "bDebug", false);
            HotTabBoardName = str(H + "HotTabBoardName", "");
            HotTabCfgVersion = str(H + "HotTabCfgVersion", "");
            StartOrientation = (uint)num(H + "StartOrientation", 0);
            HotKeyOrientation = (int)num(H + "HotKeyOrientation", 0);
            OemSpecialVersion = (int)num(H + "OemSpecialVersion", 0);
            FKeyCount = (int)num(H + "FKeyCount", 3);
            PerformanceDefaultMode = str(H + "PerformanceDefaultMode", "");
            AutoBrightnessSupport = (int)num(H + "AutoBrightnessSupport", 0);
            AutoBrightnessDefault = str(H + "AutoBrightnessDefault", "");
            ProximitySupport = (int)num(H + "ProximitySupport", 0);
            NoMenuBatteryInfoSupport = (int)num(H + "NoMenuBatteryInfoSupport", 0);
            DisableFastCloseMenu = (int)num(H + "DisableFastCloseMenu", 0);
            DeviceControl = (int)num(H + "DeviceControl", 0);
            DeviceCount = (int)num(H + "DeviceCount", 1);
            Device1AlwaysOnBits = (int)num(H + "Device1AlwaysOnBits", 0);
            Device2AlwaysOnBits = (int)num(H + "Device2AlwaysOnBits", 0);
            DeviceWWANSupport = (int)num(H + "DeviceWWANSupport", 0);
            Device4GSupport = (int)num(H + "Device4GSupport", 0);
            BatteryInfoMode = (int)num(H + "BatteryInfoMode", 0);
            BatteryType = (int)num(H + "BatteryType", 0);
            HotSwapWarning = (int)num(H + "HotSwapWarning", 0);
            HotSwapWarningImage = (int)num(H + "HotSwapWarningImage", 0);
            WarningSound = (int)num(H + "WarningSound", 0);
            NewCameraSupport = (int)num(H + "NewCameraSupport", 0);
            HotKeyCameraSnapshot = (int)num(H + "HotKeyCameraSnapshot", 0);
            CameraRotateSupport = (int)num(H + "CameraRotateSupport", 0);
            CameraRotateNotCut = (int)num(H + "CameraRotateNotCut", 0);
            CameraForceOrientation = (uint)num(H + "CameraForceOrientation", 0);
            FlashControlType = (uint)num(H + "FlashControlType", 0);
            CameraBackVideoInput = str(H + "CameraBackVideoInput", "");
            CameraFrontVideoInput = str(H + "CameraFrontVideoInput", "");
            if (CameraBackVideoInput == "")
                CameraBackVideoInput = null;
            if (CameraFrontVideoInput == "")
                CameraFrontVideoInput = null;
            BarcodeVisible = (uint)num(H + "BarcodeVisible", 1);
            BarcodeType = (uint)num(H + "BarcodeType", 0);
            XPRotateNotSupport = (int)num(H + "XPRotateNotSupport", 0);
            RotateNotSupport = (int)num(H + "RotateNotSupport", 0);
            Angle0RotationLock = flag(H + "Angle0RotationLock", false);
            Angle90RotationLock = flag(H + "Angle90RotationLock", false);
            Angle180RotationLock = flag(H + "Angle180RotationLock", false);
            Angle270RotationLock = flag(H + "Angle270RotationLock", false);

            DeviceSupport.Camera = flag("DeviceSupport.Camera", false);
            DeviceSupport.Barcode = flag("DeviceSupport.Barcode", false);
            DeviceSupport.RotationLock = flag("DeviceSupport.RotationLock", false);

            FnKeyItem[] keys = { FnKey.F1, FnKey.F2, FnKey.F3, FnKey.F4, FnKey.F5 };
            for (int i = 0; i < keys.Length; i++)
            {
                string s = "FnKey.F" + (i + 1) + ".";
                keys[i].Active = flag(s + "Active", false);
                keys[i].Short = str(s + "Short", "");
                keys[i].Long = str(s + "Long", "");
            }

            FunctionBoxItem[] boxes = { FunctionBox.Fn1, FunctionBox.Fn2, FunctionBox.Fn3, FunctionBox.Fn4 };
            for (int i = 0; i < boxes.Length; i++)
            {
                string s = "FunctionBox.Fn" + (i + 1) + ".";
                boxes[i].Function = str(s + "Function", "");
                boxes[i].X = (int)num(s + "X", 0);
                boxes[i].Y = (int)num(s + "Y", 0);
            }

            string[] names = { "Wifi", "Bluttooth", "D3G", "Gps", "Camera", "RFID", "Ant_3G", "Ant_GPS", "Indicator", "Barcode", "CameraFront" };
            DeviceItem[] devices = { Device.Wifi, Device.Bluttooth, Device.D3G, Device.Gps, Device.Camera, Device.RFID,
                Device.Ant_3G, Device.Ant_GPS, Device.Indicator, Device.Barcode, Device.CameraFront };
            for (int i = 0; i < devices.Length; i++)
            {
                string s = "Device." + names[i] + ".";
                devices[i].Active = flag(s + "Active", false);
                devices[i].Default = flag(s + "Default", true).ToString();
                devices[i].Device = (int)num(s + "Device", 1);
                devices[i].BitSel = (int)num(s + "BitSel", 0);
            }

            var order = new List<int>();
            foreach (string id in str(H + "DeviceOrder", "0,1,2,3,4,5,6,7,8,9").Split(','))
            {
                int n;
                if (int.TryParse(id.Trim(), out n) && n >= 0 && n < 10 && devices[n].Active && !order.Contains(n))
                    order.Add(n);
            }
            DeviceOrder = order.ToArray();
            return true;
        }
    }
}
