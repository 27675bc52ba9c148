/*
 * Gathers the tablet utility's hardware helpers into one static class. They cover byte-level
 * command exchanges with the EC through two I/O ports, volume, screen-off timeout, brightness,
 * rotation and resolution, mouse and keyboard injection, and battery and SMBIOS queries. Nearly
 * every method branches on the static OSName: "XP"/"2000" use the WINDLL and HotTabDLLV5
 * functions, "VISTA" uses WINDLLEX and HotTabDLLV6, and any other value makes most calls do
 * nothing. An EC exchange waits on status bits read from the command port, writes a command byte,
 * usually writes a data byte, then waits for output and reads the reply from the data port.
 * Brightness keeps cached levels and skip counters in static fields, so a change this code pushes
 * to the EC or to power management is not echoed back when that side reports it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Reflection;
using System.IO.Ports;
using Microsoft.Win32;
using System.Globalization;
using System.Management;


namespace HotTab
{
    /// <summary>
    /// Static-only holder. Every field is static and shared by all callers, so brightness caches,
    /// skip counters and busy flags are process-wide rather than per instance.
    /// </summary>
    class HotTabDLL
    {
        /// <summary>
        /// Data port of the EC interface: data bytes and addresses are written here, and reply
        /// bytes are read from here.
        /// </summary>
        private const ushort KBC_HIF2_DATA = 0x68;
        /// <summary>
        /// Command/status port. Command bytes are written here, and reading it gives status: bit
        /// 0x02 set means the EC has not yet taken the last input, and bit 0x01 set means a reply
        /// byte is waiting in the data port.
        /// </summary>
        private const ushort KBC_HIF2_CMD = 0x6C;
        /// <summary>
        /// Command byte sent before an address and a value in WinIO_WriteToECSpace.
        /// </summary>
        private const uint WEC_CMD = (0x81);
        /// <summary>
        /// Command byte sent before an address in WinIO_ReadFromECSpace;
        /// WinIO_GetEC_BrightnessLength also writes it as a plain value.
        /// </summary>
        private const uint REC_CMD = (0x80);
        /// <summary>
        /// DEVMODE dmFields flags. ResolutionUp/Down set all three so that width, height and
        /// refresh rate are applied together.
        /// </summary>
        public const int DM_DISPLAYFREQUENCY = 0x400000;
        public const int DM_PELSWIDTH = 0x80000;
        public const int DM_PELSHEIGHT = 0x100000;
        /// <summary>
        /// keybd_event flag that marks a key release; a call without it is a key press.
        /// </summary>
        public const uint KEYEVENTF_KEYUP = 0x0002;
        /// <summary>
        /// Set true by most brightness-setting paths and set false when BrightnessFromWinIO drops
        /// an echoed EC report.
        /// </summary>
        public static bool bIsShowBrightness = false;
        /// <summary>
        /// Last level known to be on the EC side on the VISTA path. BrightnessFromPowerManagement
        /// compares against it to decide whether the EC needs writing.
        /// </summary>
        static private uint uiECBrightness;
        /// <summary>
        /// Last level known to be on the power-management/display side. SetBrightness and
        /// BrightnessFromWinIO compare against it before pushing a level to the display.
        /// </summary>
        static private uint uiPMBrightness;
        /// <summary>
        /// Number of upcoming BrightnessFromPowerManagement reports to drop because this code
        /// caused them; decremented once per dropped report.
        /// </summary>
        static private int iSkipNotifyECBrightness = 0;
        /// <summary>
        /// Number of upcoming BrightnessFromWinIO reports to drop because this code caused them;
        /// decremented once per dropped report.
        /// </summary>
        static private int iSkipNotifyPMBrightness = 0;
        /// <summary>
        /// Count of meaningful entries in BrightnessListArray, at most its 11 slots;
        /// BrightnessPMLevelConvertECLevel scans only this many.
        /// </summary>
        public static int BrightnessLength = 0;
        /// <summary>
        /// Byte read from EC address 0x94 by InitMonitorControl. When it is 0, the VISTA brightness
        /// path writes the level to the EC itself.
        /// </summary>
        public static int iECBrightnessLength = 0;
        /// <summary>
        /// Paired by index with Resolution_Height. Both hold 13 entries ordered by width, then by
        /// height, and ResolutionUp/Down move through them one index at a time.
        /// </summary>
        public static int[] Resolution_Width = {	640,
												    800,
												    800,
												    1024,
		                                            1024,
		                                            1280,
		                                            1280,
		                                            1280,
		                                            1280,
		                                            1280,
		                                            1360,
		                                            1366,
		                                            1920};

        /// <summary>
        /// Heights for the same indexes: for example, index 4 is 1024×768 and index 12 is
        /// 1920×1080.
        /// </summary>
        public static int[] Resolution_Height = {   480,
											        480,
		                                            600,
		                                            600,
		                                            768,
		                                            600,
		                                            720,
		                                            768,
		                                            800,
		                                            1024,
		                                            768,
		                                            768,
		                                            1080};
        /// <summary>
        /// Selects the native path: "XP" and "2000" use WINDLL/HotTabDLLV5, and "VISTA" uses
        /// WINDLLEX/HotTabDLLV6. With any other value, most methods skip their work and return
        /// their initial result.
        /// </summary>
        public static string OSName = "";
        /// <summary>
        /// Screen size that VIA_ScreenRotation remembered when it stepped the resolution up;
        /// checked again when rotating back.
        /// </summary>
        public static int VIAScreenWidth = 0;
        public static int VIAScreenHeight = 0;
        /// <summary>
        /// Orientation index 0–3, written only by WinIO_GetGSensorState when one of its tests
        /// matches.
        /// </summary>
        public static uint GSensorOrientation = 0;
        /// <summary>
        /// True while HotKey_CameraRotation or HotKey_ScreenRotation is injecting keys or changing
        /// the display.
        /// </summary>
        public static bool bIsScreenRotating = false;
        /// <summary>
        /// True while a WinIO_WaitEC/WinIO_WaitEC2 poll runs or a webcam flash command is being
        /// written. The flash helpers skip their own write while it is set.
        /// </summary>
        public static bool bIsReadingEC = false;
        /// <summary>
        /// When true, the device, wireless and hot-swap calls return false without touching the EC.
        /// </summary>
        public static bool bIsBrightnessReadingEC = false;
        /// <summary>
        /// Display brightness value for each level index. InitMonitorControl fills it, and its
        /// fallback is 0, 10, …, 100.
        /// </summary>
        public static byte[] BrightnessListArray = new byte[11];
        /// <summary>
        /// Receives the foreground window's process id in GetKeyboardLayoutIdAtTime; not read
        /// anywhere else here.
        /// </summary>
        static private int lpdwProcessId = 0;

        /// <summary>
        /// Snapshot of the installed input languages, taken once when the type initialises.
        /// </summary>
        static private InputLanguageCollection installedInputLanguages = InputLanguage.InstalledInputLanguages;
        /// <summary>
        /// Culture of the last foreground keyboard layout that matched an installed language; null
        /// until the first match.
        /// </summary>
        static private CultureInfo currentInputLanguage;

        /// <summary>
        /// Win32 input and window functions; keybd_event and mouse_event synthesise the input used
        /// by the hotkey and mouse helpers below.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, uint dwExtraInfo);
        [DllImport("user32.dll")]
        private static extern void mouse_event(uint dwFlags, uint dx, uint dy,
           uint cButtons, uint dwExtraInfo);

        [DllImport("user32.dll")]
        public static extern int PostMessage(int hWnd, int wMsg, int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern int FindWindow(String lpClassName, String lpWindowName);
        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
        /// <summary>
        /// Managed layout of the display form of the Win32 DEVMODE structure. EnumDisplaySettings
        /// fills it and ChangeDisplaySettings takes it back, so field order and the 32-character
        /// name buffers must match the native structure.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct DEVMODE
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string dmDeviceName;
            public short dmSpecVersion;
            public short dmDriverVersion;
            /// <summary>
            /// Must hold the structure size before any call; ResolutionUp/Down set it from
            /// Marshal.SizeOf.
            /// </summary>
            public short dmSize;
            public short dmDriverExtra;
            /// <summary>
            /// Bit mask of DM_* flags telling ChangeDisplaySettings which fields to apply.
            /// </summary>
            public int dmFields;
            public int dmPositionX;
            public int dmPositionY;
            /// <summary>
            /// Compared with DisplayOrientation values to decide whether width and height are
            /// swapped before the table lookup.
            /// </summary>
            public int dmDisplayOrientation;
            public int dmDisplayFixedOutput;
            public short dmColor;
            public short dmDuplex;
            public short dmYResolution;
            public short dmTTOption;
            public short dmCollate;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string dmFormName;
            public short dmLogPixels;
            public short dmBitsPerPel;
            public int dmPelsWidth;
            public int dmPelsHeight;
            public int dmDisplayFlags;
            public int dmDisplayFrequency;
            public int dmICMMethod;
            public int dmICMIntent;
            public int dmMediaType;
            public int dmDitherType;
            public int dmReserved1;
            public int dmReserved2;
            public int dmPanningWidth;
            public int dmPanningHeight;
        }
        /// <summary>
        /// Matches the Win32 POWERBROADCAST_SETTING header followed by a single 32-bit Data value.
        /// </summary>
        public struct POWERBROADCAST_SETTING
        {
            public Guid PowerSetting;
            public uint DataLength;
            public uint Data;
        }
        /// <summary>
        /// lpszDeviceName is declared as int so that 0 can be passed as a null device name.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool EnumDisplaySettings(int lpszDeviceName, int iModeNum, ref DEVMODE lpDevMode);
        [DllImport("user32.dll")]
        public static extern int ChangeDisplaySettings(ref DEVMODE lpDevMode, int dwflags);
       


        [DllImport("kernel32.dll")]
        public static extern void Sleep(int dwMilliseconds);
        /// <summary>
        /// HotTabDLLV5.dll entries serve the XP/2000 branches; their HotTabDLLV6.dll counterparts,
        /// mostly suffixed V, serve the VISTA branches.
        /// </summary>
        [DllImport("HotTabDLLV5.dll")]
        public static extern bool checkBarCode2D();
        [DllImport("HotTabDLLV5.dll")]
        public static unsafe extern bool readBarCode2D(byte* message, ref int len);
        [DllImport("CameraDll.dll")]
        public static extern uint InitFilterGraph(IntPtr hWnd, uint uiMessage);
        [DllImport("CameraDll.dll")]
        public static extern void DeinitFilterGraph();
        [DllImport("CameraDll.dll")]
        public static extern uint VideoRecordStart([MarshalAs(UnmanagedType.LPWStr)]string szFilePath);
        [DllImport("CameraDll.dll")]
        public static extern uint VideoRecordStop();
        [DllImport("CameraDll_V1.dll")]
        public static extern uint InitFilterGraphV1(IntPtr hWnd, uint uiMessage, uint uiDevice);
        [DllImport("CameraDll_V1.dll")]
        public static extern void DeinitFilterGraphV1();
        [DllImport("CameraDll_V1.dll")]
        public static extern uint VideoRecordStartV1([MarshalAs(UnmanagedType.LPWStr)]string szFilePath);
        [DllImport("CameraDll_V1.dll")]
        public static extern uint VideoRecordStopV1();

        /// <summary>
        /// Byte-port access for XP/2000. Every call in this class passes bSize 1, a single byte.
        /// </summary>
        [DllImport("WINDLL.dll")]
        static extern bool SetPortVal(ushort wPortAddr, uint dwPortVal, byte bSize);
        [DllImport("WINDLL.dll")]
        static extern bool GetPortVal(ushort wPortAddr, out uint pdwPortVal, byte bSize);
        /// <summary>
        /// VISTA counterparts of SetPortVal/GetPortVal, taking the same arguments.
        /// </summary>
        [DllImport("WINDLLEX.dll")]
        static extern bool SetPortValExV(ushort wPortAddr, uint dwPortVal, byte bSize);
        [DllImport("WINDLLEX.dll")]
        static extern bool GetPortValExV(ushort wPortAddr, out uint pdwPortVal, byte bSize);
        [DllImport("HotTabDLLV5.dll")]
        static extern bool VolumeSet(int iVolume);
        [DllImport("HotTabDLLV5.dll")]
        static extern bool VolumeGet(ref int iVolume);
        [DllImport("HotTabDLLV5.dll")]
        static extern bool VolumeGetMute(ref bool iValue);
        [DllImport("HotTabDLLV5.dll")]
        static extern bool VolumeSetMute(bool iValue);
        [DllImport("HotTabDLLV6.dll")]
        static extern bool VolumeSetV(int iVolume);
        [DllImport("HotTabDLLV6.dll")]
        static extern bool VolumeGetV(ref int iVolume);
        [DllImport("HotTabDLLV6.dll")]
        static extern bool VolumeGetMuteV(ref bool iValue);
        [DllImport("HotTabDLLV6.dll")]
        static extern bool VolumeSetMuteV(bool iValue);
        [DllImport("HotTabDLLV5.dll")]
        static extern bool SetHotTabSchemaTurnOffPanel(uint ulTimeoutTurnOffPanel);
        [DllImport("HotTabDLLV5.dll")]
        static extern bool SetHotTabSchemaTurnOffPanelMode(uint ulTimeoutTurnOffPanel, uint uiACMode);
        [DllImport("HotTabDLLV5.dll")]
        public static extern bool IsDCCharging();
        [DllImport("HotTabDLLV5.dll")]
        public static extern bool BatteryLifePrecentGet(ref int iPercent);
        [DllImport("HotTabDLLV5.dll")]
        public static extern bool BatteryLifeTimeGet(ref int iTime);
        [DllImport("HotTabDLLV6.dll")]
        static extern bool SetHotTabSchemaTurnOffPanelV(uint ulTimeoutTurnOffPanel);
        [DllImport("HotTabDLLV6.dll")]
        static extern bool SetHotTabSchemaTurnOffPanelModeV(uint ulTimeoutTurnOffPanel, uint uiACMode);
        /// <summary>
        /// VISTA-only registration for brightness notifications, used by InitBrightness and
        /// DeinitBrightness.
        /// </summary>
        [DllImport("HotTabDLLV6.dll")]
        static extern bool RegisterDisplayBrightnessEventV(IntPtr handle);
        [DllImport("HotTabDLLV6.dll")]
        static extern bool UnregisterDisplayBrightnessEventV();
        /// <summary>
        /// Takes an entry of BrightnessListArray, not a level index.
        /// </summary>
        [DllImport("HotTabDLLV6.dll")]
        static extern bool SetDisplayBrightnessV(uint dwBrightness);
        [DllImport("HotTabDLLV6.dll")]
        static extern bool SetDisplayBrightnessValue(uint dwBrightness,uint iMode);
        [DllImport("HotTabDLLV6.dll")]
        static extern bool SetDisplayBrightnessRangeV();
        /// <summary>
        /// Fills data with the SMBIOS item named by name; WinIO2_GetSMBIOS_SS passes "/SS" and a
        /// 128-byte buffer.
        /// </summary>
        [DllImport("WMIO2.dll")]
        public static extern bool GetSMBIOSInfo(string name, byte[] data);
        /// <summary>
        /// Called through the VIA_* wrappers; the orientation codes passed are listed in
        /// VIA_ScreenRotation.
        /// </summary>
        [DllImport("s3disply.dll")]
        public static extern bool S3Dsp_SetOrientationState(uint angel);
        [DllImport("s3disply.dll")]
        public static extern bool S3Dsp_Initialize();
        [DllImport("s3disply.dll")]
        public static extern bool S3Dsp_Finalize();
        /// <summary>
        /// Used together by GetKeyboardLayoutIdAtTime to find the foreground window's keyboard
        /// layout.
        /// </summary>
        [DllImportAttribute("user32.dll")]
        private static extern IntPtr GetForegroundWindow();
        [DllImportAttribute("user32.dll")]
        private static extern int GetWindowThreadProcessId(IntPtr handleWindow, out int lpdwProcessID);
        [DllImportAttribute("user32.dll")]
        private static extern IntPtr GetKeyboardLayout(int WindowsThreadProcessID);
        
        /// <summary>
        /// Battery functions used by GetBatteryInformation, GetBatteryInformationCount and
        /// GetBatteryExist; GetACStatus supplies the presence bits 0x10 and 0x40.
        /// </summary>
        [DllImport("WMIO2.dll")]
        public static extern bool GetACStatus(out uint uiValue);
        [DllImport("WMIO2.dll")]
        public static extern bool GetBattery1Percentage(out uint uiValue);
        [DllImport("WMIO2.dll")]
        public static extern bool GetBattery1FullChargeCapacity(out uint uiValue);
        [DllImport("WMIO2.dll")]
        public static extern bool GetBattery1RemainingCapacity(out uint uiValue);
        [DllImport("WMIO2.dll")]
        public static extern bool GetBattery2Percentage(out uint uiValue);
        [DllImport("WMIO2.dll")]
        public static extern bool GetBattery2FullChargeCapacity(out uint uiValue);
        [DllImport("WMIO2.dll")]
        public static extern bool GetBattery2RemainingCapacity(out uint uiValue);
		


        /// <summary>
        /// Sends one command byte and one data byte to the EC, reads a one-byte reply and returns
        /// whether that reply counts as success. Each step waits on status through WinIO_WaitEC and
        /// is retried every 10 ms with no upper limit, so the call blocks until the EC completes
        /// every step. For an OSName other than the three handled, nothing is sent and the result
        /// is true.
        /// </summary>
        static public bool WinIO_WriteCommand(uint uiCommand, uint bValue)
        {
            // Starts outside the 0–255 range of a one-byte read; the read below always replaces it
            // before the reply is judged.
            uint uiBufferState = 999;

            switch (OSName)
            {
                case "XP":
                case "2000":   
                    // Drains any stale byte first, so the reply read at the end belongs to this
                    // command.
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_CleanOutputBuffer))	// Wait untill output buffer is empty
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty))
                    {
                        Sleep(10);
                    }
                    // The command byte goes to the command/status port. The data byte is written
                    // to the data port only after the input buffer is empty again and the output
                    // buffer is drained.
                    while (!SetPortVal(KBC_HIF2_CMD, uiCommand, 1))
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty))
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_CleanOutputBuffer))
                    {
                        Sleep(10);
                    }
                    while (!SetPortVal(KBC_HIF2_DATA, bValue, 1))
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty))
                    {
                        Sleep(10);
                    }
                    // The EC signals its reply by setting output-full (status bit 0x01), which
                    // WinIO_WaitEC polls for before the data port is read.
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_WaitOutputBufferFull))
                    {
                        Sleep(10);
                    }
                    while (!GetPortVal(KBC_HIF2_DATA, out uiBufferState, 1))
                    {
                        Sleep(10);
                    }
                    // Drains once more so the next exchange starts with an empty output buffer.
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_CleanOutputBuffer))
                    {
                        Sleep(10);
                    }
                    // Command 0x51, the one WinIO_SetHotSwap sends, succeeds on reply 1 or 2.
                    // Every other reply fails, including 0xA1 and 0x84.
                    if (uiCommand == 0x51)
                    {
                        switch (uiBufferState)
                        {
                            case 1:
                                return true;
                            case 2:
                                return true;
                            case 0xA1:
                                return false;
                            case 0x84:
                                return false;
                            default:
                                return false;
                        }
                    }
                    else
                    {
                        // Every other command succeeds only when the EC echoes the data byte. For
                        // example, WinIO_SetBrightness(5) sends 0x4B then 5 and needs reply 5.
                        if (uiBufferState != bValue)
                        {
                            return false;
                        }
                    }
                    break;

                // Same step sequence and reply rules as the XP/2000 branch, using the WINDLLEX
                // port functions.
                case "VISTA":

                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_CleanOutputBuffer))	// Wait untill output buffer is empty
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty))
                    {
                        Sleep(10);
                    }
                    while (!SetPortValExV(KBC_HIF2_CMD, uiCommand, 1))
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty))
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_CleanOutputBuffer))
                    {
                        Sleep(10);
                    }
                    while (!SetPortValExV(KBC_HIF2_DATA, bValue, 1))
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty))
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_WaitOutputBufferFull))
                    {
                        Sleep(10);
                    }
                    while (!GetPortValExV(KBC_HIF2_DATA, out uiBufferState, 1))
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_CleanOutputBuffer))
                    {
                        Sleep(10);
                    }
                    if (uiCommand == 0x51)
                    {
                        switch (uiBufferState)
                        {
                            case 1:
                                return true;
                            case 2:
                                return true;
                            case 0xA1:
                                return false;
                            case 0x84:
                                return false;
                            default:
                                return false;
                        }
                    }
                    else
                    {
                        if (uiBufferState != bValue)
                        {
                            return false;
                        }
                    }
                    break;
            }
            return true;
        }

        /// <summary>
        /// Bounded variant of WinIO_WriteCommand: status waits use WinIO_WaitEC2, and every retry
        /// draws on one shared error counter, so the call gives up instead of blocking. Unlike
        /// WinIO_WriteCommand, it waits for and reads one byte right after the command byte, before
        /// the data byte is sent. That first byte is not checked and is overwritten by the final
        /// reply read.
        /// </summary>
        static public bool WinIO_WriteCommand2(uint uiCommand, uint bValue)
        {
            uint uiBufferState = 999;
            bool bFlag = false;
            // Shared by all stages: each failed retry anywhere adds one, so failures in early
            // stages shorten the budget of later ones.
            int iErrorCount = 0;
            // Wait stages give up once the shared count reaches 2, and port-access stages once it
            // exceeds 10. For example, one failed output clean (count 1) followed by one failed
            // input-empty wait (count 2) returns false.
            int iMaxCount = 2;
            switch (OSName)
            {
                case "XP":
                case "2000":

                    #region

                    while (!WinIO_WaitEC2(ECBufferEvent.ECBufferEvent_CleanOutputBuffer))	// Wait untill output buffer is empty
                    {
                        Sleep(10);
                        iErrorCount++;
                        if (iErrorCount >= iMaxCount)
                        {
                            return false;
                        }
                    }
                    while (!WinIO_WaitEC2(ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty))
                    {
                        Sleep(10);
                        iErrorCount++;
                        if (iErrorCount >= iMaxCount)
                        {
                            return false;
                        }
                    }
                    // Port writes get the larger budget because their limit is iMaxCount + 8
                    // rather than iMaxCount.
                    while (!SetPortVal(KBC_HIF2_CMD, uiCommand, 1))
                    {
                        Sleep(10);
                        iErrorCount++;
                        if (iErrorCount > iMaxCount + 8)
                        {
                            return false;
                        }
                    }

                    #region

                    while (!WinIO_WaitEC2(ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty))
                    {
                        Sleep(10);
                        iErrorCount++;
                        if (iErrorCount >= iMaxCount)
                        {
                            return false;
                        }
                    }
                    while (!WinIO_WaitEC2(ECBufferEvent.ECBufferEvent_WaitOutputBufferFull))
                    {
                        Sleep(10);
                        iErrorCount++;
                        if (iErrorCount >= iMaxCount)
                        {
                            return false;
                        }
                    }
                    // Loops on the read's own success flag. The byte taken here is the EC's answer
                    // to the command byte alone.
                    while (!bFlag)
                    {
                        bFlag = GetPortVal(KBC_HIF2_DATA, out uiBufferState, 1);
                        Sleep(10);
                        iErrorCount++;
                        if (iErrorCount > iMaxCount + 8)
                        {
                            return false;
                        }
                    }

                    #endregion

                    // The data byte is written only after that first answer has been read.
                    while (!SetPortVal(KBC_HIF2_DATA, bValue, 1))
                    {
                        Sleep(10);
                        iErrorCount++;
                        if (iErrorCount > iMaxCount + 8)
                        {
                            return false;
                        }
                    }

                    #region

                    while (!WinIO_WaitEC2(ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty))
                    {
                        Sleep(10);
                        iErrorCount++;
                        if (iErrorCount >= iMaxCount)
                        {
                            return false;
                        }
                    }
                    while (!WinIO_WaitEC2(ECBufferEvent.ECBufferEvent_WaitOutputBufferFull))
                    {
                        Sleep(10);
                        iErrorCount++;
                        if (iErrorCount >= iMaxCount)
                        {
                            return false;
                        }
                    }
                    // This read supplies uiBufferState for the reply check below and replaces the
                    // byte read after the command.
                    while (!GetPortVal(KBC_HIF2_DATA, out uiBufferState, 1))
                    {
                        Sleep(10);
                        iErrorCount++;
                        if (iErrorCount > iMaxCount + 8)
                        {
                            return false;
                        }
                    }

                    while (!WinIO_WaitEC2(ECBufferEvent.ECBufferEvent_CleanOutputBuffer))
                    {
                        Sleep(10);
                        iErrorCount++;
                        if (iErrorCount >= iMaxCount)
                        {
                            return false;
                        }
                    }

                    #endregion

                    // Same reply rules as WinIO_WriteCommand: command 0x51 accepts 1 or 2, and
                    // every other command needs its data byte echoed.
                    if (uiCommand == 0x51)
                    {
                        switch (uiBufferState)
                        {
                            case 1:
                                return true;
                            case 2:
                                return true;
                            case 0xA1:
                                return false;
                            case 0x84:
                                return false;
                            default:
                                return false;
                        }
                    }
                    else
                    {
                        if (uiBufferState != bValue)
                        {
                            return false;
                        }
                    }
                    #endregion
                    break;

                case "VISTA":

                    #region

                    while (!WinIO_WaitEC2(ECBufferEvent.ECBufferEvent_CleanOutputBuffer))	// Wait untill output buffer is empty
                    {
                        Sleep(10);
                        iErrorCount++;
                        if (iErrorCount >= iMaxCount)
                        {
                            return false;
                        }
                    }
                    while (!WinIO_WaitEC2(ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty))
                    {
                        Sleep(10);
                        iErrorCount++;
                        if (iErrorCount >= iMaxCount)
                        {
                            return false;
                        }
                    }
                    while (!SetPortValExV(KBC_HIF2_CMD, uiCommand, 1))
                    {
                        Sleep(10);
                        iErrorCount++;
                        if (iErrorCount > iMaxCount + 8)
                        {
                            return false;
                        }
                    }

                    #region

                    while (!WinIO_WaitEC2(ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty))
                    {
                        Sleep(10);
                        iErrorCount++;
                        if (iErrorCount >= iMaxCount)
                        {
                            return false;
                        }
                    }
                    while (!WinIO_WaitEC2(ECBufferEvent.ECBufferEvent_WaitOutputBufferFull))
                    {
                        Sleep(10);
                        iErrorCount++;
                        if (iErrorCount >= iMaxCount)
                        {
                            return false;
                        }
                    }
                    while (!bFlag)
                    {
                        bFlag=GetPortValExV(KBC_HIF2_DATA, out uiBufferState, 1);
                        Sleep(10);
                        iErrorCount++;
                        if (iErrorCount > iMaxCount + 8)
                        {
                            return false;
                        }
                    }

                    #endregion

                    while (!SetPortValExV(KBC_HIF2_DATA, bValue, 1))
                    {
                        Sleep(10);
                        iErrorCount++;
                        if (iErrorCount > iMaxCount + 8)
                        {
                            return false;
                        }
                    }

                    #region

                    while (!WinIO_WaitEC2(ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty))
                    {
                        Sleep(10);
                        iErrorCount++;
                        if (iErrorCount >= iMaxCount)
                        {
                            return false;
                        }
                    }
                    while (!WinIO_WaitEC2(ECBufferEvent.ECBufferEvent_WaitOutputBufferFull))
                    {
                        Sleep(10);
                        iErrorCount++;
                        if (iErrorCount >= iMaxCount)
                        {
                            return false;
                        }
                    }
                    while (!GetPortValExV(KBC_HIF2_DATA, out uiBufferState, 1))
                    {
                        Sleep(10);
                        iErrorCount++;
                        if (iErrorCount > iMaxCount + 8)
                        {
                            return false;
                        }
                    }

                    while (!WinIO_WaitEC2(ECBufferEvent.ECBufferEvent_CleanOutputBuffer))
                    {
                        Sleep(10);
                        iErrorCount++;
                        if (iErrorCount >= iMaxCount)
                        {
                            return false;
                        }
                    }

                    #endregion

                    if (uiCommand == 0x51)
                    {
                        switch (uiBufferState)
                        {
                            case 1:
                                return true;
                            case 2:
                                return true;
                            case 0xA1:
                                return false;
                            case 0x84:
                                return false;
                            default:
                                return false;
                        }
                    }
                    else
                    {
                        if (uiBufferState != bValue)
                        {
                            return false;
                        }
                    }
                    #endregion
                    break;
            }
            // Reached after a successful exchange, or with no port access at all when OSName
            // matches no case.
            return true;
        }

        /// <summary>
        /// Reads one byte from EC address space. It sends REC_CMD (0x80) to the command port and
        /// the address to the data port, then waits for output-full and reads the byte from the
        /// data port. The waits use WinIO_WaitEC and repeat without limit. bStatus is never changed
        /// from false, so the return value is false on every path. The byte comes back in bValue,
        /// which stays 0 when OSName matches no case.
        /// </summary>
        static public bool WinIO_ReadFromECSpace(uint bAddress, out uint bValue)
        {
            bool bStatus = false;
            uint uiRead = 0x00;

            // Assigned up front because an out parameter must be set on every path, including when
            // OSName matches no case.
            bValue = uiRead;
            
            switch (OSName)
            {
                case "XP":
                case "2000":             
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_CleanOutputBuffer))	// Wait untill output buffer is empty
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty)) // wait until input buffer status is empty
                    {
                        Sleep(10);
                    }
                    while (!SetPortVal(KBC_HIF2_CMD, REC_CMD, 1))	// Write command 0x80 , READ EC SPACE
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty))
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_CleanOutputBuffer))
                    {
                        Sleep(10);
                    }
                    // The address byte follows on the data port once the EC has consumed the
                    // command and the output buffer has been drained.
                    while (!SetPortVal(KBC_HIF2_DATA, bAddress, 1))
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty))
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_WaitOutputBufferFull))
                    {
                        Sleep(10);
                    }
                    while (!GetPortVal(KBC_HIF2_DATA, out uiRead, 1))
                    {
                        Sleep(10);
                    }
                    // Drains again so the next exchange starts with an empty output buffer.
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_CleanOutputBuffer))
                    {
                        Sleep(10);
                    }	
                    break;

                case "VISTA":
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_CleanOutputBuffer))	// Wait untill output buffer is empty
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty)) // wait until input buffer status is empty
                    {
                        Sleep(10);
                    }
                    while (!SetPortValExV(KBC_HIF2_CMD, REC_CMD, 1))	// Write command 0x80 , READ EC SPACE
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty))
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_CleanOutputBuffer))
                    {
                        Sleep(10);
                    }
                    while (!SetPortValExV(KBC_HIF2_DATA, bAddress, 1))
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty))
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_WaitOutputBufferFull))
                    {
                        Sleep(10);
                    }
                    while (!GetPortValExV(KBC_HIF2_DATA, out uiRead, 1))
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_CleanOutputBuffer))
                    {
                        Sleep(10);
                    }
                    break;
            }
            // Only the low byte of the port value matters; callers compare or convert it as a
            // single byte.
            bValue = uiRead;
            return bStatus;
        }

        /// <summary>
        /// Writes one byte into EC address space by sending WEC_CMD (0x81), then the address, then
        /// the value. No status bits are polled: each write is followed by a fixed sleep of 40, 40
        /// or 30 ms. A failed command or address stage returns false early. Otherwise the result
        /// says whether the value write succeeded.
        /// </summary>
        static public bool WinIO_WriteToECSpace(uint bAddress, uint bValue)
        {
            // Starts at -1 so each stage allows 11 attempts, because the counter reaches 10 after
            // the eleventh try. The worst case per stage is 11 × 40 ms = 440 ms.
            int iCount = -1;
            bool ret = false;
         
            switch (OSName)
            {
                case "XP":
                case "2000":
                    do
                    {
                        ret = SetPortVal(KBC_HIF2_CMD, WEC_CMD, 1);		// Send Command 0x81, Write to EC
                        Sleep(40);
                        iCount++;
                    } while (!ret && (iCount < 10));
                    if (!ret)
                    {
                        return false;
                    }
                    // Counter and flag are reset before each stage, so every stage gets its own 11
                    // attempts.
                    iCount = -1; ret = false;
                    do
                    {
                        ret = SetPortVal(KBC_HIF2_DATA, bAddress, 1);
                        Sleep(40);
                        iCount++;
                    } while ((!ret) && (iCount < 10));
                    if (!ret)
                    {
                        return false;
                    }
                    iCount = -1; ret = false;
                    // This loop exits on success through the break rather than its condition, so
                    // the attempt count matches the other stages.
                    do
                    {
                        ret = SetPortVal(KBC_HIF2_DATA, bValue, 1);
                        Sleep(30);
                        iCount++;
                        if (ret)
                        {
                            break;
                        }
                    } while (iCount < 10);
                    break;

                case "VISTA":
                    do
                    {
                        ret = SetPortValExV(KBC_HIF2_CMD, WEC_CMD, 1);		// Send Command 0x81, Write to EC
                        Sleep(40);
                        iCount++;
                    } while (!ret && (iCount < 10));
                    if (!ret)
                    {
                        return false;
                    }
                    iCount = -1; ret = false;
                    do
                    {
                        ret = SetPortValExV(KBC_HIF2_DATA, bAddress, 1);
                        Sleep(40);
                        iCount++;
                    } while ((!ret) && (iCount < 10));
                    if (!ret)
                    {
                        return false;
                    }
                    iCount = -1; ret = false;
                    do
                    {
                        ret = SetPortValExV(KBC_HIF2_DATA, bValue, 1);
                        Sleep(30);
                        iCount++;
                    } while ((!ret) && (iCount < 10));
                    break; ;
            }
            // The value stage's result; false when OSName matches no case.
            return ret;
        }

        /// <summary>
        /// Sends command 0x5A with data 1 through WinIO_WriteCommand. It makes up to four attempts,
        /// pausing 100 ms after each failed one, and success needs the EC to echo 1.
        /// </summary>
        static public bool WinIO_MenuButtonLock()
        {
            bool bSucceed = false;
            int iLoop = 0;
            do
            {
                bSucceed = WinIO_WriteCommand(0x5A, 0x01);	// Lock Menu Button
                iLoop++;
                if (!bSucceed)
                {
                    Sleep(100);
                }
            } while ((!bSucceed) && (iLoop < 4));
            return bSucceed;
        }
        /// <summary>
        /// Same retry shape as WinIO_MenuButtonLock, but with data byte 0, so success needs an
        /// echoed 0.
        /// </summary>
        static public bool WinIO_MenuButtonUnlock()
        {
            bool bSucceed = false;
            int iLoop = 0;
            do
            {
                bSucceed = WinIO_WriteCommand(0x5A, 0x00);	// Unlock Menu Button
                iLoop++;
                if (!bSucceed)
                {
                    Sleep(100);
                }
            } while ((!bSucceed) && (iLoop < 4));
            return bSucceed;
        }
        /// <summary>
        /// Sends command 0x5C with data 0: at most four attempts, 100 ms after each failure, and
        /// the EC must echo 0.
        /// </summary>
        static public bool WinIO_FunctionButtonUnlock()
        {
            bool bSucceed = false;
            int iLoop = 0;
            do
            {
                bSucceed = WinIO_WriteCommand(0x5C, 0x00);	// Unlock Function Button
                iLoop++;
                if (!bSucceed)
                {
                    Sleep(100);
                }
            } while ((!bSucceed) && (iLoop < 4));
            return bSucceed;
        }

        /// <summary>
        /// Sends command 0x5C with data 1; it differs from WinIO_FunctionButtonUnlock only in the
        /// data byte.
        /// </summary>
        static public bool WinIO_FunctionButtonLock()
        {
            bool bSucceed = false;
            int iLoop = 0;
            do
            {
                bSucceed = WinIO_WriteCommand(0x5C, 0x01);	// Lock Function Button
                iLoop++;
                if (!bSucceed)
                {
                    Sleep(100);
                }
            } while ((!bSucceed) && (iLoop < 4));
            return bSucceed;
        }

        /// <summary>
        /// Builds a three-character string from EC bytes 0x05–0x07. Any byte below 0x20 or above
        /// 0x7A becomes '_' (0x5F), for example a 0x00 byte or 0x7E. Always returns true because
        /// the read results are not checked.
        /// </summary>
        static public bool WinIO_GetECVersion(out string version)
        {
            uint uiRead;
            version = "";

            WinIO_ReadFromECSpace(0x05, out uiRead);	// Read EC Version Number			
            if (uiRead < 0x20 || uiRead > 0x7a) uiRead = 0x5f;
            version += Convert.ToChar(uiRead);

            WinIO_ReadFromECSpace(0x06, out uiRead);	// Read EC Version Number			
            if (uiRead < 0x20 || uiRead > 0x7a) uiRead = 0x5f;
            version += Convert.ToChar(uiRead);

            WinIO_ReadFromECSpace(0x07, out uiRead);	// Read EC Version Number			
            if (uiRead < 0x20 || uiRead > 0x7a) uiRead = 0x5f;
            version += Convert.ToChar(uiRead);

            return true;
        }
        /// <summary>
        /// Single character from EC byte 0x04, with the same '_' replacement for bytes outside
        /// 0x20–0x7A.
        /// </summary>
        static public bool WinIO_GetECPanelDimmingType(out string type)
        {
            uint uiRead;
            type = "";

            WinIO_ReadFromECSpace(0x04, out uiRead);	// Read EC Panel Dimming Type
            if (uiRead < 0x20 || uiRead > 0x7a) uiRead = 0x5f;
            type = Convert.ToChar(uiRead).ToString();

            return true;
        }

        /// <summary>
        /// Four characters from EC bytes 0x00–0x03, each byte outside 0x20–0x7A becoming '_'. For
        /// example, bytes 0x41 0x42 0x01 0x43 give "AB_C".
        /// </summary>
        static public bool WinIO_GetECMBVersion(out string version)
        {
            uint uiRead;
            version = "";

            WinIO_ReadFromECSpace(0x00, out uiRead);	// Read MB Version Number			
            if (uiRead < 0x20 || uiRead > 0x7a) uiRead = 0x5f;
            version += Convert.ToChar(uiRead);

            WinIO_ReadFromECSpace(0x01, out uiRead);	// Read MB Version Number			
            if (uiRead < 0x20 || uiRead > 0x7a) uiRead = 0x5f;
            version += Convert.ToChar(uiRead);

            WinIO_ReadFromECSpace(0x02, out uiRead);	// Read MB Version Number			
            if (uiRead < 0x20 || uiRead > 0x7a) uiRead = 0x5f;
            version += Convert.ToChar(uiRead);

            WinIO_ReadFromECSpace(0x03, out uiRead);	// Read MB Version Number			
            if (uiRead < 0x20 || uiRead > 0x7a) uiRead = 0x5f;
            version += Convert.ToChar(uiRead);

            return true;
        }

        /// <summary>
        /// Four characters from EC bytes 0x08–0x0B, with the same replacement rule; byte 0x08 is
        /// also the one WinIO_IsSupportWarmSwap tests.
        /// </summary>
        static public bool WinIO_GetECSubVersion(out string version)
        {
            uint uiRead;
            version = "";

            WinIO_ReadFromECSpace(0x08, out uiRead);	// Read SUB Version Number			
            if (uiRead < 0x20 || uiRead > 0x7a) uiRead = 0x5f;
            version += Convert.ToChar(uiRead);

            WinIO_ReadFromECSpace(0x09, out uiRead);	// Read SUB Version Number			
            if (uiRead < 0x20 || uiRead > 0x7a) uiRead = 0x5f;
            version += Convert.ToChar(uiRead);

            WinIO_ReadFromECSpace(0x0A, out uiRead);	// Read SUB Version Number			
            if (uiRead < 0x20 || uiRead > 0x7a) uiRead = 0x5f;
            version += Convert.ToChar(uiRead);

            WinIO_ReadFromECSpace(0x0B, out uiRead);	// Read SUB Version Number			
            if (uiRead < 0x20 || uiRead > 0x7a) uiRead = 0x5f;
            version += Convert.ToChar(uiRead);

            return true;
        }

        /// <summary>
        /// Writes REC_CMD (0x80) into EC address 0x94 and then reads 0x94 back, returning the byte
        /// in bValue. InitMonitorControl stores that byte as iECBrightnessLength. The bool result
        /// is always true.
        /// </summary>
        static public bool WinIO_GetEC_BrightnessLength(out uint bValue)
        {
            WinIO_WriteToECSpace(0x94, REC_CMD);
            WinIO_ReadFromECSpace(0x94, out bValue);

            return true;
        }
        
        /// <summary>
        /// Sends command 0x4B with the level through WinIO_WriteCommand. It makes up to four
        /// attempts with 100 ms after each failure, and success needs the EC to echo the level.
        /// </summary>
        static public bool WinIO_SetBrightness(uint bValue)												
        {
            GlobalVar.GlobalVariable.DebugMessage("draleren","WinIO_SetBrightness [" + bValue.ToString() + "]", GlobalVar.GlobalVariable.bDebug);
            bool bSucceed = false;

            int iLoop = 0;
            do
            {
                GlobalVar.GlobalVariable.DebugMessage("draleren", "start [" + iLoop.ToString() + "]", GlobalVar.GlobalVariable.bDebug);
                bSucceed = WinIO_WriteCommand(0x4B, bValue);
                iLoop++;
                if (!bSucceed)
                {
                    Sleep(100);
                }
                GlobalVar.GlobalVariable.DebugMessage("draleren", "end [" + iLoop.ToString() + "][" + bSucceed.ToString() + "]", GlobalVar.GlobalVariable.bDebug);
            } while ((!bSucceed) && (iLoop < 4));
            GlobalVar.GlobalVariable.DebugMessage("draleren", "WinIO_SetBrightness end [" + bSucceed.ToString() + "]", GlobalVar.GlobalVariable.bDebug);
            return bSucceed;
        }

        /// <summary>
        /// Reads a level by writing 0x4A straight to the command port and then reading the data
        /// port, using fixed sleeps instead of status polling. Each stage gets up to 11 attempts.
        /// bValue is the low byte of uiRead.
        /// </summary>
        static public bool WinIO_GetBrightness(out byte bValue)
        {
            bool bStatus;
            uint uiRead = 999;
            // (byte)999 is 231, so a false return from the command stage leaves bValue at 231.
            bValue = (byte)(uiRead );
            int iCount = -1;
            bStatus = false;           
            switch (OSName)
            {
                case "XP":
                case "2000":
                    do
                    {
                        bStatus = SetPortVal(KBC_HIF2_CMD, 0x4A, 1);
                        Sleep(40);
                        iCount++;
                    } while (!bStatus && (iCount < 10));
                    if (!bStatus)
                    {
                        return false;
                    }
                    iCount = -1; bStatus = false;
                    do
                    {
                        // No output-full wait comes before this read; the 40 ms sleep after the
                        // command is the only delay.
                        bStatus = GetPortVal(KBC_HIF2_DATA, out uiRead, 1);
                        Sleep(30);
                        iCount++;
                        if (bStatus)
                        {
                            break;
                        }
                    } while (iCount < 10);
                    break;

                case "VISTA":
                   do
                    {
                        bStatus = SetPortValExV(KBC_HIF2_CMD, 0x4A, 1);
                        Sleep(40);
                        iCount++;
                    } while (!bStatus && (iCount < 10));
                    if (!bStatus)
                    {
                        return false;
                    }
                    iCount = -1; bStatus = false;
                    do
                    {
                        bStatus = GetPortValExV(KBC_HIF2_DATA, out uiRead, 1);
                        Sleep(30);
                        iCount++;
                    } while (!bStatus && (iCount < 10));
                    break; 
            }

            // The returned flag says whether the read succeeded; when it is false, the byte here
            // did not come from a successful port read.
            bValue = (byte)uiRead;
            return bStatus;
        }

        /// <summary>
        /// Sends command 0x43 with bValue + 1, so 0 goes out as 1 and 1 as 2.
        /// WinIO_SetWirelessState sends the same command with the value unshifted. At most four
        /// attempts, with 100 ms after each failure.
        /// </summary>
        static public bool WinIO_SetWLBT(uint bValue)
        {
            bool bSucceed = false;
            int iLoop = 0;
            do
            {
                bSucceed = WinIO_WriteCommand(0x43, bValue+1);
                iLoop++;
                if (!bSucceed)
                {
                    Sleep(100);
                }
            } while ((!bSucceed) && (iLoop < 4));
            return bSucceed;
        }

        /// <summary>
        /// True when EC byte 0x08 is 'w' or 'W'. Any other byte gives false, as does a conversion
        /// exception, which leaves c as '\0'.
        /// </summary>
        static public bool WinIO_IsSupportWarmSwap()
        {
            uint data = 0;
            char c = (char)0;

            WinIO_ReadFromECSpace(8, out data); 
            try
            {
                c = Convert.ToChar(data);
            }
            catch
            {
            }

            if (c == 'w' || c == 'W') return true;
            return false;
        }

        /// <summary>
        /// Sends command 0x5D with data 1, retried like WinIO_SetBrightness and logged before and
        /// after every attempt.
        /// </summary>
        static public bool WinIO_ShowVolume()
        {
            GlobalVar.GlobalVariable.DebugMessage("draleren", "WinIO_ShowVolume", GlobalVar.GlobalVariable.bDebug);
            bool bSucceed = false;
            int iLoop = 0;
            do
            {
                GlobalVar.GlobalVariable.DebugMessage("draleren", "start [" + iLoop.ToString() + "]", GlobalVar.GlobalVariable.bDebug);
                bSucceed = WinIO_WriteCommand(0x5D, 0x01);
                iLoop++;
                if (!bSucceed)
                {
                    Sleep(100);
                }
                GlobalVar.GlobalVariable.DebugMessage("draleren", "end [" + iLoop.ToString() + "][" + bSucceed.ToString() + "]", GlobalVar.GlobalVariable.bDebug);
            } while ((!bSucceed) && (iLoop < 4));
            GlobalVar.GlobalVariable.DebugMessage("draleren", "WinIO_ShowVolume end [" + bSucceed.ToString() + "]", GlobalVar.GlobalVariable.bDebug);
            return bSucceed;
        }

        /// <summary>
        /// Reads EC byte 0x1A as presence flags. Bit 0x10 adds the decimal text of EC byte 0x1C,
        /// and bit 0x40 adds EC byte 0x2C, in that order. The list therefore holds at most two
        /// entries.
        /// </summary>
        static public List<string> WinIO_GetBatteryInformation()
        {
            bool bBattery1 = false;
            bool bBattery2 = false;
            int ACStatus;
            uint uiValue;
            List<string> listPercent = new List<string>();
            if (!WinIO_ReadFromECSpace(0x1A, out uiValue)) return listPercent;
            ACStatus = (int)uiValue;

            // These are the same bit values that GetBatteryInformation tests on the GetACStatus
            // result.
            if ((ACStatus & 0x10) > 0)
            {
                bBattery1 = true;
            }
            if ((ACStatus & 0x40) > 0)
            {
                bBattery2 = true;
            }

            if (bBattery1)
            {
                if (WinIO_ReadFromECSpace(0x1C, out uiValue))
                {
                    listPercent.Add(uiValue.ToString());
                }
            }
            if (bBattery2)
            {
                if (WinIO_ReadFromECSpace(0x2C, out uiValue))
                {
                    listPercent.Add(uiValue.ToString());
                }
            }
            return listPercent;
        }

        /// <summary>
        /// Refuses with false while bIsBrightnessReadingEC is set. Otherwise it sends command 0x51
        /// with 1, and the reply is judged by WinIO_WriteCommand's 0x51 rule: 1 or 2 is success. At
        /// most four attempts.
        /// </summary>
        static public bool WinIO_SetHotSwap()
        {
            if (bIsBrightnessReadingEC) return false;
            bool bSucceed = false;
            int iLoop = 0;
            do
            {
                bSucceed = WinIO_WriteCommand(0x51, 0x01);
                iLoop++;
                if (!bSucceed)
                {
                    Sleep(100);
                }
            } while ((!bSucceed) && (iLoop < 4));
            return bSucceed;
        }

        /// <summary>
        /// Writes the single command byte 0x45 to the command port, with no data byte and no status
        /// waits. While bIsReadingEC is set, an attempt skips the write but still counts and sleeps
        /// 40 ms. At most 11 attempts, about 440 ms, are made before false.
        /// </summary>
        static public bool WinIO_WebcamFlashOn()
        {
            int iCount = -1;
            bool ret = false;
            switch (OSName)
            {
                case "XP":
                case "2000":
                    do
                    {
                        // Setting bIsReadingEC around the write makes the other flash helper skip
                        // its write while this one runs.
                        if (!bIsReadingEC)
                        {
                            bIsReadingEC = true;
                            ret = SetPortVal(KBC_HIF2_CMD, 0x45, 1);		// Send Command 0x45, Flash ON
                            bIsReadingEC = false;
                        }
                        Sleep(40);
                        iCount++;
                        if (ret)
                        {
                            break;
                        }
                    } while (iCount < 10);
                    break;
                case "VISTA":
                    do
                    {
                        if (!bIsReadingEC)
                        {
                            bIsReadingEC = true;
                            ret = SetPortValExV(KBC_HIF2_CMD, 0x45, 1);		// Send Command 0x45, Flash ON
                            bIsReadingEC = false;
                        }
                        Sleep(40);
                        iCount++;
                    } while (!ret && (iCount < 10));
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Mirror of WinIO_WebcamFlashOn with command byte 0x44 and the same attempt and skip
        /// rules.
        /// </summary>
        static public bool WinIO_WebcamFlashOff()
        {
            int iCount = -1;
            bool ret = false;
            switch (OSName)
            {
                case "XP":
                case "2000":
                    do
                    {
                        if (!bIsReadingEC)
                        {
                            bIsReadingEC = true;
                            ret = SetPortVal(KBC_HIF2_CMD, 0x44, 1);		// Send Command 0x44, Flash OFF
                            bIsReadingEC = false;
                        }
                        Sleep(40);
                        iCount++;
                        if (ret)
                        {
                            break;
                        }
                    } while (iCount < 10);
                    break;
                case "VISTA":

                    do
                    {
                        if (!bIsReadingEC)
                        {
                            bIsReadingEC = true;
                            ret = SetPortValExV(KBC_HIF2_CMD, 0x44, 1);		// Send Command 0x44, Flash OFF
                            bIsReadingEC = false;
                        }
                        Sleep(40);
                        iCount++;
                    } while (!ret && (iCount < 10));
                    break;
            }
            return ret;
        }

        

        /// <summary>
        /// A single WinIO_WriteCommand with command 0x41 and no retry, blocked with false while
        /// bIsBrightnessReadingEC is set. Success needs the EC to echo bValue.
        /// </summary>
        static public bool WinIO_SetDevice2State(uint bValue)
        {
            GlobalVar.GlobalVariable.DebugMessage("draleren", "WinIO_SetDevice2State", GlobalVar.GlobalVariable.bDebug);
            if (bIsBrightnessReadingEC)
            {
                GlobalVar.GlobalVariable.DebugMessage("draleren", "WinIO_SetDevice2State bIsBrightnessReadingEC false", GlobalVar.GlobalVariable.bDebug);
                return false;
            }

            bool bSucceed = WinIO_WriteCommand(0x41, bValue);
            GlobalVar.GlobalVariable.DebugMessage("draleren", "WinIO_SetDevice2State end [" + bSucceed.ToString() + "]", GlobalVar.GlobalVariable.bDebug);
            return bSucceed;
        }
        /// <summary>
        /// Sends command 0x40 and reads the one-byte reply. It uses the unbounded WinIO_WaitEC
        /// waits, so it blocks until the EC answers. Unlike WinIO_ReadFromECSpace, no data byte
        /// goes between command and reply. It returns false with bValue 0 only when
        /// bIsBrightnessReadingEC is set, and true otherwise.
        /// </summary>
        static public bool WinIO_GetDevice2State(out byte bValue)
        {
            uint data = 0;
            // Assigned before the guard so the out parameter is set on the early-return path.
            bValue = (byte)(data);
            if (bIsBrightnessReadingEC)
            {
                return false;
            }

            switch (OSName)
            {
                case "XP":
                case "2000":

                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_CleanOutputBuffer))	// Wait untill output buffer is empty
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty))
                    {
                        Sleep(10);
                    }
                    // No data byte is written after the command; the next waits go straight to
                    // input-empty and output-full before the reply read.
                    while (!SetPortVal(KBC_HIF2_CMD, 0x40, 1))
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty))
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_WaitOutputBufferFull))
                    {
                        Sleep(10);
                    }
                    while (!GetPortVal(KBC_HIF2_DATA, out data, 1))
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_CleanOutputBuffer))
                    {
                        Sleep(10);
                    }	
                    break;

                case "VISTA":
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_CleanOutputBuffer))	// Wait untill output buffer is empty
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty))
                    {
                        Sleep(10);
                    }
                    while (!SetPortValExV(KBC_HIF2_CMD, 0x40, 1))
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty))
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_WaitOutputBufferFull))
                    {
                        Sleep(10);
                    }
                    while (!GetPortValExV(KBC_HIF2_DATA, out data, 1))
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_CleanOutputBuffer))
                    {
                        Sleep(10);
                    }
                    break;
            }
     
            // Only the low byte of the port read is kept.
            bValue = (byte)data;
            return true;
        }

        /// <summary>
        /// Sends command 0x43 with bValue as given: one attempt, guarded by bIsBrightnessReadingEC.
        /// Compare WinIO_SetWLBT, which adds 1 before sending.
        /// </summary>
        static public bool WinIO_SetWirelessState(uint bValue)
        {
            GlobalVar.GlobalVariable.DebugMessage("draleren", "WinIO_SetWirelessState", GlobalVar.GlobalVariable.bDebug);
            if (bIsBrightnessReadingEC)
            {
                GlobalVar.GlobalVariable.DebugMessage("draleren", "WinIO_SetWirelessState bIsBrightnessReadingEC false", GlobalVar.GlobalVariable.bDebug);
                return false;
            }
            bool bSucceed = WinIO_WriteCommand(0x43, bValue);
            GlobalVar.GlobalVariable.DebugMessage("draleren", "WinIO_SetWirelessState end [" + bSucceed.ToString() + "]", GlobalVar.GlobalVariable.bDebug);
            return bSucceed;
        }

        /// <summary>
        /// Same exchange as WinIO_GetDevice2State, using command byte 0x42, with the same guard and
        /// blocking waits.
        /// </summary>
        static public bool WinIO_GetWirelessState(out byte bValue)
        {
            uint data = 0;
            bValue = (byte)data;
            if (bIsBrightnessReadingEC)
            {
                return false;
            }
            switch (OSName)
            {
                case "XP":
                case "2000":
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_CleanOutputBuffer))	// Wait untill output buffer is empty
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty))
                    {
                        Sleep(10);
                    }
                    while (!SetPortVal(KBC_HIF2_CMD, 0x42, 1))
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty))
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_WaitOutputBufferFull))
                    {
                        Sleep(10);
                    }
                    while (!GetPortVal(KBC_HIF2_DATA, out data, 1))
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_CleanOutputBuffer))
                    {
                        Sleep(10);
                    }	
                    break;

                case "VISTA":
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_CleanOutputBuffer))	// Wait untill output buffer is empty
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty))
                    {
                        Sleep(10);
                    }
                    while (!SetPortValExV(KBC_HIF2_CMD, 0x42, 1))
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty))
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_WaitOutputBufferFull))
                    {
                        Sleep(10);
                    }
                    while (!GetPortValExV(KBC_HIF2_DATA, out data, 1))
                    {
                        Sleep(10);
                    }
                    while (!WinIO_WaitEC(ECBufferEvent.ECBufferEvent_CleanOutputBuffer))
                    {
                        Sleep(10);
                    }
                    break;
            } 
            bValue = (byte)data;
            return true;
        }

        /// <summary>
        /// One WinIO_WriteCommand2 exchange with command 0x14, so it fails after a few short waits
        /// instead of blocking; there is no outer retry.
        /// </summary>
        static public bool WinIO_SetMenuModeState(uint bValue)
        {
            GlobalVar.GlobalVariable.DebugMessage("draleren", "WinIO_SetMenuModeState", GlobalVar.GlobalVariable.bDebug);
            bool bSucceed = WinIO_WriteCommand2(0x14, bValue);
            GlobalVar.GlobalVariable.DebugMessage("draleren", "WinIO_SetMenuModeState end [" + bSucceed.ToString() + "]", GlobalVar.GlobalVariable.bDebug);
           
            return bSucceed;
        }

        /// <summary>
        /// Read-modify-write of EC byte 0x3A. Turning on sets bit 0x20. Turning off masks with
        /// 0xD0, which clears 0x20 and also bits 0x0F. For example, 0x85 becomes 0xA5 when turned
        /// on, and 0xA5 becomes 0x80 when turned off.
        /// </summary>
        static public bool SetLightSensorOnOff(uint on)
        {
            bool bSucceed = false;
            int iLoop = 0;
            uint lightvalue;
            // Read once before the loop, so every retry writes a value derived from this same
            // snapshot.
            WinIO_ReadFromECSpace(0x3a, out lightvalue);
            do
            {
                if (on == 1)
                {
                    bSucceed = WinIO_WriteToECSpace(0x3a, (lightvalue | 0x20));
                }
                else
                {
                    bSucceed = WinIO_WriteToECSpace(0x3a, (lightvalue & 0xD0));
                }
                iLoop++;
                // This 100 ms pause follows every attempt, including the one that succeeds.
                System.Threading.Thread.Sleep(100);
            } while ((!bSucceed) && (iLoop < 4));
            return bSucceed;
        }

        /// <summary>
        /// Same read-modify-write of EC byte 0x3A for bit 0x80. Turning on ORs 0x80. Turning off
        /// masks with 0x70, which also clears bits 0x0F. For example, 0x25 turned on gives 0xA5,
        /// and 0xA5 turned off gives 0x20.
        /// </summary>
        static public bool SetProximitySensorOnOff(uint on)
        {
            bool bSucceed = false;
            int iLoop = 0;
            uint lightvalue;
            WinIO_ReadFromECSpace(0x3a, out lightvalue);
            do
            {
                if (on == 1)
                {
                    bSucceed = WinIO_WriteToECSpace(0x3a, (lightvalue | 0x80));
                }
                else
                {
                    bSucceed = WinIO_WriteToECSpace(0x3a, (lightvalue & 0x70));
                }
                iLoop++;
                System.Threading.Thread.Sleep(100);
            } while ((!bSucceed) && (iLoop < 4));
            return bSucceed;
        }

        /// <summary>
        /// One bounded WinIO_WriteCommand2 exchange with command 0x4E; success needs the EC to echo
        /// bValue.
        /// </summary>
        static public bool WinIO_SetRotationLock(uint bValue)
        {
            GlobalVar.GlobalVariable.DebugMessage("draleren", "WinIO_SetRotationLock" + bValue.ToString(), GlobalVar.GlobalVariable.bDebug);
            bool bSucceed = WinIO_WriteCommand2(0x4E, bValue);
            GlobalVar.GlobalVariable.DebugMessage("draleren", "WinIO_SetRotationLock end [" + bSucceed.ToString() + "]", GlobalVar.GlobalVariable.bDebug);
            return bSucceed;
        }

        /// <summary>
        /// Reads the three axes through SensorLib and sets GSensorOrientation to 0–3 according to
        /// which axis falls in which window. The first matching test wins. When none matches,
        /// GSensorOrientation keeps its previous value. Exceptions from the sensor leave the axes
        /// at 0, and zeros match no test.
        /// </summary>
        static public void WinIO_GetGSensorState()
        {
            uint x = 0;
            uint y = 0;
            uint z = 0;
            SensorLib.SensorClass cSensor = new SensorLib.SensorClass();
            try
            {
                cSensor.Get_GSensor_X(ref x);
                cSensor.Get_GSensor_Y(ref y);
                cSensor.Get_GSensor_Z(ref z);
            }
            catch
            {
            }
            GlobalVar.GlobalVariable.DebugMessage("draleren", ("gx " + x.ToString()), GlobalVar.GlobalVariable.bDebug);
            GlobalVar.GlobalVariable.DebugMessage("draleren", ("gy " + y.ToString()), GlobalVar.GlobalVariable.bDebug);
            GlobalVar.GlobalVariable.DebugMessage("draleren", ("gz " + z.ToString()), GlobalVar.GlobalVariable.bDebug);
            // Orientation 0: x in 65271–65470, y in 64–65471 and z in 290–65245. 65471 and 65270
            // sit 65 and 266 below 65536, mirroring the 65–264 windows used for orientations 1 and
            // 2. Example: x 65400, y 1000, z 500 gives 0.
            if (x < 65471 && x > 65270)
            {
                if (y >= 64 && y <= 65471)
                {
                    if (z >= 290 && z <= 65245)
                    {
                        GSensorOrientation = 0;
                        return;
                    }
                }
            }
            // Orientation 1: y in 65–264, with x and z in the broad ranges. Because the x test
            // runs first, x 65400 with y 150 still yields 0.
            if (y < 265 && y > 64)
            {
                if (x >= 64 && x <= 65471)
                {
                    if (z >= 290 && z <= 65245)
                    {
                        GSensorOrientation = 1;
                        return;
                    }
                }
            }
            // Orientation 2: x in 65–264, with y and z in the broad ranges.
            if (x < 265 && x > 64)
            {
                if (y >= 64 && y <= 65471)
                {
                    if (z >= 290 && z <= 65245)
                    {
                        GSensorOrientation = 2;
                        return;
                    }
                }
            }
            // Orientation 3: y in 65271–65470. Here x must be below 65471, whereas the other tests
            // allow up to 65471.
            if (y < 65471 && y > 65270)
            {
                if (x >= 64 && x < 65471)
                {
                    if (z >= 290 && z <= 65245)
                    {
                        GSensorOrientation = 3;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Reports an orientation index to the EC through WinIO_WriteCommand2, with up to four
        /// attempts and 100 ms after each failure. Nothing is sent when
        /// GlobalVar.GlobalVariable.HotKeyOrientation is 0. Nothing is sent either for the board
        /// string tested below when FormMain.nBIOSVersion is under 212. That board uses command
        /// 0x53, and all others use 0x13.
        /// </summary>
        static public bool WinIO_SetOSDirectionToEC(uint bValue)
        {
            if (GlobalVar.GlobalVariable.HotKeyOrientation == 0)
            {
                return false;
            }
            if (FormMain.sECMBVersion == "I98H" && FormMain.nBIOSVersion < 212)
            {
                return false;
            }
            bool bSucceed = false;
            int iLoop = 0;
            do
            {
                if (FormMain.sECMBVersion == "I98H")
                {
                    bSucceed = WinIO_WriteCommand2(0x53, bValue);
                }
                else
                {
                    bSucceed = WinIO_WriteCommand2(0x13, bValue);
                }
                iLoop++;
                if (!bSucceed)
                {
                    Sleep(100);
                }
            } while ((!bSucceed) && (iLoop < 4));
            return bSucceed;
        }

        /// <summary>
        /// iBit define the address for light sensor. 0 -->address 0x47, 1--> address 0x46
        /// </summary>
        static public bool WinIO_GetLightSensorState(out uint bValue, int iBit)
        {
            // Reads one byte by writing 0x47 (iBit 0) or 0x46 (iBit 1) to the command port and
            // reading the data port. It uses fixed sleeps rather than status polling, with up to
            // 11 attempts per stage. Any other iBit does no I/O and returns false with bValue 231,
            // the low byte of 999. A 0xFF byte is returned in bValue but reported as false.
            bool bStatus;
            uint uiRead = 999;
            bValue = (byte)(uiRead);
            int iCount = -1;
            bStatus = false;
            switch (OSName)
            {
                case "XP":
                case "2000":
                    switch (iBit)
                    {
                        case 0:
                            do
                            {
                                bStatus = SetPortVal(KBC_HIF2_CMD, 0x47, 1);
                                Sleep(40);
                                iCount++;
                            } while (!bStatus && (iCount < 10));
                            if (!bStatus)
                            {
                                return false;
                            }
                            iCount = -1; bStatus = false;
                            do
                            {
                                bStatus = GetPortVal(KBC_HIF2_DATA, out uiRead, 1);
                                Sleep(30);
                                iCount++;
                                if (bStatus)
                                {
                                    break;
                                }
                            } while (iCount < 10);
                            break;

                        case 1:
                            do
                            {
                                bStatus = SetPortVal(KBC_HIF2_CMD, 0x46, 1);
                                Sleep(40);
                                iCount++;
                            } while (!bStatus && (iCount < 10));
                            if (!bStatus)
                            {
                                return false;
                            }
                            iCount = -1; bStatus = false;
                            do
                            {
                                bStatus = GetPortVal(KBC_HIF2_DATA, out uiRead, 1);
                                Sleep(30);
                                iCount++;
                                if (bStatus)
                                {
                                    break;
                                }
                            } while (iCount < 10);
                            break;
                    }
                    break;

                case "VISTA":             
                    switch (iBit)
                    {
                        case 0:
                            do
                            {
                                bStatus = SetPortValExV(KBC_HIF2_CMD, 0x47, 1);
                                Sleep(40);
                                iCount++;
                            } while (!bStatus && (iCount < 10));
                            if (!bStatus)
                            {
                                return false;
                            }
                            iCount = -1; bStatus = false;
                            do
                            {
                                bStatus = GetPortValExV(KBC_HIF2_DATA, out uiRead, 1);
                                Sleep(30);
                                iCount++;
                                if (bStatus)
                                {
                                    break;
                                }
                            } while (iCount < 10);
                            break;

                        case 1:
                            do
                            {
                                bStatus = SetPortValExV(KBC_HIF2_CMD, 0x46, 1);
                                Sleep(40);
                                iCount++;
                            } while (!bStatus && (iCount < 10));
                            if (!bStatus)
                            {
                                return false;
                            }
                            iCount = -1; bStatus = false;
                            do
                            {
                                bStatus = GetPortValExV(KBC_HIF2_DATA, out uiRead, 1);
                                Sleep(30);
                                iCount++;
                                if (bStatus)
                                {
                                    break;
                                }
                            } while (iCount < 10);
                            break;
                    }
                    break;
            }
            bValue = (byte)uiRead;
            // 0xFF counts as an invalid reading even when the port read itself succeeded.
            if (bValue == 0xFF)
            {
                bStatus = false;
            }
            return bStatus;
        }

        /// <summary>
        /// Polls the command/status port for one of three conditions. Input-empty waits for bit
        /// 0x02 to clear. Output-full waits for bit 0x01 to set. Clean waits for bit 0x01 to clear,
        /// discarding data-port bytes until it does. Each wait gives up with false on its 50th
        /// count, about half a second at 10 ms per poll. Exceptions are swallowed and give true, as
        /// does an OSName outside the three handled.
        /// </summary>
        static public bool WinIO_WaitEC(ECBufferEvent ecEvent)
        {
            // Other helpers check this flag to skip their own port writes while a wait runs.
            bIsReadingEC = true;
            uint uiData;
            uint uiTimeout_In_EmptyFull = 0;
            uint uiTimeout_Out_EmptyFull = 0;
            uint uiTimeout_Clean = 0;
            try
            {
                switch (OSName)
                {
                    case "XP":
                    case "2000":
                        switch (ecEvent)
                        {
                            case ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty:
                                do
                                {
                                    uiTimeout_In_EmptyFull++;
                                    if (uiTimeout_In_EmptyFull >= 50)
                                    {
                                        bIsReadingEC = false;
                                        return false;
                                    }
                                    // A failed status read is treated as input still full (0x02),
                                    // so the loop keeps waiting rather than proceeding.
                                    if (!GetPortVal(KBC_HIF2_CMD, out uiData, 1))
                                    {
                                        uiData = 0x02;
                                    }
                                    if ((uiData & 0x02) > 0)
                                    {
                                        Sleep(10);
                                    }
                                } while ((uiData & 0x02) > 0);
                                break;

                            case ECBufferEvent.ECBufferEvent_WaitOutputBufferFull:

                                do
                                {
                                    uiTimeout_Out_EmptyFull++;
                                    if (uiTimeout_Out_EmptyFull >= 50)
                                    {
                                        bIsReadingEC = false;
                                        return false;
                                    }
                                    // A failed status read is treated as nothing available (0x00),
                                    // so the loop keeps waiting for the reply.
                                    if (!GetPortVal(KBC_HIF2_CMD, out uiData, 1))
                                    {
                                        uiData = 0x00;
                                    }
                                    if ((uiData & 0x01) == 0)
                                    {
                                        Sleep(10);
                                    }
                                }
                                while ((uiData & 0x01) == 0);
                                break;

                            // Sleeps before every poll, so even an already-empty buffer costs 10
                            // ms; at most 49 polls happen before false.
                            case ECBufferEvent.ECBufferEvent_CleanOutputBuffer:
                                while (true)
                                {
                                    Sleep(10);
                                    uiTimeout_Clean++;
                                    if (uiTimeout_Clean >= 50)
                                    {
                                        bIsReadingEC = false;
                                        return false;
                                    }
                                    if (GetPortVal(KBC_HIF2_CMD, out uiData, 1))
                                    {
                                        if ((uiData & 0x01) == 0)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            // Reading the data port removes the pending byte; the
                                            // next iteration checks whether another one is
                                            // waiting.
                                            GetPortVal(KBC_HIF2_DATA, out uiData, 1);
                                        }

                                    }
                                }
                                break;
                        }
                        break;

                    case "VISTA":

                        switch (ecEvent)
                        {
                            case ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty:
                                do
                                {
                                    uiTimeout_In_EmptyFull++;
                                    if (uiTimeout_In_EmptyFull >= 50)
                                    {
                                        bIsReadingEC = false;
                                        return false;
                                    }
                                    if (!GetPortValExV(KBC_HIF2_CMD, out uiData, 1))
                                    {
                                        uiData = 0x02;
                                    }
                                    if ((uiData & 0x02) > 0)
                                    {
                                        Sleep(10);
                                    }
                                } while ((uiData & 0x02) > 0);
                                break;

                            case ECBufferEvent.ECBufferEvent_WaitOutputBufferFull:

                                do
                                {
                                    uiTimeout_Out_EmptyFull++;
                                    if (uiTimeout_Out_EmptyFull >= 50)
                                    {
                                        bIsReadingEC = false;
                                        return false;
                                    }
                                    if (!GetPortValExV(KBC_HIF2_CMD, out uiData, 1))
                                    {
                                        uiData = 0x00;
                                    }
                                    if ((uiData & 0x01) == 0)
                                    {
                                        Sleep(10);
                                    }
                                } while ((uiData & 0x01) == 0);
                                break;

                            case ECBufferEvent.ECBufferEvent_CleanOutputBuffer:
                                while (true)
                                {
                                    Sleep(10);
                                    uiTimeout_Clean++;
                                    if (uiTimeout_Clean >= 50)
                                    {
                                        bIsReadingEC = false;
                                        return false;
                                    }
                                    if (GetPortValExV(KBC_HIF2_CMD, out uiData, 1))
                                    {
                                        if ((uiData & 0x01) == 0)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            GetPortValExV(KBC_HIF2_DATA, out uiData, 1);
                                        }

                                    }
                                }
                                break;
                        }
                        break;
                }
            }
            catch
            {
            }
            // Cleared on every exit: each early return above clears it as well.
            bIsReadingEC = false;
            return true;
        }


        /// <summary>
        /// Same as WinIO_WaitEC except that each wait gives up on the 5th count, so at most four
        /// status polls, about 40 ms, are made. WinIO_WriteCommand2 relies on this short limit to
        /// stay bounded.
        /// </summary>
        static public bool WinIO_WaitEC2(ECBufferEvent ecEvent)
        {
            bIsReadingEC = true;
            uint uiData;
            uint uiTimeout_In_EmptyFull = 0;
            uint uiTimeout_Out_EmptyFull = 0;
            uint uiTimeout_Clean = 0;
            try
            {
                switch (OSName)
                {
                    case "XP":
                    case "2000":
                        switch (ecEvent)
                        {
                            case ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty:
                                do
                                {
                                    uiTimeout_In_EmptyFull++;
                                    // A limit of 5, against 50 in WinIO_WaitEC, is the only
                                    // difference between the two methods.
                                    if (uiTimeout_In_EmptyFull >= 5)
                                    {
                                        bIsReadingEC = false;
                                        return false;
                                    }
                                    if (!GetPortVal(KBC_HIF2_CMD, out uiData, 1))
                                    {
                                        uiData = 0x02;
                                    }
                                    if ((uiData & 0x02) > 0)
                                    {
                                        Sleep(10);
                                    }
                                } while ((uiData & 0x02) > 0);
                                break;

                            case ECBufferEvent.ECBufferEvent_WaitOutputBufferFull:

                                do
                                {
                                    uiTimeout_Out_EmptyFull++;
                                    if (uiTimeout_Out_EmptyFull >= 5)
                                    {
                                        bIsReadingEC = false;
                                        return false;
                                    }
                                    if (!GetPortVal(KBC_HIF2_CMD, out uiData, 1))
                                    {
                                        uiData = 0x00;
                                    }
                                    if ((uiData & 0x01) == 0)
                                    {
                                        Sleep(10);
                                    }
                                }
                                while ((uiData & 0x01) == 0);
                                break;

                            case ECBufferEvent.ECBufferEvent_CleanOutputBuffer:
                                while (true)
                                {
                                    Sleep(10);
                                    uiTimeout_Clean++;
                                    if (uiTimeout_Clean >= 5)
                                    {
                                        bIsReadingEC = false;
                                        return false;
                                    }
                                    if (GetPortVal(KBC_HIF2_CMD, out uiData, 1))
                                    {
                                        if ((uiData & 0x01) == 0)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            GetPortVal(KBC_HIF2_DATA, out uiData, 1);
                                        }

                                    }
                                }
                                break;
                        }
                        break;

                    case "VISTA":

                        switch (ecEvent)
                        {
                            case ECBufferEvent.ECBufferEvent_WaitInputBufferEmpty:
                                do
                                {
                                    uiTimeout_In_EmptyFull++;
                                    if (uiTimeout_In_EmptyFull >= 5)
                                    {
                                        bIsReadingEC = false;
                                        return false;
                                    }
                                    if (!GetPortValExV(KBC_HIF2_CMD, out uiData, 1))
                                    {
                                        uiData = 0x02;
                                    }
                                    if ((uiData & 0x02) > 0)
                                    {
                                        Sleep(10);
                                    }
                                } while ((uiData & 0x02) > 0);
                                break;

                            case ECBufferEvent.ECBufferEvent_WaitOutputBufferFull:

                                do
                                {
                                    uiTimeout_Out_EmptyFull++;
                                    if (uiTimeout_Out_EmptyFull >= 5)
                                    {
                                        bIsReadingEC = false;
                                        return false;
                                    }
                                    if (!GetPortValExV(KBC_HIF2_CMD, out uiData, 1))
                                    {
                                        uiData = 0x00;
                                    }
                                    if ((uiData & 0x01) == 0)
                                    {
                                        Sleep(10);
                                    }
                                } while ((uiData & 0x01) == 0);
                                break;

                            case ECBufferEvent.ECBufferEvent_CleanOutputBuffer:
                                while (true)
                                {
                                    Sleep(10);
                                    uiTimeout_Clean++;
                                    if (uiTimeout_Clean >= 5)
                                    {
                                        bIsReadingEC = false;
                                        return false;
                                    }
                                    if (GetPortValExV(KBC_HIF2_CMD, out uiData, 1))
                                    {
                                        if ((uiData & 0x01) == 0)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            GetPortValExV(KBC_HIF2_DATA, out uiData, 1);
                                        }

                                    }
                                }
                                break;
                        }
                        break;
                }
            }
            catch
            {
            }
            bIsReadingEC = false;
            return true;
        }
        

        /// <summary>
        /// Reads the master volume and maps it to a 0–8 step scale. XP/2000 volumes fall into
        /// buckets of 8192 up to 49151, then 49152–55705 is step 7 and anything above is 8. VISTA
        /// volumes fall into steps of 12 up to 84, and anything above is 8. Examples: XP 30000
        /// gives 4, and VISTA 50 gives 5. Zero or negative gives 0.
        /// </summary>
        static public int Volume_GetVolume()
        {
            int iVolume = 0;
            int volume = 0;
            switch (OSName)
            {
                case "XP":
                case "2000":
                    VolumeGet(ref iVolume);
                    if (iVolume <= 0)
                    {
                        return 0;
                    }
                    if (iVolume <= 8191)
                    {
                        volume = 1;
                    }
                    else if (iVolume <= 16383)
                    {
                        volume = 2;
                    }
                    else if (iVolume <= 24575)
                    {
                        volume = 3;
                    }
                    else if (iVolume <= 32767)
                    {
                        volume = 4;
                    }
                    else if (iVolume <= 40959)
                    {
                        volume = 5;
                    }
                    else if (iVolume <= 49151)
                    {
                        volume = 6;
                    }
                    else if (iVolume <= 55705)
                    {
                        volume = 7;
                    }
                    else
                    {
                        volume = 8;
                    }
                    break;

                case "VISTA":
                    VolumeGetV(ref iVolume);
                    if (iVolume <= 0)
                    {
                        return 0;
                    }
                    if (iVolume <= 12)
                    {
                        volume = 1;
                    }
                    else if (iVolume <= 24)
                    {
                        volume = 2;
                    }
                    else if (iVolume <= 36)
                    {
                        volume = 3;
                    }
                    else if (iVolume <= 48)
                    {
                        volume = 4;
                    }
                    else if (iVolume <= 60)
                    {
                        volume = 5;
                    }
                    else if (iVolume <= 72)
                    {
                        volume = 6;
                    }
                    else if (iVolume <= 84)
                    {
                        volume = 7;
                    }
                    else
                    {
                        volume = 8;
                    }
                    break;
            }
            return volume;
        }

        /// <summary>
        /// Inverse of Volume_GetVolume. Values outside 0–8 are ignored; otherwise the device is
        /// unmuted if muted and then the level is set. On XP/2000, step n becomes 8191 +
        /// 8192·(n−1), except 0 → 0 and 7 → 55705; for example 1 → 8191 and 8 → 65535. On VISTA,
        /// step n becomes 12·n, except 8 → 100; for example 5 → 60, which Volume_GetVolume maps
        /// back to 5.
        /// </summary>
        static public void Volume_SetVolume(int value)
        {
            if (value < 0 || value > 8)
            {
                return;
            }
            int volumeSet;
            switch (OSName)
            {
                case "XP":
                case "2000":
                    if (value == 0)
                    {
                        volumeSet = 0;
                    }
                    else if (value == 7)
                    {
                        volumeSet = 55705;
                    }
                    else
                    {
                        volumeSet = 8191 + (8192 * (value - 1));
                    }
                    // Unmuting comes first, so a muted device is unmuted even when the new level
                    // is 0.
                    if (Volume_GetMute())
                    {
                        Volume_SetVolumeMute(false);
                    }
                    VolumeSet(volumeSet);
                    break;

                case "VISTA":
                    if (value == 8)
                    {
                        volumeSet = 100;
                    }
                    else
                    {
                        volumeSet = value * 12;
                    }
                    if (Volume_GetMute())
                    {
                        Volume_SetVolumeMute(false);
                    }
                    VolumeSetV(volumeSet);
                    break;
            }
        }

        /// <summary>
        /// bMute starts false, so an OSName matching neither branch reports not muted.
        /// </summary>
        static public bool Volume_GetMute()
        {
            bool bMute = false;
            switch (OSName)
            {
                case "XP":
                case "2000":
                    VolumeGetMute(ref bMute);
                    break;

                case "VISTA":
                    VolumeGetMuteV(ref bMute);
                    break;
            }
            return bMute;
        }

        /// <summary>
        /// Dispatches to the V5 or V6 mute setter; does nothing for other OSName values.
        /// </summary>
        static public void Volume_SetVolumeMute(bool value)
        {
            switch (OSName)
            {
                case "XP":
                case "2000":
                    VolumeSetMute(value);
                    break;

                case "VISTA":
                    VolumeSetMuteV(value);
                    break;
            }
        }
        /// <summary>
        /// Passes the panel-off timeout to the V5 (XP/2000) or V6 (VISTA) native setter and returns
        /// its result; false for other OSName values.
        /// </summary>
        static public bool SetHotTabScreenOffTime(uint ulTimeout)
        {
            GlobalVar.GlobalVariable.DebugMessage("draleren", "SetHotTabScreenOffTime", GlobalVar.GlobalVariable.bDebug);
            bool bStatus=false;
            switch (OSName)
            {
                case "XP":
                case "2000":
                    bStatus = SetHotTabSchemaTurnOffPanel(ulTimeout);
                    break;

                case "VISTA":
                    bStatus = SetHotTabSchemaTurnOffPanelV(ulTimeout);
                    break;
            }
            GlobalVar.GlobalVariable.DebugMessage("draleren", "SetHotTabScreenOffTime end [" + bStatus.ToString() + "]", GlobalVar.GlobalVariable.bDebug);
            return bStatus;
        } 
        /// <summary>
        /// Same as SetHotTabScreenOffTime, but uiACMode is passed on to the native setter as well.
        /// </summary>
        static public bool SetHotTabScreenOffTimeMode(uint ulTimeout,uint uiACMode)
        {
            GlobalVar.GlobalVariable.DebugMessage("draleren", "SetHotTabScreenOffTimeMode", GlobalVar.GlobalVariable.bDebug);
            bool bStatus=false;
            switch (OSName)
            {
                case "XP":
                case "2000":
                    bStatus = SetHotTabSchemaTurnOffPanelMode(ulTimeout, uiACMode);
                    break;

                case "VISTA":
                    bStatus = SetHotTabSchemaTurnOffPanelModeV(ulTimeout ,uiACMode);
                    break;
            }
            GlobalVar.GlobalVariable.DebugMessage("draleren", "SetHotTabScreenOffTimeMode end [" + bStatus.ToString() + "]", GlobalVar.GlobalVariable.bDebug);

            return bStatus;
        }  
        /// <summary>
        /// Maps a raw brightness value to the index of the nearest entry in BrightnessListArray,
        /// whose entries must be ascending. Between neighbours a and b, the split point is a + (b −
        /// a)/2, rounded up when the gap is odd, and values at or above it pick b's index. Returns
        /// -1 when no pair brackets the value: below the first entry, above the last, or fewer than
        /// two entries. The result is capped at 8.
        /// </summary>
        static public int BrightnessPMLevelConvertECLevel(byte Value)
        {
            int iSelect = -1;
            for (int i = 0; i < BrightnessLength - 1; i++)
            {
                if (BrightnessListArray[i] == Value)
                {
                    iSelect = i;
                    break;
                }
                if (BrightnessListArray[i + 1] == Value)
                {
                    iSelect = i + 1;
                    break;
                }
                // Integer division drops any half; the next lines add it back by checking the gap
                // at tenfold scale.
                int iMiddle = BrightnessListArray[i] + (BrightnessListArray[i + 1] - BrightnessListArray[i]) / 2;

                int iLevel10 = BrightnessListArray[i] * 10;
                int iNextLevel10 = BrightnessListArray[i + 1] * 10;
                // iHalfGap10 % 10 is 5 exactly when b − a is odd. Example: a 5, b 12 gives iMiddle
                // 5 + 3 = 8, and the gap 70/2 = 35 ends in 5, so iMiddle becomes 9. Value 8 then
                // maps to a and value 9 to b.
                int iHalfGap10 = (iNextLevel10 - iLevel10) / 2;
                int iHalfGapTenth = iHalfGap10 % 10;
                if (iHalfGapTenth >= 5)
                {
                    iMiddle++;
                }
                // With the default list 0, 10, …, 100, value 14 falls below 15, the split between
                // 10 and 20, and gives index 1. Value 15 gives index 2.
                if (Value >= iMiddle && Value < BrightnessListArray[i + 1])
                {
                    iSelect = i + 1;
                    break;
                }
                if (Value < iMiddle && Value > BrightnessListArray[i])
                {
                    iSelect = i;
                    break;
                }
            }
            // Indexes 9 and 10 collapse to 8, so 100 with the default list returns 8.
            if (iSelect >= 8)
            {
                iSelect = 8;
            }
            return iSelect;
        }


        /// <summary>
        /// Fills BrightnessListArray and BrightnessLength from MonitorControl and reads
        /// iECBrightnessLength from the EC. When loading fails or throws, it falls back to 11
        /// levels, 0, 10, …, 100, and leaves iECBrightnessLength unchanged. Returns whether the
        /// MonitorControl list was used.
        /// </summary>
        static public bool InitMonitorControl()
        {
            bool ret = false;
            uint uiValue = 0;
            try
            {
                MonitorControl monctl = new MonitorControl();
                if (monctl.MonitorControl_Load())
                {
                    for (int i = 0; i < monctl.BrightnessLength; i++)
                    {
                        BrightnessListArray[i] = monctl.BrightnessListArray[i];
                    }
                    BrightnessLength = monctl.BrightnessLength;
                    // Runs only after a successful load, so iECBrightnessLength keeps its earlier
                    // value (0 at start) whenever the fallback list is used.
                    WinIO_GetEC_BrightnessLength(out uiValue);
                    iECBrightnessLength = (int)uiValue;
                    ret = true;
                }
                else
                {
                    GlobalVar.GlobalVariable.DebugMessage("draleren", "MonitorControl_Load fail!", GlobalVar.GlobalVariable.bDebug);
                }
            }
            catch
            {
                GlobalVar.GlobalVariable.DebugMessage("draleren", "InitMonitorControl fail catch", GlobalVar.GlobalVariable.bDebug);
            }
            // Fallback: entry i is i·10, so the last of the 11 entries is 100.
            if (ret == false)
            {
                BrightnessLength = 11;
                for (int i = 0; i < BrightnessLength; i++) BrightnessListArray[i] = (byte)(i * 10);
            }
            GlobalVar.GlobalVariable.DebugMessage("draleren", "BrightnessLength = [" + BrightnessLength.ToString() + "]", GlobalVar.GlobalVariable.bDebug);

            for (int i = 0; i < BrightnessLength; i++)
            {
                GlobalVar.GlobalVariable.DebugMessage("draleren", "Level" + i.ToString() + " = [" + BrightnessListArray[i].ToString() + "]", GlobalVar.GlobalVariable.bDebug);
            }
            GlobalVar.GlobalVariable.DebugMessage("draleren", "InitMonitorControl [" + ret.ToString() + "]", GlobalVar.GlobalVariable.bDebug);
			
			return ret;
        }

        /// <summary>
        /// Loads the level list first. On XP/2000 it then applies uiBrightnessLevel through
        /// SetBrightness. On VISTA it resets both cached levels to 10 and both skip counters to 0,
        /// then registers handle for display-brightness notifications. The OS branch's result
        /// replaces InitMonitorControl's; only an unrecognised OSName returns the list-loading
        /// result.
        /// </summary>
        static public bool InitBrightness(IntPtr handle, uint uiBrightnessLevel) 
        {
            GlobalVar.GlobalVariable.DebugMessage("draleren", "InitBrightness [" + uiBrightnessLevel.ToString() + "]", GlobalVar.GlobalVariable.bDebug);
            bool ret = InitMonitorControl();
            switch (OSName)
            {
                case "XP":
                case "2000":
                    bIsShowBrightness = true;
                    ret = SetBrightness(uiBrightnessLevel);
                    break;

                case "VISTA":
                    bIsShowBrightness = true;
                    // Both caches start equal, so the first real change from either side differs
                    // from the other cache and gets forwarded.
                    uiECBrightness = 10;
                    uiPMBrightness = 10;
                    iSkipNotifyECBrightness = 0;
                    iSkipNotifyPMBrightness = 0;
                    ret = RegisterDisplayBrightnessEventV(handle);
                    GlobalVar.GlobalVariable.DebugMessage("draleren", "RegisterDisplayBrightnessEventV [" + ret.ToString() + "]", GlobalVar.GlobalVariable.bDebug);
                    break;

            }
            GlobalVar.GlobalVariable.DebugMessage("draleren", "InitBrightness end [" + ret.ToString() + "]", GlobalVar.GlobalVariable.bDebug);
            return ret;
        }

        /// <summary>
        /// Unregisters the VISTA brightness notification. XP/2000 have nothing to undo and return
        /// true; other OSName values return false.
        /// </summary>
        static public bool DeinitBrightness()
        {
            bool ret = false;
            switch (OSName)
            {
                case "XP":
                case "2000":
                    ret = true;
                    break;

                case "VISTA":
                    ret = UnregisterDisplayBrightnessEventV();
                    break;

            }
            return ret;
        }
        /// <summary>
        /// Applies level index bValue. On XP/2000 it goes to the EC through WinIO_SetBrightness. On
        /// VISTA it counts one EC report to skip and writes the EC directly only when
        /// iECBrightnessLength is 0. If the power-management cache differs, it also counts one
        /// power-management report to skip and sets the panel to BrightnessListArray[bValue],
        /// falling back to WMI. bValue indexes the 11-slot array, so it must be at most 10.
        /// </summary>
        static public bool SetBrightness(uint bValue)
        {
            GlobalVar.GlobalVariable.DebugMessage("draleren", "SetBrightness [" + bValue.ToString() + "]", GlobalVar.GlobalVariable.bDebug);
            bool ret = false;
            switch (OSName)
            {
                case "XP":
                case "2000":
                    bIsShowBrightness = true;
                    ret = WinIO_SetBrightness(bValue);
                    break;

                case "VISTA":
                    // Consumed by BrightnessFromWinIO, which then drops the EC's report of this
                    // change instead of pushing it back to the display.
                    iSkipNotifyPMBrightness++;
                    // The EC write's own result is discarded; ret below comes from the display
                    // path.
                    if (iECBrightnessLength == 0)
                    {
                        WinIO_SetBrightness(bValue);
                    }
                    // uiPMBrightness is compared but not written here; when equal, no display call
                    // is made and the result is true.
                    if (uiPMBrightness != bValue)
                    {
                        iSkipNotifyECBrightness++;
                        GlobalVar.GlobalVariable.DebugMessage("draleren", "SetBrightness SetDisplayBrightnessV [" + bValue.ToString() + "]", GlobalVar.GlobalVariable.bDebug);
                        // The list entry, not the index, goes to the display: with the default
                        // list, index 7 sets 70.
                        ret = SetDisplayBrightnessV(BrightnessListArray[bValue]);
                        if (!ret) 
                        {
                            // WMI is tried only when the native display call fails.
                            ret = SetWmiBrightness(BrightnessListArray[bValue]);
                        } 
                        GlobalVar.GlobalVariable.DebugMessage("draleren", "SetBrightness SetDisplayBrightnessV [" + bValue.ToString() + "]", GlobalVar.GlobalVariable.bDebug);
                    }
                    else{
                        ret = true;
                    }
                    break;
            }
            GlobalVar.GlobalVariable.DebugMessage("draleren", "SetBrightness end ==>" + ret.ToString(), GlobalVar.GlobalVariable.bDebug);
            return ret;
        }
        /// <summary>
        /// Same as SetBrightness(uint), except the display is set through SetDisplayBrightnessValue
        /// with iMode passed along; the WMI fallback does not use iMode.
        /// </summary>
        static public bool SetBrightness(uint bValue,uint iMode)
        {
            GlobalVar.GlobalVariable.DebugMessage("draleren", "SetBrightness [" + bValue.ToString() + "]", GlobalVar.GlobalVariable.bDebug);
            bool ret = false;
            switch (OSName)
            {
                case "XP":
                case "2000":
                    bIsShowBrightness = true;
                    ret = WinIO_SetBrightness(bValue);
                    break;

                case "VISTA":
                    iSkipNotifyPMBrightness++;
                    if (iECBrightnessLength == 0)
                    {
                        WinIO_SetBrightness(bValue);
                    }
                    if (uiPMBrightness != bValue)
                    {
                        iSkipNotifyECBrightness++;
                        GlobalVar.GlobalVariable.DebugMessage("draleren", "SetBrightness SetDisplayBrightnessV [" + bValue.ToString() + "]", GlobalVar.GlobalVariable.bDebug);
                        ret = SetDisplayBrightnessValue(BrightnessListArray[bValue],iMode);
                        if (!ret)
                        {
                            ret = SetWmiBrightness(BrightnessListArray[bValue]);
                        }
                        GlobalVar.GlobalVariable.DebugMessage("draleren", "SetBrightness SetDisplayBrightnessV [" + bValue.ToString() + "]", GlobalVar.GlobalVariable.bDebug);
                    }
                    else
                    {
                        ret = true;
                    }
                    break;
            }
            GlobalVar.GlobalVariable.DebugMessage("draleren", "SetBrightness end ==>" + ret.ToString(), GlobalVar.GlobalVariable.bDebug);
            return ret;
        }

        /// <summary>
        /// On XP/2000 sends the level to the EC; on VISTA it does nothing and reports true.
        /// </summary>
        static public bool SetBrightnessBetweenBatteryAndAC(uint bValue)
        {
            GlobalVar.GlobalVariable.DebugMessage("draleren", "SetBrightnessBetweenBatteryAndAC [" + bValue.ToString() + "]", GlobalVar.GlobalVariable.bDebug);
            bool ret = false;
            switch (OSName)
            {
                case "XP":
                case "2000":
                    ret = WinIO_SetBrightness(bValue);
                    break;

                case "VISTA":
                    ret = true;
                    break;
            }
            GlobalVar.GlobalVariable.DebugMessage("draleren", "SetBrightnessBetweenBatteryAndAC end [" + ret.ToString() + "]", GlobalVar.GlobalVariable.bDebug);
            return ret;
        }

        /// <summary>
        /// Sets panel brightness through the WmiMonitorBrightnessMethods class in root\WMI. It
        /// invokes WmiSetBrightness on the first instance only, with timeout UInt32.MaxValue and
        /// the given brightness. Returns false when no instance exists or the invocation throws
        /// inside the try block.
        /// </summary>
        public static bool SetWmiBrightness(byte targetBrightness)
        {
            GlobalVar.GlobalVariable.DebugMessage("draleren", "SetWmiBrightness ==>", GlobalVar.GlobalVariable.bDebug);
            bool ret = false;
            ManagementScope s = new ManagementScope("root\\WMI");
            SelectQuery q = new SelectQuery(@"WmiMonitorBrightnessMethods");
            using (ManagementObjectSearcher mos = new ManagementObjectSearcher(s, q))
            {
                using (ManagementObjectCollection moc = mos.Get())
                {
                    try
                    {
                        foreach (ManagementObject o in moc)
                        {
                            o.InvokeMethod("WmiSetBrightness", new Object[] { UInt32.MaxValue, targetBrightness });
                            ret = true;
                            GlobalVar.GlobalVariable.DebugMessage("draleren", "SetWmiBrightness [true]", GlobalVar.GlobalVariable.bDebug);
                            break;
                        }
                    }
                    catch
                    {
                        GlobalVar.GlobalVariable.DebugMessage("draleren", "SetWmiBrightness [false]", GlobalVar.GlobalVariable.bDebug);
                    }
                }
            }
            GlobalVar.GlobalVariable.DebugMessage("draleren", "SetWmiBrightness ==> " + ret.ToString(), GlobalVar.GlobalVariable.bDebug);
            return ret;
        }

        /// <summary>
        /// Handles a brightness level reported from the EC side. On VISTA, a pending
        /// iSkipNotifyPMBrightness is consumed and the report dropped, with bIsShowBrightness
        /// cleared. Otherwise the EC cache takes bValue. If the power-management cache differs,
        /// that cache is updated, one power-management report is counted to skip, and the panel is
        /// set to BrightnessListArray[bValue]. Example: caches at 5 and a report of 6 set
        /// uiPMBrightness to 6, raise iSkipNotifyECBrightness by 1 and set the panel to entry 6.
        /// </summary>
        static public bool BrightnessFromWinIO(uint bValue)
        {
            bool ret=false;
            switch (OSName)
            {
                case "XP":
                case "2000":
                    bIsShowBrightness = true;
                    ret = true;
                    break;

                case "VISTA":
                    if (iSkipNotifyPMBrightness > 0)
                    {
                        iSkipNotifyPMBrightness--;
                        bIsShowBrightness = false;
                        ret = true;
                    }
                    else
                    {
                        uiECBrightness = bValue;
                        if (uiPMBrightness != bValue)
                        {
                            uiPMBrightness = bValue;
                            // The display change below leads to a power-management report; this
                            // count lets BrightnessFromPowerManagement drop it instead of writing
                            // the EC again.
                            iSkipNotifyECBrightness++;
                            GlobalVar.GlobalVariable.DebugMessage("draleren", "BrightnessFromWinIO [" + bValue.ToString() + "]", GlobalVar.GlobalVariable.bDebug);
                            ret = SetDisplayBrightnessV(BrightnessListArray[bValue]);
                            if (!ret)
                            {
                                ret = SetWmiBrightness(BrightnessListArray[bValue]);
                            }
                            GlobalVar.GlobalVariable.DebugMessage("draleren", "BrightnessFromWinIO [" + bValue.ToString() + "]", GlobalVar.GlobalVariable.bDebug);
                        }
                        else
                        {
                            ret = true;
                        }
                    }
                    break;
            }
            GlobalVar.GlobalVariable.DebugMessage("draleren", "BrightnessFromWinIO end ==>" + ret.ToString(), GlobalVar.GlobalVariable.bDebug);
            return ret;
        }

        /// <summary>
        /// Handles a level reported by power management. On VISTA, when iECBrightnessLength is
        /// non-zero, both caches simply take bValue. Otherwise a pending iSkipNotifyECBrightness is
        /// consumed. Failing that, the power-management cache takes bValue, and if the EC cache
        /// differs the level is written to the EC and one EC report is counted to skip. When the EC
        /// cache already equals bValue, ret stays false.
        /// </summary>
        static public bool BrightnessFromPowerManagement(uint bValue)
        {           
            GlobalVar.GlobalVariable.DebugMessage("draleren", "BrightnessFromPowerManagement [" + bValue.ToString() + "]", GlobalVar.GlobalVariable.bDebug);
            bool ret=false;
            switch (OSName)
            {
                case "XP":
                case "2000":
                    ret = true;
                    break;

                case "VISTA":
                    GlobalVar.GlobalVariable.DebugMessage("draleren", "From PM :\t" + iSkipNotifyECBrightness + "\t" + bValue + "\t" + uiECBrightness, GlobalVar.GlobalVariable.bDebug);
                    // With a non-zero iECBrightnessLength, power-management changes never trigger
                    // an EC write here; the caches are only kept in step.
                    if (iECBrightnessLength != 0) 
                    {
                        uiPMBrightness = bValue;
                        uiECBrightness = bValue;
                        return true;
                    }
                    if (iSkipNotifyECBrightness > 0)
                    {
                        iSkipNotifyECBrightness--;
                        ret = true;
                    }
                    else
                    {
                        
                        uiPMBrightness = bValue;
                        if (uiECBrightness != bValue)
                        {
                            uiECBrightness = bValue;
                            if (iECBrightnessLength == 0)
                            {
                                ret = WinIO_SetBrightness(bValue);
                            }
                            else
                            {
                                ret = true;
                            }
                            // Counted only after a successful EC write, so that
                            // BrightnessFromWinIO drops the EC's report of this same change.
                            if (ret)
                            {
                                iSkipNotifyPMBrightness++;
                            }
                        }
                    }
                    break;
            }
            GlobalVar.GlobalVariable.DebugMessage("draleren", "BrightnessFromPowerManagement end [" + ret.ToString() + "]", GlobalVar.GlobalVariable.bDebug);
            return ret;
        }

        /// <summary>
        /// Resets both skip counters on VISTA so that every following report is handled as a real
        /// change.
        /// </summary>
        static public bool BrightnessClearCount()
        {
            bool ret = false;
            switch (OSName)
            {
                case "XP":
                case "2000":
                    ret = true;
                    break;

                case "VISTA":
                    iSkipNotifyECBrightness = 0;
                    iSkipNotifyPMBrightness=0;
                    ret = true;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// mouse_event flags 0x02/0x04 are left-button down/up and 0x08/0x10 are right-button
        /// down/up. With no move flag, the zero coordinates are ignored and the press lands at the
        /// current cursor position.
        /// </summary>
        public static void MouseLeftButton_Down()
        {
            mouse_event((0x02), 0, 0, 0, 0);
        }
        public static void MouseLeftButton_Up()
        {
            mouse_event((0x04), 0, 0, 0, 0);
        }
        /// <summary>
        /// Down immediately followed by up gives a single click at the cursor.
        /// </summary>
        public static void MouseLeftButton_Click()
        {
            mouse_event((0x02), 0, 0, 0, 0);
            mouse_event((0x04), 0, 0, 0, 0);
        }
        public static void MouseRightButton_Down()
        {
            mouse_event((0x08), 0, 0, 0, 0);
        }
        public static void MouseRightButton_Up()
        {
            mouse_event((0x10), 0, 0, 0, 0);
        }
        public static void MouseRightButton_Click()
        {
            mouse_event((0x08), 0, 0, 0, 0);
            mouse_event((0x10), 0, 0, 0, 0);
        }
        /// <summary>
        /// Sends only a key-up for virtual key 0x7A (F11), with no key-down before it.
        /// </summary>
        public static void KeyboardF11UpButton_Click()
        {
            keybd_event(0x7A, 0x00, (0x0000 /*key press in */ | KEYEVENTF_KEYUP)/*key lift up*/, (0));
        }
        /// <summary>
        /// When GlobalVar.GlobalVariable.CameraRotateSupport is 1, synthesises Left Ctrl + Left Alt
        /// with a digit key: 3 for 0°, 4 for 90°, 1 for 180° and 2 for 270°. Any other angle
        /// presses and releases only the modifiers but still returns true. bIsScreenRotating is set
        /// for the duration; any other CameraRotateSupport value returns false with no input sent.
        /// </summary>
        public static bool HotKey_CameraRotation(uint rotationAngle)
        {
            if (GlobalVar.GlobalVariable.CameraRotateSupport == 1)
            {
                bIsScreenRotating = true;
                keybd_event(0xA2, 0x00, (0x0000)/*key press in */, (0));
                keybd_event(0xA4, 0x00, (0x0000)/*key press in */, (0));
                switch (rotationAngle)
                {
                    case 0:
                        keybd_event(0x33, 0x00, (0x0000)/*key press in */, (0));
                        keybd_event(0x33, 0x00, (0x0000 /*key press in */ | KEYEVENTF_KEYUP)/*key lift up*/, (0));
                        break;
                    case 90:
                        keybd_event(0x34, 0x00, (0x0000)/*key press in */, (0));
                        keybd_event(0x34, 0x00, (0x0000 /*key press in */ | KEYEVENTF_KEYUP)/*key lift up*/, (0));
                        break;
                    case 180:
                        keybd_event(0x31, 0x00, (0x0000)/*key press in */, (0));
                        keybd_event(0x31, 0x00, (0x0000 /*key press in */ | KEYEVENTF_KEYUP)/*key lift up*/, (0));
                        break;
                    case 270:
                        keybd_event(0x32, 0x00, (0x0000)/*key press in */, (0));
                        keybd_event(0x32, 0x00, (0x0000 /*key press in */ | KEYEVENTF_KEYUP)/*key lift up*/, (0));
                        break;
                }
                // Modifiers are released in the order they were pressed, after the digit's own
                // key-up.
                keybd_event(0xA2, 0x00, (0x0000 /*key press in */ | KEYEVENTF_KEYUP)/*key lift up*/, (0));
                keybd_event(0xA4, 0x00, (0x0000 /*key press in */ | KEYEVENTF_KEYUP)/*key lift up*/, (0));
                bIsScreenRotating = false;
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Rotates display 0 to rotationAngle through MonitorControl.RotationDisplayMode, with
        /// three exceptions. If that angle's lock flag is set, it returns true without acting. If
        /// the angle is not 0, 90, 180 or 270, it returns false. If the screen is already at that
        /// angle, nothing changes. Example: a screen at Angle90 gives index 1, which scales to 90,
        /// so a request for 90 returns true with no change.
        /// </summary>
        public static bool HotKey_ScreenRotation(uint rotationAngle)
        {
            if (GlobalVar.GlobalVariable.Angle0RotationLock && rotationAngle == 0)
            {
                return true;
            }
            else if (GlobalVar.GlobalVariable.Angle90RotationLock && rotationAngle == 90)
            {
                return true;
            }
            else if (GlobalVar.GlobalVariable.Angle180RotationLock && rotationAngle == 180)
            {
                return true;
            }
            else if (GlobalVar.GlobalVariable.Angle270RotationLock && rotationAngle == 270)
            {
                return true;
            }
            // rotationAngle is unsigned, so only the upper bound and the multiple-of-90 test can
            // reject it; 45 and 360 both fail.
            if (rotationAngle < 0 || rotationAngle > 270 || (rotationAngle % 90) != 0)
            {
                return false;
            }
            else
            {
                uint uiOSDirection = 0;
                bool bRet = Check_Current_OSDirection(out uiOSDirection);
                if (bRet) 
                {
                    uiOSDirection *= 90;
                }
                bIsScreenRotating = true;
                // When the current orientation cannot be read, the rotation is applied without
                // comparing.
                if (uiOSDirection != rotationAngle || bRet==false)
                {
                    switch (rotationAngle)
                    {
                        case 0:
                            MonitorControl.RotationDisplayMode(0, MonitorControl.RotationDisplay.DMDO_DEFAULT, false);
                            break;
                        case 90:
                            MonitorControl.RotationDisplayMode(0, MonitorControl.RotationDisplay.DMDO_90, false);
                            break;
                        case 180:
                            MonitorControl.RotationDisplayMode(0, MonitorControl.RotationDisplay.DMDO_180, false);
                            break;
                        case 270:
                            MonitorControl.RotationDisplayMode(0, MonitorControl.RotationDisplay.DMDO_270, false);
                            break;
                    }
                }
                bIsScreenRotating = false;
                return true;
            }
        }
        /// <summary>
        /// Reads SystemInformation.ScreenOrientation by reflection and returns its index 0–3. It
        /// also reports the index shifted by GlobalVar.GlobalVariable.HotKeyOrientation − 1 (when
        /// that is 1–4) to the EC. Example: Angle270 with HotKeyOrientation 3 sends (3 + 2) % 4 = 1
        /// but returns 3. It returns false only when the property is not found; an unrecognised
        /// value leaves the result at 0 yet returns true.
        /// </summary>
        public static bool Check_OSDirection(out uint uiOSDirection)
        {
            uint hotkeycount = 0;
            if (GlobalVar.GlobalVariable.HotKeyOrientation >= 1 && GlobalVar.GlobalVariable.HotKeyOrientation <= 4)
            {
                hotkeycount = (uint)(GlobalVar.GlobalVariable.HotKeyOrientation - 1);
            }

            uiOSDirection = 0;
            Type type = typeof(SystemInformation);
            PropertyInfo[] pis = type.GetProperties();
            for (int i = 0; i < pis.Length; ++i)
            {
                if (pis[i].Name == "ScreenOrientation")
                {
                    // ScreenOrientation is static, so GetValue ignores the PowerStatus object
                    // passed as target.
                    object obj = pis[i].GetValue(SystemInformation.PowerStatus, null);
                    switch (obj.ToString())
                    {
                        case "Angle0":
                            uiOSDirection = 0;
                            uiOSDirection = (uiOSDirection + hotkeycount) % 4;
                            WinIO_SetOSDirectionToEC(uiOSDirection);
                            uiOSDirection = 0;
                            break;
                        case "Angle90":
                            uiOSDirection = 1;
                            uiOSDirection = (uiOSDirection + hotkeycount) % 4;
                            WinIO_SetOSDirectionToEC(uiOSDirection);
                            uiOSDirection = 1;
                            break;
                        case "Angle180":
                            uiOSDirection = 2;
                            uiOSDirection = (uiOSDirection + hotkeycount) % 4;
                            WinIO_SetOSDirectionToEC(uiOSDirection);
                            uiOSDirection = 2;
                            break;
                        case "Angle270":
                            uiOSDirection = 3;
                            uiOSDirection = (uiOSDirection + hotkeycount) % 4;
                            WinIO_SetOSDirectionToEC(uiOSDirection);
                            uiOSDirection = 3;
                            break;
                    }

                    return true;
                }
                

            }

            return false;
        }
        /// <summary>
        /// Same reflection read as Check_OSDirection, without the EC report; an unrecognised
        /// orientation returns false.
        /// </summary>
        public static bool Check_Current_OSDirection(out uint uiOSDirection)
        {
            uiOSDirection = 0;
            Type type = typeof(SystemInformation);
            PropertyInfo[] pis = type.GetProperties();
            for (int i = 0; i < pis.Length; ++i)
            {
                if (pis[i].Name == "ScreenOrientation")
                {
                    object obj = pis[i].GetValue(SystemInformation.PowerStatus, null);
                    switch (obj.ToString())
                    {
                        case "Angle0":
                            uiOSDirection = 0;
                            break;
                        case "Angle90":
                            uiOSDirection = 1;
                            break;
                        case "Angle180":
                            uiOSDirection = 2;
                            break;
                        case "Angle270":
                            uiOSDirection = 3;
                            break;
                        default:
                             return false;
                    }
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Sends WM_SYSCOMMAND (0x0112) with SC_MONITORPOWER (0xF170) and lParam 2, the Win32
        /// request to power the monitor off. SendMessage waits until the window behind handle has
        /// processed it.
        /// </summary>
        public static void Monitor_Off(IntPtr handle)
        {
            SendMessage(handle, 0x0112, (IntPtr)(0xF170), (IntPtr)(2));
        }
        /// <summary>
        /// Moves the primary display to the next larger entry of the
        /// Resolution_Width/Resolution_Height tables. The current size is compared in landscape
        /// terms, with width and height swapped for 90°/270°, and a size missing from the tables
        /// returns false. It then tries each following entry, written back in the current
        /// orientation, until ChangeDisplaySettings succeeds, and returns false if the table runs
        /// out. Example: 1024×768 at index 4 tries 1280×600 first.
        /// </summary>
        public static bool ResolutionUp()
        {
            bool bFind = false;
            int index = 0;
            int width = 0;
            int height = 0;
            DEVMODE devMode = new DEVMODE();
            // dmSize must be set before EnumDisplaySettings so the call knows how large a
            // structure it may fill.
            devMode.dmSize = (short)Marshal.SizeOf(typeof(DEVMODE));
            int iResult = -1;
            // Device name 0 marshals as a null pointer, which selects the current display device;
            // EnumCurrentSettings asks for the mode in use.
            if (EnumDisplaySettings(0, EnumSettings.EnumCurrentSettings, ref devMode))
            {
                // Any other orientation value leaves width and height at 0, which match no table
                // entry, so the method returns false.
                switch (devMode.dmDisplayOrientation)
                {
                    case DisplayOrientation.DMDO_DEFAULT:
                    case DisplayOrientation.DMDO_180:
                        width = devMode.dmPelsWidth;
                        height = devMode.dmPelsHeight;
                        break;
                    case DisplayOrientation.DMDO_90:
                    case DisplayOrientation.DMDO_270:
                        width = devMode.dmPelsHeight;
                        height = devMode.dmPelsWidth;
                        break;
                }
                bFind = false;
                for (index = 0; index < Resolution_Width.Length; index++)
                {
                    if (Resolution_Width[index] == width && Resolution_Height[index] == height)
                    {
                        bFind = true;
                        break;
                    }
                }
                if (!bFind)
                {
                    return false;
                }
                while (iResult != DisplayResults.DISP_CHANGE_SUCCESSFUL)
                {
                    if (index == (Resolution_Width.Length - 1))
                    {
                        return false;
                    }
                    index++;
                    switch (devMode.dmDisplayOrientation)
                    {
                        case DisplayOrientation.DMDO_DEFAULT:
                        case DisplayOrientation.DMDO_180:
                            devMode.dmPelsWidth = Resolution_Width[index];
                            devMode.dmPelsHeight = Resolution_Height[index];
                            break;
                        case DisplayOrientation.DMDO_90:
                        case DisplayOrientation.DMDO_270:
                            devMode.dmPelsWidth = Resolution_Height[index];
                            devMode.dmPelsHeight = Resolution_Width[index];
                            break;
                    }
                    // The refresh-rate flag keeps the rate read from the current mode. Flags 0
                    // passed to ChangeDisplaySettings apply the change dynamically.
                    devMode.dmFields = HotTabDLL.DM_PELSWIDTH | HotTabDLL.DM_PELSHEIGHT | HotTabDLL.DM_DISPLAYFREQUENCY;
                    iResult = ChangeDisplaySettings(ref devMode, 0);

                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Mirror of ResolutionUp that steps toward index 0. From 800×600 (index 2) the first try
        /// is 800×480, and at index 0 it returns false.
        /// </summary>
        public static bool ResolutionDown()
        {
            bool bFind = false;
            int index = 0;
            int width = 0;
            int height = 0;
            DEVMODE devMode = new DEVMODE();
            devMode.dmSize = (short)Marshal.SizeOf(typeof(DEVMODE));
            int iResult = -1;
            if (EnumDisplaySettings(0, EnumSettings.EnumCurrentSettings, ref devMode))
            {
                switch (devMode.dmDisplayOrientation)
                {
                    case DisplayOrientation.DMDO_DEFAULT:
                    case DisplayOrientation.DMDO_180:
                        width = devMode.dmPelsWidth;
                        height = devMode.dmPelsHeight;
                        break;
                    case DisplayOrientation.DMDO_90:
                    case DisplayOrientation.DMDO_270:
                        width = devMode.dmPelsHeight;
                        height = devMode.dmPelsWidth;
                        break;
                }
                bFind = false;
                for (index = 0; index < Resolution_Width.Length; index++)
                {
                    if (Resolution_Width[index] == width && Resolution_Height[index] == height)
                    {
                        bFind = true;
                        break;
                    }
                }
                if (!bFind)
                {
                    return false;
                }
                while (iResult != DisplayResults.DISP_CHANGE_SUCCESSFUL)
                {
                    if (index == 0)
                    {
                        return false;
                    }
                    index--;
                    switch (devMode.dmDisplayOrientation)
                    {
                        case DisplayOrientation.DMDO_DEFAULT:
                        case DisplayOrientation.DMDO_180:
                            devMode.dmPelsWidth = Resolution_Width[index];
                            devMode.dmPelsHeight = Resolution_Height[index];
                            break;
                        case DisplayOrientation.DMDO_90:
                        case DisplayOrientation.DMDO_270:
                            devMode.dmPelsWidth = Resolution_Height[index];
                            devMode.dmPelsHeight = Resolution_Width[index];
                            break;
                    }
                    devMode.dmFields = HotTabDLL.DM_PELSWIDTH | HotTabDLL.DM_PELSHEIGHT | HotTabDLL.DM_DISPLAYFREQUENCY;
                    iResult = ChangeDisplaySettings(ref devMode, 0);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Thin wrappers over the s3disply.dll initialise and finalise calls, returning their
        /// results unchanged.
        /// </summary>
        public static bool VIA_Initialize()
        {
            return S3Dsp_Initialize();
        }
        public static bool VIA_Finalize()
        {
            return S3Dsp_Finalize();
        }
        /// <summary>
        /// Rotates through S3Dsp_SetOrientationState, passing code 0, 16, 3 or 19 for 0°, 90°, 180°
        /// or 270°. Before turning to 90°/270° from an 800×600 primary screen, it stores that size
        /// in VIAScreenWidth/Height and steps the resolution up one table entry. When turning back
        /// to 0°/180° from 768×1024 with 800×600 stored, it records 1024×768 and steps down one
        /// entry. Other angles return false.
        /// </summary>
        public static bool VIA_ScreenRotation(uint rotationAngle)
        {
            if (rotationAngle < 0 || rotationAngle > 270 || (rotationAngle % 90) != 0)
            {
                return false;
            }
            bool bRet = false;

            int iTmpScreenWidth, iTmpScreenHeight;
            iTmpScreenWidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            iTmpScreenHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            switch (rotationAngle)
            {
                case 0:
                    // Both conditions must hold, so a 768×1024 screen reached without the earlier
                    // 800×600 step keeps its resolution.
                    if (iTmpScreenWidth == 768 && iTmpScreenHeight == 1024 && VIAScreenWidth == 800 && VIAScreenHeight == 600)
                    {
                        VIAScreenWidth = 1024;
                        VIAScreenHeight = 768;
                        ResolutionDown();
                    }
                    bRet = S3Dsp_SetOrientationState(0);
                    break;
                case 90:
                    if (iTmpScreenWidth == 800 && iTmpScreenHeight == 600)
                    {
                        VIAScreenWidth = iTmpScreenWidth;
                        VIAScreenHeight = iTmpScreenHeight;
                        ResolutionUp();
                    }
                    bRet = S3Dsp_SetOrientationState(16);
                    break;
                case 180:
                    if (iTmpScreenWidth == 768 && iTmpScreenHeight == 1024 && VIAScreenWidth == 800 && VIAScreenHeight == 600)
                    {
                        VIAScreenWidth = 1024;
                        VIAScreenHeight = 768;
                        ResolutionDown();
                    }
                    bRet = S3Dsp_SetOrientationState(3);
                    break;
                case 270:
                    if (iTmpScreenWidth == 800 && iTmpScreenHeight == 600)
                    {
                        VIAScreenWidth = iTmpScreenWidth;
                        VIAScreenHeight = iTmpScreenHeight;
                        ResolutionUp();
                    }
                    bRet = S3Dsp_SetOrientationState(19);
                    break;
            }
            return bRet;
        }

        /// <summary>
        /// These properties read currentInputLanguage, which stays null until
        /// GetKeyboardLayoutIdAtTime finds a match, so they throw NullReferenceException before
        /// that.
        /// </summary>
        public static string InputLangTwoLetterISOLanguageName
        {
            get
            {
                return currentInputLanguage.TwoLetterISOLanguageName;
            }
        }
        public static string InputLangThreeLetterWindowsLanguageName
        {
            get
            {
                return currentInputLanguage.ThreeLetterWindowsLanguageName;
            }
        }
        public static string InputLangThreeLetterISOLanguageName
        {
            get
            {
                return currentInputLanguage.ThreeLetterISOLanguageName;
            }
        }
        public static string InputLangNativeName
        {
            get
            {
                return currentInputLanguage.NativeName;
            }
        }
        public static string InputLangName
        {
            get
            {
                return currentInputLanguage.Name;
            }
        }
        public static int InputLangLCID
        {
            get
            {
                return currentInputLanguage.LCID;
            }
        }
        public static int InputLangKeyboardLayoutId
        {
            get
            {
                return currentInputLanguage.KeyboardLayoutId;
            }
        }
        public static string InputLangEnglishName
        {
            get
            {
                return currentInputLanguage.EnglishName;
            }
        }
        public static string InputLangDisplayName
        {
            get
            {
                return currentInputLanguage.DisplayName;
            }
        }

        /// <summary>
        /// Returns per-battery charge percentages from the WMIO2 functions, trying up to three
        /// times until a reading is complete. GetACStatus bits 0x10 and 0x40 select battery 1,
        /// battery 2 or both. Each percentage is remaining / full × 100, rounded half away from
        /// zero and kept only within 0–100. A status of 0 ends the loop with nothing added;
        /// exceptions are swallowed and count as a failed try.
        /// </summary>
        public static List<string> GetBatteryInformation()
        {
            GlobalVar.GlobalVariable.DebugMessage("draleren", "GetBatteryInformation[EC] start", GlobalVar.GlobalVariable.bDebug);
            List<string> retInfo = new List<string>();
            uint ACBatteryStatus = 0;
            int iTempResult;
            uint uiRemainingCapacity = 0;
            uint uiFullChargeCapacity = 0;
            int percentvalue;
            bool bFind = false;
            int iCount = 0;
            while (!bFind && iCount < 3)
            {
                try
                {
                    iCount++;

                    GlobalVar.GlobalVariable.DebugMessage("draleren", "iCount = " + iCount.ToString(), GlobalVar.GlobalVariable.bDebug);
                    ACBatteryStatus = 0;
                    if (GetACStatus(out ACBatteryStatus))
                    {
                        iTempResult = (int)ACBatteryStatus & 0x50;
                        switch (iTempResult)
                        {
                            case 0:     //AC adapter not present (using battery only)//return value from battery 1 - no reading from E6
                                bFind = true;
                                break;
                            case 16:    //1 - battery is present & AC is present

                                uiRemainingCapacity = 0;
                                uiFullChargeCapacity = 0;

                                if (!GetBattery1RemainingCapacity(out uiRemainingCapacity) || !GetBattery1FullChargeCapacity(out uiFullChargeCapacity)) break;
                                // Example: remaining 2990 and full 4000 give 74.75, which rounds
                                // to 75; 3458/4000 = 86.45 gives 86.
                                percentvalue = (int)Math.Round((float)uiRemainingCapacity / (float)uiFullChargeCapacity * 100, 0, MidpointRounding.AwayFromZero);

                                // An out-of-range percentage breaks out without setting bFind, so
                                // the outer loop tries again.
                                if (percentvalue < 0 || percentvalue > 100) break;
                                retInfo.Add(percentvalue.ToString());
                                bFind = true;
                                break;
                            case 64:    //2 - battery is present & AC is present

                                uiRemainingCapacity = 0;
                                uiFullChargeCapacity = 0;

                                if (!GetBattery2RemainingCapacity(out uiRemainingCapacity) || !GetBattery2FullChargeCapacity(out uiFullChargeCapacity)) break;
                                percentvalue = (int)Math.Round((float)uiRemainingCapacity / (float)uiFullChargeCapacity * 100, 0, MidpointRounding.AwayFromZero);

                                if (percentvalue < 0 || percentvalue > 100) break;
                                retInfo.Add(percentvalue.ToString());
                                bFind = true;
                                break;
                            // Battery 2 is read only after battery 1 succeeded, and bFind is set
                            // only when both succeed.
                            case 80:    //3 - both battery 1 and battery 2 are present & AC is present
                                bool b1 = false;
                                uiRemainingCapacity = 0;
                                uiFullChargeCapacity = 0;

                                if (GetBattery1RemainingCapacity(out uiRemainingCapacity) && GetBattery1FullChargeCapacity(out uiFullChargeCapacity))
                                {
                                    percentvalue = (int)Math.Round((float)uiRemainingCapacity / (float)uiFullChargeCapacity * 100, 0, MidpointRounding.AwayFromZero);

                                    if (!(percentvalue < 0 || percentvalue > 100))
                                    {
                                        retInfo.Add(percentvalue.ToString());
                                        b1 = true;
                                    }
                                }
                                if (b1)
                                {
                                    uiRemainingCapacity = 0;
                                    uiFullChargeCapacity = 0;

                                    if (GetBattery2RemainingCapacity(out uiRemainingCapacity) && GetBattery2FullChargeCapacity(out uiFullChargeCapacity))
                                    {
                                        percentvalue = (int)Math.Round((float)uiRemainingCapacity / (float)uiFullChargeCapacity * 100, 0, MidpointRounding.AwayFromZero);

                                        if (!(percentvalue < 0 || percentvalue > 100))
                                        {
                                            retInfo.Add(percentvalue.ToString());
                                            bFind = true;
                                        }
                                    }
                                }
                                break;

                        } //end of switch(iTempResult)
                    } //end of get data from ecfinctions
                }
                catch
                {

                }
            }  

            GlobalVar.GlobalVariable.DebugMessage("draleren", "GetBatteryInformation[EC] end " + bFind.ToString(), GlobalVar.GlobalVariable.bDebug);
            return retInfo;
        }

        /// <summary>
        /// Counts present batteries from GetACStatus bits 0x10 and 0x40: none gives 0, either alone
        /// gives 1, and both give 2. Up to three reads are made; if every GetACStatus call fails,
        /// the result is 0.
        /// </summary>
        public static int GetBatteryInformationCount()
        {
            GlobalVar.GlobalVariable.DebugMessage("draleren", "GetBatteryInformationCount[EC] start", GlobalVar.GlobalVariable.bDebug);
            uint ACBatteryStatus = 0;
            int iTempResult;
            int iBatteryCount = 0;
            bool bFind = false;
            int iCount = 0;
            while (!bFind && iCount < 3)
            {
                try
                {
                    iCount++;
                    GlobalVar.GlobalVariable.DebugMessage("draleren", "iCount = " + iCount.ToString(), GlobalVar.GlobalVariable.bDebug);
                    ACBatteryStatus = 0;
                    if (GetACStatus(out ACBatteryStatus))
                    {
                        iTempResult = (int)ACBatteryStatus & 0x50;
                        switch (iTempResult)
                        {
                            case 0:     //AC adapter not present (using battery only)//return value from battery 1 - no reading from E6
                                iBatteryCount = 0;
                                bFind = true;
                                break;
                            case 16:    //1 - battery is present & AC is present
                                iBatteryCount = 1;
                                bFind = true;
                                break;
                            case 64:    //2 - battery is present & AC is present
                                iBatteryCount = 1;
                                bFind = true;
                                break;
                            case 80:    //3 - both battery 1 and battery 2 are present & AC is present
                                iBatteryCount = 2;
                                bFind = true;
                                break;
                        } //end of switch(iTempResult)
                    } //end of get data from ecfinctions
                }
                catch
                {
                }
            }
            GlobalVar.GlobalVariable.DebugMessage("draleren", "GetBatteryInformationCount[EC] end " + bFind.ToString(), GlobalVar.GlobalVariable.bDebug);
            return iBatteryCount;
        }
        /// <summary>
        /// Tests presence with up to three GetACStatus reads: sel 1 needs bit 0x10, sel 2 needs bit
        /// 0x40, and sel 3 needs both. Any other sel, or a bit that stays clear over all three
        /// tries, returns false.
        /// </summary>
        public static bool GetBatteryExist(int sel)
        {
            uint ACBatteryStatus = 0;
            int iTempResult;
            bool bFind = false;
            int iCount = 0;
            while (!bFind && iCount < 3)
            {
                try
                {
                    iCount++;
                    ACBatteryStatus = 0;
                    if (GetACStatus(out ACBatteryStatus))
                    {
                        iTempResult = (int)ACBatteryStatus & 0x50;
                        switch (sel)
                        {
                            case 1:
                                if ((iTempResult & 0x10) != 0x10)
                                {
                                    break;
                                }
                                bFind = true;
                                break;
                            case 2:    
                                if ((iTempResult & 0x40) != 0x40)
                                {
                                    break;
                                }
                                bFind = true;
                                break;
                            case 3:    //3 - both battery 1 and battery 2 are present & AC is present
                                if ((iTempResult & 0x50) != 0x50)
                                {
                                    break;
                                }
                                bFind = true;
                                break;
                        } //end of switch(iTempResult)
                    } //end of get data from ecfinctions
                }
                catch
                {
                }
            }
            return bFind;
        }
        /// <summary>
        /// Reads a 16-bit value from two EC bytes, low register first and then high, and combines
        /// them as (high &lt;&lt; 8) + low. For example, low 0x34 and high 0x12 give 0x1234 = 4660.
        /// A true flag from either read returns false with Value 0. Reaching the end therefore
        /// returns true.
        /// </summary>
        public static bool GetBattery1ChargingVoltage(out int Value)
        {
            bool bRet = false;
            uint uiRetValue = 0;
            int p1, p2;
            // Register numbers come from Misc.ECRegister; only their pairing as low and high byte
            // matters here.
            bRet = WinIO_ReadFromECSpace((uint)Misc.ECRegister.REG_Battery1ChargingVoltageLow, out uiRetValue);
            if (bRet)
            {
                Value = 0;
                return false;
            }
            p1 = Convert.ToInt32(uiRetValue);
            bRet = WinIO_ReadFromECSpace((uint)Misc.ECRegister.REG_Battery1ChargingVoltageHigh, out uiRetValue);
            if (bRet)
            {
                Value = 0;
                return false;
            }
            p2 = Convert.ToInt32(uiRetValue);
            Value = (p2 << 8) + p1;
            return !bRet;
        }
        /// <summary>
        /// Battery 1 remaining capacity, using the same low/high byte pattern and flag handling as
        /// GetBattery1ChargingVoltage.
        /// </summary>
        public static bool GetBattery1RemainingCapacity(out int Value)
        {
            bool bRet = false;
            uint uiRetValue = 0;
            int p1, p2;
            bRet = WinIO_ReadFromECSpace((uint)Misc.ECRegister.REG_Battery1RemainingCapacityLow, out uiRetValue);
            if (bRet)
            {
                Value = 0;
                return false;
            }
            p1 = Convert.ToInt32(uiRetValue);
            bRet = WinIO_ReadFromECSpace((uint)Misc.ECRegister.REG_Battery1RemainingCapacityHigh, out uiRetValue);
            if (bRet)
            {
                Value = 0;
                return false;
            }
            p2 = Convert.ToInt32(uiRetValue);
            Value = (p2 << 8) + p1;
            return !bRet;
        }
        /// <summary>
        /// Battery 1 current, using the low/high byte pattern; the result is the unsigned
        /// combination of the two bytes, 0–65535.
        /// </summary>
        public static bool GetBattery1Current(out int Value)
        {
            bool bRet = false;
            uint uiRetValue = 0;
            int p1, p2;
            bRet = WinIO_ReadFromECSpace((uint)Misc.ECRegister.REG_Battery1CurrentLow, out uiRetValue);
            if (bRet)
            {
                Value = 0;
                return false;
            }
            p1 = Convert.ToInt32(uiRetValue);
            bRet = WinIO_ReadFromECSpace((uint)Misc.ECRegister.REG_Battery1CurrentHigh, out uiRetValue);
            if (bRet)
            {
                Value = 0;
                return false;
            }
            p2 = Convert.ToInt32(uiRetValue);
            Value = (p2 << 8) + p1;
            return !bRet;
        }
        /// <summary>
        /// Battery 1 full-charge capacity from its low/high register pair, combined as (high
        /// &lt;&lt; 8) + low.
        /// </summary>
        public static bool GetBattery1FullChargeCapacity(out int Value)
        {
            bool bRet = false;
            uint uiRetValue = 0;
            int p1, p2;
            bRet = WinIO_ReadFromECSpace((uint)Misc.ECRegister.REG_Battery1FullChargeCapacityLow, out uiRetValue);
            if (bRet)
            {
                Value = 0;
                return false;
            }
            p1 = Convert.ToInt32(uiRetValue);
            bRet = WinIO_ReadFromECSpace((uint)Misc.ECRegister.REG_Battery1FullChargeCapacityHigh, out uiRetValue);
            if (bRet)
            {
                Value = 0;
                return false;
            }
            p2 = Convert.ToInt32(uiRetValue);
            Value = (p2 << 8) + p1;
            return !bRet;
        }
        /// <summary>
        /// Status bytes go through Convert.ToInt16 rather than ToInt32; for byte-sized values the
        /// combined result is the same.
        /// </summary>
        public static bool GetBattery1BatteryStatus(out int Value)
        {
            bool bRet = false;
            uint uiRetValue = 0;
            int p1, p2;
            bRet = WinIO_ReadFromECSpace((uint)Misc.ECRegister.REG_Battery1StatusLow, out uiRetValue);
            if (bRet)
            {
                Value = 0;
                return false;
            }
            p1 = Convert.ToInt16(uiRetValue);
            bRet = WinIO_ReadFromECSpace((uint)Misc.ECRegister.REG_Battery1StatusHigh, out uiRetValue);
            if (bRet)
            {
                Value = 0;
                return false;
            }
            p2 = Convert.ToInt16(uiRetValue);
            Value = (p2 << 8) + p1;
            return !bRet;
        }

        /// <summary>
        /// Battery 2 current from its own register pair, following the battery 1 pattern.
        /// </summary>
        public static bool GetBattery2Current(out int Value)
        {
            bool bRet = false;
            uint uiRetValue = 0;
            int p1, p2;
            bRet = WinIO_ReadFromECSpace((uint)Misc.ECRegister.REG_Battery2CurrentLow, out uiRetValue);
            if (bRet)
            {
                Value = 0;
                return false;
            }
            p1 = Convert.ToInt32(uiRetValue);
            bRet = WinIO_ReadFromECSpace((uint)Misc.ECRegister.REG_Battery2CurrentHigh, out uiRetValue);
            if (bRet)
            {
                Value = 0;
                return false;
            }
            p2 = Convert.ToInt32(uiRetValue);
            Value = (p2 << 8) + p1;
            return !bRet;
        }
        /// <summary>
        /// Battery 2 remaining capacity, combined as (high &lt;&lt; 8) + low from its register
        /// pair.
        /// </summary>
        public static bool GetBattery2RemainingCapacity(out int Value)
        {
            bool bRet = false;
            uint uiRetValue = 0;
            int p1, p2;
            bRet = WinIO_ReadFromECSpace((uint)Misc.ECRegister.REG_Battery2RemainingCapacityLow, out uiRetValue);
            if (bRet)
            {
                Value = 0;
                return false;
            }
            p1 = Convert.ToInt32(uiRetValue);
            bRet = WinIO_ReadFromECSpace((uint)Misc.ECRegister.REG_Battery2RemainingCapacityHigh, out uiRetValue);
            if (bRet)
            {
                Value = 0;
                return false;
            }
            p2 = Convert.ToInt32(uiRetValue);
            Value = (p2 << 8) + p1;
            return !bRet;
        }
        /// <summary>
        /// Battery 2 charging voltage with the same read order and flag handling as battery 1.
        /// </summary>
        public static bool GetBattery2ChargingVoltage(out int Value)
        {
            bool bRet = false;
            uint uiRetValue = 0;
            int p1, p2;
            bRet = WinIO_ReadFromECSpace((uint)Misc.ECRegister.REG_Battery2ChargingVoltageLow, out uiRetValue);
            if (bRet)
            {
                Value = 0;
                return false;
            }
            p1 = Convert.ToInt32(uiRetValue);
            bRet = WinIO_ReadFromECSpace((uint)Misc.ECRegister.REG_Battery2ChargingVoltageHigh, out uiRetValue);
            if (bRet)
            {
                Value = 0;
                return false;
            }
            p2 = Convert.ToInt32(uiRetValue);
            Value = (p2 << 8) + p1;
            return !bRet;
        }
        /// <summary>
        /// Battery 2 full-charge capacity from its low/high register pair.
        /// </summary>
        public static bool GetBattery2FullChargeCapacity(out int Value)
        {
            bool bRet = false;
            uint uiRetValue = 0;
            int p1, p2;
            bRet = WinIO_ReadFromECSpace((uint)Misc.ECRegister.REG_Battery2FullChargeCapacityLow, out uiRetValue);
            if (bRet)
            {
                Value = 0;
                return false;
            }
            p1 = Convert.ToInt32(uiRetValue);
            bRet = WinIO_ReadFromECSpace((uint)Misc.ECRegister.REG_Battery2FullChargeCapacityHigh, out uiRetValue);
            if (bRet)
            {
                Value = 0;
                return false;
            }
            p2 = Convert.ToInt32(uiRetValue);
            Value = (p2 << 8) + p1;
            return !bRet;
        }
        /// <summary>
        /// Battery 2 status word, built from two Int16-converted bytes as for battery 1.
        /// </summary>
        public static bool GetBattery2BatteryStatus(out int Value)
        {
            bool bRet = false;
            uint uiRetValue = 0;
            int p1, p2;
            bRet = WinIO_ReadFromECSpace((uint)Misc.ECRegister.REG_Battery2StatusLow, out uiRetValue);
            if (bRet)
            {
                Value = 0;
                return false;
            }
            p1 = Convert.ToInt16(uiRetValue);
            bRet = WinIO_ReadFromECSpace((uint)Misc.ECRegister.REG_Battery2StatusHigh, out uiRetValue);
            if (bRet)
            {
                Value = 0;
                return false;
            }
            p2 = Convert.ToInt16(uiRetValue);
            Value = (p2 << 8) + p1;
            return !bRet;
        }

        /// <summary>
        /// Finds the input language of the foreground window. GetWindowThreadProcessId gives the
        /// window's thread id, with the process id going to lpdwProcessId. GetKeyboardLayout gives
        /// that thread's layout handle, which is matched against installedInputLanguages to set
        /// currentInputLanguage. With no match, the previous currentInputLanguage stays; if it was
        /// never set, the return line throws NullReferenceException.
        /// </summary>
        static public int GetKeyboardLayoutIdAtTime()
        {
            IntPtr handleWindow = GetForegroundWindow();
            int WindowsThreadProcessID = GetWindowThreadProcessId(handleWindow, out lpdwProcessId);
            IntPtr keyboardLayoutHandle = GetKeyboardLayout(WindowsThreadProcessID);
            // installedInputLanguages was captured once when the type initialised, so languages
            // added later are never matched.
            for (int i = 0; i < installedInputLanguages.Count; ++i)
            {
                if (keyboardLayoutHandle == installedInputLanguages[i].Handle)
                {
                    currentInputLanguage = installedInputLanguages[i].Culture;
                }
            }
            return currentInputLanguage.KeyboardLayoutId;
        }

        /// <summary>
        /// Counts the bytes before the first zero, or the whole array length when there is no zero.
        /// Example: {0x41, 0x42, 0, …} gives 2.
        /// </summary>
        static private int GetByteLen(byte[] array)
        {
            int i = 0, n = 0;
            for (i = 0; i < array.Length; i++)
            {
                if (array[i] == 0)
                {
                    return n;
                } n++;
            }
            return n;
        } 
        
        /// <summary>
        /// Direct pass-through to the native SMBIOS query with the caller's name and buffer.
        /// </summary>
        public static bool GetSMBIOSInfomation(string name1, byte[] data1)
        {
            return GetSMBIOSInfo(name1, data1);
        }

        /// <summary>
        /// Reads the string value OSVersion under HKLM\SOFTWARE and returns it with true, or "N/A"
        /// with false when the key or value is absent. A value of another type makes the string
        /// cast throw InvalidCastException.
        /// </summary>
        public static bool GetOS_SN(out string serialOS)
        {
            string subkey = "SOFTWARE";
            RegistryKey keyName = Registry.LocalMachine;
            RegistryKey aKey = keyName.OpenSubKey(subkey);
            if (aKey != null)
            {
                string sRet = (string)aKey.GetValue("OSVersion");

                if (sRet != null)
                {
                    serialOS = sRet;
                    return true;
                }
            }
            serialOS = "N/A";
            return false;
        }

        /// <summary>
        /// Fetches the "/SS" SMBIOS item into a 128-byte buffer, decodes it as ASCII up to the
        /// first zero and appends "\r\n". If the upper-cased text contains any of the five
        /// fragments in sArray, the result becomes "N/A" instead. Always returns true; serialNo is
        /// "N/A" when the query fails or yields no bytes.
        /// </summary>
        public static bool WinIO2_GetSMBIOS_SS(out string serialNo)
        {
            string[] sArray = new string[5];
            string sUpperSerialNo = "";
            serialNo = "N/A";
            sArray[0] = "TO BE F";
            sArray[1] = "18BIT SC";
            sArray[2] = "24BIT SC";
            sArray[3] = "18BITS SC";
            sArray[4] = "24BITS SC";
            byte[] data = new byte[128];
            
            if (GetSMBIOSInfo("/SS", data))
            {
                int iLen = GetByteLen(data);
                if (iLen != 0)
                {
                    serialNo = System.Text.Encoding.ASCII.GetString(data, 0, iLen) + "\r\n";
                    sUpperSerialNo = serialNo.ToUpper();
                    // The search runs on an upper-cased copy, so lower-case text such as "24bit
                    // sc" still matches "24BIT SC".
                    for (int i = 0; i < sArray.Length; i++)
                    {
                        if (sUpperSerialNo.IndexOf(sArray[i]) != -1)
                        {
                            serialNo = "N/A"; break;
                        }
                    }
                }
            }

            return true;
        }
	}
}
