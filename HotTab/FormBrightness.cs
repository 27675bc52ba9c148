/*
 * Shows a small topmost popup with a nine-step brightness bar. The level changes by pressing or
 * dragging on the bar or by the two arrow areas below it. Where AutoBrightnessSupport is 1, a
 * click region turns the light sensor on or off. Every change calls HotTabDLL.SetBrightness,
 * redraws the bar through ChangeAdjustBarLevel and saves the level under a registry key chosen by
 * IsDCCharging. All handlers share the countdown timeOfHideBrightnessForm: each interaction
 * re-arms it and the one-second timer decrements it. At zero the timer posts a message to the
 * HotTab window, and HideForm disarms the countdown with -1.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GlobalVar;
using GUIComponentLib;

using System.Threading;

namespace HotTab
{
    public class FormBrightness : BGForm
    {
        private IContainer components;
        /// <summary>
        /// Set by MouseDown and cleared by MouseUp on the bar; while false, MouseMove over the bar
        /// does nothing, so only a held press changes the level.
        /// </summary>
        public bool isPress;
        /// <summary>
        /// Level 0 to 8 currently shown; ChangeAdjustBarLevel keeps it equal to the bar's Index,
        /// and BtnUp and BtnDown step from it.
        /// </summary>
        private uint iCurrentBrightnessLevel;
        /// <summary>
        /// Seconds left before the timeout fires, decremented once per 1000 ms tick of timer1; 10
        /// or 60 when armed, -1 after HideForm so the tick ignores it.
        /// </summary>
        private int timeOfHideBrightnessForm;
        /// <summary>
        /// Cached AutoBrightness registry value; it decides whether bgAutoBrightnessMark is
        /// visible.
        /// </summary>
        private bool isTurnOnAutoBrightness;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBrightness));
            this.bgPanelBrightness = new GUIComponentLib.BGPanel();
            this.bgBoxClosedButtonPress = new GUIComponentLib.BGBox();
            this.bgAutoBrightnessMark = new GUIComponentLib.BGPanel();
            this.pictureBoxUp = new System.Windows.Forms.PictureBox();
            this.pictureBoxDown = new System.Windows.Forms.PictureBox();
            this.bgBoxBrightnessBar = new GUIComponentLib.BGBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.bgPanelBrightness.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxClosedButtonPress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxBrightnessBar)).BeginInit();
            this.SuspendLayout();
            // 
            // bgPanelBrightness
            // 
            this.bgPanelBrightness.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelBrightness.BackgroundImage = global::HotTab.Properties.Resources.EN_Background_BrightnessEx;
            this.bgPanelBrightness.ControlHide = false;
            this.bgPanelBrightness.Controls.Add(this.bgBoxClosedButtonPress);
            this.bgPanelBrightness.Controls.Add(this.bgAutoBrightnessMark);
            this.bgPanelBrightness.Controls.Add(this.pictureBoxUp);
            this.bgPanelBrightness.Controls.Add(this.pictureBoxDown);
            this.bgPanelBrightness.Controls.Add(this.bgBoxBrightnessBar);
            this.bgPanelBrightness.Location = new System.Drawing.Point(0, 0);
            this.bgPanelBrightness.Name = "bgPanelBrightness";
            this.bgPanelBrightness.PanelGroup = null;
            this.bgPanelBrightness.Size = new System.Drawing.Size(222, 93);
            this.bgPanelBrightness.TabIndex = 0;
            this.bgPanelBrightness.UseBackgroundCutting = false;
            this.bgPanelBrightness.MouseClick += new System.Windows.Forms.MouseEventHandler(bgPanelBrightness_MouseClick);
            // 
            // bgBoxClosedButtonPress
            // 
            this.bgBoxClosedButtonPress.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
            this.bgBoxClosedButtonPress.BoxGroup = null;
            this.bgBoxClosedButtonPress.Image = ((System.Drawing.Image)(resources.GetObject("bgBoxClosedButtonPress.Image")));
            this.bgBoxClosedButtonPress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bgBoxClosedButtonPress.Index = 0;
            this.bgBoxClosedButtonPress.Location = new System.Drawing.Point(198, 3);
            this.bgBoxClosedButtonPress.Name = "bgBoxClosedButtonPress";
            this.bgBoxClosedButtonPress.Selected = false;
            this.bgBoxClosedButtonPress.SelectedBackgroundPicture = null;
            this.bgBoxClosedButtonPress.Size = new System.Drawing.Size(21, 21);
            this.bgBoxClosedButtonPress.TabIndex = 13;
            this.bgBoxClosedButtonPress.TabStop = false;
            this.bgBoxClosedButtonPress.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Closed_TS;
            this.bgBoxClosedButtonPress.Click += new System.EventHandler(this.bgBoxClosedButtonPress_Click);
            //
            // bgAutoBrightnessMark
            // 
            this.bgAutoBrightnessMark.BackColor = System.Drawing.Color.Transparent;
            this.bgAutoBrightnessMark.BackgroundImage = global::HotTab.Properties.Resources.EN_AutoBrightness_Mark;
            this.bgAutoBrightnessMark.ControlHide = false;
            this.bgAutoBrightnessMark.Location = new System.Drawing.Point(12, 12);
            this.bgAutoBrightnessMark.Name = "bgAutoBrightnessMark";
            this.bgAutoBrightnessMark.PanelGroup = null;
            this.bgAutoBrightnessMark.Size = new System.Drawing.Size(18, 17);
            this.bgAutoBrightnessMark.TabIndex = 1;
            this.bgAutoBrightnessMark.UseBackgroundCutting = true;
            // 
            // pictureBoxUp
            // 
            this.pictureBoxUp.Location = new System.Drawing.Point(149, 58);
            this.pictureBoxUp.Name = "pictureBoxUp";
            this.pictureBoxUp.Size = new System.Drawing.Size(73, 35);
            this.pictureBoxUp.TabIndex = 2;
            this.pictureBoxUp.TabStop = false;
            this.pictureBoxUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxUp_MouseUp);
            // 
            // pictureBoxDown
            // 
            this.pictureBoxDown.Location = new System.Drawing.Point(49, 58);
            this.pictureBoxDown.Name = "pictureBoxDown";
            this.pictureBoxDown.Size = new System.Drawing.Size(78, 35);
            this.pictureBoxDown.TabIndex = 1;
            this.pictureBoxDown.TabStop = false;
            this.pictureBoxDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxDown_MouseUp);
            // 
            // bgBoxBrightnessBar
            // 
            this.bgBoxBrightnessBar.BackgroundImageMode = GUIComponentLib.ImageOperationMode.TileImage;
            this.bgBoxBrightnessBar.BoxGroup = null;
            this.bgBoxBrightnessBar.Index = 0;
            this.bgBoxBrightnessBar.Location = new System.Drawing.Point(73, 34);
            this.bgBoxBrightnessBar.Name = "bgBoxBrightnessBar";
            this.bgBoxBrightnessBar.Selected = false;
            this.bgBoxBrightnessBar.SelectedBackgroundPicture = null;
            this.bgBoxBrightnessBar.Size = new System.Drawing.Size(139, 25);
            this.bgBoxBrightnessBar.TabIndex = 0;
            this.bgBoxBrightnessBar.TabStop = false;
            this.bgBoxBrightnessBar.UnselectedBackgroundPicture = null;
            this.bgBoxBrightnessBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bgBoxBrightnessBar_MouseMove);
            this.bgBoxBrightnessBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bgBoxBrightnessBar_MouseDown);
            this.bgBoxBrightnessBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bgBoxBrightnessBar_MouseUp);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormBrightness
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = HotTab.Properties.Resources.EN_Background_BrightnessEx;
            this.ClientSize = new System.Drawing.Size(222, 93);
            this.Controls.Add(this.bgPanelBrightness);
            this.DoubleBuffered = true;
            this.Name = "FormBrightness";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormBrightness";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormBrightness_Load);

            this.bgPanelBrightness.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxClosedButtonPress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxBrightnessBar)).EndInit();
            this.ResumeLayout(false);
        }

        private GUIComponentLib.BGPanel bgPanelBrightness;
        private GUIComponentLib.BGBox bgBoxBrightnessBar;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox pictureBoxDown;
        private System.Windows.Forms.PictureBox pictureBoxUp;
        private BGPanel bgAutoBrightnessMark;
        private GUIComponentLib.BGBox bgBoxClosedButtonPress;
        public FormBrightness()
        {
            InitializeComponent();
            // When fast close is disabled the close box is hidden, so the popup has no close
            // button of its own.
            if(GlobalVariable.DisableFastCloseMenu == 1)
            {
                bgBoxClosedButtonPress.Visible = false;
            }
            // With auto-brightness support the taller background is used and the mark moves to
            // (35, 95), inside the click region tested in bgPanelBrightness_MouseClick.
            if (GlobalVariable.AutoBrightnessSupport == 1)
            {
                string s = "";
                bgPanelBrightness.BackgroundImage = global::HotTab.Properties.Resources.EN_Background_BrightnessEx2;
                BackgroundImage = global::HotTab.Properties.Resources.EN_Background_BrightnessEx2;
                bgAutoBrightnessMark.Left = 35;
                bgAutoBrightnessMark.Top = 95;


                //key for AutoBrightnessMode
                if (FormMain.registryHandler.RegistryRead("AutoBrightness", ref s) == false)
                {
                    s = "False";
                    FormMain.registryHandler.RegistryWrite("AutoBrightness", s);
                }
                isTurnOnAutoBrightness = Boolean.Parse(s);
                bgAutoBrightnessMark.Visible = isTurnOnAutoBrightness;

            }
            else
            {
                bgAutoBrightnessMark.Visible = false;
            }

            this.isPress = false;
        }
    


        public void InitializeSelfComponent()
        {

        }

        //Fix flicker due to transparent background-----------start
        protected override CreateParams CreateParams
        {
            get
            {
                // Add the WS_EX_COMPOSITED style to the existing window style
                int WS_EX_COMPOSITED = 0x02000000;
                // WS_EX_COMPOSITED paints the window and its children bottom to top with double
                // buffering; WS_EX_TOOLWINDOW keeps the window off the taskbar and Alt+Tab list.
                // Both are added only when HotTabDLL.OSName is "VISTA".
                int WS_EX_TOOLWINDOW = 0x00000080;
                CreateParams CParams = base.CreateParams;
                if (HotTabDLL.OSName.Equals("VISTA"))
                {
                    CParams.ExStyle |= WS_EX_COMPOSITED;
                    CParams.ExStyle |= WS_EX_TOOLWINDOW;
                }
                return CParams;
            }
        }
        //Fix flicker due to transparent background-----------end

        public void HideForm()
        {
            this.Visible = false;
            // -1 fails the tick's > 0 test, so the countdown cannot fire while the popup is
            // hidden.
            timeOfHideBrightnessForm = -1;
        }
        private void ShowForm()
        {
            // The AutoBrightness value is read again on every show, so a value saved while the
            // popup was hidden is reflected in the mark.
            if (GlobalVariable.AutoBrightnessSupport == 1)
            {
                string s = "";
                //key for AutoBrightnessMode
                if (FormMain.registryHandler.RegistryRead("AutoBrightness", ref s) == false)
                {
                    s = "False";
                    FormMain.registryHandler.RegistryWrite("AutoBrightness", s);
                }
                isTurnOnAutoBrightness = Boolean.Parse(s);
                bgAutoBrightnessMark.Visible = isTurnOnAutoBrightness;
            }

            // Centers on the primary screen explicitly, so the popup is centered on every show and
            // not only through StartPosition.
            this.Location = new Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
            this.Invalidate();
            this.Visible = true;
            this.TopMost = true;
            // Arms the auto-hide countdown: 10 seconds when OemSpecialVersion is 1, otherwise 60.
            // Every user action below repeats the same choice.
            if (GlobalVariable.OemSpecialVersion == 1)
            {
                timeOfHideBrightnessForm = 10;
            }
            else
            {
                timeOfHideBrightnessForm = 60;
            }

        }
        public void ShowBrightness(int brightness)
        {

            // The bar is updated before the form becomes visible, so the popup appears already
            // showing the new level.
            this.ChangeAdjustBarLevel(this.bgBoxBrightnessBar, brightness);
            this.ShowForm();

        }
        public void ChangeAdjustBarLevel(int brightness)
        {
            ChangeAdjustBarLevel(this.bgBoxBrightnessBar, brightness);
        }

        private void ChangeAdjustBarLevel(BGBox box, int index)
        {
            // The early return skips the image reload and Refresh when the bar already shows this
            // level; iCurrentBrightnessLevel is left as is because it already equals box.Index.
            if (box.Index == index) return;
            
            box.Index = index;
            this.iCurrentBrightnessLevel = (uint)index;
            // An index outside 0 to 8 matches no case: Index and the level are still stored, but
            // the image stays as it was.
            switch (index)
            {
                case 0:
                    box.Image = global::HotTab.Properties.Resources.EN_AdjustBarLevel_0;
                    break;
                case 1:
                    box.Image = global::HotTab.Properties.Resources.EN_AdjustBarLevel_1;
                    break;
                case 2:
                    box.Image = global::HotTab.Properties.Resources.EN_AdjustBarLevel_2;
                    break;
                case 3:
                    box.Image = global::HotTab.Properties.Resources.EN_AdjustBarLevel_3;
                    break;
                case 4:
                    box.Image = global::HotTab.Properties.Resources.EN_AdjustBarLevel_4;
                    break;
                case 5:
                    box.Image = global::HotTab.Properties.Resources.EN_AdjustBarLevel_5;
                    break;
                case 6:
                    box.Image = global::HotTab.Properties.Resources.EN_AdjustBarLevel_6;
                    break;
                case 7:
                    box.Image = global::HotTab.Properties.Resources.EN_AdjustBarLevel_7;
                    break;
                case 8:
                    box.Image = global::HotTab.Properties.Resources.EN_AdjustBarLevel_8;
                    break;
            }
            box.Refresh();
        }
        /// <summary>
        /// Maps the pointer's X on the 139-pixel bar to a level: below 10 gives 0, each further
        /// 16-pixel band adds one step, and 122 and above gives 8. For example X = 50 fails &lt; 42
        /// and stops at &lt; 58, giving 3. SetBrightness is sent only when the band differs from
        /// the bar's Index, so dragging within one band doesn't resend it.
        /// </summary>
        private void bgBoxBrightnessBar_MouseMove(object sender, MouseEventArgs e)
        {
            // 999 is only a starting value; every branch below overwrites it with 0 to 8.
            uint pressValue = 999;
            BGBox box = (BGBox)sender;
            if (this.isPress == false)
            {
                return;
            }
            if (e.X < 10)
            {
                pressValue = 0;
                if(box.Index != 0)
                HotTabDLL.SetBrightness(pressValue);
            }
            else if (e.X < 26)
            {
                pressValue = 1;
                if (box.Index != 1)
                HotTabDLL.SetBrightness(pressValue);
            }
            else if (e.X < 42)
            {
                pressValue = 2;
                if (box.Index != pressValue)
                HotTabDLL.SetBrightness(pressValue);
            }
            else if (e.X < 58)
            {
                pressValue = 3;
                if (box.Index != 3)
                HotTabDLL.SetBrightness(pressValue);
            }
            else if (e.X < 74)
            {
                pressValue = 4;
                if (box.Index != 4 )
                HotTabDLL.SetBrightness(pressValue);
            }
            else if (e.X < 90)
            {
                pressValue = 5;
                if (box.Index != 5)
                HotTabDLL.SetBrightness(pressValue);
            }
            else if (e.X < 106)
            {
                pressValue = 6;
                if (box.Index != 6)
                HotTabDLL.SetBrightness(pressValue);
            }
            else if (e.X < 122)
            {
                pressValue = 7;
                if (box.Index != 7)
                HotTabDLL.SetBrightness(pressValue);
            }
            else
            {
                pressValue = 8;
                if (box.Index != 8)
                HotTabDLL.SetBrightness(pressValue);
            }

            if (pressValue >= 0 && pressValue <= 8)
            {
                ChangeAdjustBarLevel(box, System.Convert.ToInt16(pressValue));
                // The registry write runs on every move while pressed, even when the level is
                // unchanged; IsDCCharging true selects BatteryBrightnessLevel, otherwise
                // ACBrightnessLevel.
                if (HotTabDLL.IsDCCharging() == true)
                {
                    FormMain.registryHandler.RegistryWrite("BatteryBrightnessLevel", pressValue.ToString());
                }
                else
                {
                    FormMain.registryHandler.RegistryWrite("ACBrightnessLevel", pressValue.ToString());
                }
				// When FormMain.iBrightnessLength is 0 the level is also sent through
				// BrightnessFromWinIO, in addition to SetBrightness.
				if(FormMain.iBrightnessLength == 0)
				{
				   HotTabDLL.BrightnessFromWinIO(pressValue);
				}
            }
            // Any move while pressed restarts the countdown, even one that stays on the same
            // level.
            if (GlobalVariable.OemSpecialVersion == 1)
            {
                timeOfHideBrightnessForm = 10;
            }
            else
            {
                timeOfHideBrightnessForm = 60;
            }

        }
        private void bgBoxBrightnessBar_MouseDown(object sender, MouseEventArgs e)
        {
            this.isPress = true;
            // Runs the move handler at once, so a single tap without movement still sets the level
            // under the finger.
            bgBoxBrightnessBar_MouseMove(sender, e);
        }

        private void bgBoxBrightnessBar_MouseUp(object sender, MouseEventArgs e)
        {
            // Later moves over the bar are ignored until the next MouseDown.
            this.isPress = false;
        }

        public void DisposeAll()
        {
            Dispose();
        }


        private void timer1_Tick(object sender, EventArgs e)
        {
            // Only a positive count is decremented, so the timeout fires once per arming, on the
            // tick that takes it from 1 to 0; an arming of 60 fires after about 60 seconds.
            if (timeOfHideBrightnessForm > 0)
            {
                timeOfHideBrightnessForm--;
                if (timeOfHideBrightnessForm == 0)
                {
                    try
                    {
                        // Posts WM_HOTTAB_SETTING_CANCEL to the top-level window titled HotTab and releases
                        // menu mode; this form is not hidden here. Any exception from these native
                        // calls is swallowed, so the timer keeps running.
                        HotTabDLL.PostMessage(HotTabDLL.FindWindow(null, "HotTab"), HotTabConstant.WM_HOTTAB_SETTING_CANCEL, 0, 0);
                        //Release Menu Mode state
                        HotTabDLL.WinIO_SetMenuModeState(0);
                        
                    }
                    catch
                    {
                    }
                }
            }
        }
        private void BtnUp(int value)
        {
            // Steps up from the tracked level and clamps at 8: from 8, 8 + 1 = 9 becomes 8, and
            // SetBrightness(8) is still sent.
            int tempValue = (int)iCurrentBrightnessLevel;
            tempValue += value;
            if (tempValue > 8) tempValue = 8;
            iCurrentBrightnessLevel = (uint)tempValue;
            HotTabDLL.SetBrightness(this.iCurrentBrightnessLevel);
            if (iCurrentBrightnessLevel >= 0 && iCurrentBrightnessLevel <= 8)
            {

                // Goes through the public overload to bgBoxBrightnessBar, which sets
                // iCurrentBrightnessLevel again to the same value.
                ChangeAdjustBarLevel(System.Convert.ToInt16(iCurrentBrightnessLevel));
                if (HotTabDLL.IsDCCharging() == true)
                {
                    FormMain.registryHandler.RegistryWrite("BatteryBrightnessLevel", this.iCurrentBrightnessLevel.ToString());
                }
                else
                {
                    FormMain.registryHandler.RegistryWrite("ACBrightnessLevel", this.iCurrentBrightnessLevel.ToString());
                }
				if(FormMain.iBrightnessLength == 0)
				{
				   HotTabDLL.BrightnessFromWinIO(this.iCurrentBrightnessLevel);
				}
            }
            if (GlobalVariable.OemSpecialVersion == 1)
            {
                timeOfHideBrightnessForm = 10;
            }
            else
            {
                timeOfHideBrightnessForm = 60;
            }
        }
        private void BtnDown(int value)
        {

            // Steps down in a signed int so that 0 - 1 = -1 can be clamped to 0 before converting
            // back; subtracting on the uint directly would wrap around.
            int tempValue = (int)iCurrentBrightnessLevel;
            tempValue -= value;
            if (tempValue < 0) tempValue = 0;
            iCurrentBrightnessLevel = (uint)tempValue;

            HotTabDLL.SetBrightness(this.iCurrentBrightnessLevel);
            if (iCurrentBrightnessLevel >= 0 && iCurrentBrightnessLevel <= 8)
            {
                ChangeAdjustBarLevel(System.Convert.ToInt16(iCurrentBrightnessLevel));
                if (HotTabDLL.IsDCCharging() == true)
                {
                    FormMain.registryHandler.RegistryWrite("BatteryBrightnessLevel", this.iCurrentBrightnessLevel.ToString());
                }
                else
                {
                    FormMain.registryHandler.RegistryWrite("ACBrightnessLevel", this.iCurrentBrightnessLevel.ToString());
                }
				if(FormMain.iBrightnessLength == 0)
				{
				   HotTabDLL.BrightnessFromWinIO(this.iCurrentBrightnessLevel);
				}
            }
            if (GlobalVariable.OemSpecialVersion == 1)
            {
                timeOfHideBrightnessForm = 10;
            }
            else
            {
                timeOfHideBrightnessForm = 60;
            }
        }
        /// <summary>
        /// Releasing on the left arrow area (x 49) lowers the level by one step; pictureBoxUp at x
        /// 149 raises it by one.
        /// </summary>
        private void pictureBoxDown_MouseUp(object sender, MouseEventArgs e)
        {
            BtnDown(1);
        }

        private void pictureBoxUp_MouseUp(object sender, MouseEventArgs e)
        {
            BtnUp(1);
        }
        public bool IsTurnOnAutoBrightness
        {
            get { return isTurnOnAutoBrightness; }
            // Setting the property saves the value, shows or hides the mark, switches the light
            // sensor with 1 or 0 and restarts the countdown, even when the value is unchanged.
            set
            {
                isTurnOnAutoBrightness = value;
                bgAutoBrightnessMark.Visible = isTurnOnAutoBrightness;
                FormMain.registryHandler.RegistryWrite("AutoBrightness", isTurnOnAutoBrightness.ToString());
                if (isTurnOnAutoBrightness == true)
                {
                    HotTabDLL.SetLightSensorOnOff(1);
                }
                else
                {
                    HotTabDLL.SetLightSensorOnOff(0);
                }
                if (GlobalVariable.OemSpecialVersion == 1)
                {
                    timeOfHideBrightnessForm = 10;
                }
                else
                {
                    timeOfHideBrightnessForm = 60;
                }
            }
        }


        #region Event Handler
        private void bgPanelBrightness_MouseClick(object sender, MouseEventArgs e)
        {
            if (GlobalVariable.AutoBrightnessSupport == 1)
            {
                // Only clicks strictly inside x 16 to 55 and y 93 to 129 of the panel toggle the
                // setting, after which WinIO_ShowVolume is called.
                if (e.X > 15 && e.X < 56 && e.Y > 92 && e.Y < 130)
                {
                    this.IsTurnOnAutoBrightness = !this.IsTurnOnAutoBrightness;
                    HotTabDLL.WinIO_ShowVolume();
                }
            }
        }
        private void FormBrightness_Load(object sender, EventArgs e)
        {
            // The first appearance also goes through ShowForm, so it reads the setting and arms
            // the countdown.
            this.ShowForm();
        }

        private void bgBoxClosedButtonPress_Click(object sender, EventArgs e)
        {
            // Releases menu mode before hiding, as the timeout does when it fires.
            HotTabDLL.WinIO_SetMenuModeState(0);
            this.HideForm();
        }
        #endregion
    }
}
