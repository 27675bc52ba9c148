/*
 * Handles the main form's buttons and tray menu. Each button handler runs its action through
 * HotTabDLL, stores the choice through registryHandler, then sets timeOfHideForm, a tick countdown
 * that timer_Tick lowers and that hides the form when it reaches zero. timer_Tick runs two more
 * countdowns: one clears the brightness count, and timeOfChargeInfoCount calls UpdateChargeInformation every 30
 * ticks to read both batteries into the static b1/b2 fields and rebuild the battery lines of the
 * tray menu. Screen rotation adds the tapped arrow's quarter turn to the stored RotationState,
 * obeys per-angle locks, rotates through the Intel or VIA path and redraws the arrow picture
 * relative to the product's start orientation. The auto-brightness and proximity items store their
 * state as "True" or "False".
 */
using System;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Media;
using System.IO;
using System.Management;
using GlobalVar;
using GUIComponentLib;
using HotTab.Properties;
using SensorLib;

using DebugFlag;


namespace HotTab
{
    public partial class FormMain : BGForm
    {
        // string value is used as current screen rotation record.
        public static string Sys_LastScreenRotation = "";

        // battery 1 value
        public static int b1Current = 0;
        /// <summary>
        /// Battery 1 readings, refreshed by UpdateChargeInformation(). A failed read stores -1, except status,
        /// which falls back to 0 so that every status bit test fails.
        /// </summary>
        public static int b1RemainingCapacity = 0;
        public static int b1FullChargeCapacity = 0;
        public static int b1ChargingVoltage = 0;
        public static int b1Status = 0;

        // battery 2 value        
        public static int b2Current = 0;
        /// <summary>
        /// Battery 2 readings use the same rules, but UpdateChargeInformation() reads them only when BatteryType
        /// is 0, 1 or 3. For any other type they keep their last values, which start at 0.
        /// </summary>
        public static int b2RemainingCapacity = 0;
        public static int b2FullChargeCapacity = 0;
        public static int b2ChargingVoltage = 0;
        public static int b2Status = 0;

        /// <summary>
        /// While this is true, bgBoxF1ApplicationCamera_Click returns without opening a camera
        /// form, although it has already hidden the other forms by then.
        /// </summary>
        public static bool IsInitializingCamera = false; // 初始化期間不要開itet camera

        //Gsensor 開關
        public static bool IsGsensorEnable = true;

        public static bool bNotifyIconMouseDoubleClickRun = false; // for know if notifyicon mouse double click run previously,beware infinite loop bug


        public static int iGlobalMouseClickX = 0; // for global mouse click Xcoordinate
        public static int iGlobalMouseClickY = 0; // for global mouse click Ycoordinate

        // for rotation setting
        public delegate void SetUVDCallback();

        
        #region Event Handler
        /// <summary>
        /// 實體按鈕 F1 處理機制，相當於 home 鍵
        /// </summary>
        private void bgBoxFunctionButtonLock_Click(object sender, EventArgs e)
        {
            // Every BGBox handler here casts sender directly, so it may only be wired to BGBox
            // controls; any other sender throws InvalidCastException.
            BGBox bgBox = (BGBox)(sender);
            bgBox.Selected = true;

            // The lock opens only when no unlock bar is showing, so a second press while locked
            // does nothing. The unlock bar's UnlockEvent is the only path wired here back to
            // CloseScreenLockHandler.
            if (screenUnlockBarForm == null)
            {
                HotTabDLL.WinIO_MenuButtonLock();
                screenUnlockBarForm = new ScreenUnlockBarForm();
                screenUnlockBarForm.SetTabBitmap(Resources.EN_ScreenUnlockBar_TagImage);
                screenUnlockBarForm.BackgroundImage = Resources.EN_Background_ScreenLock;
                screenUnlockBarForm.Visible = true;
                screenUnlockBarForm.screenUnlockBar.UnlockEvent += new EventHandler(CloseScreenLockHandler);
                // The main form is hidden under the lock, and timeOfHideForm = 0 stops the
                // auto-hide countdown because timer_Tick counts down only values above zero.
                this.Visible = false;
                timeOfHideForm = 0;
            }
        } //bgBoxFunctionButtonLock_Click

       
        private void bgBoxF1ApplicationVirtualMouse_Click(object sender, EventArgs e)
        {
            BGBox bgBox = (BGBox)(sender);
            bgBox.Selected = true;

            // Toggles the form: a press with no form creates one, and the next press disposes it
            // and nulls the field so the following press creates a fresh one.
            if (virtualMouseForm == null)
            {
                // 開啟虛擬滑鼠
                virtualMouseForm = new FormVirtualMouse();

                // Puts the form's top-left corner 150 pixels in from the right and bottom edges of
                // the primary screen; on a 1280x800 screen that is (1130, 650).
                virtualMouseForm.Location = new Point(Screen.PrimaryScreen.Bounds.Width - 150, Screen.PrimaryScreen.Bounds.Height - 150);
                virtualMouseForm.Visible = true;
            }
            else
            {
                // 關閉虛擬滑鼠
                virtualMouseForm.Dispose();
                virtualMouseForm = null;
            }

            // A value of 1 makes the next timer tick hide the main form.
            timeOfHideForm = 1;
        } //bgBoxF1ApplicationVirtualMouse_Click


        /// <summary>
        /// 實體按鈕 F1 : screen rotation 處理程序
        /// </summary>
        private void bgBoxF1ApplicationScreenRotation_Click(object sender, EventArgs e)
        {
        }


        private void bgBoxF1ApplicationKeyboard_Click(object sender, EventArgs e)
        {
            BGBox bgBox = (BGBox)(sender);
            bgBox.Selected = true;
            // The form is hidden on the next tick whether or not the keyboard starts.
            timeOfHideForm = 1;

            try
            {
                // Process.Start throws if osk.exe cannot be found or launched, and the catch turns
                // any such failure into a message box.
                Process.Start("osk.exe");
            }
            catch
            {
                MessageBox.Show("OSK Start Error");
            }
        } //bgBoxF1ApplicationKeyboard_Click


        private void bgBoxF1ApplicationCamera_Click(object sender, EventArgs e)
        {
            // no camera device: do not show camera item
            if (GlobalVariable.DeviceSupport.Camera == false)
            {
                return;
            }

            // The other forms are hidden before the IsInitializingCamera test, so a press during
            // initialisation still clears the screen and then returns.
            HideFormQuickly();
            HideOthersForm(null);

            // deviceState keeps 0 when the camera is inactive or its Device is neither 1 nor 2. In that
            // case, any nonzero BitSel then triggers the power-off warning below.
            byte deviceState = 0;

            GlobalVariable.DebugMessage(DebugModuleName.draleren,"bgBoxF1ApplicationCamera_Click",GlobalVariable.bDebug);

            if (IsInitializingCamera == true)
            {
                return;
            }

            if (GlobalVariable.Device.Camera.Active && (GlobalVariable.Device.Camera.Device == 1))
            {
                HotTabDLL.WinIO_GetWirelessState(out deviceState);
            }
            else if (GlobalVariable.Device.Camera.Active && (GlobalVariable.Device.Camera.Device == 2))
            {
                HotTabDLL.WinIO_GetDevice2State(out deviceState);
            }

            // The power warning needs a nonzero BitSel whose bit is clear in the state byte. For
            // example, BitSel 0x04 with deviceState 0x01 gives 0 and warns, while a BitSel of 0 skips the
            // test and opens the camera.
            if (((deviceState & GlobalVariable.Device.Camera.BitSel) == 0) && (GlobalVariable.Device.Camera.BitSel != 0))
            {
                HotTabDLL.WinIO_SetMenuModeState(0);
                MessageBox.Show("Camera power is off, please turn it on.", "Warning");
            }
            else
            {
                // 修正 Hot Tab F4/ F5的快開快關問題
                try
                {
                    // WinIO_SetMenuModeState(0) is called on both paths, before the warning and
                    // before the camera form is switched.
                    HotTabDLL.WinIO_SetMenuModeState(0);

                    // support new camera version FormCameraFullScreen 
                    if (GlobalVariable.NewCameraSupport == 0)
                    {
                        // NewCameraSupport chooses between two camera forms, and each receives the
                        // shared registryHandler. Any exception from the switch is swallowed, so a
                        // failed open leaves no trace.
                        FormCamera.SwitchFormCamera(registryHandler);
                    }
                    else
                    {
                        FormCameraFullScreen.SwitchFormCamera(registryHandler);
                    }

                }
                catch
                {
                }
            }
            
            GlobalVariable.DebugMessage(DebugModuleName.draleren,"bgBoxF1ApplicationCamera_Click end",GlobalVariable.bDebug);
        }


        private void bgBoxF1ApplicationSelfDefine_Click(object sender, EventArgs e)
        {
            BGBox bgBox = (BGBox)(sender);
            bgBox.Selected = true;
            HideFormQuickly();
        } //bgBoxF1ApplicationSelfDefine_Click


        private void bgBoxFunctionSelection_Click(object sender, EventArgs e)
        {

            BGBox bgBox = (BGBox)(sender);
            bgBox.Selected = true;

            // Index 12 is the browse entry. Every other index maps through
            // INMapping_FunctionSelection to a stored action string.
            if (bgBox.Index == 12)
            {
                bgPanelFunctionSelection.Refresh();
                // The countdown is raised very high before the modal file dialog opens, so the
                // timer cannot hide the form while a file is being chosen. It is set back to 60
                // after the dialog closes.
                timeOfHideForm = 28800;
                if (openFileDialogBrowser.ShowDialog() == DialogResult.OK)
                {

                    // The text box shows only the file name without its extension, but the
                    // registry value gets the full path. Cancelling the dialog changes neither.
                    textBoxFunctionSelectionBrowser.Text = System.IO.Path.GetFileNameWithoutExtension(openFileDialogBrowser.FileName);
                    // The registry key comes from the button currently being configured
                    // (selectingFunctionButton), not from the box that was clicked.
                    registryHandler.RegistryWrite((string)(INMapping_FunctionButton[selectingFunctionButton.Index]), openFileDialogBrowser.FileName);
                }
            }
            else
            {

                registryHandler.RegistryWrite((string)(INMapping_FunctionButton[selectingFunctionButton.Index]), (string)(INMapping_FunctionSelection[bgBox.Index]));
            }

            timeOfHideForm = 60;
        } //bgBoxFunctionSelection_Click


        private void bgBoxConfigPerformance_Click(object sender, EventArgs e)
        {
            BGBox bgBox = (BGBox)(sender);
            bgBox.Selected = true;

            // Writes the chosen profile to the key of function button 6 first, so even index 4,
            // which changes no setting, is recorded.
            registryHandler.RegistryWrite((string)(INMapping_FunctionButton[6]), (string)(INMapping_ConfigPerformance[bgBox.Index]));

            switch (bgBox.Index)
            {
                case (int)ModeIndex.EN_EXTREME:
                    // Each profile writes its brightness level to only one key:
                    // BatteryBrightnessLevel when isDCCharging is true, otherwise
                    // ACBrightnessLevel. It then applies that level and sets the screen-off time
                    // for both modes, with second argument 0 for AC and 1 for DC.
                    if (isDCCharging)
                    {
                        registryHandler.RegistryWrite("BatteryBrightnessLevel", "8");
                    }
                    else
                    {
                        registryHandler.RegistryWrite("ACBrightnessLevel", "8");
                    }

                    // Profile 0: brightness 8 and both screen-off values set to 0.
                    HotTabDLL.SetBrightness(8);
                    HotTabDLL.SetHotTabScreenOffTimeMode(0, 0);//AC
                    HotTabDLL.SetHotTabScreenOffTimeMode(0, 1);//DC
                    break;
                case (int)ModeIndex.EN_HIGH:
                    if (isDCCharging)
                    {
                        registryHandler.RegistryWrite("BatteryBrightnessLevel", "5");
                    }
                    else
                    {
                        registryHandler.RegistryWrite("ACBrightnessLevel", "5");
                    }
                    
                    // Profile 1: brightness 5, screen-off 600 on AC and 900 on DC.
                    HotTabDLL.SetBrightness(5);
                    HotTabDLL.SetHotTabScreenOffTimeMode(600,0);
                    HotTabDLL.SetHotTabScreenOffTimeMode(900,1);
                    break;
                case (int)ModeIndex.EN_OFFICE:
                    if (isDCCharging)
                    {
                        registryHandler.RegistryWrite("BatteryBrightnessLevel", "3");
                    }
                    else
                    {
                        registryHandler.RegistryWrite("ACBrightnessLevel", "3");
                    }

                    // Profile 2: brightness 3, screen-off 300 on AC and 600 on DC.
                    HotTabDLL.SetBrightness(3);
                    HotTabDLL.SetHotTabScreenOffTimeMode(300, 0);
                    HotTabDLL.SetHotTabScreenOffTimeMode(600, 1);
                    break;
                case (int)ModeIndex.EN_SAVING:
                    if (isDCCharging)
                    {
                        registryHandler.RegistryWrite("BatteryBrightnessLevel", "0");
                    }
                    else
                    {
                        registryHandler.RegistryWrite("ACBrightnessLevel", "0");
                    }

                    // Profile 3: brightness 0, screen-off 120 on AC and 300 on DC.
                    HotTabDLL.SetBrightness(0);
                    HotTabDLL.SetHotTabScreenOffTimeMode(120, 0);
                    HotTabDLL.SetHotTabScreenOffTimeMode(300, 1);
                    break;
                case (int)ModeIndex.EN_PON:
                {
                    try
                    {
                        // Profile 4 only opens the Windows Power Options control panel and changes
                        // no brightness or screen-off value. A launch failure is swallowed.
                        Process.Start("powercfg.cpl");
                    }
                    catch
                    {
                    }
                    break;                   
                }
            }
            // After any profile choice, the form hides itself 60 ticks later.
            timeOfHideForm = 60;
        } //bgBoxConfigPerformance_Click
        #endregion


        #region Private Method
        private void bgBoxBatteryOKButton_Click(object sender, EventArgs e)
        {
            HideForm();
        } //bgBoxBatteryOKButton_Click

        #endregion


        #region Notify Event Hanler
        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The flag is set before the toggle and is never cleared in this code.
            bNotifyIconMouseDoubleClickRun = true;
            SwitchShowHideForm();
        }//notifyIcon_MouseDoubleClick


        private void hotTabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchShowHideForm();
        } //hotTabToolStripMenuItem_Click


        private void aboutHotTabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // to improve memory performance,don't dispose aboutform
            try
            {
                // The about form is kept and reused. When setting Visible throws because the field
                // is null or the form was disposed, the catch builds a new one.
                aboutForm.Visible = true;
            }
            catch
            {
                aboutForm = new FormAbout();
                // The version label reads sHotTabVersion_HotTabBoardName, with _HotTabCfgVersion
                // added only when that value is non-empty.
                if(GlobalVariable.HotTabCfgVersion == "")
                {
                    aboutForm.labelNumber.Text = GlobalVariable.sHotTabVersion + "_" + GlobalVariable.HotTabBoardName;
                }
                else
                {
                    aboutForm.labelNumber.Text = GlobalVariable.sHotTabVersion + "_" + GlobalVariable.HotTabBoardName + "_" + GlobalVariable.HotTabCfgVersion;
                }

                // Widens the form to 20 pixels past the label's right edge, but at least 20 pixels
                // past the close button's right edge. Example: a label at Left 10 with Width 200
                // gives 230; a button ending at 250 is wider, so the form becomes 270.
                aboutForm.Width = aboutForm.labelNumber.Width + aboutForm.labelNumber.Left + 20;
                if (aboutForm.Width < (aboutForm.buttonClose.Width + aboutForm.buttonClose.Left))
                {
                    aboutForm.Width = aboutForm.buttonClose.Width + aboutForm.buttonClose.Left + 20;
                }
                aboutForm.Visible = true;
            }
        } //aboutHotTabToolStripMenuItem_Click
        #endregion


        private void timer_Tick(object sender, EventArgs e)
        {
            // Only for OemSpecialVersion 1, the keyboard layout is polled on every tick to switch
            // LanguageFlag.
            if (GlobalVariable.OemSpecialVersion == 1)
            {
                if (HotTabDLL.GetKeyboardLayoutIdAtTime() == 1031)
                {
                    LanguageFlag = true; //German
                }
                else
                {
                    LanguageFlag = false; //English
                }
            }

            if (timeOfHideForm > 0)
            {
                timeOfHideForm--;
                if (timeOfHideForm == 0)
                {
                    try
                    {
                        HideForm();
                    }
                    catch
                    {
                    }
                }
            }

            if (timeOfClearBrightnessCount > 0)
            {
                timeOfClearBrightnessCount--;
                if (timeOfClearBrightnessCount == 0)
                {
                    try
                    {
                        HotTabDLL.BrightnessClearCount();
                    }
                    catch
                    {
                    }
                }
            }

           
            // Unlike the others, this countdown repeats. It refreshes when it counts down to 0,
            // and also at once when it is found at 0, then reloads 30. A negative value never
            // refreshes.
            if (timeOfChargeInfoCount > 0)
            {
                timeOfChargeInfoCount--;
                if (timeOfChargeInfoCount == 0)
                {
                    UpdateChargeInformation();
                    timeOfChargeInfoCount = 30;
                }
            }
            else if (timeOfChargeInfoCount == 0)
            {
                UpdateChargeInformation();
                timeOfChargeInfoCount = 30;
            }
        } //timer_Tick
      
              

        private void StartSoundFile()
        {
            // Sets the volume to 8 before playing. Load reads Battery_Low.wav from the startup
            // folder and throws if the file is missing, and Play then plays it without blocking
            // the caller.
            HotTabDLL.Volume_SetVolume(8);

            SoundPlayer sound = new SoundPlayer();
            sound.SoundLocation = Application.StartupPath + "\\Battery_Low.wav";
            sound.Load();
            sound.Play();
        }

        private void bgBoxClosedButtonPress_Click(object sender, EventArgs e)
        {
            SwitchShowHideForm();
        } //bgBoxClosedButtonPress_Click
        
        
        private void bgBoxClosedButtonPress_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown and MouseUp swap the close button's picture to give press feedback. The
            // Click handler does the actual show or hide toggle.
            bgBoxClosedButtonPress.UnselectedBackgroundPicture = Resources.EN_Closed_Selected_TS;
        } //bgBoxClosedButtonPress_MouseDown

        
        private void bgBoxClosedButtonPress_MouseUp(object sender, MouseEventArgs e)
        {
            bgBoxClosedButtonPress.UnselectedBackgroundPicture = Resources.EN_Closed_Unselected_TS;
        } //bgBoxClosedButtonPress_MouseUp


        private void bgBoxFunctionButtonShowDeviceControl_Click(object sender, EventArgs e)
        {
            HideFormQuickly();
            // Every other form is hidden except formNetwork, which is then shown.
            HideOthersForm(formNetwork);
            formNetwork.ShowForm();
        }

        
        /// <summary>
        /// charge information updated by this function
        /// </summary>
        private void UpdateChargeInformation()
        {
            double tmpStandbyTime = 0;

            //update battery information
            if (batteryInformationTmp.Count != 0)
            {
                // The list is emptied at the start of each refresh, so it holds data only when
                // BatteryInfoMode is 1 and the call below fills it again.
                batteryInformationTmp.Clear();
            }
            
            HotTabDLL.BatteryLifeTimeGet(ref BatteryTimeSec);
            // Splits the seconds into whole hours and leftover minutes. For example, 5430 s gives
            // 5430/3600 = 1 h and (5430/60)%60 = 90%60 = 30 m.
            batteryLifeTimeMin = ((BatteryTimeSec / 60) % 60);
            batteryLifeTimeHour = (BatteryTimeSec / 3600);

            if (!HotTabDLL.GetBattery1RemainingCapacity(out b1RemainingCapacity))
                b1RemainingCapacity = -1;

            if (!HotTabDLL.GetBattery1FullChargeCapacity(out b1FullChargeCapacity))
                b1FullChargeCapacity = -1;

            if (!HotTabDLL.GetBattery1Current(out b1Current))
                b1Current = -1;

            if (!HotTabDLL.GetBattery1ChargingVoltage(out b1ChargingVoltage))
                b1ChargingVoltage = -1;

            if (!HotTabDLL.GetBattery1BatteryStatus(out b1Status))
                b1Status = 0;


            // Battery 2 is read only for BatteryType 0, 1 or 3. For other types its fields keep
            // their last values, which start at 0, and feed the same formulas below.
            if ((GlobalVariable.BatteryType == 0) || (GlobalVariable.BatteryType == 1) 
                || (GlobalVariable.BatteryType == 3))
            {
                if (!HotTabDLL.GetBattery2RemainingCapacity(out b2RemainingCapacity))
                    b2RemainingCapacity = -1;

                if (!HotTabDLL.GetBattery2FullChargeCapacity(out b2FullChargeCapacity))
                    b2FullChargeCapacity = -1;

                if (!HotTabDLL.GetBattery2Current(out b2Current))
                    b2Current = -1;

                if (!HotTabDLL.GetBattery2ChargingVoltage(out b2ChargingVoltage))
                    b2ChargingVoltage = -1;

                if (!HotTabDLL.GetBattery2BatteryStatus(out b2Status))
                    b2Status = 0;
            }

            // this extended function(Battery Infomation Get Method #2) is used by certain project
            if (GlobalVariable.BatteryInfoMode == 1)
            {
                batteryInformationTmp = HotTabDLL.GetBatteryInformation();
            }

            GlobalVariable.DebugMessage(DebugModuleName.draleren, "Bat1:" + b1RemainingCapacity.ToString() + ", " + b1ChargingVoltage.ToString(), GlobalVariable.bDebug);
            GlobalVariable.DebugMessage(DebugModuleName.draleren, "Bat2:" + b2RemainingCapacity.ToString() + ", " + b2ChargingVoltage.ToString(), GlobalVariable.bDebug);

            // update remaining percentage
            int tmpRemainingPercentage = 255;

            HotTabDLL.BatteryLifePrecentGet(ref tmpRemainingPercentage);
            if (tmpRemainingPercentage != 255)
            {
                toolStripMenuItem1.Text = "BatteryLife: " + tmpRemainingPercentage + "%";
                toolStripMenuItem1.Visible = true;
            }
            else
            {
                toolStripMenuItem1.Visible = false;

            }           
                       
            //update charging time
            if (HotTabDLL.IsDCCharging())
            {               
                toolStripMenuItem4.Visible = false;
                toolStripMenuItem5.Visible = false;

                if (((b1Status & 0x80) == 0x80) || ((b2Status & 0x80) == 0x80))
                {
                    toolStripMenuItem2.Visible = true;
                    toolStripMenuItem3.Visible = true;
                    // Each battery adds remaining/1000 * voltage/1000 / 0.5, rounded to one
                    // decimal. Example: 5000 and 8400 give 5 * 8.4 / 0.5 = 84.0, and a second
                    // battery with zeros adds 0. A failed read of -1 for both values adds about
                    // 0.000002, which rounds to 0.
                    tmpStandbyTime = (Math.Round((float)b1RemainingCapacity / 1000 * (float)b1ChargingVoltage / 1000 / 0.5, 1) + Math.Round((float)b2RemainingCapacity / 1000 * (float)b2ChargingVoltage / 1000 / 0.5, 1));
                    // The run time comes from the hours and minutes worked out from
                    // BatteryLifeTimeGet, not from the capacities.
                    toolStripMenuItem2.Text = "RunTime: " + Convert.ToString(batteryLifeTimeHour) + " h " + Convert.ToString(batteryLifeTimeMin) + " m";
                    toolStripMenuItem3.Text = "StandbyTime: " + Convert.ToString(tmpStandbyTime) + " h";
                    GlobalVariable.DebugMessage(DebugModuleName.draleren, "StandbyTime:" + tmpStandbyTime.ToString(), GlobalVariable.bDebug);
                }
                else
                {
                    toolStripMenuItem2.Visible = false;
                    toolStripMenuItem3.Visible = false;
                }                             
            }
            else
            {
                toolStripMenuItem2.Visible = false;
                toolStripMenuItem3.Visible = false;

                // Both charge lines are shown only when both batteries have bit 0x80 set and a
                // positive current. A zero or -1 current excludes that battery, which also keeps
                // the division from using it.
                if (((b1Status & 0x80) == 0x80) && (b1Current > 0) && ((b2Status & 0x80) == 0x80) && (b2Current > 0))
                {
                    toolStripMenuItem4.Visible = true;
                    // Charge time is (full - remaining) / current * 1.25, rounded to one decimal.
                    // Example: (6000 - 3000) / 2000 * 1.25 = 1.875, shown as "1.9 h".
                    toolStripMenuItem4.Text = "BAT1ChargeTime: " + Convert.ToString(Math.Round((float)(b1FullChargeCapacity - b1RemainingCapacity) / (float)b1Current * 1.25, 1)) + " h";
                    toolStripMenuItem5.Visible = true;
                    toolStripMenuItem5.Text = "BAT2ChargeTime: " + Convert.ToString(Math.Round((float)(b2FullChargeCapacity - b2RemainingCapacity) / (float)b2Current * 1.25, 1)) + " h";
                }
                else if (((b1Status & 0x80) == 0x80) && (b1Current > 0))
                {
                    toolStripMenuItem4.Visible = true;
                    toolStripMenuItem5.Visible = false;
                    toolStripMenuItem4.Text = "BAT1ChargeTime: " + Convert.ToString(Math.Round((float)(b1FullChargeCapacity - b1RemainingCapacity) / (float)b1Current * 1.25, 1)) + " h";
                }
                else if (((b2Status & 0x80) == 0x80) && (b2Current > 0))
                {
                    // When only battery 2 qualifies, its time is shown in the first line,
                    // toolStripMenuItem4, with a BAT2 label, and the second line stays hidden.
                    toolStripMenuItem4.Visible = true;
                    toolStripMenuItem5.Visible = false;
                    toolStripMenuItem4.Text = "BAT2ChargeTime: " + Convert.ToString(Math.Round((float)(b2FullChargeCapacity - b2RemainingCapacity) / (float)b2Current * 1.25, 1)) + " h";
                }
                else
                {
                    toolStripMenuItem4.Visible = false;
                    toolStripMenuItem5.Visible = false;
                }
            }          
        } //UpdateChargeInformation
        
           
        /// <summary>
        /// right click menu
        /// </summary>
        private void notifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            timeOfChargeInfoCount = 3; //charge information will be updated after 3s
            #region auto light
            // Any click on the tray icon also applies the light sensor reading, but only when auto
            // brightness is supported.
            if (GlobalVariable.AutoBrightnessSupport == 1)
            {
                this.AppliedLightSensor();
            }
            #endregion
        }
       


        private void bgBoxF1ApplicationScreenRotation_Click(object sender, MouseEventArgs e)
        {
            BGBox bgBox = (BGBox)sender;
            string strRotation = "";
            uint iRotation;
            // The form hide countdown is reset to 60 before any of the early returns below, so a
            // click that changes nothing still restarts it.
            timeOfHideForm = 60;

            registryHandler.RegistryRead("RotationState", ref strRotation);
            // RotationState must hold a number. A non-numeric value makes Convert.ToUInt32 throw,
            // and this handler has no catch.
            iRotation = Convert.ToUInt32(strRotation);
            this.PointToClient(new Point(e.X, e.Y));

            // The picture has four tap regions that add quarter turns to the stored state: top
            // adds 0, left adds 1, bottom adds 2 and right adds 3. A tap anywhere else returns
            // with nothing changed.
            if ((e.X > 48 && e.X < 105) && (e.Y > 0 && e.Y < 45))
            {
                iRotation = iRotation;
            }
            else if ((e.X > 0 && e.X < 48) && (e.Y > 45 && e.Y < 86))
            {
                iRotation = 1 + iRotation;
            }
            else if ((e.X > 48 && e.X < 106) && (e.Y > 87 && e.Y < 119))
            {
                iRotation = 2 + iRotation;
            }
            else if ((e.X > 106 && e.X < 151) && (e.Y > 46 && e.Y < 84))
            {
                iRotation = 3 + iRotation;
            }
            else
            {
                return;
            }

            // Wraps the sum back into 0–3. It never exceeds 6, so a single subtraction is enough.
            // Example: stored 3 plus a bottom tap (2) gives 5, then 1, which is 90 degrees.
            if (iRotation > 3)
            {
                iRotation = iRotation - 4;
            }

            // A locked angle returns before rotating, so neither the display, the picture nor
            // RotationState changes.
            if (GlobalVariable.Angle0RotationLock && (iRotation == 0))
            {
                return;
            }
            if (GlobalVariable.Angle90RotationLock && (iRotation == 1))
            {
                return;
            }
            if (GlobalVariable.Angle180RotationLock && (iRotation == 2))
            {
                return;
            }
            if (GlobalVariable.Angle270RotationLock && (iRotation == 3))
            {
                return;
            }

            // The rotation is sent in degrees (state × 90) through the Intel or VIA path. For any
            // other ProcessorName the screen is not rotated, yet the picture, the registry value
            // and the camera rotation below are still updated.
            switch (ProcessorName)
            {
                case "INTEL":
                    HotTabDLL.HotKey_ScreenRotation(iRotation * 90);
                    break;
                case "VIA":
                    HotTabDLL.VIA_ScreenRotation(iRotation * 90);
                    break;
                default:
                    break;
            }

#region GUI change follow screen rotation
            // 當每個產品自己設定一個初始方位時，值為0。
            if (GlobalVariable.StartOrientation == 0)
            {
                if (iRotation == 0)
                {
                    bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_0_Selected;
                }
                else if (iRotation == 1)
                {
                    bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_90_Selected;
                }
                else if (iRotation == 2)
                {
                    bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_180_Selected;
                }
                else if (iRotation == 3)
                {
                    bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_270_Selected;
                } 
            }
            // 當每個產品自己設定一個初始方位時，值為1。
            else if (GlobalVariable.StartOrientation == 1)
            {
                if (iRotation == 0)
                {
                    bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_270_Selected;
                }
                else if (iRotation == 1)
                {
                    bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_0_Selected;
                }
                else if (iRotation == 2)
                {
                    bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_90_Selected;
                }
                else if (iRotation == 3)
                {
                    bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_180_Selected;
                }
            }
            // 當每個產品自己設定一個初始方位時，值為2。
            else if (GlobalVariable.StartOrientation == 2)
            {
                if (iRotation == 0)
                {
                    bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_180_Selected;
                }
                else if (iRotation == 1)
                {
                    bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_270_Selected;
                }
                else if (iRotation == 2)
                {
                    bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_0_Selected;
                }
                else if (iRotation == 3)
                {
                    bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_90_Selected;
                } 
            }
            // 當每個產品自己設定一個初始方位時，值為3。
            else if (GlobalVariable.StartOrientation == 3)
            {
                if (iRotation == 0)
                {
                    bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_90_Selected;
                }
                else if (iRotation == 1)
                {
                    bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_180_Selected;
                }
                else if (iRotation == 2)
                {
                    bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_270_Selected;
                }
                else if (iRotation == 3)
                {
                    bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = Resources.EN_F1Application_ScreenRotation_0_Selected;
                } 
            }
#endregion

            // The new state is stored only after rotating, so the next tap adds its turn to this
            // state. CameraAutoRotate then runs after the display has changed.
            registryHandler.RegistryWrite("RotationState", iRotation.ToString());
            CameraAutoRotate();

        } //bgBoxF1ApplicationScreenRotation_Click
        

        #region auto brightness tool strip handling
        private void autoBrightnessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GlobalVariable.AutoBrightnessSupport == 1)
            {
                // The menu item's check state is the source of truth. Flipping it chooses both the
                // sensor call and the stored "True" or "False". Without AutoBrightnessSupport 1,
                // the click does nothing.
                autoBrightnessToolStripMenuItem.Checked = !autoBrightnessToolStripMenuItem.Checked;
                if (autoBrightnessToolStripMenuItem.Checked == true)
                {
                    HotTabDLL.SetLightSensorOnOff(1);
                    registryHandler.RegistryWrite("AutoBrightness", "True");                   
                }
                else
                {
                    HotTabDLL.SetLightSensorOnOff(0);
                    registryHandler.RegistryWrite("AutoBrightness", "False");
                }                
            }
        }
        #endregion


        #region Proximity sensor tool strip handling
        private void ProximityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GlobalVariable.ProximitySupport == 1)
            {
                // Works like auto brightness: the toggled check state drives
                // SetProximitySensorOnOff and the "Proximity" registry value, and the click is
                // ignored unless ProximitySupport is 1.
                ProximityToolStripMenuItem.Checked = !ProximityToolStripMenuItem.Checked;

                if (ProximityToolStripMenuItem.Checked == true)
                {
                    HotTabDLL.SetProximitySensorOnOff(1);
                    registryHandler.RegistryWrite("Proximity", "True");                  
                }
                else
                {
                    HotTabDLL.SetProximitySensorOnOff(0);
                    registryHandler.RegistryWrite("Proximity", "False");                    
                }                
            } 
        }
        #endregion  

    } //FormMain
} //namespace
