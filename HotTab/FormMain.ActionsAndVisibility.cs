/*
 * Carries out HotTab's hotkey and menu actions and controls when the main menu form and its popup
 * forms are shown or hidden. Process_Execute turns an action name into a synthesized key press, a
 * hardware call, a popup form, or a program path, and then starts any program that was chosen.
 * ShowForm, HideForm, HideFormQuickly and the two Switch methods open and close the main menu, and
 * they reset which panel it shows through the button click handlers at the end. HideOthersForm
 * closes popups by identity, while HideAllForm closes those that lie outside the last global mouse
 * click point, using CheckFormLocation. The registry value RotationState is shared: ScreenRotation
 * writes it, and ShowForm reads it to pick the rotation button image.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Security.Principal;
using System.Diagnostics;
using System.Windows.Forms;
using GlobalVar;
using Structure;
using DralerenScanner;
using DirectShowLib;
using HotTab.Properties;
using GUIComponentLib;

namespace HotTab
{
    public partial class FormMain : BGForm
    {
        /// <summary>
        /// Runs the action named by APName. When no program is to be started it returns true;
        /// otherwise it returns true if Process.Start returned without throwing and false if it
        /// threw. Key, hardware and popup actions therefore always report true.
        /// </summary>
        private bool Process_Execute(string APName)
        {
            ProcessStartInfo userApplication = null;
            Process process = null;
            string APPath = null;
            bool flag;
            // Stays 0 unless one of the camera state reads below fills it. An inactive camera, or
            // a Device other than 1 or 2, therefore reads as every bit off.
            byte curState = 0;

            // Cases that set APPath reach the launch code after the switch; cases that leave it
            // null only do their own work and return true.
            switch (APName)
            {
                case "Outlook":
                    // OSName is compared exactly with "VISTA" or "2000"; any other value takes the
                    // else path.
                    if (OSName.Equals("VISTA"))
                        APPath = @"C:\Program Files\Internet Explorer\IEXPLORE.EXE";
                    else
                        APPath = @"C:\\Program Files\\Outlook Express\\msimn.exe";
                    break;
                case "InternetExplorer":
                    APPath = @"C:\Program Files\Internet Explorer\IEXPLORE.EXE";
                    break;
                case "Calculator":
                    if (OSName.Equals("2000"))
                        APPath = @"C:\WINNT\system32\calc.exe";
                    else
                        APPath = @"C:\WINDOWS\system32\calc.exe";
                    break;
                case "MediaPlayer":
                    if (OSName.Equals("2000"))
                        APPath = @"C:\Program Files\Windows Media Player\mplayer2.exe";
                    else
                        APPath = @"C:\Program Files\Windows Media Player\wmplayer.exe";
                    break;
                case "MyDocument":
                    if (OSName.Equals("2000"))
                        APPath = @"C:\WINNT\explorer";
                    else
                        APPath = @"C:\WINDOWS\explorer";
                    break;
                // Every key case sends a key-down and then a key-up with KEYEVENTF_KEYUP for the
                // same key code; without the second call the key would be reported as still held.
                case "PageUp":
                    HotTabDLL.keybd_event(0x21, 0, 0, 0);
                    HotTabDLL.keybd_event(0x21, 0, HotTabDLL.KEYEVENTF_KEYUP, 0);
                    break;
                case "PageDown":
                    HotTabDLL.keybd_event(0x22, 0, 0, 0);
                    HotTabDLL.keybd_event(0x22, 0, HotTabDLL.KEYEVENTF_KEYUP, 0);
                    break;
                case "Left":
                    HotTabDLL.keybd_event(0x25, 0, 0, 0);
                    HotTabDLL.keybd_event(0x25, 0, HotTabDLL.KEYEVENTF_KEYUP, 0);
                    break;
                case "Right":
                    HotTabDLL.keybd_event(0x27, 0, 0, 0);
                    HotTabDLL.keybd_event(0x27, 0, HotTabDLL.KEYEVENTF_KEYUP, 0);
                    break;
                case "Tab":
                    HotTabDLL.keybd_event(0x9, 0, 0, 0);
                    HotTabDLL.keybd_event(0x9, 0, HotTabDLL.KEYEVENTF_KEYUP, 0);
                    break;
                case "Delete":
                    HotTabDLL.keybd_event(0x2E, 0, 0, 0);
                    HotTabDLL.keybd_event(0x2E, 0, HotTabDLL.KEYEVENTF_KEYUP, 0);
                    break;
                case "Enter":
                    HotTabDLL.keybd_event(0xD, 0, 0, 0);
                    HotTabDLL.keybd_event(0xD, 0, HotTabDLL.KEYEVENTF_KEYUP, 0);
                    break;
                // After the key press, this sets menu mode state 2, posts the mute message to the
                // top-level window titled "HotTab", and then shows the volume display.
                case "MUTE":
                    HotTabDLL.keybd_event(0xAD, 0, 0, 0);
                    HotTabDLL.keybd_event(0xAD, 0, HotTabDLL.KEYEVENTF_KEYUP, 0);
                    HotTabDLL.WinIO_SetMenuModeState(2);
                    // handle is declared here but is in scope for the whole switch, because all
                    // sections share one block; WebcamSplash assigns it again before its own use.
                    int handle = HotTabDLL.FindWindow(null, "HotTab");
                    HotTabDLL.PostMessage(handle, HotTabConstant.WM_HOTTAB_VOLUME_SET_MUTE, 0, 0);
                    HotTabDLL.WinIO_ShowVolume();
                    break;
                case "Backspace":
                    HotTabDLL.keybd_event(0x08, 0, 0, 0);
                    HotTabDLL.keybd_event(0x08, 0, HotTabDLL.KEYEVENTF_KEYUP, 0);
                    break;
                case "ResolutionUp":
                    HotTabDLL.ResolutionUp();

                    break;
                case "ResolutionDown":
                    HotTabDLL.ResolutionDown();

                    break;
                // Does nothing unless barcode support is flagged for the device.
                case "barcode":
                    if (GlobalVariable.DeviceSupport.Barcode)
                    {
                        HideFormQuickly();
                        HideOthersForm(null);
                        // With BarcodeVisible 1, a press shows the barcode form if it is hidden
                        // and starts a scan if it is visible. Otherwise BarcodeFlag decides: the
                        // first press shows the form and sets the flag, each later press only
                        // calls StartScan, and nothing in this code clears the flag.
                        if (GlobalVariable.BarcodeVisible == 1)
                        {
                            if (formBarcode.Visible)
                                formBarcode.StartScan();
                            else
                                formBarcode.ShowForm();
                        }
                        else
                        {
                            if (!BarcodeFlag)
                            {
                                formBarcode.ShowForm();
                                BarcodeFlag = true;
                            }
                            else
                                formBarcode.StartScan();
                        }
                    }
                    break;
                case "WirelessUtility":
                    // Runs only when DeviceControl is not 1. formNetwork is passed to
                    // HideOthersForm, so it is the one popup left alone before it is shown.
                    if (GlobalVariable.DeviceControl != 1)  // SDK_control
                    {
                        HotTabDLL.WinIO_ShowVolume();
                        HideFormQuickly();
                        HideOthersForm(formNetwork);
                        formNetwork.ShowForm();
                    }
                    break;
                case "WebcamSplash":
                    if (GlobalVariable.DeviceSupport.Camera)
                    {
                        // Snapshot path: if the snapshot hotkey is enabled and the camera form of
                        // the active kind already exists, the press posts a take-picture message
                        // instead of reopening the camera. NewCameraSupport 0 selects FormCamera;
                        // any other value selects FormCameraFullScreen.
                        if (GlobalVariable.HotKeyCameraSnapshot == 1 &&
                            ((GlobalVariable.NewCameraSupport == 0 && FormCamera.formCamera != null) ||
                             (GlobalVariable.NewCameraSupport != 0 && FormCameraFullScreen.formCameraFullScreen != null)))
                        {
                            handle = HotTabDLL.FindWindow(null, "HotTab");
                            HotTabDLL.PostMessage(handle, HotTabConstant.WM_HOTTAB_CAMERA_TAKE_PICTURE, 0, 0);
                        }
                        else
                        {
                            HideFormQuickly();
                            HideOthersForm(null);
                            GlobalVar.GlobalVariable.DebugMessage("draleren", "WebcamSplash", GlobalVar.GlobalVariable.bDebug);
                            // While a camera initialization is in progress, the press only hides
                            // the menus and does nothing more.
                            if (IsInitializingCamera == false)
                            {
                                // Read Camera device state.
                                if (((GlobalVariable.Device.Camera.Active) && (GlobalVariable.Device.Camera.Device == 1)))
                                {
                                    HotTabDLL.WinIO_GetWirelessState(out curState);
                                }
                                else if (((GlobalVariable.Device.Camera.Active) && (GlobalVariable.Device.Camera.Device == 2)))
                                {
                                    HotTabDLL.WinIO_GetDevice2State(out curState);
                                }
                                // The camera counts as off when BitSel is nonzero and its bit is
                                // clear in curState. With BitSel 4 and curState 1, 1 & 4 = 0, so
                                // the warning shows; curState 5 gives 4, so the camera opens. A
                                // BitSel of 0 skips the check.
                                if ((((curState) & (GlobalVariable.Device.Camera.BitSel)) == 0) && GlobalVariable.Device.Camera.BitSel != 0)
                                {
                                    HotTabDLL.WinIO_SetMenuModeState(0);
                                    MessageBox.Show("Camera power is off, please turn it on.", "Warning");
                                }
                                else
                                {
                                    // Any exception raised while switching the camera form is
                                    // shown in a message box and not rethrown, so Process_Execute
                                    // still returns true.
                                    try
                                    {
                                        HotTabDLL.WinIO_SetMenuModeState(0);
                                        if (GlobalVariable.NewCameraSupport == 0)
                                        {
                                            FormCamera.SwitchFormCamera(registryHandler);
                                        }
                                        else
                                        {
                                            FormCameraFullScreen.SwitchFormCamera(registryHandler);
                                        }
                                    }
                                    catch (Exception ex) { MessageBox.Show(ex.Message); };
                                }
                                GlobalVar.GlobalVariable.DebugMessage("draleren", "WebcamSplash end", GlobalVar.GlobalVariable.bDebug);
                            }
                        }
                    }
                    break;
                case "RFID":
                    HideFormQuickly();
                    HideOthersForm(null);
                    // Unlike the other form actions, this case sets APPath, so the executable in
                    // the application's startup folder is launched by the code after the switch.
                    APPath = Application.StartupPath + "\\HotTabRFID.exe";
                    break;
                case "RotationLock":
                    // Toggles isRotationLock and writes 1 or 0 to the hardware to match. When
                    // camera support is flagged and the form of the active camera kind exists,
                    // break leaves the switch at once, so the lock never changes while the camera
                    // is open.
                    if (GlobalVariable.DeviceSupport.Camera)
                    {
                        if (GlobalVariable.NewCameraSupport == 0)
                        {
                            if (FormCamera.formCamera != null)
                                break;

                            if (isRotationLock)
                            {
                                isRotationLock = false;
                                HotTabDLL.WinIO_SetRotationLock(0);
                            }
                            else
                            {
                                isRotationLock = true;
                                HotTabDLL.WinIO_SetRotationLock(1);
                            }
                        }
                        else
                        {
                            if (FormCameraFullScreen.formCameraFullScreen != null)
                                break;

                            if (isRotationLock)
                            {
                                isRotationLock = false;
                                HotTabDLL.WinIO_SetRotationLock(0);
                            }
                            else
                            {
                                isRotationLock = true;
                                HotTabDLL.WinIO_SetRotationLock(1);
                            }
                        }
                    }
                    else
                    {
                        if (isRotationLock)
                        {
                            isRotationLock = false;
                            HotTabDLL.WinIO_SetRotationLock(0);
                        }
                        else
                        {
                            isRotationLock = true;
                            HotTabDLL.WinIO_SetRotationLock(1);
                        }
                    }
                    break;

                case "ScreenRotation":
                    // This is the condition under which ShowForm keeps the rotation button
                    // visible: XP rotation is not flagged unsupported, or it is flagged but OSName
                    // is VISTA, and RotateNotSupport is 0.
                    if ((GlobalVariable.XPRotateNotSupport == 0 || (GlobalVariable.XPRotateNotSupport == 1 && OSName == "VISTA")) && GlobalVariable.RotateNotSupport == 0)
                        ScreenRotation();
                    break;
                case "Esc":
                    HotTabDLL.keybd_event(0x1B, 0, 0, 0);
                    HotTabDLL.keybd_event(0x1B, 0, HotTabDLL.KEYEVENTF_KEYUP, 0);
                    break;

                default:
                    // Any other non-null name is taken as a program or file to start. A null name
                    // leaves APPath null, and the method returns true.
                    if (APName != null)
                        APPath = APName;
                    break;
            }

            // A null or empty APPath means the action is already complete.
            if (APPath == null || APPath.Equals(""))
                return true;
            else
            {
                // Any exception from Process.Start, such as one for a missing file, is swallowed
                // and reported only as a false return.
                try
                {
                    userApplication = new ProcessStartInfo();
                    userApplication.FileName = APPath;
                    process = new Process();
                    process.StartInfo = userApplication;
                    process.Start();
                    flag = true;
                }
                catch
                {
                    flag = false;
                }
                return flag;
            }
        }

        /// <summary>
        /// Turns the screen one quarter turn onward from the index stored in RotationState,
        /// skipping locked angles. It applies the new angle with the processor-specific call,
        /// stores the new index, and lets the camera follow through CameraAutoRotate.
        /// </summary>
        private void ScreenRotation()
        {
            string str = "";
            // RotationState must hold a decimal index; Convert.ToUInt32 throws on anything else,
            // and nothing here catches it.
            registryHandler.RegistryRead("RotationState", ref str);
            uint direction = (Convert.ToUInt32(str) + 1);

            // Wraps 3 + 1 = 4 back to 0, which keeps direction in the range 0 to 3.
            if (direction > 3)
                direction = 0;

            // Each lock is tested once, in 0, 90, 180, 270 order, so adjacent locks skip several
            // steps. For example, from state 3 with the 0 and 90 locks set, 4 wraps to 0, moves to
            // 1, then to 2. A move from 3 to 0 at the last test is not checked again against the 0
            // lock.
            if (GlobalVar.GlobalVariable.Angle0RotationLock == true && direction == 0)
                direction = 1;
            if (GlobalVar.GlobalVariable.Angle90RotationLock == true && direction == 1)
                direction = 2;
            if (GlobalVar.GlobalVariable.Angle180RotationLock == true && direction == 2)
                direction = 3;
            if (GlobalVar.GlobalVariable.Angle270RotationLock == true && direction == 3)
                direction = 0;

            if (direction > 3)
                direction = 0;

            // The angle is passed in degrees as direction * 90, so index 3 becomes 270. For
            // processor names other than INTEL and VIA no rotation call is made, yet the index is
            // still written and CameraAutoRotate still runs.
            switch (ProcessorName)
            {
                case "INTEL":
                    HotTabDLL.HotKey_ScreenRotation(direction * 90);
                    break;
                case "VIA":
                    HotTabDLL.VIA_ScreenRotation(direction * 90);
                    break;
                default:
                    break;
            }
            // Writing after the call keeps the registry as the starting point for the next press
            // and for ShowForm's button image.
            registryHandler.RegistryWrite("RotationState", direction.ToString());
            CameraAutoRotate();
        }

        /// <summary>
        /// Shows the main menu centred on the primary screen and on top, with the other popups
        /// hidden, after first updating the rotation button image.
        /// </summary>
        public void ShowForm()
        {
            // The rotation button is hidden under exactly the conditions that make the
            // ScreenRotation action do nothing.
            if ((GlobalVariable.XPRotateNotSupport == 1 && OSName != "VISTA") || GlobalVar.GlobalVariable.RotateNotSupport == 1)
            {
                this.bgBoxF1ApplicationScreenRotation.Visible = false;
            }
            else
            {
                string str = "";
                registryHandler.RegistryRead("RotationState", ref str);
                uint direction = Convert.ToUInt32(str);

                // The image shows the angle relative to StartOrientation, that is (direction -
                // StartOrientation) mod 4, times 90. StartOrientation 1 with direction 0 gives (0
                // - 1) mod 4 = 3, the 270 image; StartOrientation 3 with direction 0 gives 1, the
                // 90 image. A direction or StartOrientation outside 0 to 3 leaves the current
                // image in place.
                if (GlobalVariable.StartOrientation == 0)
                {
                    if (direction == 0)
                    {
                        bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_0_Selected;
                    }
                    else if (direction == 1)
                    {
                        bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_90_Selected;
                    }
                    else if (direction == 2)
                    {
                        bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_180_Selected;
                    }
                    else if (direction == 3)
                    {
                        bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_270_Selected;
                    }
                }
                else if (GlobalVariable.StartOrientation == 1)
                {
                    if (direction == 0)
                    {
                        bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_270_Selected;
                    }
                    else if (direction == 1)
                    {
                        bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_0_Selected;
                    }
                    else if (direction == 2)
                    {
                        bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_90_Selected;
                    }
                    else if (direction == 3)
                    {
                        bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_180_Selected;
                    }
                }
                else if (GlobalVariable.StartOrientation == 2)
                {
                    if (direction == 0)
                    {
                        bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_180_Selected;
                    }
                    else if (direction == 1)
                    {
                        bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_270_Selected;
                    }
                    else if (direction == 2)
                    {
                        bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_0_Selected;
                    }
                    else if (direction == 3)
                    {
                        bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_90_Selected;
                    }
                }
                else if (GlobalVariable.StartOrientation == 3)
                {
                    if (direction == 0)
                    {
                        bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_90_Selected;
                    }
                    else if (direction == 1)
                    {
                        bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_180_Selected;
                    }
                    else if (direction == 2)
                    {
                        bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_270_Selected;
                    }
                    else if (direction == 3)
                    {
                        bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_0_Selected;
                    }
                }
            }
            // Uses integer division, so a form wider than the screen gets a negative X.
            this.Location = new Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);

            this.Invalidate();
            this.TopMost = true;

            // Passing null closes every popup form, since the main menu takes their place.
            HideOthersForm(null);

            // With OemSpecialVersion 1 the form stays invisible, although the rest of the show
            // work (opacity, timer value and menu mode) still runs.
            if (GlobalVariable.OemSpecialVersion == 1)
                this.Visible = false;
            else
                this.Visible = true;

            this.Opacity = 1;
            // timeOfHideForm is set to 60 by every show and by every button handler, and to 0 by
            // both hide methods.
            timeOfHideForm = 60;
            HotTabDLL.WinIO_SetMenuModeState(0);
        }

        /// <summary>
        /// Fades the main menu out, then resets its panels to the default view so that the next
        /// show starts there.
        /// </summary>
        public void HideForm()
        {
            HotTabDLL.WinIO_SetMenuModeState(0);

            this.formNonAdministratorWarning.Visible = false;

            // Each step lowers Opacity by 0.15 and sleeps 40 ms on the calling thread. From 1.0
            // this takes seven steps, about 280 ms, and ends when the Opacity setter clamps the
            // negative value to 0. If Opacity is already 0, the loop is skipped.
            while (Opacity > 0.0 && Opacity <= 1.0)
            {
                Opacity -= 0.15;
                System.Threading.Thread.Sleep(40);
            }

            // Restores the default panel: the application panel if F1 short is set to
            // MouseDisable, and otherwise the function selection panel for F1 short. Only F1 short
            // is checked here, whereas the Switch methods check every slot.
            this.bgPanelFunctionButton.Visible = true;
            if (GlobalVariable.FnKey.F1.Short == "MouseDisable")
                bgBoxFunctionButtonF1Application_Click(this.bgBoxFunctionButtonF1Short, new EventArgs());
            else
                bgBoxFunctionButtonFunctionSelection_Click(this.bgBoxFunctionButtonF1Short, new EventArgs());

            // Set to 0 explicitly because Visible stays true; the Switch methods treat Opacity 0
            // as hidden.
            Opacity = 0;
            timeOfHideForm = 0;
        }

        /// <summary>
        /// Performs the same panel reset as HideForm, but without the fade, the menu mode call, or
        /// hiding the non-administrator warning.
        /// </summary>
        public void HideFormQuickly()
        {
            this.bgPanelFunctionButton.Visible = true;
            if (GlobalVariable.FnKey.F1.Short == "MouseDisable")
                bgBoxFunctionButtonF1Application_Click(this.bgBoxFunctionButtonF1Short, new EventArgs());
            else
                bgBoxFunctionButtonFunctionSelection_Click(this.bgBoxFunctionButtonF1Short, new EventArgs());

            this.Opacity = 0;
            timeOfHideForm = 0;
        }

        /// <summary>
        /// Toggles the main menu, and does nothing until bGUIFirstInit is set.
        /// </summary>
        public void SwitchShowHideForm()
        {
            if (bGUIFirstInit == false)
                return;

            // The menu counts as hidden when it is not visible or is fully transparent, because
            // HideForm leaves Visible unchanged and only clears Opacity.
            if (Visible == false || Opacity == 0)
            {
                this.bgPanelFunctionButton.Visible = true;
                // The first Fn slot set to MouseDisable, checked in the order F1 short, F1 long,
                // F2 short and so on up to F5 long, opens the application panel with that slot's
                // button selected. If no slot matches, the function selection panel opens for F1
                // short.
                if (GlobalVariable.FnKey.F1.Short == "MouseDisable")
                    bgBoxFunctionButtonF1Application_Click(this.bgBoxFunctionButtonF1Short, new EventArgs());
                else if (GlobalVariable.FnKey.F1.Long == "MouseDisable")
                    bgBoxFunctionButtonF1Application_Click(this.bgBoxFunctionButtonF1Long, new EventArgs());
                else if (GlobalVariable.FnKey.F2.Short == "MouseDisable")
                    bgBoxFunctionButtonF1Application_Click(this.bgBoxFunctionButtonF2Short, new EventArgs());
                else if (GlobalVariable.FnKey.F2.Long == "MouseDisable")
                    bgBoxFunctionButtonF1Application_Click(this.bgBoxFunctionButtonF2Long, new EventArgs());
                else if (GlobalVariable.FnKey.F3.Short == "MouseDisable")
                    bgBoxFunctionButtonF1Application_Click(this.bgBoxFunctionButtonF3Short, new EventArgs());
                else if (GlobalVariable.FnKey.F3.Long == "MouseDisable")
                    bgBoxFunctionButtonF1Application_Click(this.bgBoxFunctionButtonF3Long, new EventArgs());
                else if (GlobalVariable.FnKey.F4.Short == "MouseDisable")
                    bgBoxFunctionButtonF1Application_Click(this.bgBoxFunctionButtonF4Short, new EventArgs());
                else if (GlobalVariable.FnKey.F4.Long == "MouseDisable")
                    bgBoxFunctionButtonF1Application_Click(this.bgBoxFunctionButtonF4Long, new EventArgs());
                else if (GlobalVariable.FnKey.F5.Short == "MouseDisable")
                    bgBoxFunctionButtonF1Application_Click(this.bgBoxFunctionButtonF5Short, new EventArgs());
                else if (GlobalVariable.FnKey.F5.Long == "MouseDisable")
                    bgBoxFunctionButtonF1Application_Click(this.bgBoxFunctionButtonF5Long, new EventArgs());
                else
                    bgBoxFunctionButtonFunctionSelection_Click(this.bgBoxFunctionButtonF1Short, new EventArgs());

                ShowForm();
            }
            else
            {
                HideForm();
            }
        }

        /// <summary>
        /// Works like SwitchShowHideForm but only ever shows; a press while the menu is already up
        /// does nothing.
        /// </summary>
        public void SwitchShowForm()
        {
            if (bGUIFirstInit == false)
                return;

            if (Visible == false || Opacity == 0)
            {
                this.bgPanelFunctionButton.Visible = true;
                if (GlobalVariable.FnKey.F1.Short == "MouseDisable")
                    bgBoxFunctionButtonF1Application_Click(this.bgBoxFunctionButtonF1Short, new EventArgs());
                else if (GlobalVariable.FnKey.F1.Long == "MouseDisable")
                    bgBoxFunctionButtonF1Application_Click(this.bgBoxFunctionButtonF1Long, new EventArgs());
                else if (GlobalVariable.FnKey.F2.Short == "MouseDisable")
                    bgBoxFunctionButtonF1Application_Click(this.bgBoxFunctionButtonF2Short, new EventArgs());
                else if (GlobalVariable.FnKey.F2.Long == "MouseDisable")
                    bgBoxFunctionButtonF1Application_Click(this.bgBoxFunctionButtonF2Long, new EventArgs());
                else if (GlobalVariable.FnKey.F3.Short == "MouseDisable")
                    bgBoxFunctionButtonF1Application_Click(this.bgBoxFunctionButtonF3Short, new EventArgs());
                else if (GlobalVariable.FnKey.F3.Long == "MouseDisable")
                    bgBoxFunctionButtonF1Application_Click(this.bgBoxFunctionButtonF3Long, new EventArgs());
                else if (GlobalVariable.FnKey.F4.Short == "MouseDisable")
                    bgBoxFunctionButtonF1Application_Click(this.bgBoxFunctionButtonF4Short, new EventArgs());
                else if (GlobalVariable.FnKey.F4.Long == "MouseDisable")
                    bgBoxFunctionButtonF1Application_Click(this.bgBoxFunctionButtonF4Long, new EventArgs());
                else if (GlobalVariable.FnKey.F5.Short == "MouseDisable")
                    bgBoxFunctionButtonF1Application_Click(this.bgBoxFunctionButtonF5Short, new EventArgs());
                else if (GlobalVariable.FnKey.F5.Long == "MouseDisable")
                    bgBoxFunctionButtonF1Application_Click(this.bgBoxFunctionButtonF5Long, new EventArgs());
                else
                    bgBoxFunctionButtonFunctionSelection_Click(this.bgBoxFunctionButtonF1Short, new EventArgs());

                ShowForm();
            }
        }

        /// <summary>
        /// Hides every popup form except form, and passing null hides them all. The main form
        /// itself is left as it is.
        /// </summary>
        void HideOthersForm(BGForm form)
        {
            // NoMenuBatteryInfoSupport 0 selects the plain brightness and volume forms, and any
            // other value selects their battery variants. The volume form is skipped when
            // OemSpecialVersion is 1, and formWLBT is handled only when DeviceControl is 1.
            if (GlobalVariable.NoMenuBatteryInfoSupport == 0)
            {
                if (form != formBrightness)
                    formBrightness.HideForm();
            }
            else
            {
                if (form != formBrightnessBattery)
                    formBrightnessBattery.HideForm();
            }

            if (GlobalVariable.OemSpecialVersion != 1)
            {
                if (GlobalVariable.NoMenuBatteryInfoSupport == 0)
                {
                    if (form != formVolume)
                        formVolume.HideForm();
                }
                else
                {
                    if (form != formVolumeBattery)
                        formVolumeBattery.HideForm();
                }
            }

            if (form != formBatteryOne)
                formBatteryOne.HideForm();

            if (form != formBatteryTwo)
                formBatteryTwo.HideForm();

            if (form != formVersion)
                formVersion.HideForm();

            if (form != formLock)
                formLock.HideForm();

            if (form != formRotationLock)
                formRotationLock.HideForm();

            if (GlobalVariable.DeviceControl == 1 && form != formWLBT)  //SDK_control
                formWLBT.HideForm();

            if (form != formNetwork)
                formNetwork.HideForm();
            if (form != formNonAdministratorWarning)
                formNonAdministratorWarning.HideForm();
        }

        /// <summary>
        /// Hides each visible popup, and the main form, whose bounds do not contain the last global
        /// click point. A click outside a menu therefore closes it, while a click inside keeps it
        /// open. The main form is closed through HideForm, so that path includes the fade.
        /// </summary>
        void HideAllForm()
        {
            bool hasAnyFormHide = false;
            if (GlobalVariable.NoMenuBatteryInfoSupport == 0)
            {
                if (formBrightness.Visible && CheckFormLocation(formBrightness) == false)
                {
                    formBrightness.HideForm();
                    hasAnyFormHide = true;
                }
            }
            else
            {
                if (formBrightnessBattery.Visible && CheckFormLocation(formBrightnessBattery) == false)
                {
                    formBrightnessBattery.HideForm();
                    hasAnyFormHide = true;
                }
            }

            if (GlobalVariable.OemSpecialVersion != 1)
            {
                if (GlobalVariable.NoMenuBatteryInfoSupport == 0)
                {
                    if (formVolume.Visible && CheckFormLocation(formVolume) == false)
                    {
                        formVolume.HideForm();
                        hasAnyFormHide = true;
                    }
                }
                else
                {
                    if (formVolumeBattery.Visible && CheckFormLocation(formVolumeBattery) == false)
                    {
                        formVolumeBattery.HideForm();
                        hasAnyFormHide = true;
                    }
                }
            }

            if (formBatteryOne.Visible && CheckFormLocation(formBatteryOne) == false)
            {
                formBatteryOne.HideForm();
                hasAnyFormHide = true;
            }

            if (formBatteryTwo.Visible && CheckFormLocation(formBatteryTwo) == false)
            {
                formBatteryTwo.HideForm();
                hasAnyFormHide = true;
            }

            if (formVersion.Visible && CheckFormLocation(formVersion) == false)
            {
                formVersion.HideForm();
                hasAnyFormHide = true;
            }

            if (formLock.Visible && CheckFormLocation(formLock) == false)
            {
                formLock.HideForm();
                hasAnyFormHide = true;
            }

            if (formRotationLock.Visible && CheckFormLocation(formRotationLock) == false)
            {
                formRotationLock.HideForm();
                hasAnyFormHide = true;
            }

            if (GlobalVariable.DeviceControl == 1 && formWLBT.Visible && CheckFormLocation(formWLBT) == false)  //SDK_control
            {
                formWLBT.HideForm();
                hasAnyFormHide = true;
            }

            if (formNetwork.Visible && CheckFormLocation(formNetwork) == false)
            {
                formNetwork.HideForm();
                hasAnyFormHide = true;
            }

            if (formNonAdministratorWarning.Visible && CheckFormLocation(formNonAdministratorWarning) == false)
            {
                formNonAdministratorWarning.HideForm();
                hasAnyFormHide = true;
            }

            if (this.Visible && CheckFormLocation(this) == false)
            {
                HideForm();
                hasAnyFormHide = true;
            }

            // When the global mouse hook flag is set and at least one form closed, the flag is
            // cleared and menu mode state 0 is set. If nothing closed, the flag stays set.
            if (FormGlobleClick.GlobleMouseEventHookFlag == true)
            {
                if (hasAnyFormHide == true)
                {
                    GlobalVariable.DebugMessage("draleren", "MouseClick OK", GlobalVariable.bDebug);
                    
                    hasAnyFormHide = false;
                    FormGlobleClick.GlobleMouseEventHookFlag = false;
                    HotTabDLL.WinIO_SetMenuModeState(0);
                }
            } 
        }

        /// <summary>
        /// Returns true when the last global click point lies inside the form's bounds, with both
        /// edges inclusive. A form at (100, 50) sized 200 by 100 covers X 100 to 300 and Y 50 to
        /// 150, so a click at X 300 counts as inside.
        /// </summary>
        bool CheckFormLocation(BGForm form)
        {
            bool returnValue = false;

            if (iGlobalMouseClickX >= form.Location.X &&
                iGlobalMouseClickX <= (form.Location.X + form.Width) &&
                iGlobalMouseClickY >= form.Location.Y &&
                iGlobalMouseClickY <= (form.Location.Y + form.Height))
            {
                returnValue = true;
            }

            return returnValue;
        }

        private void bgBoxFunctionButtonF1Application_Click(object sender, EventArgs e)
        {
            // sender must be a BGBox, or the cast throws; this matters because HideForm,
            // HideFormQuickly and the Switch methods call this handler directly.
            BGBox box = (BGBox)sender;
            box.Selected = true;
            this.formNonAdministratorWarning.Visible = false;

            this.bgPanelFunctionSelection.Visible = false;
            this.bgPanelConfigPerformance.Visible = false;
            this.bgPanelF1Application.Visible = true;

            this.bgBoxGroupF1Application.SendUnselected(null);
            timeOfHideForm = 60;
        }

        /// <summary>
        /// Opens the function selection panel for the clicked Fn button and selects the function
        /// stored for that button in the registry.
        /// </summary>
        private void bgBoxFunctionButtonFunctionSelection_Click(object sender, EventArgs e)
        {
            this.formNonAdministratorWarning.Visible = false;
            this.bgPanelF1Application.Visible = false;
            this.bgPanelConfigPerformance.Visible = false;
            this.bgPanelHotSwap.Visible = false;

            BGBox box = (BGBox)sender;
            box.Selected = true;
            // selectingFunctionButton records which Fn button the selection panel is currently
            // editing.
            selectingFunctionButton = box;

            string ret = "";
            int iReg = 0;

            // The registry value name comes from the button's Index, mapped through
            // INMapping_FunctionButton.
            registryHandler.RegistryRead(INMapping_FunctionButton[box.Index].ToString(), ref ret);

            // A stored value that is a known function name maps to its box index. Any other value
            // is treated as a program path: it selects RUN_PROGRAM_1 and puts the file name,
            // without extension, in the browser text box.
            if (NIMapping_FunctionSelection.Contains(ret))
            {
                iReg = Convert.ToInt32(NIMapping_FunctionSelection[ret]);
            }
            else
            {
                iReg = Convert.ToInt32(HotKeyFunction.RUN_PROGRAM_1);
                textBoxFunctionSelectionBrowser.Text = System.IO.Path.GetFileNameWithoutExtension(ret);
            }

            // BatteryInfoMode 1 counts batteries through HotTabDLL, and any other value counts
            // them through WMI; apart from that, the two branches do the same work.
            if (GlobalVariable.BatteryInfoMode == 1)
            {

                // Button index 5 shows the hot swap panel instead of the selection panel when the
                // device is on DC charging, has more than one battery, and HotSwapWarning is 1.
                if (box.Index == 5 && HotTabDLL.IsDCCharging() && HotTabDLL.GetBatteryInformation().Count > 1 && GlobalVariable.HotSwapWarning == 1)
                {
                    this.bgPanelHotSwap.Visible = true;
                }
                else
                {
                    this.bgPanelFunctionSelection.Visible = true;
                    // The text box is cleared only for non-program functions, so the file name set
                    // above stays visible when the stored value is a program.
                    if (iReg != Convert.ToInt32(HotKeyFunction.RUN_PROGRAM_1))
                        textBoxFunctionSelectionBrowser.Text = "";

                    // Selects the first box whose Index equals iReg; if no box matches, none is
                    // selected here.
                    foreach (BGBox subBox in bgBoxGroupFunctionSelection.getBGBoxGroup())
                    {
                        if (subBox.Index == iReg)
                        {
                            subBox.Selected = true;
                            break;
                        }
                    }
                }
            }
            else
            {
                if (box.Index == 5 && HotTabDLL.IsDCCharging() && wmiHandler.GetWMI_BatteryInformation().Count > 1 && GlobalVariable.HotSwapWarning == 1)
                {
                    this.bgPanelHotSwap.Visible = true;
                }
                else
                {
                    this.bgPanelFunctionSelection.Visible = true;
                    if (iReg != Convert.ToInt32(HotKeyFunction.RUN_PROGRAM_1))
                        textBoxFunctionSelectionBrowser.Text = "";

                    foreach (BGBox subBox in bgBoxGroupFunctionSelection.getBGBoxGroup())
                    {
                        if (subBox.Index == iReg)
                        {
                            subBox.Selected = true;
                            break;
                        }
                    }
                }
            }
            timeOfHideForm = 60;
        }

        /// <summary>
        /// Opens the performance panel for the clicked button and selects the setting stored for it
        /// in the registry.
        /// </summary>
        private void bgBoxFunctionButtonConfigPerformance_Click(object sender, EventArgs e)
        {
            this.bgPanelFunctionSelection.Visible = false;
            this.bgPanelF1Application.Visible = false;
            BGBox box = (BGBox)sender;
            box.Selected = true;

            this.bgPanelConfigPerformance.Visible = true;

            string ret = "";
            registryHandler.RegistryRead(INMapping_FunctionButton[box.Index].ToString(), ref ret);

            // The stored name is turned into the matching box index through
            // NIMapping_ConfigPerformance.
            int iReg = Convert.ToInt32(NIMapping_ConfigPerformance[ret]);

            foreach (BGBox subBox in bgBoxGroupConfigPerformance.getBGBoxGroup())
            {
                if (subBox.Index == iReg)
                {
                    subBox.Selected = true;
                    break;
                }
            }

            // On systems other than VISTA, a non-administrator also sees the warning form. It is
            // placed 12 pixels right of the menu's left edge, at the menu's Location.Y plus
            // ClientSize.Height.
            if (isAdministrator == false && OSName != "VISTA")
            {
                this.formNonAdministratorWarning.Visible = true;

                this.formNonAdministratorWarning.Location = new Point(this.Location.X + 12, this.Location.Y + this.ClientSize.Height);
            }
            timeOfHideForm = 60;
        }
    }
}
