using System;
using System.Collections.Generic;
using System.Management;

namespace HotTab
{
    public class HotTabWMIInformation
    {
        public static bool IsWindows8;

        private Version osVersion = new Version(0, 0);

        public HotTabWMIInformation()
        {
            foreach (ManagementObject o in Query("Win32_OperatingSystem"))
                osVersion = new Version(o["Version"].ToString());
            IsWindows8 = osVersion >= new Version(6, 2);
        }

        private static ManagementObjectCollection Query(string className)
        {
            return new ManagementObjectSearcher(new ManagementScope("root\\CIMV2"), new SelectQuery(className)).Get();
        }

        public string Get_OSName()
        {
            if (osVersion.Major >= 6)
                return "VISTA";
            if (osVersion.Major == 5)
                return osVersion.Minor == 0 ? "2000" : "XP";
            return "";
        }

        public string GetWMI_BIOSVersion()
        {
            foreach (ManagementObject o in Query("Win32_BIOS"))
                return o["SMBIOSBIOSVersion"].ToString();
            return "";
        }

        public string Get_ProcessorName()
        {
            foreach (ManagementObject o in Query("Win32_Processor"))
            {
                string maker = o["Manufacturer"].ToString().ToUpper();
                if (maker.Contains("INTEL"))
                    return "INTEL";
                if (maker.Contains("CENTAUR") || maker.Contains("VIA"))
                    return "VIA";
                return maker;
            }
            return "";
        }

        public List<string> GetWMI_BatteryInformation()
        {
            List<string> info = new List<string>();
            foreach (ManagementObject o in Query("Win32_Battery"))
                info.Add(o["EstimatedChargeRemaining"].ToString());
            return info;
        }
    }
}
