/*
 * Sets up the main tray form's state at startup. It builds paired lookup tables that turn slot and
 * function indexes into names and back. It reads OS, BIOS and processor details and fills in
 * missing registry settings with defaults. It then creates the helper forms, starts a hook form on
 * its own thread, and applies the stored brightness, screen-off, rotation and sensor settings
 * through HotTabDLL. The steps depend on each other's order: OSName must be set by
 * InitializeWMIHandler before InitializeRegistry reads it, and the Applied*, rotation and
 * network-form steps read registry values that InitializeRegistry seeds.
 */
using System;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using GlobalVar;
using GUIComponentLib;
using Microsoft.Win32;
namespace HotTab
{
    public partial class FormMain : BGForm
    {
        private void InitializeHashTable()
        {
            // Each table comes as a pair: IN maps an int index to a name and NI maps the name back
            // to the index. Both halves must be edited together or lookups in one direction go
            // stale. Hashtable.Add throws ArgumentException on a duplicate key, so a repeated
            // index or name stops initialization here.
            GlobalVariable.DebugMessage("draleren", "InitializeHashTable", GlobalVariable.bDebug);
            
            // Slot names pair an F-number with S or L, as the registry keys F1S..F5L do, plus
            // "Config". Index 7 is skipped, so a lookup of 7 gives null rather than a name.
            INMapping_FunctionButton = new System.Collections.Hashtable();
            INMapping_FunctionButton.Add(0, "F1S");
            INMapping_FunctionButton.Add(1, "F1L");
            INMapping_FunctionButton.Add(2, "F2S");
            INMapping_FunctionButton.Add(3, "F2L");
            INMapping_FunctionButton.Add(4, "F3S");
            INMapping_FunctionButton.Add(5, "F3L");
            INMapping_FunctionButton.Add(6, "Config");
            INMapping_FunctionButton.Add(8, "F4S");
            INMapping_FunctionButton.Add(9, "F4L");
            INMapping_FunctionButton.Add(10, "F5S");
            INMapping_FunctionButton.Add(11, "F5L");

            NIMapping_FunctionButton = new System.Collections.Hashtable();
            NIMapping_FunctionButton.Add("F1S", 0);
            NIMapping_FunctionButton.Add("F1L", 1);
            NIMapping_FunctionButton.Add("F2S", 2);
            NIMapping_FunctionButton.Add("F2L", 3);
            NIMapping_FunctionButton.Add("F3S", 4);
            NIMapping_FunctionButton.Add("F3L", 5);
            NIMapping_FunctionButton.Add("Config", 6);
            NIMapping_FunctionButton.Add("F4S", 8);
            NIMapping_FunctionButton.Add("F4L", 9);
            NIMapping_FunctionButton.Add("F5S", 10);
            NIMapping_FunctionButton.Add("F5L", 11);



            // Function names are the values stored under the F-key registry entries. Index 6 has
            // no entry. Name lookups use case-sensitive string equality, so "barcode" must stay
            // lower-case to match what is written and read elsewhere.
            INMapping_FunctionSelection = new System.Collections.Hashtable();
            INMapping_FunctionSelection.Add(0, "Outlook");
            INMapping_FunctionSelection.Add(1, "InternetExplorer");
            INMapping_FunctionSelection.Add(2, "MediaPlayer");
            INMapping_FunctionSelection.Add(3, "MyDocument");
            INMapping_FunctionSelection.Add(4, "Calculator");
            INMapping_FunctionSelection.Add(5, "Tab");
            INMapping_FunctionSelection.Add(7, "Enter");
            INMapping_FunctionSelection.Add(8, "PageUp");
            INMapping_FunctionSelection.Add(9, "PageDown");
            INMapping_FunctionSelection.Add(10, "Left");
            INMapping_FunctionSelection.Add(11, "Right");
            INMapping_FunctionSelection.Add(12, "Browse");
            INMapping_FunctionSelection.Add(13, "ResolutionUp");
            INMapping_FunctionSelection.Add(14, "ResolutionDown");
            INMapping_FunctionSelection.Add(15, "barcode");
            INMapping_FunctionSelection.Add(16, "WirelessUtility");
            INMapping_FunctionSelection.Add(17, "WebcamSplash");
            INMapping_FunctionSelection.Add(18, "RFID");
            INMapping_FunctionSelection.Add(19, "MUTE");
            INMapping_FunctionSelection.Add(20, "RotationLock");
            INMapping_FunctionSelection.Add(21, "Delete");
            INMapping_FunctionSelection.Add(22, "Backspace");
            INMapping_FunctionSelection.Add(23, "Esc");
            INMapping_FunctionSelection.Add(24, "ScreenRotation");

            NIMapping_FunctionSelection = new System.Collections.Hashtable();
            NIMapping_FunctionSelection.Add("Outlook", 0);
            NIMapping_FunctionSelection.Add("InternetExplorer", 1);
            NIMapping_FunctionSelection.Add("MediaPlayer", 2);
            NIMapping_FunctionSelection.Add("MyDocument", 3);
            NIMapping_FunctionSelection.Add("Calculator", 4);
            NIMapping_FunctionSelection.Add("Tab", 5);
            NIMapping_FunctionSelection.Add("Enter", 7);
            NIMapping_FunctionSelection.Add("PageUp", 8);
            NIMapping_FunctionSelection.Add("PageDown", 9);
            NIMapping_FunctionSelection.Add("Left", 10);
            NIMapping_FunctionSelection.Add("Right", 11);
            NIMapping_FunctionSelection.Add("Browse", 12);
            NIMapping_FunctionSelection.Add("ResolutionUp", 13);
            NIMapping_FunctionSelection.Add("ResolutionDown",14);
            NIMapping_FunctionSelection.Add("barcode", 15);
            NIMapping_FunctionSelection.Add("WirelessUtility", 16);
            NIMapping_FunctionSelection.Add("WebcamSplash", 17);
            NIMapping_FunctionSelection.Add("RFID", 18);
            NIMapping_FunctionSelection.Add("MUTE", 19);
            NIMapping_FunctionSelection.Add("RotationLock", 20);
            NIMapping_FunctionSelection.Add("Delete", 21);
            NIMapping_FunctionSelection.Add("Backspace", 22);
            NIMapping_FunctionSelection.Add("Esc", 23);
            NIMapping_FunctionSelection.Add("ScreenRotation", 24);
            
            // Holds the five names that InitializeRegistry may write under "Config".
            // AppliedScreenOff casts the looked-up value straight to int, so every name stored
            // under Config must be a key of NIMapping_ConfigPerformance.
            INMapping_ConfigPerformance = new System.Collections.Hashtable();
            INMapping_ConfigPerformance.Add(0, "Extreme");
            INMapping_ConfigPerformance.Add(1, "High");
            INMapping_ConfigPerformance.Add(2, "Office");
            INMapping_ConfigPerformance.Add(3, "Saving");
            INMapping_ConfigPerformance.Add(4, "PowerManagement");

            NIMapping_ConfigPerformance = new System.Collections.Hashtable();
            NIMapping_ConfigPerformance.Add("Extreme", 0);
            NIMapping_ConfigPerformance.Add("High", 1);
            NIMapping_ConfigPerformance.Add("Office", 2);
            NIMapping_ConfigPerformance.Add("Saving", 3);
            NIMapping_ConfigPerformance.Add("PowerManagement", 4);

            GlobalVariable.DebugMessage("draleren", "InitializeHashTable end", GlobalVariable.bDebug);
        }

        private void InitializeRegistry()
        {
            // Writes a default only where RegistryRead returns false, so values the user has
            // already saved are never overwritten here. valueFromRegistry is just a scratch target
            // for those reads.
            GlobalVariable.DebugMessage("draleren", "InitializeRegistry", GlobalVariable.bDebug);
            string valueFromRegistry = "";

            registryHandler = new HotTabRegistry();

            // Each F-key block follows the same rule. A slot is seeded only when FKeyCount reaches
            // its number: with FKeyCount 3, F1S..F3L get defaults and F4/F5 stay unwritten. On
            // "VISTA", an "Outlook" default is replaced by "InternetExplorer". OSName must already
            // be set by InitializeWMIHandler, or the Equals call fails.
            if (false == registryHandler.RegistryRead("F1S", ref valueFromRegistry))
            {
                if (GlobalVariable.FKeyCount >= 1)
                {
                    if ((OSName.Equals("VISTA")) && (GlobalVariable.FnKey.F1.Short == "Outlook"))
                    {
                        registryHandler.RegistryWrite("F1S", "InternetExplorer");
                    }
                    else
                    {
                        registryHandler.RegistryWrite("F1S", GlobalVariable.FnKey.F1.Short);
                    }
                }
            }

            if (false == registryHandler.RegistryRead("F1L", ref valueFromRegistry))
            {
                if (GlobalVariable.FKeyCount >= 1)
                {
                    if ((OSName.Equals("VISTA")) && (GlobalVariable.FnKey.F1.Long == "Outlook"))
                    {
                        registryHandler.RegistryWrite("F1L", "InternetExplorer");
                    }
                    else
                    {
                        registryHandler.RegistryWrite("F1L", GlobalVariable.FnKey.F1.Long);
                    }
                }
            }


            if (false == registryHandler.RegistryRead("F2S", ref valueFromRegistry))
            {
                if (GlobalVariable.FKeyCount >= 2)
                {
                    if ((OSName.Equals("VISTA")) && (GlobalVariable.FnKey.F2.Short == "Outlook"))
                    {
                        registryHandler.RegistryWrite("F2S", "InternetExplorer");
                    }
                    else
                    {
                        registryHandler.RegistryWrite("F2S", GlobalVariable.FnKey.F2.Short);
                    }
                }
            }

            if (false == registryHandler.RegistryRead("F2L", ref valueFromRegistry))
            {
                if (GlobalVariable.FKeyCount >= 2)
                {
                    if ((OSName.Equals("VISTA")) && (GlobalVariable.FnKey.F2.Long == "Outlook"))
                    {
                        registryHandler.RegistryWrite("F2L", "InternetExplorer");
                    }
                    else
                    {
                        registryHandler.RegistryWrite("F2L", GlobalVariable.FnKey.F2.Long);
                    }
                }
            }

            if (false == registryHandler.RegistryRead("F3S", ref valueFromRegistry))
            {
                if (GlobalVariable.FKeyCount >= 3)
                {
                    if ((OSName.Equals("VISTA")) && (GlobalVariable.FnKey.F3.Short == "Outlook"))
                    {
                        registryHandler.RegistryWrite("F3S", "InternetExplorer");
                    }
                    else
                    {
                        registryHandler.RegistryWrite("F3S", GlobalVariable.FnKey.F3.Short);
                    }
                }
            }

            if (false == registryHandler.RegistryRead("F3L", ref valueFromRegistry))
            {
                if (GlobalVariable.FKeyCount >= 3)
                {
                    if ((OSName.Equals("VISTA")) && (GlobalVariable.FnKey.F3.Long == "Outlook"))
                    {
                        registryHandler.RegistryWrite("F3L", "InternetExplorer");
                    }
                    else
                    {
                        registryHandler.RegistryWrite("F3L", GlobalVariable.FnKey.F3.Long);
                    }
                }
            }


            if (false == registryHandler.RegistryRead("F4S", ref valueFromRegistry))
            {
                if (GlobalVariable.FKeyCount >= 4)
                {
                    if ((OSName.Equals("VISTA")) && (GlobalVariable.FnKey.F4.Short == "Outlook"))
                    {
                        registryHandler.RegistryWrite("F4S", "InternetExplorer");
                    }
                    else
                    {
                        registryHandler.RegistryWrite("F4S", GlobalVariable.FnKey.F4.Short);
                    }
                }
            }

            if (false == registryHandler.RegistryRead("F4L", ref valueFromRegistry))
            {
                if (GlobalVariable.FKeyCount >= 4)
                {
                    if ((OSName.Equals("VISTA")) && (GlobalVariable.FnKey.F4.Long == "Outlook"))
                    {
                        registryHandler.RegistryWrite("F4L", "InternetExplorer");
                    }
                    else
                    {
                        registryHandler.RegistryWrite("F4L", GlobalVariable.FnKey.F4.Long);
                    }
                }
            }


            if (false == registryHandler.RegistryRead("F5S", ref valueFromRegistry))
            {
                if (GlobalVariable.FKeyCount >= 5)
                {
                    if ((OSName.Equals("VISTA")) && (GlobalVariable.FnKey.F5.Short == "Outlook"))
                    {
                        registryHandler.RegistryWrite("F5S", "InternetExplorer");
                    }
                    else
                    {
                        registryHandler.RegistryWrite("F5S", GlobalVariable.FnKey.F5.Short);
                    }
                }
            }

            if (false == registryHandler.RegistryRead("F5L", ref valueFromRegistry))
            {
                if (GlobalVariable.FKeyCount >= 5)
                {
                    if ((OSName.Equals("VISTA")) && (GlobalVariable.FnKey.F5.Long == "Outlook"))
                    {
                        registryHandler.RegistryWrite("F5L", "InternetExplorer");
                    }
                    else
                    {
                        registryHandler.RegistryWrite("F5L", GlobalVariable.FnKey.F5.Long);
                    }
                }
            }



            // The configured default mode is matched without regard to case, so "high" is stored
            // as "High". An empty or unrecognised value falls back to "Office". The stored
            // spelling then matches the keys of NIMapping_ConfigPerformance.
            if (false == registryHandler.RegistryRead("Config", ref valueFromRegistry))
            {
                if (GlobalVariable.PerformanceDefaultMode != "")
                {
                    if (GlobalVariable.PerformanceDefaultMode.ToUpper() == "EXTREME")
                    {
                        registryHandler.RegistryWrite("Config", "Extreme");
                    }
                    else if (GlobalVariable.PerformanceDefaultMode.ToUpper() == "HIGH")
                    {
                        registryHandler.RegistryWrite("Config", "High");
                    }
                    else if (GlobalVariable.PerformanceDefaultMode.ToUpper() == "OFFICE")
                    {
                        registryHandler.RegistryWrite("Config", "Office");
                    }
                    else if (GlobalVariable.PerformanceDefaultMode.ToUpper() == "SAVING")
                    {
                        registryHandler.RegistryWrite("Config", "Saving");
                    }
                    else if (GlobalVariable.PerformanceDefaultMode.ToUpper() == "POWERMANAGEMENT")
                    {
                        registryHandler.RegistryWrite("Config", "PowerManagement");
                    }
                    else
                    {
                        registryHandler.RegistryWrite("Config", "Office");
                    }
                }
                else
                {
                    registryHandler.RegistryWrite("Config", "Office");
                }
            }

            if (false == registryHandler.RegistryRead("RotationState", ref valueFromRegistry))
            {
                // Stores StartOrientation as its ToString text. InitializeGSensor and
                // CameraAutoRotate later parse it with Convert.ToUInt32 and multiply by 90.
                registryHandler.RegistryWrite("RotationState", GlobalVariable.StartOrientation.ToString());
            }

            if (false == registryHandler.RegistryRead("BatteryBrightnessLevel", ref valueFromRegistry))
            {
                // These default levels, 2 on battery and 6 on AC, are the same values
                // AppliedBrightness falls back to when a stored level is negative. Keep the two
                // places in step.
                registryHandler.RegistryWrite("BatteryBrightnessLevel", "2");
            }

            if (false == registryHandler.RegistryRead("ACBrightnessLevel", ref valueFromRegistry))
            {
                registryHandler.RegistryWrite("ACBrightnessLevel", "6");
            }
            // AutoBrightness is only seeded on hardware that reports support. AppliedLightSensor
            // writes "False" itself if the key is still missing when it runs.
            if (GlobalVariable.AutoBrightnessSupport == 1)
            {
                if (false == registryHandler.RegistryRead("AutoBrightness", ref valueFromRegistry))
                {
                    // Matched without regard to case; any value other than "TRUE" gives "False",
                    // which Boolean.Parse in AppliedLightSensor accepts.
                    if (GlobalVariable.AutoBrightnessDefault.ToUpper() == "TRUE")
                    {
                        registryHandler.RegistryWrite("AutoBrightness", "True");
                    }
                    else
                    {
                        registryHandler.RegistryWrite("AutoBrightness", "False");
                    }
                }
            }
            if (GlobalVariable.ProximitySupport == 1)
            {
                if (false == registryHandler.RegistryRead("Proximity", ref valueFromRegistry))
                {
                    registryHandler.RegistryWrite("Proximity", "False");
                }
            }
            GlobalVariable.DebugMessage("draleren", "InitializeRegistry end", GlobalVariable.bDebug);
        }

        private void InitializeWMIHandler()
        {
            GlobalVariable.DebugMessage("draleren", "InitializeWMIHandler", GlobalVariable.bDebug);
            string tempString = "";
            // Allocated before the WMI calls, so if parsing fails below, BIOSVersion stays three
            // zeros rather than null.
            BIOSVersion = new uint[3];

            wmiHandler = new HotTabWMIInformation();
            OSName = wmiHandler.Get_OSName();
            IsWin8 = HotTabWMIInformation.IsWindows8; //检查系统是否是Win8
            // HotTabDLL is given the same OS name so its own code can branch on it.
            HotTabDLL.OSName = OSName;
            tempString = wmiHandler.GetWMI_BIOSVersion();

            // Without a BIOS version string the process ends at once with exit code 1, and nothing
            // after this point runs.
            if (tempString == "")
            {
                System.Environment.Exit(1);
            }
            try
            {
                // Drops the first character after trimming and parses the rest as a whole number.
                // For example, one character followed by "123" gives nBIOSVersion 123 and
                // BIOSVersion {1, 2, 3}: 123/100 = 1, (123/10)%10 = 2, 123%10 = 3. For values of
                // 1000 or more, the first element holds every digit above the tens, so 1045 gives
                // {10, 4, 5}.
                tempString = tempString.Trim().Remove(0, 1);
                uint result = Convert.ToUInt32(tempString);
                nBIOSVersion = result;
                BIOSVersion[0] = result / 100;
                BIOSVersion[1] = (result / 10) % 10;
                BIOSVersion[2] = (result) % 10;
            }
            catch {
                
            }

            // ProcessorName must be set here before InitializeVIA compares it.
            ProcessorName = wmiHandler.Get_ProcessorName();
            GlobalVariable.DebugMessage("draleren", "InitializeWMIHandler end", GlobalVariable.bDebug);
        }

        private void InitializeVIA()
        {
            // The exact text "VIA" is required, compared with case sensitivity.
            if (ProcessorName.Equals("VIA"))
            {
                HotTabDLL.VIA_Initialize();
            }
            return;
        }

        private void InitializeWinIO()
        {
            // Each WinIO call fills a field through an out parameter. The values are read once at
            // startup and not refreshed by this code.
            GlobalVariable.DebugMessage("draleren", "InitializeWinIO", GlobalVariable.bDebug);
            HotTabDLL.WinIO_GetECMBVersion(out sECMBVersion);
            HotTabDLL.WinIO_GetECPanelDimmingType(out sECPanelDimmingType);
            HotTabDLL.WinIO_GetECVersion(out sECVersion);
            HotTabDLL.WinIO_GetECSubVersion(out sECSubVersion);
            HotTabDLL.WinIO2_GetSMBIOS_SS(out sSMBIOS_SN);
            HotTabDLL.GetOS_SN(out sOS_SN);
            GlobalVariable.DebugMessage("draleren OS SN", sOS_SN, GlobalVariable.bDebug);
            uint BrightnessLength;
            // The brightness length is copied from a local into iBrightnessLength after the call.
            HotTabDLL.WinIO_GetEC_BrightnessLength(out BrightnessLength);
            iBrightnessLength = BrightnessLength;
            GlobalVariable.DebugMessage("draleren", "InitializeWinIO end", GlobalVariable.bDebug);
        }

        private void InitializeSelfComponent()
        {

            GlobalVariable.DebugMessage("draleren", "InitializeSelfComponent", GlobalVariable.bDebug);
            // NoMenuBatteryInfoSupport decides which single brightness form and which single
            // volume form exist. The other field of each pair stays null, so code using these
            // forms must check which one was created.
            if (GlobalVariable.NoMenuBatteryInfoSupport == 0)
            {
                formBrightness = new FormBrightness();
            }
            else
            {
                formBrightnessBattery = new FormBrightnessBattery();
            }

            // When OemSpecialVersion is 1, neither volume form is created.
            if (GlobalVariable.OemSpecialVersion != 1)
            {
                if (GlobalVariable.NoMenuBatteryInfoSupport == 0)
                {
                    formVolume = new FormVolume();
                }
                else
                {
                    formVolumeBattery = new FormVolumeBattery();
                }
            }

            formBatteryOne = new FormBatteryOne();
            formBatteryTwo = new FormBatteryTwo();

            formVersion = new FormVersion();
          
            formLock = new FormLock();

            formRotationLock = new FormRotationLock();
            // formWLBT and formBarcode are only created when the device flags allow them, and are
            // otherwise null.
            if (GlobalVar.GlobalVariable.DeviceControl == 1)
            {
                formWLBT = new FormWLBT();
            }

            formWaiting = new FormWaiting();

            formNonAdministratorWarning = new FormNonAdministratorWarning();

            // FormNetwork is handed the shared registry handler, so InitializeRegistry must have
            // run before this.
            formNetwork = new FormNetwork(registryHandler);

            if (GlobalVariable.DeviceSupport.Barcode)
            {
                formBarcode = new FormBarcode();
            }
            GlobalVar.GlobalVariable.DebugMessage("draleren", "InitializeSelfComponent end",GlobalVar.GlobalVariable.bDebug);
        }

        private void InitializeHook()
        {
            // The hook form runs on its own thread with its own message loop. A Thread created
            // this way is a foreground thread, so it keeps the process alive until that loop ends.
            threadHotTabHook = new Thread(InitializeHotTabHook);
            threadHotTabHook.Start();
        }

        private void InitializeHotTabHook()
        {
            try
            {
                // Hidden three ways (no taskbar entry, not visible, zero opacity), so the form
                // only serves to receive messages.
                formHotTabHook = new FormHotTabHook(false, true, false);
                formHotTabHook.ShowInTaskbar = false;
                formHotTabHook.Visible = false;
                formHotTabHook.Opacity = 0.0;
                // Application.Run blocks this worker thread until formHotTabHook closes. Any
                // exception thrown while building or running the form is swallowed, leaving
                // formHotTabHook possibly unset.
                Application.Run(formHotTabHook);
            }
            catch
            {
            }
        }


        private void CameraAutoRotate()
        {
            string valueFromRegistry = "";
            uint position = 0;

            // Only acts when camera rotation is supported and RotationState exists. The stored
            // value must be a whole number, or Convert.ToUInt32 throws.
            if (GlobalVariable.CameraRotateSupport == 1)
            {
                if (registryHandler.RegistryRead("RotationState", ref valueFromRegistry))
                {
                    position = Convert.ToUInt32(valueFromRegistry);
                    // The camera angle is one quarter turn ahead of the stored screen state and
                    // wraps after 3. Stored 1 gives 2, which is 180; stored 3 gives 4, which wraps
                    // to 0, so the camera gets 0.
                    position += 1;
                    if (position > 3)
                    {
                        position = 0;
                    }
                    HotTabDLL.HotKey_CameraRotation(position * 90);
                }
            }
        }

        private void InitializeGSensor()
        {
            string valueFromRegistry = "";
            uint OSRotation = 0;
            // The read result is ignored, so RotationState must already exist from
            // InitializeRegistry. Otherwise the empty string makes Convert.ToUInt32 throw.
            registryHandler.RegistryRead("RotationState", ref valueFromRegistry);
            oGSensorOrientation = Convert.ToUInt32(valueFromRegistry);
            // The stored state is kept both here and in HotTabDLL, and the screen is turned to
            // state times 90; for example, 2 gives 180.
            HotTabDLL.GSensorOrientation = oGSensorOrientation;
            HotTabDLL.HotKey_ScreenRotation(oGSensorOrientation * 90);

            HotTabDLL.Check_OSDirection(out OSRotation);
            // Runs after the screen rotation so the camera angle is derived from the same stored
            // state.
            CameraAutoRotate();
        }

        private void RefreshGUI()
        {
            // Calls the background-image handler directly, with a null sender and empty arguments,
            // to redraw without a real image change.
            BackgroundForm_BackgroundImageChanged(null, new EventArgs());
        }


        private void KillProcess()
        {
            // Passes the process name "HotTab" to the shared helper that handles duplicate
            // processes.
            HotTabFunction.Process_KillDuplicate("HotTab");
        }

        private void UnlockFunctionButton()
        {
            HotTabDLL.WinIO_FunctionButtonUnlock();
        }

        private void UnlockMenuButton()
        {
            HotTabDLL.WinIO_MenuButtonUnlock();
        }

        private void ShowNotifyIcon()
        {
            // Showing the tray icon is kept as its own step so the caller can do it after the
            // other setup steps.
            notifyIcon.Visible = true;
        }
        //屏幕亮度
        private void AppliedBrightness()
        {
            // The power state in isDCCharging picks which stored level to use. The value must
            // parse as an int, or int.Parse throws.
            GlobalVariable.DebugMessage("draleren", "AppliedBrightness", GlobalVariable.bDebug);
            string valueFromRegistry = "";
            if (isDCCharging)
            {
                registryHandler.RegistryRead("BatteryBrightnessLevel", ref valueFromRegistry);
            }
            else
            {
                registryHandler.RegistryRead("ACBrightnessLevel", ref valueFromRegistry);
            }

            int brightessLevel = int.Parse(valueFromRegistry);

            // A negative stored level is replaced by the default for that power state (2 on
            // battery, 6 on AC) and written back, so the next start reads a valid value.
            if (brightessLevel < 0)
            {
                if (isDCCharging)
                {
                    brightessLevel = 2;
                    registryHandler.RegistryWrite("BatteryBrightnessLevel", "2");
                }
                else
                {
                    brightessLevel = 6;
                    registryHandler.RegistryWrite("ACBrightnessLevel", "6");
                }
            }

            // Accessing Handle gives the DLL this form's window handle, which creates the handle
            // if it does not exist yet.
            HotTabDLL.InitBrightness(Handle, (uint)brightessLevel);
            GlobalVariable.DebugMessage("draleren", "AppliedBrightness end", GlobalVariable.bDebug);

        }


        private void AppliedScreenOff()
        {
            GlobalVariable.DebugMessage("draleren", "AppliedScreenOff", GlobalVariable.bDebug);
            string function = "";
            // The stored name is turned into its index through NIMapping_ConfigPerformance and
            // compared with the ModeIndex members. Each mode sets two screen-off values, one for
            // selector 0 and one for selector 1. For example, Office sets 300 and 600.
            registryHandler.RegistryRead("Config", ref function);
            switch ((int)NIMapping_ConfigPerformance[function])
            {
                case (int)ModeIndex.EN_EXTREME:
                    HotTabDLL.SetHotTabScreenOffTimeMode(0, 0);
                    HotTabDLL.SetHotTabScreenOffTimeMode(0, 1);
                    break;
                case (int)ModeIndex.EN_HIGH:
                    HotTabDLL.SetHotTabScreenOffTimeMode(600, 0);
                    HotTabDLL.SetHotTabScreenOffTimeMode(900, 1);
                    break;
                case (int)ModeIndex.EN_OFFICE:
                    HotTabDLL.SetHotTabScreenOffTimeMode(300, 0);
                    HotTabDLL.SetHotTabScreenOffTimeMode(600, 1);
                    break;
                case (int)ModeIndex.EN_SAVING:
                    HotTabDLL.SetHotTabScreenOffTimeMode(120, 0);
                    HotTabDLL.SetHotTabScreenOffTimeMode(300, 1);
                    break;
                // The EN_PON case and any unmatched index leave the DLL's screen-off settings as
                // they are.
                case (int)ModeIndex.EN_PON:
                    break;
                default:
                    break;
            }
            GlobalVariable.DebugMessage("draleren", "AppliedScreenOff end", GlobalVariable.bDebug);
        }

        private void AppliedLightSensor()
        {
            string tempString = "";
            // A missing key is treated as "False" and written, so the menu item and the DLL start
            // from the same off state.
            if (false == registryHandler.RegistryRead("AutoBrightness", ref tempString))
            {
                tempString = "False";
                registryHandler.RegistryWrite("AutoBrightness", "False");
            }
            // The menu check mark is the single source for the on/off choice: checked sends 1 to
            // the DLL, unchecked sends 0. Boolean.Parse ignores case, but any other text throws.
            autoBrightnessToolStripMenuItem.Checked = Boolean.Parse(tempString);

            if (true == autoBrightnessToolStripMenuItem.Checked)
            {
                HotTabDLL.SetLightSensorOnOff(1);
            }
            else
            {
                HotTabDLL.SetLightSensorOnOff(0);
            }
        }

        //ProximitySensor
        private void AppliedProximitySensor()
        {
            string tempString = "";
            // Same pattern as AppliedLightSensor. A missing Proximity key becomes "False" and is
            // stored.
            if (false == registryHandler.RegistryRead("Proximity", ref tempString))
            {
                tempString = "False";
                registryHandler.RegistryWrite("Proximity", "False");
            }
            // The menu check state decides whether the DLL receives 1 (on) or 0 (off).
            ProximityToolStripMenuItem.Checked = Boolean.Parse(tempString);

            if (true == ProximityToolStripMenuItem.Checked)
            {
                HotTabDLL.SetProximitySensorOnOff(1);
            }
            else
            {
                HotTabDLL.SetProximitySensorOnOff(0);
            }
        }

      

    }
}
