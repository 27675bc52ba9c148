/*
 * Declares the fields of the main HotTab window and its Dispose override. The window derives from
 * BGForm. Its fields hold the BG-library boxes, panels and groups, the tray icon and its context
 * menu, and references to the secondary forms it opens. One further field holds the hook thread.
 * Several fields are public static, so other classes reach them through the type name, and every
 * instance shares one value. Dispose stops the hook thread first, then releases the component
 * container and finally the base form.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;
using GUIComponentLib;
using GlobalVar;
using SensorLib;

namespace HotTab
{
    public partial class FormMain : BGForm
    {
        /// <summary>
        /// Container for owned designer components. It stays null unless something assigns it, and
        /// Dispose releases it only on the disposing path when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private BGBoxGroup bgBoxGroupFunctionButton;
        private BGBoxGroup bgBoxGroupFunctionSelection;
        private BGBoxGroup bgBoxGroupConfigPerformance;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private BGPanelGroup bgPanelGroupFunctionButton;
        private BGBoxGroup bgBoxGroupF1Application;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNotifyIcon;
        private System.Windows.Forms.ToolStripMenuItem hotTabToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutHotTabToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialogBrowser;
        private BGPanel bgPanelConfigPerformance;
        private BGBox bgBoxConfigPerformanceVerticalLine;
        private BGBox bgBoxConfigPerformanceHorizantalLine;
        private BGBox bgBoxConfigPerformanceSaving;
        private BGBox bgBoxConfigPerformanceHigh;
        private BGBox bgBoxConfigPerformanceOffice;
        private BGBox bgBoxConfigPerformanceExtreme;
        private BGPanel bgPanelFunctionSelection;
        private System.Windows.Forms.TextBox textBoxFunctionSelectionBrowser;
        private BGBox bgBoxFunctionSelectionWirelessUtility;
        private BGBox bgBoxFunctionSelectionBrowse;
        private BGBox bgBoxFunctionSelectionWebcamSplash;
        private BGBox bgBoxFunctionSelectionPageDown;
        private BGBox bgBoxFunctionSelectionPageUp;
        private BGBox bgBoxFunctionSelectionBarcode;
        private BGBox bgBoxFunctionSelectionTab;
        private BGBox bgBoxFunctionSelectionCalculator;
        private BGBox bgBoxFunctionSelectionMyDocument;
        private BGBox bgBoxFunctionSelectionMediaPlayer;
        private BGBox bgBoxFunctionSelectionInternetExplorer;
        private BGBox bgBoxFunctionSelectionOutlook;
        private BGPanel bgPanelFunctionButton;
        private BGBox bgBoxFunctionButtonConfig;
        private BGBox bgBoxFunctionButtonF2Long;
        private BGBox bgBoxFunctionButtonF2Short;
        private BGBox bgBoxFunctionButtonF1Long;
        private BGBox bgBoxFunctionButtonF1Short;
        private BGPanel bgPanelF1Application;
        private BGBox bgBoxF1ApplicationVerticalLine;
        private BGBox bgBoxF1ApplicationHorizantalLine;
        private BGBox bgBoxF1ApplicationKeyboard;
        private BGBox bgBoxF1ApplicationScreenRotation;
        private BGBox bgBoxF1ApplicationVirtualMouse;
        private BGPanel bgPanelBatteryMessage;
        private BGPanelGroup bgPanelGroup;
        private BGPanel bgPanelScanner;
        private BGBox bgBoxBatteryOKButton;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so a Tick handler can touch these
        /// controls directly without marshalling across threads.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private BGBox bgBoxFunctionButtonLock;
        private BGPanel bgPanelWarmSwap;
        private BGPanel bgPanelHotSwap;
        private BGBox bgBoxFunctionSelectionResolutionDown;
        private BGBox bgBoxFunctionSelectionResolutionUp;
        private BGBox bgBoxConfigPerformancePowerManagement;
        private BGBox bgBoxF1ApplicationCamera;
        private System.Windows.Forms.ToolStripMenuItem autoBrightnessToolStripMenuItem;
        private BGBox bgBoxFunctionSelectionRFID;
        private BGBox bgBoxFunctionSelectionMute;
        private BGBox bgBoxFunctionButtonF3Long;
        private BGBox bgBoxFunctionButtonF3Short;
        private BGBox bgBoxFunctionSelectionRotationLock;
        private BGBox bgBoxFunctionSelectionDelete;
        private BGBox bgBoxFunctionSelectionBackspace;
        private BGBox bgBoxFunctionButtonShowDeviceControl;
        private BGBox bgBoxClosedButtonPress;
        private BGBox bgBoxFunctionSelectionEsc;
        private BGBox bgBoxFunctionSelectionScreenRotation;
        private BGBox bgBoxFunctionSelectionEnter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private BGBox bgBoxFunctionButtonF5Short;
        private BGBox bgBoxFunctionButtonF4Long;
        private BGBox bgBoxFunctionButtonF4Short;
        private BGBox bgBoxFunctionButtonF5Long;
        private System.Windows.Forms.ToolStripMenuItem ProximityToolStripMenuItem;

        //支持Fn+key的mapping关系

        private Hashtable INMapping_FunctionButton;
        /// <summary>
        /// Each of the three groups (button, selection, performance) keeps its own IN and NI pair.
        /// Hashtable stores keys and values as object, so a lookup result needs a cast before use.
        /// </summary>
        private Hashtable NIMapping_FunctionButton;

        private Hashtable INMapping_FunctionSelection;
        private Hashtable NIMapping_FunctionSelection;

        private Hashtable INMapping_ConfigPerformance;
        private Hashtable NIMapping_ConfigPerformance;

        /// <summary>
        /// Static, so one handler is shared by every FormMain instance and is reachable from other
        /// classes without a form reference.
        /// </summary>
        public static HotTabRegistry registryHandler;
        HotTabWMIInformation wmiHandler;

        /// <summary>
        /// Remains null until a hook thread is assigned, which is why Dispose checks for null
        /// before aborting.
        /// </summary>
        System.Threading.Thread threadHotTabHook;

        ScreenUnlockBarForm screenUnlockBarForm;
        FormVirtualMouse virtualMouseForm;
        FormAbout aboutForm;
        FormWaiting formWaiting;
        FormHotTabHook formHotTabHook;

        FormBrightness formBrightness;
        FormVolume formVolume;
        FormBrightnessBattery formBrightnessBattery;
        FormVolumeBattery formVolumeBattery;

        FormBatteryOne formBatteryOne;
        FormBatteryTwo formBatteryTwo;
        FormVersion formVersion;
        FormLock formLock;
        FormRotationLock formRotationLock;
        FormWLBT formWLBT;
        FormNonAdministratorWarning formNonAdministratorWarning;
        FormNetwork formNetwork;
        FormBarcode formBarcode;
        /// <summary>
        /// Set to false explicitly, while the other bool fields rely on C#'s default of false, so
        /// both start in the same state.
        /// </summary>
        bool BarcodeFlag = false;

        bool bGUIFirstInit;

        string OSName, ProcessorName;

        bool Is64Bit;
        /// <summary>
        /// Like the other public statics below, this is process-wide: a value written from anywhere
        /// is what every later reader sees.
        /// </summary>
        public static bool IsWin8;
        public static bool isDCCharging;
        public static bool isDCChargingTmp;

        public static uint nBIOSVersion;
        bool isAdministrator;
        public static bool isRotationLock;
        uint[] BIOSVersion;
        public static string sECMBVersion;
        string sECPanelDimmingType;
        string sECVersion;
        string sECSubVersion;
        string sSMBIOS_SN;
        string sOS_SN;

        public static uint iBrightnessLength;
        public static int iCurrentBrightnessValue;

        List<string> batteryInformation;
        List<string> batteryInformationTmp;

        int timeOfHideForm;
        int timeOfClearBrightnessCount;
        int timeOfChargeInfoCount;

        /// <summary>
        /// A reference field, so it is null until a box is assigned, and code reading it must allow
        /// for that.
        /// </summary>
        BGBox selectingFunctionButton;

        bool DC_Changed;

        bool LanguageFlag;

        int batteryLifeTimeMin;
        int batteryLifeTimeHour;
        int BatteryTimeSec;


        /// <summary>
        /// Runs from an explicit Dispose call (disposing true) and from the finalizer path
        /// (disposing false). Managed components are released only in the first case, while the
        /// thread abort runs in both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The abort comes before any resources are released, so the hook thread is told to
            // stop while the form's components still exist.
            if (threadHotTabHook != null)
                threadHotTabHook.Abort(); //强行终止HotTab_Hook启动！

            // When disposing is false the call comes from finalization, where other managed
            // objects may already be finalized, so the container is left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called last and unconditionally, so the base form releases its own resources whether
            // or not a container was present.
            base.Dispose(disposing);
        }
    }
}
