using System.Management;
using System.Runtime.InteropServices;

namespace HotTab
{
    public static class EnumSettings
    {
        public const int EnumCurrentSettings = -1;
    }

    public static class DisplayOrientation
    {
        public const int DMDO_DEFAULT = 0;
        public const int DMDO_90 = 1;
        public const int DMDO_180 = 2;
        public const int DMDO_270 = 3;
    }

    public static class DisplayResults
    {
        public const int DISP_CHANGE_SUCCESSFUL = 0;
    }

    public class MonitorControl
    {
        public enum RotationDisplay
        {
            DMDO_DEFAULT = DisplayOrientation.DMDO_DEFAULT,
            DMDO_90 = DisplayOrientation.DMDO_90,
            DMDO_180 = DisplayOrientation.DMDO_180,
            DMDO_270 = DisplayOrientation.DMDO_270
        }

        private const int DM_DISPLAYORIENTATION = 0x80;
        private const int CDS_UPDATEREGISTRY = 0x01;

        public int BrightnessLength;
        public byte[] BrightnessListArray = new byte[0];

        public bool MonitorControl_Load()
        {
            ManagementObjectSearcher mos = new ManagementObjectSearcher(new ManagementScope("root\\WMI"), new SelectQuery("WmiMonitorBrightness"));
            foreach (ManagementObject o in mos.Get())
            {
                BrightnessListArray = (byte[])o["Level"];
                BrightnessLength = BrightnessListArray.Length;
                return BrightnessLength > 0;
            }
            return false;
        }

        public static bool RotationDisplayMode(int display, RotationDisplay rotation, bool save)
        {
            HotTabDLL.DEVMODE devMode = new HotTabDLL.DEVMODE();
            devMode.dmSize = (short)Marshal.SizeOf(typeof(HotTabDLL.DEVMODE));
            if (!HotTabDLL.EnumDisplaySettings(display, EnumSettings.EnumCurrentSettings, ref devMode))
                return false;
            if ((devMode.dmDisplayOrientation + (int)rotation) % 2 == 1)
            {
                int width = devMode.dmPelsWidth;
                devMode.dmPelsWidth = devMode.dmPelsHeight;
                devMode.dmPelsHeight = width;
            }
            devMode.dmDisplayOrientation = (int)rotation;
            devMode.dmFields = DM_DISPLAYORIENTATION | HotTabDLL.DM_PELSWIDTH | HotTabDLL.DM_PELSHEIGHT;
            return HotTabDLL.ChangeDisplaySettings(ref devMode, save ? CDS_UPDATEREGISTRY : 0) == DisplayResults.DISP_CHANGE_SUCCESSFUL;
        }
    }
}
