/*
 * The base of the small topmost popups FormMain shows (volume, batteries, version, locks): a
 * background panel, a close box and the one-second countdown of FormBrightness. At zero the
 * countdown posts the cancel message to the HotTab window, which hides the popups.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GlobalVar;
using GUIComponentLib;

namespace HotTab
{
    public class FormPopup : BGForm
    {
        private IContainer components;
        protected BGPanel bgPanelPopup;
        private BGBox bgBoxClosedButtonPress;
        private Timer timer1;
        private int timeOfHidePopupForm = -1;

        public FormPopup()
        {
            InitializeComponent();
            if (GlobalVariable.DisableFastCloseMenu == 1)
            {
                bgBoxClosedButtonPress.Visible = false;
            }
        }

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
            this.bgPanelPopup = new GUIComponentLib.BGPanel();
            this.bgBoxClosedButtonPress = new GUIComponentLib.BGBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();

            this.bgBoxClosedButtonPress.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
            this.bgBoxClosedButtonPress.Size = new System.Drawing.Size(21, 21);
            this.bgBoxClosedButtonPress.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Closed_TS;
            this.bgBoxClosedButtonPress.Click += new System.EventHandler(this.bgBoxClosedButtonPress_Click);

            this.bgPanelPopup.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelPopup.Controls.Add(this.bgBoxClosedButtonPress);
            this.bgPanelPopup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bgPanelPopup.Resize += new System.EventHandler(this.bgPanelPopup_Resize);

            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.bgPanelPopup);
            this.DoubleBuffered = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                if (HotTabDLL.OSName.Equals("VISTA"))
                {
                    cp.ExStyle |= 0x02000000;
                    cp.ExStyle |= 0x00000080;
                }
                return cp;
            }
        }

        public void HideForm()
        {
            this.Visible = false;
            timeOfHidePopupForm = -1;
        }

        protected void ShowForm()
        {
            this.Location = new Point((Screen.PrimaryScreen.Bounds.Width - Width) / 2, (Screen.PrimaryScreen.Bounds.Height - Height) / 2);
            this.Invalidate(true);
            this.Visible = true;
            this.TopMost = true;
            RestartHideCount();
        }

        protected void ShowForm(Image background)
        {
            this.BackgroundImage = background;
            ShowForm();
        }

        protected void RestartHideCount()
        {
            timeOfHidePopupForm = GlobalVariable.OemSpecialVersion == 1 ? 10 : 60;
        }

        private void bgPanelPopup_Resize(object sender, EventArgs e)
        {
            bgBoxClosedButtonPress.Location = new Point(bgPanelPopup.Width - 24, 3);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (timeOfHidePopupForm > 0)
            {
                timeOfHidePopupForm--;
                if (timeOfHidePopupForm == 0)
                {
                    try
                    {
                        HotTabDLL.PostMessage(HotTabDLL.FindWindow(null, "HotTab"), HotTabConstant.WM_HOTTAB_SETTING_CANCEL, 0, 0);
                        HotTabDLL.WinIO_SetMenuModeState(0);
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void bgBoxClosedButtonPress_Click(object sender, EventArgs e)
        {
            HotTabDLL.WinIO_SetMenuModeState(0);
            this.HideForm();
        }
    }
}
