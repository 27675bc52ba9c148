/*
 * Turns the tray application's window messages into device actions. It handles custom hotkey
 * messages for brightness, volume, wireless, camera, barcode, function keys and battery alerts,
 * plus two system message codes that report power and display changes. Each handled message leads
 * to one or more of three things: a HotTabDLL call, a value written through registryHandler, or
 * one on-screen form shown after HideFormQuickly and HideOthersForm have cleared the others. Form
 * fields such as iCurrentBrightnessValue, isDCChargingTmp, BarcodeFlag and
 * bNotifyIconMouseDoubleClickRun carry state from one message to the next. Every message then
 * reaches base.WndProc, except the network navigation messages that return early while the network
 * form is hidden. CloseScreenLockHandler removes the screen-unlock bar and releases both button
 * locks.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Management;
using System.Security.Cryptography;
using System.Threading;
using GlobalVar;
using GUIComponentLib;
using HotTab.Properties;

namespace HotTab
{
    public partial class FormMain : BGForm
    {
        // this override for Windows message

        protected override void WndProc(ref Message m)
        {
            // Receives the out value of Check_OSDirection in the 0x06/0x07 sub-case. The 0x007E
            // case declares its own uint for the same call.
            UInt32 iDeviceState = 0;
            // Reused across branches. It holds a brightness level computed from the message, an EC
            // brightness level converted from power-management data, or a volume step.
            int iReturnValue;
            // Filled by RegistryRead with either a saved brightness level (0x0A sub-case) or the
            // command string mapped to a function button, which Process_Execute then runs.
            string tmpRegRead = "";
            // Allocated only in the About branch, as six strings that formVersion.ShowVersion
            // displays.
            string[] sVersionInformation;

            // Cleared at the start of every message, so DC_Changed can be true only inside the
            // 0x0A sub-case that detected a charge-state flip. As a result, the first debug line
            // in that sub-case always logs false.
            DC_Changed = false;

            switch (m.Msg)
            {
                // All brightness hotkey messages share one handler. The level is derived from how
                // far the message code lies from WM_HOTTAB_BRIGHTNESS_SWITCH_UP.
                case HotTabConstant.WM_HOTTAB_BRIGHTNESS_SWITCH_UP:
                case HotTabConstant.WM_HOTTAB_BRIGHTNESS_SWITCH_DOWN:
                case HotTabConstant.WM_HOTTAB_BRIGHTNESS_SET_MINIMUM:
                case HotTabConstant.WM_HOTTAB_BRIGHTNESS_SET_1:
                case HotTabConstant.WM_HOTTAB_BRIGHTNESS_SET_2:
                case HotTabConstant.WM_HOTTAB_BRIGHTNESS_SET_3:
                case HotTabConstant.WM_HOTTAB_BRIGHTNESS_SET_4:
                case HotTabConstant.WM_HOTTAB_BRIGHTNESS_SET_5:
                case HotTabConstant.WM_HOTTAB_BRIGHTNESS_SET_MAXIMUM:
                    // Sets the same count of 3 that the 0x8013 power-setting sub-case sets.
                    timeOfClearBrightnessCount = 3;

                    // The offset from SWITCH_UP becomes the level, so SWITCH_UP itself gives 0 and
                    // any message two codes above it gives 2.
                    iReturnValue = m.Msg - HotTabConstant.WM_HOTTAB_BRIGHTNESS_SWITCH_UP;

                    // On VISTA with a nonzero iBrightnessLength, the level comes from
                    // iCurrentBrightnessValue, the last value stored by the 0x8013 sub-case. A
                    // value of -1 there counts as unset, and the message offset is used instead.
                    if (iBrightnessLength != 0 && OSName.Equals("VISTA"))
                    {
                        if (iCurrentBrightnessValue == -1)
                            iReturnValue = m.Msg - HotTabConstant.WM_HOTTAB_BRIGHTNESS_SWITCH_UP;
                        else
                            iReturnValue = iCurrentBrightnessValue;
                    }

                    // The key follows isDCCharging: true stores the level under
                    // BatteryBrightnessLevel, false under ACBrightnessLevel. The 0x0A sub-case
                    // reads these same keys back when the charge state flips and reapplies the
                    // stored level.
                    if (isDCCharging == true)
                        registryHandler.RegistryWrite("BatteryBrightnessLevel", iReturnValue.ToString());
                    else
                        registryHandler.RegistryWrite("ACBrightnessLevel", iReturnValue.ToString());

                    // NoMenuBatteryInfoSupport picks which of the two brightness OSD forms is
                    // used. Here the form is only refreshed if it is already visible; it is not
                    // opened.
                    if (GlobalVar.GlobalVariable.NoMenuBatteryInfoSupport == 0)
                    {
                        if (formBrightness.Visible)
                            formBrightness.ShowBrightness(iReturnValue);
                    }
                    else
                    {
                        if (formBrightnessBattery.Visible)
                            formBrightnessBattery.ShowBrightnessCollection(iReturnValue);
                    }

                    // Only when iBrightnessLength is zero does this handler push the level to
                    // hardware itself, through BrightnessFromWinIO. Otherwise it only records and
                    // displays the level.
                    if (iBrightnessLength == 0)
                        HotTabDLL.BrightnessFromWinIO((UInt32)iReturnValue);

                    // The OSD is opened when bIsShowBrightness is set or the form is already
                    // showing. The other forms are hidden first, so an already-visible form can
                    // receive ShowBrightness twice for one message.
                    if (GlobalVar.GlobalVariable.NoMenuBatteryInfoSupport == 0)
                    {
                        if (HotTabDLL.bIsShowBrightness || formBrightness.Visible)
                        {
                            HideFormQuickly();
                            HideOthersForm(formBrightness);

                            formBrightness.ShowBrightness(iReturnValue);
                        }
                    }
                    else
                    {
                        if (HotTabDLL.bIsShowBrightness || formBrightnessBattery.Visible)
                        {
                            HideFormQuickly();
                            HideOthersForm(formBrightnessBattery);

                            formBrightnessBattery.ShowBrightnessCollection(iReturnValue);
                        }
                    }

                    // Set after every brightness message, so later brightness messages open the
                    // OSD even while it is hidden, unless code outside this method clears the
                    // flag.
                    HotTabDLL.bIsShowBrightness = true;
                    break;
                // A system message whose sub-code arrives in WParam. Only the sub-codes listed
                // below are acted on; any other WParam falls through to base.WndProc.
                case 0x0218:

                    switch (m.WParam.ToInt32())
                    {
                        // Hides the barcode form if it is visible, and again if BarcodeFlag is
                        // set. Clearing BarcodeFlag makes the next 2D barcode message in OEM mode
                        // call ShowForm instead of StartScan. The function button is then locked.
                        case 0x04:
                            if (GlobalVar.GlobalVariable.DeviceSupport.Barcode)
                            {
                                if (formBarcode.Visible)
                                    formBarcode.HideForm();

                                if (BarcodeFlag == true)
                                {
                                    formBarcode.HideForm();
                                    BarcodeFlag = false;
                                }
                            }
                            HotTabDLL.WinIO_FunctionButtonLock();
                            break;
                        // Re-reads screen orientation and re-rotates the camera. The menu button
                        // lock follows whether screenUnlockBarForm still exists, so a screen lock
                        // that was active stays locked. The function button is then unlocked and
                        // brightness reapplied.
                        case 0x06:
                        case 0x07:
                            HotTabDLL.Check_OSDirection(out iDeviceState);
                            CameraAutoRotate();
                            if (screenUnlockBarForm == null)
                                HotTabDLL.WinIO_MenuButtonUnlock();
                            else
                                HotTabDLL.WinIO_MenuButtonLock();

                            HotTabDLL.WinIO_FunctionButtonUnlock();

                            AppliedBrightness();

                            // The network form is disposed and rebuilt from registryHandler, so
                            // the form field never points at a disposed form after this sub-case.
                            formNetwork.Dispose();
                            formNetwork = new FormNetwork(registryHandler);

                            // Pauses 8000 ms through HotTabDLL.Sleep before this sub-case ends and
                            // the message reaches base.WndProc.
                            HotTabDLL.Sleep(8000);
                            break;
                        // Charge-state sub-code. It refreshes isDCCharging and, when the state
                        // differs from the previous one, reapplies the brightness level saved for
                        // the new power source.
                        case 0x0A:

                            // Sets the shared counter to 3 before any other work in this sub-case.
                            timeOfChargeInfoCount = 3;

                            GlobalVar.GlobalVariable.DebugMessage("tabvendor", "WndProc 1 0x0a " + DC_Changed, GlobalVar.GlobalVariable.bDebug);

                            // Waits 20 ms before querying IsDCCharging.
                            HotTabDLL.Sleep(20);

                            isDCCharging = HotTabDLL.IsDCCharging();
                            // Change detection runs only off VISTA. isDCChargingTmp keeps the
                            // previous state across messages. Example: previous false, now true
                            // sets DC_Changed and applies BatteryBrightnessLevel; a later 0x0A
                            // that still reads true changes nothing.
                            if (OSName.Equals("VISTA") == false)
                            {
                                if (isDCCharging != isDCChargingTmp)
                                {
                                    DC_Changed = true;
                                }

                                isDCChargingTmp = isDCCharging;

                                GlobalVar.GlobalVariable.DebugMessage("tabvendor", "WndProc 2 0x0a " + DC_Changed, GlobalVar.GlobalVariable.bDebug);
                                if (DC_Changed == true)
                                {
                                    if (isDCCharging == true)
                                    {
                                        // The value read here is the one the brightness hotkey
                                        // branch wrote for the same isDCCharging state.
                                        registryHandler.RegistryRead("BatteryBrightnessLevel", ref tmpRegRead);
                                        // Pauses 600 ms after each read, on either power source,
                                        // before the level is applied.
                                        HotTabDLL.Sleep(600);
                                    }
                                    else
                                    {
                                        registryHandler.RegistryRead("ACBrightnessLevel", ref tmpRegRead);
                                        HotTabDLL.Sleep(600);
                                    }

                                    // The registry string is parsed as an unsigned level and
                                    // passed to SetBrightnessBetweenBatteryAndAC.
                                    HotTabDLL.SetBrightnessBetweenBatteryAndAC(UInt32.Parse(tmpRegRead));
                                }
                            }

                            break;
                        // Power-setting sub-code. LParam points to a POWERBROADCAST_SETTING block
                        // whose Data field holds the brightness chosen by power management.
                        case 0x8013:
                            GlobalVar.GlobalVariable.DebugMessage("tabvendor", "WndProc 0x8013", GlobalVar.GlobalVariable.bDebug);

                            timeOfClearBrightnessCount = 3;

                            // Copies the unmanaged structure at LParam into a managed
                            // HotTabDLL.POWERBROADCAST_SETTING value so that Data can be read.
                            HotTabDLL.POWERBROADCAST_SETTING structureOfPMBrightness = (HotTabDLL.POWERBROADCAST_SETTING)Marshal.PtrToStructure(m.LParam, typeof(HotTabDLL.POWERBROADCAST_SETTING));

                            GlobalVar.GlobalVariable.DebugMessage("tabvendor", "WndProc 0x8013 [" + structureOfPMBrightness.Data + "]", GlobalVar.GlobalVariable.bDebug);

                            // Data is cast to Byte and converted to the EC level scale used by the
                            // hotkey path and the registry keys.
                            iReturnValue = HotTabDLL.BrightnessPMLevelConvertECLevel((Byte)structureOfPMBrightness.Data);

                            // A negative result is not written to the registry. It is still
                            // assigned to iCurrentBrightnessValue and passed on below.
                            if (iReturnValue >= 0)
                            {
                                // Queries IsDCCharging directly instead of using the isDCCharging
                                // field, to choose the registry key that matches the current power
                                // source.
                                if (HotTabDLL.IsDCCharging())
                                    registryHandler.RegistryWrite("BatteryBrightnessLevel", iReturnValue.ToString());
                                else
                                    registryHandler.RegistryWrite("ACBrightnessLevel", iReturnValue.ToString());
                            }

                            // The brightness hotkey branch reads this value back on VISTA when
                            // iBrightnessLength is nonzero, treating -1 as unset.
                            iCurrentBrightnessValue = iReturnValue;

                            // The OSD is refreshed only when iBrightnessLength is nonzero and the
                            // matching form is already visible; this sub-case never opens it.
                            if (iBrightnessLength != 0)
                            {
                                if (GlobalVar.GlobalVariable.NoMenuBatteryInfoSupport == 0)
                                {
                                    if (formBrightness.Visible)
                                        formBrightness.ShowBrightness(iReturnValue);
                                }
                                else
                                {
                                    if (formBrightnessBattery.Visible)
                                        formBrightnessBattery.ShowBrightnessCollection(iReturnValue);
                                }
                            }

                            GlobalVar.GlobalVariable.DebugMessage("tabvendor", "WndProc 0x8013 [" + iReturnValue.ToString() + "]", GlobalVar.GlobalVariable.bDebug);

                            // Applies the converted level in every run of this sub-case, whatever
                            // value the registry check above took.
                            HotTabDLL.BrightnessFromPowerManagement((UInt32)iReturnValue);

                            GlobalVar.GlobalVariable.DebugMessage("tabvendor", "WndProc 0x8013 end", GlobalVar.GlobalVariable.bDebug);

                            break;
                    }
                    break;
                // Mute calls KeyboardF11UpButton_Click. It then shows the volume read back
                // afterwards in whichever volume OSD NoMenuBatteryInfoSupport selects.
                case HotTabConstant.WM_HOTTAB_VOLUME_SET_MUTE:
                    HotTabDLL.KeyboardF11UpButton_Click();

                    if (GlobalVar.GlobalVariable.NoMenuBatteryInfoSupport == 0)
                    {
                        HideFormQuickly();
                        HideOthersForm(formVolume);

                        formVolume.ShowVolume(HotTabDLL.Volume_GetVolume());
                    }
                    else
                    {
                        HideFormQuickly();
                        HideOthersForm(formVolumeBattery);

                        formVolumeBattery.ShowVolumeCollection(HotTabDLL.Volume_GetVolume());
                    }
                    break;
                // Volume up reads the current step, adds one and caps it at 8, then shows it and
                // sets it. Example: 3 becomes 4, and 8 stays 8.
                case HotTabConstant.WM_HOTTAB_VOLUME_UP:
                    if (GlobalVar.GlobalVariable.NoMenuBatteryInfoSupport == 0)
                    {
                        HideFormQuickly();
                        HideOthersForm(formVolume);

                        iReturnValue = HotTabDLL.Volume_GetVolume();
                        iReturnValue = (iReturnValue + 1) > 8 ? 8 : (iReturnValue + 1);

                        formVolume.ShowVolume(iReturnValue);
                        // The OSD is updated with the new step before Volume_SetVolume applies it.
                        HotTabDLL.Volume_SetVolume(iReturnValue);
                    }
                    else
                    {
                        HideFormQuickly();
                        HideOthersForm(formVolumeBattery);

                        iReturnValue = HotTabDLL.Volume_GetVolume();
                        iReturnValue = (iReturnValue + 1) > 8 ? 8 : (iReturnValue + 1);

                        formVolumeBattery.ShowVolumeCollection(iReturnValue);
                        HotTabDLL.Volume_SetVolume(iReturnValue);
                    }
                    break;
                // Volume down subtracts one with a floor of 0, using the same show-then-set order.
                // Example: 5 becomes 4, and 0 stays 0.
                case HotTabConstant.WM_HOTTAB_VOLUME_DOWN:
                    if (GlobalVar.GlobalVariable.NoMenuBatteryInfoSupport == 0)
                    {
                        HideFormQuickly();
                        HideOthersForm(formVolume);

                        iReturnValue = HotTabDLL.Volume_GetVolume();
                        iReturnValue = (iReturnValue - 1) < 0 ? 0 : (iReturnValue - 1);

                        formVolume.ShowVolume(iReturnValue);
                        HotTabDLL.Volume_SetVolume(iReturnValue);
                    }
                    else
                    {
                        HideFormQuickly();
                        HideOthersForm(formVolumeBattery);

                        iReturnValue = HotTabDLL.Volume_GetVolume();
                        iReturnValue = (iReturnValue - 1) < 0 ? 0 : (iReturnValue - 1);

                        formVolumeBattery.ShowVolumeCollection(iReturnValue);
                        HotTabDLL.Volume_SetVolume(iReturnValue);
                    }
                    break;
                // With DeviceControl equal to 1, each WLBT_ON message opens formWLBT with its own
                // index. ON_ALL passes 0, ON_WIFI 1, ON_MOBILE 2 and ON_BLUETOOTH 3.
                case HotTabConstant.WM_HOTTAB_WLBT_ON_ALL:
                    if (GlobalVar.GlobalVariable.DeviceControl == 1)
                    {
                        HideFormQuickly();
                        HideOthersForm(formWLBT);
                        formWLBT.ShowWLBT(0);
                    }
                    break;
                case HotTabConstant.WM_HOTTAB_WLBT_ON_WIFI:
                    if (GlobalVar.GlobalVariable.DeviceControl == 1)
                    {
                        HideFormQuickly();
                        HideOthersForm(formWLBT);
                        formWLBT.ShowWLBT(1);
                    }
                    break;
                case HotTabConstant.WM_HOTTAB_WLBT_ON_MOBILE:
                    if (GlobalVar.GlobalVariable.DeviceControl == 1)
                    {
                        HideFormQuickly();
                        HideOthersForm(formWLBT);
                        formWLBT.ShowWLBT(2);
                    }
                    break;
                case HotTabConstant.WM_HOTTAB_WLBT_ON_BLUETOOTH:
                    if (GlobalVar.GlobalVariable.DeviceControl == 1)
                    {
                        HideFormQuickly();
                        HideOthersForm(formWLBT);
                        formWLBT.ShowWLBT(3);
                    }
                    break;
                // This is the opposite condition: the network form opens only when DeviceControl
                // is not 1.
                case HotTabConstant.WM_HOTTAB_WLBT_FORM_SHOW:
                    if (GlobalVar.GlobalVariable.DeviceControl != 1)
                    {
                        HideFormQuickly();
                        HideOthersForm(formNetwork);
                        formNetwork.ShowForm();
                    }

                    break;
                // Network navigation messages act only while formNetwork is visible. Returning
                // here skips base.WndProc for that message.
                case HotTabConstant.WM_HOTTAB_WLBT_NETWORK_UP:
                    if (!formNetwork.Visible)
                        return;

                    formNetwork.ShowNetworkUp();
                    break;
                case HotTabConstant.WM_HOTTAB_WLBT_NETWORK_DOWN:
                    if (!formNetwork.Visible)
                        return;

                    formNetwork.ShowNetworkDown();
                    break;
                case HotTabConstant.WM_HOTTAB_WLBT_NETWORK_ENTER:
                    if (!formNetwork.Visible)
                        return;

                    formNetwork.ShowNetworkEnter();
                    break;
                // The online-enter message is handled the same way as the plain enter message.
                case HotTabConstant.WM_HOTTAB_WLBT_NETWORK_ONLINE_ENTER:
                    if (!formNetwork.Visible)
                        return;

                    formNetwork.ShowNetworkEnter();
                    break;
                // The snapshot is taken through the click handler of the static camera instance,
                // chosen by NewCameraSupport. It runs only when that instance exists and is not in
                // record mode, and it passes a null sender.
                case HotTabConstant.WM_HOTTAB_CAMERA_TAKE_PICTURE:
                    if (GlobalVar.GlobalVariable.DeviceSupport.Camera)
                    {
                        if (GlobalVar.GlobalVariable.NewCameraSupport == 0)
                        {
                            if (FormCamera.formCamera != null)
                                if (FormCamera.currentStatus != playmode.record)
                                    FormCamera.formCamera.bgBoxSnapshot_Click(null, new EventArgs());
                        }
                        else
                        {
                            if (FormCameraFullScreen.formCameraFullScreen != null)
                                if (FormCameraFullScreen.currentStatus != playmode.record)
                                    FormCameraFullScreen.formCameraFullScreen.bgBoxSnapshot_Click(null, new EventArgs());
                        }
                    }
                    break;
                // In OEM mode this message synthesizes keystrokes whose sequence depends on
                // LanguageFlag. Otherwise it runs the F1 short-press mapping: "MouseDisable"
                // toggles the main form, and any other setting executes the registry value named
                // by INMapping_FunctionButton[0].
                case HotTabConstant.WM_HOTTAB_LANGUAGE_SWITCH_UP:
                    if (GlobalVar.GlobalVariable.OemSpecialVersion == 1)
                    {
                        if(LanguageFlag == true)
                        {
                            // A single key is pressed and released: one down event, then a
                            // KEYEVENTF_KEYUP event for the same key.
                            HotTabDLL.keybd_event(0xBF, 0x00, 0x00000000, 0);
                            HotTabDLL.keybd_event(0xBF, 0x00, HotTabDLL.KEYEVENTF_KEYUP, 0);
                        }
                        else
                        {
                            // The first key is held down around a press and release of the second
                            // key. The release order mirrors the press order, so no key is left
                            // down.
                            HotTabDLL.keybd_event(0x10, 0x2A, 0x00000000, 0);
                            HotTabDLL.keybd_event(0x33, 0x04, 0x00000000, 0);
                            HotTabDLL.keybd_event(0x33, 0x04, HotTabDLL.KEYEVENTF_KEYUP, 0);
                            HotTabDLL.keybd_event(0x10, 0x2A, HotTabDLL.KEYEVENTF_KEYUP, 0);
                        }
                    }
                    else
                    {
                        if (GlobalVar.GlobalVariable.FnKey.F1.Active == true)
                        {
                            if (GlobalVar.GlobalVariable.FnKey.F1.Short == "MouseDisable")
                            {
                                SwitchShowHideForm();
                            }
                            else
                            {
                                registryHandler.RegistryRead((string)INMapping_FunctionButton[0], ref tmpRegRead);
                                Process_Execute(tmpRegRead);
                            }
                        }
                    }
                    break;
                // Sends the same OEM keystrokes as SWITCH_UP. Outside OEM mode it uses the F1
                // long-press setting and mapping index 1.
                case HotTabConstant.WM_HOTTAB_LANGUAGE_SWITCH_DOWN:
                    if (GlobalVar.GlobalVariable.OemSpecialVersion == 1)
                    {
                        if (LanguageFlag == true)
                        {
                            HotTabDLL.keybd_event(0xBF, 0x00, 0x00000000, 0);
                            HotTabDLL.keybd_event(0xBF, 0x00, HotTabDLL.KEYEVENTF_KEYUP, 0);
                        }
                        else
                        {
                            HotTabDLL.keybd_event(0x10, 0x2A, 0x00000000, 0);
                            HotTabDLL.keybd_event(0x33, 0x04, 0x00000000, 0);
                            HotTabDLL.keybd_event(0x33, 0x04, HotTabDLL.KEYEVENTF_KEYUP, 0);
                            HotTabDLL.keybd_event(0x10, 0x2A, HotTabDLL.KEYEVENTF_KEYUP, 0);
                        }
                    }
                    else
                    {
                        if (GlobalVar.GlobalVariable.FnKey.F1.Active == true)
                        {
                            if (GlobalVar.GlobalVariable.FnKey.F1.Long == "MouseDisable")
                            {
                                SwitchShowHideForm();
                            }
                            else
                            {
                                registryHandler.RegistryRead((string)INMapping_FunctionButton[1], ref tmpRegRead);
                                Process_Execute(tmpRegRead);
                            }
                        }
                    }
                    break;
                // The OEM sequences hold the same first key around a different second key, chosen
                // by LanguageFlag. Otherwise this runs the F2 short-press mapping at index 2.
                case HotTabConstant.WM_HOTTAB_BROWSER_TOUCH_KEYBOARD:
                    if (GlobalVar.GlobalVariable.OemSpecialVersion == 1)
                    {
                        if (LanguageFlag == true)
                        {
                            HotTabDLL.keybd_event(0x10, 0x2A, 0x00000000, 0);
                            HotTabDLL.keybd_event(0xBB, 0x1B, 0x00000000, 0);
                            HotTabDLL.keybd_event(0xBB, 0x1B, HotTabDLL.KEYEVENTF_KEYUP, 0);
                            HotTabDLL.keybd_event(0x10, 0x2A, HotTabDLL.KEYEVENTF_KEYUP, 0);
                        }
                        else
                        {
                            HotTabDLL.keybd_event(0x10, 0x2A, 0x00000000, 0);
                            HotTabDLL.keybd_event(0x38, 0x09, 0x00000000, 0);
                            HotTabDLL.keybd_event(0x38, 0x09, HotTabDLL.KEYEVENTF_KEYUP, 0);
                            HotTabDLL.keybd_event(0x10, 0x2A, HotTabDLL.KEYEVENTF_KEYUP, 0);
                        }
                    }
                    else
                    {
                        if ((GlobalVar.GlobalVariable.FnKey.F2.Active == true) && (GlobalVar.GlobalVariable.FnKey.F2.Active == true))
                        {
                            if (GlobalVar.GlobalVariable.FnKey.F2.Short == "MouseDisable")
                            {
                                SwitchShowHideForm();
                            }
                            else
                            {
                                registryHandler.RegistryRead((string)INMapping_FunctionButton[2], ref tmpRegRead);
                                Process_Execute(tmpRegRead);
                            }
                        }
                    }
                    break;
                // Sends the same OEM keystrokes as the touch keyboard message. Outside OEM mode it
                // uses the F2 long-press setting and mapping index 3.
                case HotTabConstant.WM_HOTTAB_BROWSER_ON_SCREEN_KEYBOARD:
                    if (GlobalVar.GlobalVariable.OemSpecialVersion == 1)
                    {
                        if (LanguageFlag == true)
                        {
                            HotTabDLL.keybd_event(0x10, 0x2A, 0x00000000, 0);
                            HotTabDLL.keybd_event(0xBB, 0x1B, 0x00000000, 0);
                            HotTabDLL.keybd_event(0xBB, 0x1B, HotTabDLL.KEYEVENTF_KEYUP, 0);
                            HotTabDLL.keybd_event(0x10, 0x2A, HotTabDLL.KEYEVENTF_KEYUP, 0);
                        }
                        else
                        {
                            HotTabDLL.keybd_event(0x10, 0x2A, 0x00000000, 0);
                            HotTabDLL.keybd_event(0x38, 0x09, 0x00000000, 0);
                            HotTabDLL.keybd_event(0x38, 0x09, HotTabDLL.KEYEVENTF_KEYUP, 0);
                            HotTabDLL.keybd_event(0x10, 0x2A, HotTabDLL.KEYEVENTF_KEYUP, 0);
                        }
                    }
                    else
                    {
                        if (GlobalVar.GlobalVariable.FnKey.F2.Active == true)
                        {
                            if (GlobalVar.GlobalVariable.FnKey.F2.Long == "MouseDisable")
                            {
                                SwitchShowHideForm();
                            }
                            else
                            {
                                registryHandler.RegistryRead((string)INMapping_FunctionButton[3], ref tmpRegRead);
                                Process_Execute(tmpRegRead);
                            }
                        }
                    }
                    break;
                // In OEM mode the sequence is sent without checking LanguageFlag. Otherwise, and
                // only if F3 is active, the F3 short-press mapping at index 4 runs.
                case HotTabConstant.WM_HOTTAB_MEDIA_ALLMEDIA:
                    if (GlobalVar.GlobalVariable.OemSpecialVersion == 1)
                    {
                        HotTabDLL.keybd_event(0x10, 0x2A, 0x00000000, 0);
                        HotTabDLL.keybd_event(0x31, 0x02, 0x00000000, 0);
                        HotTabDLL.keybd_event(0x31, 0x02, HotTabDLL.KEYEVENTF_KEYUP, 0);
                        HotTabDLL.keybd_event(0x10, 0x2A, HotTabDLL.KEYEVENTF_KEYUP, 0);
                    }
                    else
                    if (GlobalVar.GlobalVariable.FnKey.F3.Active == true)
                    {
                        if (GlobalVar.GlobalVariable.FnKey.F3.Short == "MouseDisable")
                        {
                            SwitchShowHideForm();
                        }
                        else
                        {
                            registryHandler.RegistryRead((string)INMapping_FunctionButton[4], ref tmpRegRead);
                            Process_Execute(tmpRegRead);
                        }
                    }
                    break;
                // In OEM mode a single key press and release is sent. Otherwise the F3 long-press
                // mapping at index 5 runs.
                case HotTabConstant.WM_HOTTAB_MEDIA_NEXT:
                    if (GlobalVar.GlobalVariable.OemSpecialVersion == 1)
                    {
                        HotTabDLL.keybd_event(0x72, 0x00, 0x00000000, 0);
                        HotTabDLL.keybd_event(0x72, 0x00, HotTabDLL.KEYEVENTF_KEYUP, 0);
                    }
                    else
                    {
                        if (GlobalVar.GlobalVariable.FnKey.F3.Active == true)
                        {
                            if (GlobalVar.GlobalVariable.FnKey.F3.Long == "MouseDisable")
                            {
                                SwitchShowHideForm();
                            }
                            else
                            {
                                registryHandler.RegistryRead((string)INMapping_FunctionButton[5], ref tmpRegRead);
                                Process_Execute(tmpRegRead);
                            }
                        }
                    }
                    break;
                // F4 short press uses mapping index 8. This method reads no entry at indexes 6 or
                // 7.
                case HotTabConstant.WM_HOTTAB_BROWSER_X:

                    if (GlobalVar.GlobalVariable.FnKey.F4.Active == true)
                    {
                        if (GlobalVar.GlobalVariable.FnKey.F4.Short == "MouseDisable")
                        {
                            SwitchShowHideForm();
                        }
                        else
                        {
                            registryHandler.RegistryRead((string)INMapping_FunctionButton[8], ref tmpRegRead);
                            Process_Execute(tmpRegRead);
                        }
                    }
                    break;
                // F4 long press uses mapping index 9.
                case HotTabConstant.WM_HOTTAB_BROWSER_Y:
                    if (GlobalVar.GlobalVariable.FnKey.F4.Active == true)
                    {
                        if (GlobalVar.GlobalVariable.FnKey.F4.Long == "MouseDisable")
                        {
                            SwitchShowHideForm();
                        }
                        else
                        {
                            registryHandler.RegistryRead((string)INMapping_FunctionButton[9], ref tmpRegRead);
                            Process_Execute(tmpRegRead);
                        }
                    }
                    break;
                // F5 short press uses mapping index 10.
                case HotTabConstant.WM_HOTTAB_CAMERA_CAMERA:
                    if (GlobalVar.GlobalVariable.FnKey.F5.Active == true)
                    {
                        if (GlobalVar.GlobalVariable.FnKey.F5.Short == "MouseDisable")
                        {
                            SwitchShowHideForm();
                        }
                        else
                        {
                            registryHandler.RegistryRead((string)INMapping_FunctionButton[10], ref tmpRegRead);
                            Process_Execute(tmpRegRead);
                        }
                    }
                    break;
                // F5 long press uses mapping index 11, the highest index read here.
                case HotTabConstant.WM_HOTTAB_CAMERA_WEBCAM:
                    if (GlobalVar.GlobalVariable.FnKey.F5.Active == true)
                    {
                        if (GlobalVar.GlobalVariable.FnKey.F5.Long == "MouseDisable")
                        {
                            SwitchShowHideForm();
                        }
                        else
                        {
                            registryHandler.RegistryRead((string)INMapping_FunctionButton[11], ref tmpRegRead);
                            Process_Execute(tmpRegRead);
                        }
                    }
                    break;
                // Both webcam splash messages execute the same "WebcamSplash" command.
                case HotTabConstant.WM_HOTTAB_WEBCAM_SPLASH_OFF:
                    Process_Execute("WebcamSplash");
                    break;
                case HotTabConstant.WM_HOTTAB_WEBCAM_SPLASH:
                    Process_Execute("WebcamSplash");
                    break;
                // Both 2D barcode messages execute the same "barcode" command through
                // Process_Execute.
                case HotTabConstant.HOTTAB_WM_2D_BARCODE:
                    Process_Execute("barcode");
                    break;
                case HotTabConstant.HOTTAB_WM_2D_BARCODE_ON_SCREEN_KEYBOARD:
                    Process_Execute("barcode");
                    break;
                // S3 handling runs on a background thread, so this handler returns at once and the
                // thread does not keep the process alive on exit.
                case HotTabConstant.WM_HOTTAB_DEVICE_S3:
                    Thread S3Thread = new Thread(HotTabFunction.S3Thread);
                    S3Thread.IsBackground = true;
                    S3Thread.Start();
                    break;
                // Shutdown alert: a sound plays in OEM mode or when WarningSound is 1. Both panel
                // groups are deselected, and the battery panel then shows one of two images chosen
                // by HotSwapWarningImage.
                case HotTabConstant.WM_HOTTAB_DEVICE_SHUTDOWN:
                    if (GlobalVar.GlobalVariable.OemSpecialVersion == 1 || GlobalVar.GlobalVariable.WarningSound == 1)
                        StartSoundFile();

                    bgPanelGroupFunctionButton.SendUnselected(null);
                    bgPanelGroup.SendUnselected(null);

                    if (GlobalVar.GlobalVariable.HotSwapWarningImage == 1)
                        bgPanelBatteryMessage.BackgroundImage = Resources.Replace_Battery_immediately;
                    else
                        bgPanelBatteryMessage.BackgroundImage = Resources.EN_Background_BatteryLow;

                    bgPanelBatteryMessage.Visible = true;
                    // The panel is made visible before ShowForm so the main form appears with the
                    // message already showing.
                    ShowForm();
                    break;
                // Low-battery warning: an FKeyCount above 3 selects the alternate swap image. For
                // example, 4 gives WarmSwap2 and 3 gives WarmSwap.
                case HotTabConstant.WM_HOTTAB_DEVICE_WARNING:
                    bgPanelGroupFunctionButton.SendUnselected(null);
                    bgPanelGroup.SendUnselected(null);

                    if (GlobalVar.GlobalVariable.FKeyCount > 3)
                        bgPanelBatteryMessage.BackgroundImage = Resources.EN_Background_BatteryLowWarmSwap2;
                    else
                        bgPanelBatteryMessage.BackgroundImage = Resources.EN_Background_BatteryLowWarmSwap;

                    bgPanelBatteryMessage.Visible = true;
                    ShowForm();
                    break;
                // Small-battery warning uses a single fixed image. It follows the same deselect,
                // show-panel, ShowForm order.
                case HotTabConstant.WM_HOTTAB_DEVICE_WARNING_SMALL_BATTERY:
                    bgPanelGroupFunctionButton.SendUnselected(null);
                    bgPanelGroup.SendUnselected(null);
                    bgPanelBatteryMessage.BackgroundImage = Resources.EN_Background_BatteryLowSmallBattery;

                    bgPanelBatteryMessage.Visible = true;
                    ShowForm();
                    break;
                // Battery information comes from HotTabDLL when BatteryInfoMode is 1 and from WMI
                // otherwise. It is always shown with selector 0 in the one-battery form.
                case HotTabConstant.WM_HOTTAB_DEVICE_INFORMATION_BATTERY11:
                    HideFormQuickly();
                    HideOthersForm(null);

                    if (GlobalVar.GlobalVariable.BatteryInfoMode == 1)
                        batteryInformation = HotTabDLL.GetBatteryInformation();
                    else
                        batteryInformation = wmiHandler.GetWMI_BatteryInformation();

                    formBatteryOne.ShowBattery(0, batteryInformation);

                    // The list is emptied and the field nulled after display, so no battery data
                    // stays in the field between messages.
                    batteryInformation.Clear();
                    batteryInformation = null;
                    break;
                // In mode 1 the list starts as a copy of batteryInformationTmp and is fetched
                // again when the DLL reports a different count.
                case HotTabConstant.WM_HOTTAB_DEVICE_INFORMATION_BATTERY12:
                    {
                        HideFormQuickly();
                        HideOthersForm(null);

                        if (GlobalVar.GlobalVariable.BatteryInfoMode == 1)
                        {
                            batteryInformation = new List<string>();

                            for (int i = 0; i < batteryInformationTmp.Count; i++)
                            {
                                batteryInformation.Add(batteryInformationTmp[i]);
                            }

                            if (HotTabDLL.GetBatteryInformationCount() != batteryInformation.Count)
                            {
                                batteryInformation.Clear();
                                batteryInformation = null;

                                batteryInformation = HotTabDLL.GetBatteryInformation();
                            }
                        }
                        else
                            batteryInformation = wmiHandler.GetWMI_BatteryInformation();

                        int iBatteryInformationCount = 0;

                        // In mode 1 the form is chosen from batteryInformationTmp.Count, even when
                        // the list was fetched again above. Example: two cached entries call
                        // formBatteryTwo.ShowBattery(1, ...).
                        if (GlobalVar.GlobalVariable.BatteryInfoMode == 1)
                            iBatteryInformationCount = batteryInformationTmp.Count;
                        else
                            iBatteryInformationCount = batteryInformation.Count;

                        // Counts 0 and 1 use the one-battery form and 2 uses the two-battery form.
                        // Any other count shows nothing, but the list is still cleared.
                        switch (iBatteryInformationCount)
                        {
                            case 0:
                                formBatteryOne.ShowBattery(0, batteryInformation);
                                break;
                            case 1:
                                formBatteryOne.ShowBattery(1, batteryInformation);
                                break;
                            case 2:
                                formBatteryTwo.ShowBattery(1, batteryInformation);
                                break;
                        }

                        batteryInformation.Clear();
                        batteryInformation = null;
                        break;
                    }
                // Same flow as BATTERY12, but with selector 2 for the one- and two-battery forms.
                case HotTabConstant.WM_HOTTAB_DEVICE_INFORMATION_BATTERY21:
                    {
                        HideFormQuickly();
                        HideOthersForm(null);

                        if (GlobalVar.GlobalVariable.BatteryInfoMode == 1)
                        {
                            batteryInformation = new List<string>();

                            for (int i = 0; i < batteryInformationTmp.Count; i++)
                            {
                                batteryInformation.Add(batteryInformationTmp[i]);
                            }

                            if (HotTabDLL.GetBatteryInformationCount() != batteryInformation.Count)
                            {
                                batteryInformation.Clear();
                                batteryInformation = null;

                                batteryInformation = HotTabDLL.GetBatteryInformation();
                            }
                        }
                        else
                            batteryInformation = wmiHandler.GetWMI_BatteryInformation();

                        int iBatteryInformationCount = 0;

                        if (GlobalVar.GlobalVariable.BatteryInfoMode == 1)
                            iBatteryInformationCount = batteryInformationTmp.Count;
                        else
                            iBatteryInformationCount = batteryInformation.Count;

                        switch (iBatteryInformationCount)
                        {
                            case 0:
                                formBatteryOne.ShowBattery(0, batteryInformation);
                                break;
                            case 1:
                                formBatteryOne.ShowBattery(2, batteryInformation);
                                break;
                            case 2:
                                formBatteryTwo.ShowBattery(2, batteryInformation);
                                break;
                        }

                        batteryInformation.Clear();
                        batteryInformation = null;
                        break;
                    }
                // The hot-swap error is shown only when HotSwapWarningImage is not 1, and only the
                // function button group is deselected. FKeyCount above 3 picks the second image.
                case HotTabConstant.WM_HOTTAB_DEVICE_INFORMATION_BATTERY_HOT_SWAP:
                    bgPanelGroupFunctionButton.SendUnselected(null);

                    if (GlobalVar.GlobalVariable.HotSwapWarningImage != 1)
                    {
                        if (GlobalVar.GlobalVariable.FKeyCount > 3)
                            bgPanelBatteryMessage.BackgroundImage = Resources.EN_Background_HotSwapSwitchError2;
                        else
                            bgPanelBatteryMessage.BackgroundImage = Resources.EN_Background_HotSwapSwitchError;

                        bgPanelBatteryMessage.Visible = true;
                        ShowForm();
                    }
                    break;
                // The current-overlay alert deselects only the function button group before
                // showing its fixed image.
                case HotTabConstant.WM_HOTTAB_DEVICE_CURRENT_OVERLAY:
                    bgPanelGroupFunctionButton.SendUnselected(null);
                    bgPanelBatteryMessage.BackgroundImage = Resources.EN_Background_CurrentOverlay;
                    bgPanelBatteryMessage.Visible = true;
                    ShowForm();
                    break;
                // Shows the menu-lock OSD. On the board version string "I98H" it also runs the
                // function-button lock click handler, with that button as sender.
                case HotTabConstant.WM_HOTTAB_MENU_IN_LOCK_ENABLE:
                    HideFormQuickly();
                    HideOthersForm(formLock);
                    formLock.ShowMenuLock(true);

                    if (sECMBVersion == "I98H")
                        bgBoxFunctionButtonLock_Click(bgBoxFunctionButtonLock, new EventArgs());
                    break;
                // Shows the unlocked OSD. On the "I98H" board version it also removes the
                // screen-unlock bar and releases both button locks through CloseScreenLockHandler.
                case HotTabConstant.WM_HOTTAB_MENU_IN_LOCK_DISABLE:
                    HideFormQuickly();
                    HideOthersForm(formLock);
                    formLock.ShowMenuLock(false);

                    if (sECMBVersion == "I98H")
                        CloseScreenLockHandler(null, new EventArgs());
                    break;
                // When a camera is supported, the rotation-lock OSD is suppressed while the
                // matching camera form is open. Without camera support it is always shown.
                case HotTabConstant.WM_HOTTAB_DEVICE_ROTATION_LOCK_ENABLE:
                    if (GlobalVar.GlobalVariable.DeviceSupport.Camera)
                    {
                        if (GlobalVar.GlobalVariable.NewCameraSupport == 0)
                        {
                            if (FormCamera.formCamera == null)
                            {
                                HideFormQuickly();
                                HideOthersForm(formRotationLock);

                                formRotationLock.ShowRotationLock(true);
                            }
                        }
                        else
                        {
                            if (FormCameraFullScreen.formCameraFullScreen == null)
                            {
                                HideFormQuickly();
                                HideOthersForm(formRotationLock);

                                formRotationLock.ShowRotationLock(true);
                            }
                        }
                    }
                    else
                    {
                        HideFormQuickly();
                        HideOthersForm(formRotationLock);

                        formRotationLock.ShowRotationLock(true);
                    }
                    break;
                // Same gating as the enable case, but the OSD shows the unlocked state.
                case HotTabConstant.WM_HOTTAB_DEVICE_ROTATION_LOCK_DISABLE:
                    if (GlobalVar.GlobalVariable.DeviceSupport.Camera)
                    {
                        if (GlobalVar.GlobalVariable.NewCameraSupport == 0)
                        {
                            if (FormCamera.formCamera == null)
                            {
                                HideFormQuickly();
                                HideOthersForm(formRotationLock);

                                formRotationLock.ShowRotationLock(false);
                            }
                        }
                        else
                        {
                            if (FormCameraFullScreen.formCameraFullScreen == null)
                            {
                                HideFormQuickly();
                                HideOthersForm(formRotationLock);

                                formRotationLock.ShowRotationLock(false);
                            }
                        }
                    }
                    else
                    {
                        HideFormQuickly();
                        HideOthersForm(formRotationLock);

                        formRotationLock.ShowRotationLock(false);
                    }
                    break;
                // The six entries are, in order: HotTab version plus sub-version, board name, BIOS
                // version, EC version parts, SMBIOS serial and OS serial.
                case HotTabConstant.WM_HOTTAB_SETTING_ABOUT:
                    HideFormQuickly();
                    HideOthersForm(formVersion);

                    sVersionInformation = new string[6];

                    sVersionInformation[0] = GlobalVar.GlobalVariable.sHotTabVersion + GlobalVar.GlobalVariable.sHotTabSubVersion;

                    // An empty config version leaves the board name alone. Otherwise the two are
                    // joined with an underscore: board "B" with config "C" gives "B_C".
                    if (GlobalVar.GlobalVariable.HotTabCfgVersion == "")
                        sVersionInformation[1] = GlobalVar.GlobalVariable.HotTabBoardName;
                    else
                        sVersionInformation[1] = GlobalVar.GlobalVariable.HotTabBoardName + "_" + GlobalVar.GlobalVariable.HotTabCfgVersion;

                    // The first three BIOSVersion elements are joined with no separator.
                    sVersionInformation[2] = BIOSVersion[0].ToString() + BIOSVersion[1].ToString() + BIOSVersion[2].ToString();
                    // The EC string joins the board version, panel dimming type, version and
                    // sub-version with no separator.
                    sVersionInformation[3] = sECMBVersion + sECPanelDimmingType + sECVersion + sECSubVersion;
                    sVersionInformation[4] = sSMBIOS_SN;
                    sVersionInformation[5] = sOS_SN;

                    formVersion.ShowVersion(sVersionInformation);

                    break;
                // Cancel hides the other forms without calling HideFormQuickly first.
                case HotTabConstant.WM_HOTTAB_SETTING_CANCEL:
                    HideOthersForm(null);
                    break;
                // Skips hiding all forms once, when the notify-icon show message set the flag just
                // before. The flag and stored click coordinates are then reset, so the next hook
                // click hides again.
                case HotTabConstant.WM_HOTTAB_CLICK_GLOBAL_MOUSE_HOOK:
                    if (!bNotifyIconMouseDoubleClickRun)
                        HideAllForm();

                    iGlobalMouseClickX = 0;
                    iGlobalMouseClickY = 0;

                    bNotifyIconMouseDoubleClickRun = false;

                    break;
                // Display-change code: the OS orientation is read and saved under RotationState,
                // the camera is rotated, and the active camera form type is reloaded with argument
                // 2.
                case 0x007E:
                    uint iRotationState;

                    HotTabDLL.Check_OSDirection(out iRotationState);

                    registryHandler.RegistryWrite("RotationState", iRotationState.ToString());

                    CameraAutoRotate();

                    if (GlobalVar.GlobalVariable.DeviceSupport.Camera)
                    {
                        if (GlobalVar.GlobalVariable.NewCameraSupport == 0)
                            FormCamera.CameraReload(2);
                        else
                            FormCameraFullScreen.CameraReload(2);
                    }

                    break;
                // Outside OEM mode, the first press shows the barcode form and later presses start
                // a scan while it is visible. In OEM mode BarcodeFlag decides this instead, and
                // the 0x0218/0x04 sub-case clears it.
                case HotTabConstant.WM_HOTTAB_DEVICE_2DBARCODE:
                    if (GlobalVar.GlobalVariable.DeviceSupport.Barcode)
                    {
                        HideFormQuickly();
                        HideOthersForm(null);

                        if (GlobalVar.GlobalVariable.OemSpecialVersion != 1)
                        {
                            if (!formBarcode.Visible)
                                formBarcode.ShowForm();
                            else
                                formBarcode.StartScan();
                        }
                        else
                        {
                            if (BarcodeFlag != true)
                            {
                                formBarcode.ShowForm();
                                BarcodeFlag = true;
                            }
                            else
                            {
                                formBarcode.StartScan();
                            }
                        }
                    }
                    break;
                // The flag is set before SwitchShowForm, so the global mouse hook message that
                // follows does not hide the form just shown.
                case HotTabConstant.WM_HOTTAB_SWITCH_SHOW_HIDE_SHOW:
                    bNotifyIconMouseDoubleClickRun = true;
                    SwitchShowForm();
                    break;
            }
            // Every handled message, and any message not matched above, is also passed to the base
            // form's processing.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Has an EventHandler signature and is also called directly by the menu-unlock message. It
        /// returns at once when no unlock bar exists, so repeated calls do nothing.
        /// </summary>
        private void CloseScreenLockHandler(object sender, EventArgs e)
        {
            if (screenUnlockBarForm == null)
                return;

            screenUnlockBarForm.DisposeAll();
            // The field is nulled after DisposeAll, so the 0x06/0x07 sub-case sees no bar and
            // leaves the menu button unlocked.
            screenUnlockBarForm = null;
            // Both the function button and the menu button are released only after the bar has
            // been disposed.
            HotTabDLL.WinIO_FunctionButtonUnlock();
            HotTabDLL.WinIO_MenuButtonUnlock();
        }
    }
}
