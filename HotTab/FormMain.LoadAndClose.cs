using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using GlobalVar;
using GUIComponentLib;

namespace HotTab
{
    public partial class FormMain : BGForm
    {
        private void InitializeCulture()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
        }

        private void InitializeUserAccount()
        {
            isAdministrator = new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
        }

        private void InitializeDCCharging()
        {
            isDCCharging = HotTabDLL.IsDCCharging();
            isDCChargingTmp = isDCCharging;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            KillProcess();
            batteryInformationTmp = new List<string>();
            iCurrentBrightnessValue = -1;

            InitFunctionBoxGUI();
            InitializeGSensor();
            AppliedBrightness();
            AppliedScreenOff();

            if (GlobalVariable.AutoBrightnessSupport == 1)
                AppliedLightSensor();
            else
                autoBrightnessToolStripMenuItem.Visible = false;

            if (GlobalVariable.ProximitySupport == 1)
                AppliedProximitySensor();
            else
                ProximityToolStripMenuItem.Visible = false;

            UnlockMenuButton();
            InitializeHook();
            ShowNotifyIcon();
            RefreshGUI();
            HideFormQuickly();

            bGUIFirstInit = true;
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            notifyIcon.Visible = false;
            HotTabDLL.DeinitBrightness();
            if (ProcessorName.Equals("VIA"))
                HotTabDLL.VIA_Finalize();
        }
    }
}
