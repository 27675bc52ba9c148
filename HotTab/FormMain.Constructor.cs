/*
 * Builds the main window by running a fixed chain of setup steps before and after the designer
 * controls are created, and places function-selection boxes at coordinates taken from the loaded
 * settings. Loading the settings comes first, and the process exits if that fails, so every later
 * step can rely on them. The CreateParams override adds an extended window style only when the
 * reported OS name is exactly "VISTA".
 */
using System;
using System.Security.Principal;
using System.Windows.Forms;
using GUIComponentLib;

namespace HotTab
{
    public partial class FormMain : BGForm
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this copies StartOrientation as
        /// it stands before InitGlobalVariable loads the settings file.
        /// </summary>
        uint oGSensorOrientation = GlobalVar.GlobalVariable.StartOrientation;

        public FormMain()
        {
            GlobalVar.GlobalVariable.DebugMessage("draleren", "FormMain", GlobalVar.GlobalVariable.bDebug);
            // Must stay first: if the settings file fails to load, the process ends here and none
            // of the later steps run.
            InitGlobalVariable();
            InitializeCulture();
            InitializeHashTable();
            InitializeUserAccount();

            InitializeWMIHandler();
            GlobalVar.GlobalVariable.DebugMessage("draleren", "app open s", GlobalVar.GlobalVariable.bDebug);
            UnlockFunctionButton();     // must run before InitializeComponent
            GlobalVar.GlobalVariable.DebugMessage("draleren", "app open e", GlobalVar.GlobalVariable.bDebug);

            InitializeDCCharging();
            InitializeVIA();
            InitializeRegistry();
            InitializeWinIO();

            // The steps above this call run before the designer controls are created.
            InitializeComponent();
            InitializeSelfComponent();
            GlobalVar.GlobalVariable.DebugMessage("draleren", "FormMain end", GlobalVar.GlobalVariable.bDebug);
        }

        /// <summary>
        /// WinForms reads this when it creates the window handle. The OS-name comparison is an
        /// exact, case-sensitive match.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                if (HotTabDLL.OSName.Equals("VISTA")) {
                    cp.ExStyle |= 0x2000000;
                }
                return cp;
            }
        }

        void InitGlobalVariable()
        {
            GlobalVar.GlobalVariable.DebugMessage("draleren", "InitGlobalVariable", GlobalVar.GlobalVariable.bDebug);
            // Environment.Exit ends the whole process with code 1, so a failed load never returns
            // to the constructor.
            if (GlobalVar.GlobalVariable.Load_HottabCfg() == false)
            {
                System.Windows.Forms.MessageBox.Show("HottabCfg.ini not exist!", "Warning");
                System.Environment.Exit(1);
            }
            GlobalVar.GlobalVariable.DebugMessage("draleren", "InitGlobalVariable end", GlobalVar.GlobalVariable.bDebug);
        }

        /// <summary>
        /// Shows one selection box and moves it to (X, Y); the name must match a case exactly,
        /// including the lowercase "barcode". An unknown or null name matches no case and changes
        /// nothing. This method only makes boxes visible and never hides any. For example, "MUTE"
        /// with X=10 and Y=40 shows the Mute box with Left 10 and Top 40. If two slots name the
        /// same function, the later call decides that box's position.
        /// </summary>
        void FunctionBoxSetting(string function, int X, int Y)
        {
            switch (function)
            {
                case "RFID":
                    bgBoxFunctionSelectionRFID.Visible = true;
                    bgBoxFunctionSelectionRFID.Top = Y;
                    bgBoxFunctionSelectionRFID.Left = X;
                    break;
                case "MUTE":
                    bgBoxFunctionSelectionMute.Visible = true;
                    bgBoxFunctionSelectionMute.Top = Y;
                    bgBoxFunctionSelectionMute.Left = X;
                    break;
                case "WebcamSplash":
                    bgBoxFunctionSelectionWebcamSplash.Visible = true;
                    bgBoxFunctionSelectionWebcamSplash.Top = Y;
                    bgBoxFunctionSelectionWebcamSplash.Left = X;
                    break;
                case "RotationLock":
                    bgBoxFunctionSelectionRotationLock.Visible = true;
                    bgBoxFunctionSelectionRotationLock.Top = Y;
                    bgBoxFunctionSelectionRotationLock.Left = X;
                    break;
                case "barcode":
                    bgBoxFunctionSelectionBarcode.Visible = true;
                    bgBoxFunctionSelectionBarcode.Top = Y;
                    bgBoxFunctionSelectionBarcode.Left = X;
                    break;
                case "Delete":
                    bgBoxFunctionSelectionDelete.Visible = true;
                    bgBoxFunctionSelectionDelete.Top = Y;
                    bgBoxFunctionSelectionDelete.Left = X;
                    break;
                case "Backspace":
                    bgBoxFunctionSelectionBackspace.Visible = true;
                    bgBoxFunctionSelectionBackspace.Top = Y;
                    bgBoxFunctionSelectionBackspace.Left = X;
                    break;

                case "ScreenRotation":
                    bgBoxFunctionSelectionScreenRotation.Visible = true;
                    bgBoxFunctionSelectionScreenRotation.Top = Y;
                    bgBoxFunctionSelectionScreenRotation.Left = X;
                    break;
                case "Esc":
                    bgBoxFunctionSelectionEsc.Visible = true;
                    bgBoxFunctionSelectionEsc.Top = Y;
                    bgBoxFunctionSelectionEsc.Left = X;
                    break;
                case "Enter":
                    bgBoxFunctionSelectionEnter.Visible = true;
                    bgBoxFunctionSelectionEnter.Top = Y;
                    bgBoxFunctionSelectionEnter.Left = X;
                    break;
                case "WirelessUtility":
                    bgBoxFunctionSelectionWirelessUtility.Visible = true;
                    bgBoxFunctionSelectionWirelessUtility.Top = Y;
                    bgBoxFunctionSelectionWirelessUtility.Left = X;
                    break;
            }
        }

        /// <summary>
        /// Camera box visibility follows DeviceSupport.Camera. The four slots are applied in order
        /// Fn1 to Fn4, so a duplicate function name takes the coordinates of the last slot that
        /// names it.
        /// </summary>
        void InitFunctionBoxGUI()
        {
            bgBoxF1ApplicationCamera.Visible = GlobalVar.GlobalVariable.DeviceSupport.Camera;
            FunctionBoxSetting(GlobalVar.GlobalVariable.FunctionBox.Fn1.Function, GlobalVar.GlobalVariable.FunctionBox.Fn1.X, GlobalVar.GlobalVariable.FunctionBox.Fn1.Y);
            FunctionBoxSetting(GlobalVar.GlobalVariable.FunctionBox.Fn2.Function, GlobalVar.GlobalVariable.FunctionBox.Fn2.X, GlobalVar.GlobalVariable.FunctionBox.Fn2.Y);
            FunctionBoxSetting(GlobalVar.GlobalVariable.FunctionBox.Fn3.Function, GlobalVar.GlobalVariable.FunctionBox.Fn3.X, GlobalVar.GlobalVariable.FunctionBox.Fn3.Y);
            FunctionBoxSetting(GlobalVar.GlobalVariable.FunctionBox.Fn4.Function, GlobalVar.GlobalVariable.FunctionBox.Fn4.X, GlobalVar.GlobalVariable.FunctionBox.Fn4.Y);

        }

    }
}
