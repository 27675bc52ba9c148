/* Stands in for DirectShowLib (the managed DirectShow wrapper) together with the host's DirectShow, with
 * only the members HotTab calls. The filters of each category come from DirectShowLib.ini
 * ("<category><n>=<device path>|<name>"); a video input is a stand-in camera whose frames are a generated
 * picture that moves from frame to frame (FrameRate= frames a second). Each call is logged to stubs.log. */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DirectShowLib
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11d0-BD3B-00A0C911CE86");
        public static readonly Guid LegacyAmFilterCategory = new Guid("083863F1-70DE-11d0-BD40-00A0C911CE86");
    }

    public class DsDevice
    {
        public string DevicePath { get; private set; }
        public string Name { get; private set; }
        public object Mon { get { return this; } }

        public static DsDevice[] GetDevicesOfCat(Guid category)
        {
            string key = typeof(FilterCategory).GetFields().First(f => (Guid)f.GetValue(null) == category).Name;
            List<DsDevice> devices = new List<DsDevice>();
            string value;
            while ((value = Stub.Get(key + devices.Count)) != null)
            {
                string[] parts = value.Split('|');
                devices.Add(new DsDevice { DevicePath = parts[0], Name = parts[1] });
            }
            Stub.Log("GetDevicesOfCat {0} -> {1}", key, string.Join(", ", devices.Select(d => d.Name)));
            return devices.ToArray();
        }
    }

    internal static class Stub
    {
        private static string Folder
        {
            get { return Environment.GetEnvironmentVariable("HOTTAB_STUBS") ?? AppDomain.CurrentDomain.BaseDirectory; }
        }

        public static string Get(string key)
        {
            string path = Path.Combine(Folder, "DirectShowLib.ini");
            if (!File.Exists(path))
                return null;
            return File.ReadAllLines(path).Where(l => l.StartsWith(key + "=")).Select(l => l.Substring(key.Length + 1)).FirstOrDefault();
        }

        public static void Log(string format, params object[] args)
        {
            string path = Environment.GetEnvironmentVariable("HOTTAB_STUB_LOG") ?? Path.Combine(Folder, "stubs.log");
            lock (typeof(Stub))
                File.AppendAllText(path, "DirectShowLib: " + string.Format(format, args) + "\n");
        }
    }
}
