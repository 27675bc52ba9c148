namespace HotTab
{
    partial class FormMain
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.bgBoxGroupFunctionSelection = new GUIComponentLib.BGBoxGroup();
            this.bgPanelGroupFunctionButton = new GUIComponentLib.BGPanelGroup();
            this.bgBoxGroupFunctionButton = new GUIComponentLib.BGBoxGroup();
            this.bgBoxGroupConfigPerformance = new GUIComponentLib.BGBoxGroup();
            this.bgBoxGroupF1Application = new GUIComponentLib.BGBoxGroup();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStripNotifyIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hotTabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoBrightnessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ProximityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutHotTabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialogBrowser = new System.Windows.Forms.OpenFileDialog();
            this.bgPanelConfigPerformance = new GUIComponentLib.BGPanel();
            this.bgBoxConfigPerformancePowerManagement = new GUIComponentLib.BGBox();
            this.bgBoxConfigPerformanceVerticalLine = new GUIComponentLib.BGBox();
            this.bgBoxConfigPerformanceHorizantalLine = new GUIComponentLib.BGBox();
            this.bgBoxConfigPerformanceSaving = new GUIComponentLib.BGBox();
            this.bgBoxConfigPerformanceHigh = new GUIComponentLib.BGBox();
            this.bgBoxConfigPerformanceOffice = new GUIComponentLib.BGBox();
            this.bgBoxConfigPerformanceExtreme = new GUIComponentLib.BGBox();
            this.bgPanelFunctionSelection = new GUIComponentLib.BGPanel();
            this.bgBoxFunctionSelectionEnter = new GUIComponentLib.BGBox();
            this.bgBoxFunctionSelectionScreenRotation = new GUIComponentLib.BGBox();
            this.bgBoxFunctionSelectionEsc = new GUIComponentLib.BGBox();
            this.bgBoxFunctionSelectionBackspace = new GUIComponentLib.BGBox();
            this.bgBoxFunctionSelectionDelete = new GUIComponentLib.BGBox();
            this.bgBoxFunctionSelectionRotationLock = new GUIComponentLib.BGBox();
            this.bgBoxFunctionSelectionMute = new GUIComponentLib.BGBox();
            this.bgBoxFunctionSelectionRFID = new GUIComponentLib.BGBox();
            this.textBoxFunctionSelectionBrowser = new System.Windows.Forms.TextBox();
            this.bgBoxFunctionSelectionWirelessUtility = new GUIComponentLib.BGBox();
            this.bgBoxFunctionSelectionBrowse = new GUIComponentLib.BGBox();
            this.bgBoxFunctionSelectionWebcamSplash = new GUIComponentLib.BGBox();
            this.bgBoxFunctionSelectionResolutionDown = new GUIComponentLib.BGBox();
            this.bgBoxFunctionSelectionResolutionUp = new GUIComponentLib.BGBox();
            this.bgBoxFunctionSelectionPageDown = new GUIComponentLib.BGBox();
            this.bgBoxFunctionSelectionPageUp = new GUIComponentLib.BGBox();
            this.bgBoxFunctionSelectionBarcode = new GUIComponentLib.BGBox();
            this.bgBoxFunctionSelectionTab = new GUIComponentLib.BGBox();
            this.bgBoxFunctionSelectionCalculator = new GUIComponentLib.BGBox();
            this.bgBoxFunctionSelectionMyDocument = new GUIComponentLib.BGBox();
            this.bgBoxFunctionSelectionMediaPlayer = new GUIComponentLib.BGBox();
            this.bgBoxFunctionSelectionInternetExplorer = new GUIComponentLib.BGBox();
            this.bgBoxFunctionSelectionOutlook = new GUIComponentLib.BGBox();
            this.bgPanelFunctionButton = new GUIComponentLib.BGPanel();
            this.bgBoxFunctionButtonF5Long = new GUIComponentLib.BGBox();
            this.bgBoxFunctionButtonF5Short = new GUIComponentLib.BGBox();
            this.bgBoxFunctionButtonF4Long = new GUIComponentLib.BGBox();
            this.bgBoxFunctionButtonF4Short = new GUIComponentLib.BGBox();
            this.bgBoxFunctionButtonF3Long = new GUIComponentLib.BGBox();
            this.bgBoxFunctionButtonShowDeviceControl = new GUIComponentLib.BGBox();
            this.bgBoxFunctionButtonF3Short = new GUIComponentLib.BGBox();
            this.bgBoxFunctionButtonLock = new GUIComponentLib.BGBox();
            this.bgBoxFunctionButtonConfig = new GUIComponentLib.BGBox();
            this.bgBoxFunctionButtonF2Long = new GUIComponentLib.BGBox();
            this.bgBoxFunctionButtonF2Short = new GUIComponentLib.BGBox();
            this.bgBoxFunctionButtonF1Long = new GUIComponentLib.BGBox();
            this.bgBoxFunctionButtonF1Short = new GUIComponentLib.BGBox();
            this.bgPanelGroup = new GUIComponentLib.BGPanelGroup();
            this.bgPanelF1Application = new GUIComponentLib.BGPanel();
            this.bgBoxF1ApplicationCamera = new GUIComponentLib.BGBox();
            this.bgBoxF1ApplicationVerticalLine = new GUIComponentLib.BGBox();
            this.bgBoxF1ApplicationHorizantalLine = new GUIComponentLib.BGBox();
            this.bgBoxF1ApplicationKeyboard = new GUIComponentLib.BGBox();
            this.bgBoxF1ApplicationScreenRotation = new GUIComponentLib.BGBox();
            this.bgBoxF1ApplicationVirtualMouse = new GUIComponentLib.BGBox();
            this.bgPanelBatteryMessage = new GUIComponentLib.BGPanel();
            this.bgBoxBatteryOKButton = new GUIComponentLib.BGBox();
            this.bgPanelScanner = new GUIComponentLib.BGPanel();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.bgPanelWarmSwap = new GUIComponentLib.BGPanel();
            this.bgPanelHotSwap = new GUIComponentLib.BGPanel();
            this.bgBoxClosedButtonPress = new GUIComponentLib.BGBox();
            this.contextMenuStripNotifyIcon.SuspendLayout();
            this.bgPanelConfigPerformance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxConfigPerformancePowerManagement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxConfigPerformanceVerticalLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxConfigPerformanceHorizantalLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxConfigPerformanceSaving)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxConfigPerformanceHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxConfigPerformanceOffice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxConfigPerformanceExtreme)).BeginInit();
            this.bgPanelFunctionSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionEnter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionScreenRotation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionEsc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionBackspace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionRotationLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionMute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionRFID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionWirelessUtility)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionBrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionWebcamSplash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionResolutionDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionResolutionUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionPageDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionPageUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionCalculator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionMyDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionMediaPlayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionInternetExplorer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionOutlook)).BeginInit();
            this.bgPanelFunctionButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF5Long)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF5Short)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF4Long)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF4Short)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF3Long)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonShowDeviceControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF3Short)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF2Long)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF2Short)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF1Long)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF1Short)).BeginInit();
            this.bgPanelF1Application.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxF1ApplicationCamera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxF1ApplicationVerticalLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxF1ApplicationHorizantalLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxF1ApplicationKeyboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxF1ApplicationScreenRotation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxF1ApplicationVirtualMouse)).BeginInit();
            this.bgPanelBatteryMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxBatteryOKButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxClosedButtonPress)).BeginInit();
            this.SuspendLayout();
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenuStripNotifyIcon;
            resources.ApplyResources(this.notifyIcon, "notifyIcon");
            this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            // 
            // contextMenuStripNotifyIcon
            // 
            this.contextMenuStripNotifyIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hotTabToolStripMenuItem,
            this.autoBrightnessToolStripMenuItem,
            this.ProximityToolStripMenuItem,
            this.aboutHotTabToolStripMenuItem,
            this.toolStripSeparator1,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5});
            this.contextMenuStripNotifyIcon.Name = "contextMenuStripNotifyIcon";
            resources.ApplyResources(this.contextMenuStripNotifyIcon, "contextMenuStripNotifyIcon");
            // 
            // hotTabToolStripMenuItem
            // 
            this.hotTabToolStripMenuItem.Name = "hotTabToolStripMenuItem";
            resources.ApplyResources(this.hotTabToolStripMenuItem, "hotTabToolStripMenuItem");
            this.hotTabToolStripMenuItem.Click += new System.EventHandler(this.hotTabToolStripMenuItem_Click);
            // 
            // autoBrightnessToolStripMenuItem
            // 
            this.autoBrightnessToolStripMenuItem.Name = "autoBrightnessToolStripMenuItem";
            resources.ApplyResources(this.autoBrightnessToolStripMenuItem, "autoBrightnessToolStripMenuItem");
            this.autoBrightnessToolStripMenuItem.Click += new System.EventHandler(this.autoBrightnessToolStripMenuItem_Click);
            // 
            // ProximityToolStripMenuItem
            // 
            this.ProximityToolStripMenuItem.Name = "ProximityToolStripMenuItem";
            resources.ApplyResources(this.ProximityToolStripMenuItem, "ProximityToolStripMenuItem");
            this.ProximityToolStripMenuItem.Click += new System.EventHandler(this.ProximityToolStripMenuItem_Click);
            // 
            // aboutHotTabToolStripMenuItem
            // 
            this.aboutHotTabToolStripMenuItem.Name = "aboutHotTabToolStripMenuItem";
            resources.ApplyResources(this.aboutHotTabToolStripMenuItem, "aboutHotTabToolStripMenuItem");
            this.aboutHotTabToolStripMenuItem.Click += new System.EventHandler(this.aboutHotTabToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            // 
            // bgPanelConfigPerformance
            // 
            this.bgPanelConfigPerformance.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelConfigPerformance.ControlHide = true;
            this.bgPanelConfigPerformance.Controls.Add(this.bgBoxConfigPerformancePowerManagement);
            this.bgPanelConfigPerformance.Controls.Add(this.bgBoxConfigPerformanceVerticalLine);
            this.bgPanelConfigPerformance.Controls.Add(this.bgBoxConfigPerformanceHorizantalLine);
            this.bgPanelConfigPerformance.Controls.Add(this.bgBoxConfigPerformanceSaving);
            this.bgPanelConfigPerformance.Controls.Add(this.bgBoxConfigPerformanceHigh);
            this.bgPanelConfigPerformance.Controls.Add(this.bgBoxConfigPerformanceOffice);
            this.bgPanelConfigPerformance.Controls.Add(this.bgBoxConfigPerformanceExtreme);
            resources.ApplyResources(this.bgPanelConfigPerformance, "bgPanelConfigPerformance");
            this.bgPanelConfigPerformance.Name = "bgPanelConfigPerformance";
            this.bgPanelConfigPerformance.PanelGroup = this.bgPanelGroupFunctionButton;
            this.bgPanelConfigPerformance.UseBackgroundCutting = false;
            // 
            // bgBoxConfigPerformancePowerManagement
            // 
            this.bgBoxConfigPerformancePowerManagement.BackgroundImage = global::HotTab.Properties.Resources.EN_ConfigPerformance_PowerManagement_Unselected;
            this.bgBoxConfigPerformancePowerManagement.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxConfigPerformancePowerManagement.BoxGroup = this.bgBoxGroupConfigPerformance;
            this.bgBoxConfigPerformancePowerManagement.Image = global::HotTab.Properties.Resources.EN_ConfigPerformance_PowerManagement_Unselected;
            this.bgBoxConfigPerformancePowerManagement.Index = 4;
            resources.ApplyResources(this.bgBoxConfigPerformancePowerManagement, "bgBoxConfigPerformancePowerManagement");
            this.bgBoxConfigPerformancePowerManagement.Name = "bgBoxConfigPerformancePowerManagement";
            this.bgBoxConfigPerformancePowerManagement.Selected = false;
            this.bgBoxConfigPerformancePowerManagement.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_ConfigPerformance_PowerManagement_Selected;
            this.bgBoxConfigPerformancePowerManagement.TabStop = false;
            this.bgBoxConfigPerformancePowerManagement.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_ConfigPerformance_PowerManagement_Unselected;
            this.bgBoxConfigPerformancePowerManagement.Click += new System.EventHandler(this.bgBoxConfigPerformance_Click);
            // 
            // bgBoxConfigPerformanceVerticalLine
            // 
            this.bgBoxConfigPerformanceVerticalLine.BackgroundImage = global::HotTab.Properties.Resources.EN_VerticalLine;
            this.bgBoxConfigPerformanceVerticalLine.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxConfigPerformanceVerticalLine.BoxGroup = null;
            this.bgBoxConfigPerformanceVerticalLine.Image = global::HotTab.Properties.Resources.EN_VerticalLine;
            this.bgBoxConfigPerformanceVerticalLine.Index = 0;
            resources.ApplyResources(this.bgBoxConfigPerformanceVerticalLine, "bgBoxConfigPerformanceVerticalLine");
            this.bgBoxConfigPerformanceVerticalLine.Name = "bgBoxConfigPerformanceVerticalLine";
            this.bgBoxConfigPerformanceVerticalLine.Selected = false;
            this.bgBoxConfigPerformanceVerticalLine.SelectedBackgroundPicture = null;
            this.bgBoxConfigPerformanceVerticalLine.TabStop = false;
            this.bgBoxConfigPerformanceVerticalLine.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_VerticalLine;
            // 
            // bgBoxConfigPerformanceHorizantalLine
            // 
            this.bgBoxConfigPerformanceHorizantalLine.BackgroundImage = global::HotTab.Properties.Resources.EN_HorizontalLine;
            this.bgBoxConfigPerformanceHorizantalLine.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxConfigPerformanceHorizantalLine.BoxGroup = null;
            this.bgBoxConfigPerformanceHorizantalLine.Image = global::HotTab.Properties.Resources.EN_HorizontalLine;
            this.bgBoxConfigPerformanceHorizantalLine.Index = 0;
            resources.ApplyResources(this.bgBoxConfigPerformanceHorizantalLine, "bgBoxConfigPerformanceHorizantalLine");
            this.bgBoxConfigPerformanceHorizantalLine.Name = "bgBoxConfigPerformanceHorizantalLine";
            this.bgBoxConfigPerformanceHorizantalLine.Selected = false;
            this.bgBoxConfigPerformanceHorizantalLine.SelectedBackgroundPicture = null;
            this.bgBoxConfigPerformanceHorizantalLine.TabStop = false;
            this.bgBoxConfigPerformanceHorizantalLine.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_HorizontalLine;
            // 
            // bgBoxConfigPerformanceSaving
            // 
            this.bgBoxConfigPerformanceSaving.BackgroundImage = global::HotTab.Properties.Resources.EN_ConfigPerformance_Saving_Unselected;
            this.bgBoxConfigPerformanceSaving.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxConfigPerformanceSaving.BoxGroup = this.bgBoxGroupConfigPerformance;
            this.bgBoxConfigPerformanceSaving.Image = global::HotTab.Properties.Resources.EN_ConfigPerformance_Saving_Unselected;
            this.bgBoxConfigPerformanceSaving.Index = 3;
            resources.ApplyResources(this.bgBoxConfigPerformanceSaving, "bgBoxConfigPerformanceSaving");
            this.bgBoxConfigPerformanceSaving.Name = "bgBoxConfigPerformanceSaving";
            this.bgBoxConfigPerformanceSaving.Selected = false;
            this.bgBoxConfigPerformanceSaving.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_ConfigPerformance_Saving_Selected;
            this.bgBoxConfigPerformanceSaving.TabStop = false;
            this.bgBoxConfigPerformanceSaving.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_ConfigPerformance_Saving_Unselected;
            this.bgBoxConfigPerformanceSaving.Click += new System.EventHandler(this.bgBoxConfigPerformance_Click);
            // 
            // bgBoxConfigPerformanceHigh
            // 
            this.bgBoxConfigPerformanceHigh.BackgroundImage = global::HotTab.Properties.Resources.EN_ConfigPerformance_High_Unselected;
            this.bgBoxConfigPerformanceHigh.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxConfigPerformanceHigh.BoxGroup = this.bgBoxGroupConfigPerformance;
            this.bgBoxConfigPerformanceHigh.Image = global::HotTab.Properties.Resources.EN_ConfigPerformance_High_Unselected;
            this.bgBoxConfigPerformanceHigh.Index = 1;
            resources.ApplyResources(this.bgBoxConfigPerformanceHigh, "bgBoxConfigPerformanceHigh");
            this.bgBoxConfigPerformanceHigh.Name = "bgBoxConfigPerformanceHigh";
            this.bgBoxConfigPerformanceHigh.Selected = false;
            this.bgBoxConfigPerformanceHigh.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_ConfigPerformance_High_Selected;
            this.bgBoxConfigPerformanceHigh.TabStop = false;
            this.bgBoxConfigPerformanceHigh.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_ConfigPerformance_High_Unselected;
            this.bgBoxConfigPerformanceHigh.Click += new System.EventHandler(this.bgBoxConfigPerformance_Click);
            // 
            // bgBoxConfigPerformanceOffice
            // 
            this.bgBoxConfigPerformanceOffice.BackgroundImage = global::HotTab.Properties.Resources.EN_ConfigPerformance_Office_Unselected;
            this.bgBoxConfigPerformanceOffice.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxConfigPerformanceOffice.BoxGroup = this.bgBoxGroupConfigPerformance;
            this.bgBoxConfigPerformanceOffice.Image = global::HotTab.Properties.Resources.EN_ConfigPerformance_Office_Unselected;
            this.bgBoxConfigPerformanceOffice.Index = 2;
            resources.ApplyResources(this.bgBoxConfigPerformanceOffice, "bgBoxConfigPerformanceOffice");
            this.bgBoxConfigPerformanceOffice.Name = "bgBoxConfigPerformanceOffice";
            this.bgBoxConfigPerformanceOffice.Selected = false;
            this.bgBoxConfigPerformanceOffice.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_ConfigPerformance_Office_Selected;
            this.bgBoxConfigPerformanceOffice.TabStop = false;
            this.bgBoxConfigPerformanceOffice.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_ConfigPerformance_Office_Unselected;
            this.bgBoxConfigPerformanceOffice.Click += new System.EventHandler(this.bgBoxConfigPerformance_Click);
            // 
            // bgBoxConfigPerformanceExtreme
            // 
            this.bgBoxConfigPerformanceExtreme.BackgroundImage = global::HotTab.Properties.Resources.EN_ConfigPerformance_Extreme_Unselected;
            this.bgBoxConfigPerformanceExtreme.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxConfigPerformanceExtreme.BoxGroup = this.bgBoxGroupConfigPerformance;
            this.bgBoxConfigPerformanceExtreme.Image = global::HotTab.Properties.Resources.EN_ConfigPerformance_Extreme_Unselected;
            this.bgBoxConfigPerformanceExtreme.Index = 0;
            resources.ApplyResources(this.bgBoxConfigPerformanceExtreme, "bgBoxConfigPerformanceExtreme");
            this.bgBoxConfigPerformanceExtreme.Name = "bgBoxConfigPerformanceExtreme";
            this.bgBoxConfigPerformanceExtreme.Selected = false;
            this.bgBoxConfigPerformanceExtreme.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_ConfigPerformance_Extreme_Selected;
            this.bgBoxConfigPerformanceExtreme.TabStop = false;
            this.bgBoxConfigPerformanceExtreme.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_ConfigPerformance_Extreme_Unselected;
            this.bgBoxConfigPerformanceExtreme.Click += new System.EventHandler(this.bgBoxConfigPerformance_Click);
            // 
            // bgPanelFunctionSelection
            // 
            this.bgPanelFunctionSelection.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelFunctionSelection.ControlHide = false;
            this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionEnter);
            this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionScreenRotation);
            this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionEsc);
            this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionBackspace);
            this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionDelete);
            this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionRotationLock);
            this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionMute);
            this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionRFID);
            this.bgPanelFunctionSelection.Controls.Add(this.textBoxFunctionSelectionBrowser);
            this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionWirelessUtility);
            this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionBrowse);
            this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionWebcamSplash);
            this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionResolutionDown);
            this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionResolutionUp);
            this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionPageDown);
            this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionPageUp);
            this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionBarcode);
            this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionTab);
            this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionCalculator);
            this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionMyDocument);
            this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionMediaPlayer);
            this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionInternetExplorer);
            this.bgPanelFunctionSelection.Controls.Add(this.bgBoxFunctionSelectionOutlook);
            resources.ApplyResources(this.bgPanelFunctionSelection, "bgPanelFunctionSelection");
            this.bgPanelFunctionSelection.Name = "bgPanelFunctionSelection";
            this.bgPanelFunctionSelection.PanelGroup = this.bgPanelGroupFunctionButton;
            this.bgPanelFunctionSelection.UseBackgroundCutting = false;
            // 
            // bgBoxFunctionSelectionEnter
            // 
            this.bgBoxFunctionSelectionEnter.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionSelection_Enter_Unselected;
            this.bgBoxFunctionSelectionEnter.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionSelectionEnter.BoxGroup = this.bgBoxGroupFunctionSelection;
            this.bgBoxFunctionSelectionEnter.Image = global::HotTab.Properties.Resources.EN_FunctionSelection_Enter_Unselected;
            resources.ApplyResources(this.bgBoxFunctionSelectionEnter, "bgBoxFunctionSelectionEnter");
            this.bgBoxFunctionSelectionEnter.Index = 7;
            this.bgBoxFunctionSelectionEnter.Name = "bgBoxFunctionSelectionEnter";
            this.bgBoxFunctionSelectionEnter.Selected = false;
            this.bgBoxFunctionSelectionEnter.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_Enter_Selected;
            this.bgBoxFunctionSelectionEnter.TabStop = false;
            this.bgBoxFunctionSelectionEnter.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_Enter_Unselected;
            this.bgBoxFunctionSelectionEnter.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
            // 
            // bgBoxFunctionSelectionScreenRotation
            // 
            this.bgBoxFunctionSelectionScreenRotation.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Tile;
            this.bgBoxFunctionSelectionScreenRotation.BoxGroup = this.bgBoxGroupFunctionSelection;
            resources.ApplyResources(this.bgBoxFunctionSelectionScreenRotation, "bgBoxFunctionSelectionScreenRotation");
            this.bgBoxFunctionSelectionScreenRotation.Index = 24;
            this.bgBoxFunctionSelectionScreenRotation.Name = "bgBoxFunctionSelectionScreenRotation";
            this.bgBoxFunctionSelectionScreenRotation.Selected = false;
            this.bgBoxFunctionSelectionScreenRotation.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_ScreenRotation_Selected;
            this.bgBoxFunctionSelectionScreenRotation.TabStop = false;
            this.bgBoxFunctionSelectionScreenRotation.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_ScreenRotation_Unselected;
            this.bgBoxFunctionSelectionScreenRotation.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
            // 
            // bgBoxFunctionSelectionEsc
            // 
            this.bgBoxFunctionSelectionEsc.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Tile;
            this.bgBoxFunctionSelectionEsc.BoxGroup = this.bgBoxGroupFunctionSelection;
            resources.ApplyResources(this.bgBoxFunctionSelectionEsc, "bgBoxFunctionSelectionEsc");
            this.bgBoxFunctionSelectionEsc.Index = 23;
            this.bgBoxFunctionSelectionEsc.Name = "bgBoxFunctionSelectionEsc";
            this.bgBoxFunctionSelectionEsc.Selected = false;
            this.bgBoxFunctionSelectionEsc.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_Esc_Selected;
            this.bgBoxFunctionSelectionEsc.TabStop = false;
            this.bgBoxFunctionSelectionEsc.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_Esc_Unselected;
            this.bgBoxFunctionSelectionEsc.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
            // 
            // bgBoxFunctionSelectionBackspace
            // 
            this.bgBoxFunctionSelectionBackspace.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionSelection_Backspace_Unselected;
            this.bgBoxFunctionSelectionBackspace.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionSelectionBackspace.BoxGroup = this.bgBoxGroupFunctionSelection;
            this.bgBoxFunctionSelectionBackspace.Image = global::HotTab.Properties.Resources.EN_FunctionSelection_Backspace_Unselected;
            resources.ApplyResources(this.bgBoxFunctionSelectionBackspace, "bgBoxFunctionSelectionBackspace");
            this.bgBoxFunctionSelectionBackspace.Index = 22;
            this.bgBoxFunctionSelectionBackspace.Name = "bgBoxFunctionSelectionBackspace";
            this.bgBoxFunctionSelectionBackspace.Selected = false;
            this.bgBoxFunctionSelectionBackspace.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_Backspace_selected;
            this.bgBoxFunctionSelectionBackspace.TabStop = false;
            this.bgBoxFunctionSelectionBackspace.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_Backspace_Unselected;
            this.bgBoxFunctionSelectionBackspace.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
            // 
            // bgBoxFunctionSelectionDelete
            // 
            this.bgBoxFunctionSelectionDelete.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionSelection_Delete_Unselected;
            this.bgBoxFunctionSelectionDelete.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionSelectionDelete.BoxGroup = this.bgBoxGroupFunctionSelection;
            this.bgBoxFunctionSelectionDelete.Image = global::HotTab.Properties.Resources.EN_FunctionSelection_Delete_Unselected;
            resources.ApplyResources(this.bgBoxFunctionSelectionDelete, "bgBoxFunctionSelectionDelete");
            this.bgBoxFunctionSelectionDelete.Index = 21;
            this.bgBoxFunctionSelectionDelete.Name = "bgBoxFunctionSelectionDelete";
            this.bgBoxFunctionSelectionDelete.Selected = false;
            this.bgBoxFunctionSelectionDelete.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_Delete_Selected;
            this.bgBoxFunctionSelectionDelete.TabStop = false;
            this.bgBoxFunctionSelectionDelete.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_Delete_Unselected;
            this.bgBoxFunctionSelectionDelete.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
            // 
            // bgBoxFunctionSelectionRotationLock
            // 
            this.bgBoxFunctionSelectionRotationLock.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionSelection_RotationLock_Unselected;
            this.bgBoxFunctionSelectionRotationLock.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionSelectionRotationLock.BoxGroup = this.bgBoxGroupFunctionSelection;
            this.bgBoxFunctionSelectionRotationLock.Image = global::HotTab.Properties.Resources.EN_FunctionSelection_RotationLock_Unselected;
            resources.ApplyResources(this.bgBoxFunctionSelectionRotationLock, "bgBoxFunctionSelectionRotationLock");
            this.bgBoxFunctionSelectionRotationLock.Index = 20;
            this.bgBoxFunctionSelectionRotationLock.Name = "bgBoxFunctionSelectionRotationLock";
            this.bgBoxFunctionSelectionRotationLock.Selected = false;
            this.bgBoxFunctionSelectionRotationLock.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_RotationLock_Selected;
            this.bgBoxFunctionSelectionRotationLock.TabStop = false;
            this.bgBoxFunctionSelectionRotationLock.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_RotationLock_Unselected;
            this.bgBoxFunctionSelectionRotationLock.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
            // 
            // bgBoxFunctionSelectionMute
            // 
            this.bgBoxFunctionSelectionMute.BackColor = System.Drawing.Color.Transparent;
            this.bgBoxFunctionSelectionMute.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionSelection_Mute_Unselected;
            this.bgBoxFunctionSelectionMute.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionSelectionMute.BoxGroup = this.bgBoxGroupFunctionSelection;
            this.bgBoxFunctionSelectionMute.Image = global::HotTab.Properties.Resources.EN_FunctionSelection_Mute_Unselected;
            resources.ApplyResources(this.bgBoxFunctionSelectionMute, "bgBoxFunctionSelectionMute");
            this.bgBoxFunctionSelectionMute.Index = 19;
            this.bgBoxFunctionSelectionMute.Name = "bgBoxFunctionSelectionMute";
            this.bgBoxFunctionSelectionMute.Selected = false;
            this.bgBoxFunctionSelectionMute.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_Mute_Selected;
            this.bgBoxFunctionSelectionMute.TabStop = false;
            this.bgBoxFunctionSelectionMute.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_Mute_Unselected;
            this.bgBoxFunctionSelectionMute.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
            // 
            // bgBoxFunctionSelectionRFID
            // 
            this.bgBoxFunctionSelectionRFID.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionSelection_RFID_Unselected;
            this.bgBoxFunctionSelectionRFID.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionSelectionRFID.BoxGroup = this.bgBoxGroupFunctionSelection;
            this.bgBoxFunctionSelectionRFID.Image = global::HotTab.Properties.Resources.EN_FunctionSelection_RFID_Unselected;
            resources.ApplyResources(this.bgBoxFunctionSelectionRFID, "bgBoxFunctionSelectionRFID");
            this.bgBoxFunctionSelectionRFID.Index = 18;
            this.bgBoxFunctionSelectionRFID.Name = "bgBoxFunctionSelectionRFID";
            this.bgBoxFunctionSelectionRFID.Selected = false;
            this.bgBoxFunctionSelectionRFID.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_RFID_Selected;
            this.bgBoxFunctionSelectionRFID.TabStop = false;
            this.bgBoxFunctionSelectionRFID.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_RFID_Unselected;
            this.bgBoxFunctionSelectionRFID.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
            // 
            // textBoxFunctionSelectionBrowser
            // 
            resources.ApplyResources(this.textBoxFunctionSelectionBrowser, "textBoxFunctionSelectionBrowser");
            this.textBoxFunctionSelectionBrowser.Name = "textBoxFunctionSelectionBrowser";
            // 
            // bgBoxFunctionSelectionWirelessUtility
            // 
            this.bgBoxFunctionSelectionWirelessUtility.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionSelection_Network_Unselected;
            this.bgBoxFunctionSelectionWirelessUtility.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionSelectionWirelessUtility.BoxGroup = this.bgBoxGroupFunctionSelection;
            this.bgBoxFunctionSelectionWirelessUtility.Image = global::HotTab.Properties.Resources.EN_FunctionSelection_Network_Unselected;
            this.bgBoxFunctionSelectionWirelessUtility.Index = 16;
            resources.ApplyResources(this.bgBoxFunctionSelectionWirelessUtility, "bgBoxFunctionSelectionWirelessUtility");
            this.bgBoxFunctionSelectionWirelessUtility.Name = "bgBoxFunctionSelectionWirelessUtility";
            this.bgBoxFunctionSelectionWirelessUtility.Selected = false;
            this.bgBoxFunctionSelectionWirelessUtility.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_Network_Selected;
            this.bgBoxFunctionSelectionWirelessUtility.TabStop = false;
            this.bgBoxFunctionSelectionWirelessUtility.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_Network_Unselected;
            this.bgBoxFunctionSelectionWirelessUtility.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
            // 
            // bgBoxFunctionSelectionBrowse
            // 
            this.bgBoxFunctionSelectionBrowse.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionSelection_Browser_Unselected;
            this.bgBoxFunctionSelectionBrowse.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionSelectionBrowse.BoxGroup = this.bgBoxGroupFunctionSelection;
            this.bgBoxFunctionSelectionBrowse.Image = global::HotTab.Properties.Resources.EN_FunctionSelection_Browser_Unselected;
            this.bgBoxFunctionSelectionBrowse.Index = 12;
            resources.ApplyResources(this.bgBoxFunctionSelectionBrowse, "bgBoxFunctionSelectionBrowse");
            this.bgBoxFunctionSelectionBrowse.Name = "bgBoxFunctionSelectionBrowse";
            this.bgBoxFunctionSelectionBrowse.Selected = false;
            this.bgBoxFunctionSelectionBrowse.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_Browser_Selected;
            this.bgBoxFunctionSelectionBrowse.TabStop = false;
            this.bgBoxFunctionSelectionBrowse.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_Browser_Unselected;
            this.bgBoxFunctionSelectionBrowse.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
            // 
            // bgBoxFunctionSelectionWebcamSplash
            // 
            this.bgBoxFunctionSelectionWebcamSplash.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionSelection_WebcamSplash_Unselected;
            this.bgBoxFunctionSelectionWebcamSplash.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionSelectionWebcamSplash.BoxGroup = this.bgBoxGroupFunctionSelection;
            this.bgBoxFunctionSelectionWebcamSplash.Image = global::HotTab.Properties.Resources.EN_FunctionSelection_WebcamSplash_Unselected;
            this.bgBoxFunctionSelectionWebcamSplash.Index = 17;
            resources.ApplyResources(this.bgBoxFunctionSelectionWebcamSplash, "bgBoxFunctionSelectionWebcamSplash");
            this.bgBoxFunctionSelectionWebcamSplash.Name = "bgBoxFunctionSelectionWebcamSplash";
            this.bgBoxFunctionSelectionWebcamSplash.Selected = false;
            this.bgBoxFunctionSelectionWebcamSplash.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_WebcamSplash_Selected;
            this.bgBoxFunctionSelectionWebcamSplash.TabStop = false;
            this.bgBoxFunctionSelectionWebcamSplash.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_WebcamSplash_Unselected;
            this.bgBoxFunctionSelectionWebcamSplash.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
            // 
            // bgBoxFunctionSelectionResolutionDown
            // 
            this.bgBoxFunctionSelectionResolutionDown.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionSelection_ResolutionDown_Unselected;
            this.bgBoxFunctionSelectionResolutionDown.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionSelectionResolutionDown.BoxGroup = this.bgBoxGroupFunctionSelection;
            this.bgBoxFunctionSelectionResolutionDown.Image = global::HotTab.Properties.Resources.EN_FunctionSelection_ResolutionDown_Unselected;
            resources.ApplyResources(this.bgBoxFunctionSelectionResolutionDown, "bgBoxFunctionSelectionResolutionDown");
            this.bgBoxFunctionSelectionResolutionDown.Index = 14;
            this.bgBoxFunctionSelectionResolutionDown.Name = "bgBoxFunctionSelectionResolutionDown";
            this.bgBoxFunctionSelectionResolutionDown.Selected = false;
            this.bgBoxFunctionSelectionResolutionDown.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_ResolutionDown_Selected;
            this.bgBoxFunctionSelectionResolutionDown.TabStop = false;
            this.bgBoxFunctionSelectionResolutionDown.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_ResolutionDown_Unselected;
            this.bgBoxFunctionSelectionResolutionDown.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
            // 
            // bgBoxFunctionSelectionResolutionUp
            // 
            this.bgBoxFunctionSelectionResolutionUp.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionSelection_ResolutionUp_Unselected;
            this.bgBoxFunctionSelectionResolutionUp.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionSelectionResolutionUp.BoxGroup = this.bgBoxGroupFunctionSelection;
            this.bgBoxFunctionSelectionResolutionUp.Image = global::HotTab.Properties.Resources.EN_FunctionSelection_ResolutionUp_Unselected;
            resources.ApplyResources(this.bgBoxFunctionSelectionResolutionUp, "bgBoxFunctionSelectionResolutionUp");
            this.bgBoxFunctionSelectionResolutionUp.Index = 13;
            this.bgBoxFunctionSelectionResolutionUp.Name = "bgBoxFunctionSelectionResolutionUp";
            this.bgBoxFunctionSelectionResolutionUp.Selected = false;
            this.bgBoxFunctionSelectionResolutionUp.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_ResolutionUp_Selected;
            this.bgBoxFunctionSelectionResolutionUp.TabStop = false;
            this.bgBoxFunctionSelectionResolutionUp.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_ResolutionUp_Unselected;
            this.bgBoxFunctionSelectionResolutionUp.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
            // 
            // bgBoxFunctionSelectionPageDown
            // 
            this.bgBoxFunctionSelectionPageDown.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionSelection_PageDown_Unselected;
            this.bgBoxFunctionSelectionPageDown.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionSelectionPageDown.BoxGroup = this.bgBoxGroupFunctionSelection;
            this.bgBoxFunctionSelectionPageDown.Image = global::HotTab.Properties.Resources.EN_FunctionSelection_PageDown_Unselected;
            this.bgBoxFunctionSelectionPageDown.Index = 9;
            resources.ApplyResources(this.bgBoxFunctionSelectionPageDown, "bgBoxFunctionSelectionPageDown");
            this.bgBoxFunctionSelectionPageDown.Name = "bgBoxFunctionSelectionPageDown";
            this.bgBoxFunctionSelectionPageDown.Selected = false;
            this.bgBoxFunctionSelectionPageDown.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_PageDown_Selected;
            this.bgBoxFunctionSelectionPageDown.TabStop = false;
            this.bgBoxFunctionSelectionPageDown.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_PageDown_Unselected;
            this.bgBoxFunctionSelectionPageDown.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
            // 
            // bgBoxFunctionSelectionPageUp
            // 
            this.bgBoxFunctionSelectionPageUp.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionSelection_PageUp_Unselected;
            this.bgBoxFunctionSelectionPageUp.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionSelectionPageUp.BoxGroup = this.bgBoxGroupFunctionSelection;
            this.bgBoxFunctionSelectionPageUp.Image = global::HotTab.Properties.Resources.EN_FunctionSelection_PageUp_Unselected;
            this.bgBoxFunctionSelectionPageUp.Index = 8;
            resources.ApplyResources(this.bgBoxFunctionSelectionPageUp, "bgBoxFunctionSelectionPageUp");
            this.bgBoxFunctionSelectionPageUp.Name = "bgBoxFunctionSelectionPageUp";
            this.bgBoxFunctionSelectionPageUp.Selected = false;
            this.bgBoxFunctionSelectionPageUp.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_PageUp_Selected;
            this.bgBoxFunctionSelectionPageUp.TabStop = false;
            this.bgBoxFunctionSelectionPageUp.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_PageUp_Unselected;
            this.bgBoxFunctionSelectionPageUp.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
            // 
            // bgBoxFunctionSelectionBarcode
            // 
            this.bgBoxFunctionSelectionBarcode.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionSelection_Barcode_Unselected;
            this.bgBoxFunctionSelectionBarcode.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionSelectionBarcode.BoxGroup = this.bgBoxGroupFunctionSelection;
            this.bgBoxFunctionSelectionBarcode.Image = global::HotTab.Properties.Resources.EN_FunctionSelection_Barcode_Unselected;
            resources.ApplyResources(this.bgBoxFunctionSelectionBarcode, "bgBoxFunctionSelectionBarcode");
            this.bgBoxFunctionSelectionBarcode.Index = 15;
            this.bgBoxFunctionSelectionBarcode.Name = "bgBoxFunctionSelectionBarcode";
            this.bgBoxFunctionSelectionBarcode.Selected = false;
            this.bgBoxFunctionSelectionBarcode.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_Barcode_Selected;
            this.bgBoxFunctionSelectionBarcode.TabStop = false;
            this.bgBoxFunctionSelectionBarcode.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_Barcode_Unselected;
            this.bgBoxFunctionSelectionBarcode.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
            // 
            // bgBoxFunctionSelectionTab
            // 
            this.bgBoxFunctionSelectionTab.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionSelection_Tab_Unselected;
            this.bgBoxFunctionSelectionTab.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionSelectionTab.BoxGroup = this.bgBoxGroupFunctionSelection;
            this.bgBoxFunctionSelectionTab.Image = global::HotTab.Properties.Resources.EN_FunctionSelection_Tab_Unselected;
            this.bgBoxFunctionSelectionTab.Index = 5;
            resources.ApplyResources(this.bgBoxFunctionSelectionTab, "bgBoxFunctionSelectionTab");
            this.bgBoxFunctionSelectionTab.Name = "bgBoxFunctionSelectionTab";
            this.bgBoxFunctionSelectionTab.Selected = false;
            this.bgBoxFunctionSelectionTab.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_Tab_Selected;
            this.bgBoxFunctionSelectionTab.TabStop = false;
            this.bgBoxFunctionSelectionTab.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_Tab_Unselected;
            this.bgBoxFunctionSelectionTab.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
            // 
            // bgBoxFunctionSelectionCalculator
            // 
            this.bgBoxFunctionSelectionCalculator.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionSelection_Calculator_Unselected;
            this.bgBoxFunctionSelectionCalculator.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionSelectionCalculator.BoxGroup = this.bgBoxGroupFunctionSelection;
            this.bgBoxFunctionSelectionCalculator.Image = global::HotTab.Properties.Resources.EN_FunctionSelection_Calculator_Unselected;
            this.bgBoxFunctionSelectionCalculator.Index = 4;
            resources.ApplyResources(this.bgBoxFunctionSelectionCalculator, "bgBoxFunctionSelectionCalculator");
            this.bgBoxFunctionSelectionCalculator.Name = "bgBoxFunctionSelectionCalculator";
            this.bgBoxFunctionSelectionCalculator.Selected = false;
            this.bgBoxFunctionSelectionCalculator.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_Calculator_Selected;
            this.bgBoxFunctionSelectionCalculator.TabStop = false;
            this.bgBoxFunctionSelectionCalculator.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_Calculator_Unselected;
            this.bgBoxFunctionSelectionCalculator.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
            // 
            // bgBoxFunctionSelectionMyDocument
            // 
            this.bgBoxFunctionSelectionMyDocument.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionSelection_MyDocument_Unselected;
            this.bgBoxFunctionSelectionMyDocument.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionSelectionMyDocument.BoxGroup = this.bgBoxGroupFunctionSelection;
            this.bgBoxFunctionSelectionMyDocument.Image = global::HotTab.Properties.Resources.EN_FunctionSelection_MyDocument_Unselected;
            this.bgBoxFunctionSelectionMyDocument.Index = 3;
            resources.ApplyResources(this.bgBoxFunctionSelectionMyDocument, "bgBoxFunctionSelectionMyDocument");
            this.bgBoxFunctionSelectionMyDocument.Name = "bgBoxFunctionSelectionMyDocument";
            this.bgBoxFunctionSelectionMyDocument.Selected = false;
            this.bgBoxFunctionSelectionMyDocument.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_MyDocument_Selected;
            this.bgBoxFunctionSelectionMyDocument.TabStop = false;
            this.bgBoxFunctionSelectionMyDocument.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_MyDocument_Unselected;
            this.bgBoxFunctionSelectionMyDocument.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
            // 
            // bgBoxFunctionSelectionMediaPlayer
            // 
            this.bgBoxFunctionSelectionMediaPlayer.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionSelection_MediaPlayer_Unelected;
            this.bgBoxFunctionSelectionMediaPlayer.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionSelectionMediaPlayer.BoxGroup = this.bgBoxGroupFunctionSelection;
            this.bgBoxFunctionSelectionMediaPlayer.Image = global::HotTab.Properties.Resources.EN_FunctionSelection_MediaPlayer_Unelected;
            this.bgBoxFunctionSelectionMediaPlayer.Index = 2;
            resources.ApplyResources(this.bgBoxFunctionSelectionMediaPlayer, "bgBoxFunctionSelectionMediaPlayer");
            this.bgBoxFunctionSelectionMediaPlayer.Name = "bgBoxFunctionSelectionMediaPlayer";
            this.bgBoxFunctionSelectionMediaPlayer.Selected = false;
            this.bgBoxFunctionSelectionMediaPlayer.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_MediaPlayer_Selected;
            this.bgBoxFunctionSelectionMediaPlayer.TabStop = false;
            this.bgBoxFunctionSelectionMediaPlayer.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_MediaPlayer_Unelected;
            this.bgBoxFunctionSelectionMediaPlayer.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
            // 
            // bgBoxFunctionSelectionInternetExplorer
            // 
            this.bgBoxFunctionSelectionInternetExplorer.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionSelection_InternetExplorer_Unselected;
            this.bgBoxFunctionSelectionInternetExplorer.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionSelectionInternetExplorer.BoxGroup = this.bgBoxGroupFunctionSelection;
            this.bgBoxFunctionSelectionInternetExplorer.Image = global::HotTab.Properties.Resources.EN_FunctionSelection_InternetExplorer_Unselected;
            this.bgBoxFunctionSelectionInternetExplorer.Index = 1;
            resources.ApplyResources(this.bgBoxFunctionSelectionInternetExplorer, "bgBoxFunctionSelectionInternetExplorer");
            this.bgBoxFunctionSelectionInternetExplorer.Name = "bgBoxFunctionSelectionInternetExplorer";
            this.bgBoxFunctionSelectionInternetExplorer.Selected = false;
            this.bgBoxFunctionSelectionInternetExplorer.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_InternetExplorer_Selected;
            this.bgBoxFunctionSelectionInternetExplorer.TabStop = false;
            this.bgBoxFunctionSelectionInternetExplorer.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_InternetExplorer_Unselected;
            this.bgBoxFunctionSelectionInternetExplorer.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
            // 
            // bgBoxFunctionSelectionOutlook
            // 
            this.bgBoxFunctionSelectionOutlook.BackColor = System.Drawing.Color.Transparent;
            this.bgBoxFunctionSelectionOutlook.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionSelection_Outlook_Unselected;
            this.bgBoxFunctionSelectionOutlook.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionSelectionOutlook.BoxGroup = this.bgBoxGroupFunctionSelection;
            this.bgBoxFunctionSelectionOutlook.Image = global::HotTab.Properties.Resources.EN_FunctionSelection_Outlook_Unselected;
            this.bgBoxFunctionSelectionOutlook.Index = 0;
            resources.ApplyResources(this.bgBoxFunctionSelectionOutlook, "bgBoxFunctionSelectionOutlook");
            this.bgBoxFunctionSelectionOutlook.Name = "bgBoxFunctionSelectionOutlook";
            this.bgBoxFunctionSelectionOutlook.Selected = false;
            this.bgBoxFunctionSelectionOutlook.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_Outlook_Selected;
            this.bgBoxFunctionSelectionOutlook.TabStop = false;
            this.bgBoxFunctionSelectionOutlook.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionSelection_Outlook_Unselected;
            this.bgBoxFunctionSelectionOutlook.Click += new System.EventHandler(this.bgBoxFunctionSelection_Click);
            // 
            // bgPanelFunctionButton
            // 
            this.bgPanelFunctionButton.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelFunctionButton.ControlHide = false;
            this.bgPanelFunctionButton.Controls.Add(this.bgBoxFunctionButtonF5Long);
            this.bgPanelFunctionButton.Controls.Add(this.bgBoxFunctionButtonF5Short);
            this.bgPanelFunctionButton.Controls.Add(this.bgBoxFunctionButtonF4Long);
            this.bgPanelFunctionButton.Controls.Add(this.bgBoxFunctionButtonF4Short);
            this.bgPanelFunctionButton.Controls.Add(this.bgBoxFunctionButtonF3Long);
            this.bgPanelFunctionButton.Controls.Add(this.bgBoxFunctionButtonShowDeviceControl);
            this.bgPanelFunctionButton.Controls.Add(this.bgBoxFunctionButtonF3Short);
            this.bgPanelFunctionButton.Controls.Add(this.bgBoxFunctionButtonLock);
            this.bgPanelFunctionButton.Controls.Add(this.bgBoxFunctionButtonConfig);
            this.bgPanelFunctionButton.Controls.Add(this.bgBoxFunctionButtonF2Long);
            this.bgPanelFunctionButton.Controls.Add(this.bgBoxFunctionButtonF2Short);
            this.bgPanelFunctionButton.Controls.Add(this.bgBoxFunctionButtonF1Long);
            this.bgPanelFunctionButton.Controls.Add(this.bgBoxFunctionButtonF1Short);
            resources.ApplyResources(this.bgPanelFunctionButton, "bgPanelFunctionButton");
            this.bgPanelFunctionButton.Name = "bgPanelFunctionButton";
            this.bgPanelFunctionButton.PanelGroup = this.bgPanelGroup;
            this.bgPanelFunctionButton.UseBackgroundCutting = false;
            // 
            // bgBoxFunctionButtonF5Long
            // 
            this.bgBoxFunctionButtonF5Long.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionButton_F5Long_Unselected;
            this.bgBoxFunctionButtonF5Long.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionButtonF5Long.BoxGroup = this.bgBoxGroupFunctionButton;
            this.bgBoxFunctionButtonF5Long.Image = global::HotTab.Properties.Resources.EN_FunctionButton_F5Long_Unselected;
            resources.ApplyResources(this.bgBoxFunctionButtonF5Long, "bgBoxFunctionButtonF5Long");
            this.bgBoxFunctionButtonF5Long.Index = 11;
            this.bgBoxFunctionButtonF5Long.Name = "bgBoxFunctionButtonF5Long";
            this.bgBoxFunctionButtonF5Long.Selected = false;
            this.bgBoxFunctionButtonF5Long.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionButton_F5Long_Selected;
            this.bgBoxFunctionButtonF5Long.TabStop = false;
            this.bgBoxFunctionButtonF5Long.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionButton_F5Long_Unselected;
            this.bgBoxFunctionButtonF5Long.Click += new System.EventHandler(this.bgBoxFunctionButtonFunctionSelection_Click);
            // 
            // bgBoxFunctionButtonF5Short
            // 
            this.bgBoxFunctionButtonF5Short.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionButton_F5Short_Unselected;
            this.bgBoxFunctionButtonF5Short.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionButtonF5Short.BoxGroup = this.bgBoxGroupFunctionButton;
            this.bgBoxFunctionButtonF5Short.Image = global::HotTab.Properties.Resources.EN_FunctionButton_F5Short_Unselected;
            resources.ApplyResources(this.bgBoxFunctionButtonF5Short, "bgBoxFunctionButtonF5Short");
            this.bgBoxFunctionButtonF5Short.Index = 10;
            this.bgBoxFunctionButtonF5Short.Name = "bgBoxFunctionButtonF5Short";
            this.bgBoxFunctionButtonF5Short.Selected = false;
            this.bgBoxFunctionButtonF5Short.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionButton_F5Short_Selected;
            this.bgBoxFunctionButtonF5Short.TabStop = false;
            this.bgBoxFunctionButtonF5Short.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionButton_F5Short_Unselected;
            this.bgBoxFunctionButtonF5Short.Click += new System.EventHandler(this.bgBoxFunctionButtonFunctionSelection_Click);
            // 
            // bgBoxFunctionButtonF4Long
            // 
            this.bgBoxFunctionButtonF4Long.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionButton_F4Long_Unselected;
            this.bgBoxFunctionButtonF4Long.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionButtonF4Long.BoxGroup = this.bgBoxGroupFunctionButton;
            this.bgBoxFunctionButtonF4Long.Image = global::HotTab.Properties.Resources.EN_FunctionButton_F4Long_Unselected;
            resources.ApplyResources(this.bgBoxFunctionButtonF4Long, "bgBoxFunctionButtonF4Long");
            this.bgBoxFunctionButtonF4Long.Index = 9;
            this.bgBoxFunctionButtonF4Long.Name = "bgBoxFunctionButtonF4Long";
            this.bgBoxFunctionButtonF4Long.Selected = false;
            this.bgBoxFunctionButtonF4Long.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionButton_F4Long_Selected;
            this.bgBoxFunctionButtonF4Long.TabStop = false;
            this.bgBoxFunctionButtonF4Long.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionButton_F4Long_Unselected;
            this.bgBoxFunctionButtonF4Long.Click += new System.EventHandler(this.bgBoxFunctionButtonFunctionSelection_Click);
            // 
            // bgBoxFunctionButtonF4Short
            // 
            this.bgBoxFunctionButtonF4Short.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionButton_F4Short_Unselected;
            this.bgBoxFunctionButtonF4Short.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionButtonF4Short.BoxGroup = this.bgBoxGroupFunctionButton;
            this.bgBoxFunctionButtonF4Short.Image = global::HotTab.Properties.Resources.EN_FunctionButton_F4Short_Unselected;
            resources.ApplyResources(this.bgBoxFunctionButtonF4Short, "bgBoxFunctionButtonF4Short");
            this.bgBoxFunctionButtonF4Short.Index = 8;
            this.bgBoxFunctionButtonF4Short.Name = "bgBoxFunctionButtonF4Short";
            this.bgBoxFunctionButtonF4Short.Selected = false;
            this.bgBoxFunctionButtonF4Short.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionButton_F4Short_Selected;
            this.bgBoxFunctionButtonF4Short.TabStop = false;
            this.bgBoxFunctionButtonF4Short.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionButton_F4Short_Unselected;
            this.bgBoxFunctionButtonF4Short.Click += new System.EventHandler(this.bgBoxFunctionButtonFunctionSelection_Click);
            // 
            // bgBoxFunctionButtonF3Long
            // 
            this.bgBoxFunctionButtonF3Long.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionButton_F3Long_Unselected;
            this.bgBoxFunctionButtonF3Long.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionButtonF3Long.BoxGroup = this.bgBoxGroupFunctionButton;
            this.bgBoxFunctionButtonF3Long.Image = global::HotTab.Properties.Resources.EN_FunctionButton_F3Long_Unselected;
            resources.ApplyResources(this.bgBoxFunctionButtonF3Long, "bgBoxFunctionButtonF3Long");
            this.bgBoxFunctionButtonF3Long.Index = 5;
            this.bgBoxFunctionButtonF3Long.Name = "bgBoxFunctionButtonF3Long";
            this.bgBoxFunctionButtonF3Long.Selected = false;
            this.bgBoxFunctionButtonF3Long.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionButton_F3Long_Selected;
            this.bgBoxFunctionButtonF3Long.TabStop = false;
            this.bgBoxFunctionButtonF3Long.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionButton_F3Long_Unselected;
            this.bgBoxFunctionButtonF3Long.Click += new System.EventHandler(this.bgBoxFunctionButtonFunctionSelection_Click);
            // 
            // bgBoxFunctionButtonShowDeviceControl
            // 
            this.bgBoxFunctionButtonShowDeviceControl.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionButton_Device_Unselected;
            this.bgBoxFunctionButtonShowDeviceControl.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionButtonShowDeviceControl.BoxGroup = this.bgBoxGroupFunctionButton;
            this.bgBoxFunctionButtonShowDeviceControl.Image = global::HotTab.Properties.Resources.EN_FunctionButton_Device_Unselected;
            resources.ApplyResources(this.bgBoxFunctionButtonShowDeviceControl, "bgBoxFunctionButtonShowDeviceControl");
            this.bgBoxFunctionButtonShowDeviceControl.Index = 0;
            this.bgBoxFunctionButtonShowDeviceControl.Name = "bgBoxFunctionButtonShowDeviceControl";
            this.bgBoxFunctionButtonShowDeviceControl.Selected = false;
            this.bgBoxFunctionButtonShowDeviceControl.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionButton_Device_Selected;
            this.bgBoxFunctionButtonShowDeviceControl.TabStop = false;
            this.bgBoxFunctionButtonShowDeviceControl.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionButton_Device_Unselected;
            this.bgBoxFunctionButtonShowDeviceControl.Click += new System.EventHandler(this.bgBoxFunctionButtonShowDeviceControl_Click);
            // 
            // bgBoxFunctionButtonF3Short
            // 
            this.bgBoxFunctionButtonF3Short.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionButton_F3Short_Unselected;
            this.bgBoxFunctionButtonF3Short.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionButtonF3Short.BoxGroup = this.bgBoxGroupFunctionButton;
            this.bgBoxFunctionButtonF3Short.Image = global::HotTab.Properties.Resources.EN_FunctionButton_F3Short_Unselected;
            resources.ApplyResources(this.bgBoxFunctionButtonF3Short, "bgBoxFunctionButtonF3Short");
            this.bgBoxFunctionButtonF3Short.Index = 4;
            this.bgBoxFunctionButtonF3Short.Name = "bgBoxFunctionButtonF3Short";
            this.bgBoxFunctionButtonF3Short.Selected = false;
            this.bgBoxFunctionButtonF3Short.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionButton_F3Short_Selected;
            this.bgBoxFunctionButtonF3Short.TabStop = false;
            this.bgBoxFunctionButtonF3Short.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionButton_F3Short_Unselected;
            this.bgBoxFunctionButtonF3Short.Click += new System.EventHandler(this.bgBoxFunctionButtonFunctionSelection_Click);
            // 
            // bgBoxFunctionButtonLock
            // 
            this.bgBoxFunctionButtonLock.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionButton_ScreenLock_Unselected;
            this.bgBoxFunctionButtonLock.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionButtonLock.BoxGroup = this.bgBoxGroupFunctionButton;
            this.bgBoxFunctionButtonLock.Image = global::HotTab.Properties.Resources.EN_FunctionButton_ScreenLock_Unselected;
            this.bgBoxFunctionButtonLock.Index = 7;
            resources.ApplyResources(this.bgBoxFunctionButtonLock, "bgBoxFunctionButtonLock");
            this.bgBoxFunctionButtonLock.Name = "bgBoxFunctionButtonLock";
            this.bgBoxFunctionButtonLock.Selected = false;
            this.bgBoxFunctionButtonLock.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionButton_ScreenLock_Selected;
            this.bgBoxFunctionButtonLock.TabStop = false;
            this.bgBoxFunctionButtonLock.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionButton_ScreenLock_Unselected;
            this.bgBoxFunctionButtonLock.Click += new System.EventHandler(this.bgBoxFunctionButtonLock_Click);
            // 
            // bgBoxFunctionButtonConfig
            // 
            this.bgBoxFunctionButtonConfig.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionButton_Performance_Unselected;
            this.bgBoxFunctionButtonConfig.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionButtonConfig.BoxGroup = this.bgBoxGroupFunctionButton;
            this.bgBoxFunctionButtonConfig.Image = global::HotTab.Properties.Resources.EN_FunctionButton_Performance_Unselected;
            this.bgBoxFunctionButtonConfig.Index = 6;
            resources.ApplyResources(this.bgBoxFunctionButtonConfig, "bgBoxFunctionButtonConfig");
            this.bgBoxFunctionButtonConfig.Name = "bgBoxFunctionButtonConfig";
            this.bgBoxFunctionButtonConfig.Selected = false;
            this.bgBoxFunctionButtonConfig.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionButton_Performance_Selected;
            this.bgBoxFunctionButtonConfig.TabStop = false;
            this.bgBoxFunctionButtonConfig.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionButton_Performance_Unselected;
            this.bgBoxFunctionButtonConfig.Click += new System.EventHandler(this.bgBoxFunctionButtonConfigPerformance_Click);
            // 
            // bgBoxFunctionButtonF2Long
            // 
            this.bgBoxFunctionButtonF2Long.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionButton_F2Long_Unselected;
            this.bgBoxFunctionButtonF2Long.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionButtonF2Long.BoxGroup = this.bgBoxGroupFunctionButton;
            this.bgBoxFunctionButtonF2Long.Image = global::HotTab.Properties.Resources.EN_FunctionButton_F2Long_Unselected;
            this.bgBoxFunctionButtonF2Long.Index = 3;
            resources.ApplyResources(this.bgBoxFunctionButtonF2Long, "bgBoxFunctionButtonF2Long");
            this.bgBoxFunctionButtonF2Long.Name = "bgBoxFunctionButtonF2Long";
            this.bgBoxFunctionButtonF2Long.Selected = false;
            this.bgBoxFunctionButtonF2Long.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionButton_F2Long_Selected;
            this.bgBoxFunctionButtonF2Long.TabStop = false;
            this.bgBoxFunctionButtonF2Long.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionButton_F2Long_Unselected;
            this.bgBoxFunctionButtonF2Long.Click += new System.EventHandler(this.bgBoxFunctionButtonFunctionSelection_Click);
            // 
            // bgBoxFunctionButtonF2Short
            // 
            this.bgBoxFunctionButtonF2Short.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionButton_F2Short_Unselected;
            this.bgBoxFunctionButtonF2Short.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionButtonF2Short.BoxGroup = this.bgBoxGroupFunctionButton;
            this.bgBoxFunctionButtonF2Short.Image = global::HotTab.Properties.Resources.EN_FunctionButton_F2Short_Unselected;
            this.bgBoxFunctionButtonF2Short.Index = 2;
            resources.ApplyResources(this.bgBoxFunctionButtonF2Short, "bgBoxFunctionButtonF2Short");
            this.bgBoxFunctionButtonF2Short.Name = "bgBoxFunctionButtonF2Short";
            this.bgBoxFunctionButtonF2Short.Selected = false;
            this.bgBoxFunctionButtonF2Short.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionButton_F2Short_Selected;
            this.bgBoxFunctionButtonF2Short.TabStop = false;
            this.bgBoxFunctionButtonF2Short.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionButton_F2Short_Unselected;
            this.bgBoxFunctionButtonF2Short.Click += new System.EventHandler(this.bgBoxFunctionButtonFunctionSelection_Click);
            // 
            // bgBoxFunctionButtonF1Long
            // 
            this.bgBoxFunctionButtonF1Long.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionButton_F1Long_Unselected;
            this.bgBoxFunctionButtonF1Long.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionButtonF1Long.BoxGroup = this.bgBoxGroupFunctionButton;
            this.bgBoxFunctionButtonF1Long.Image = global::HotTab.Properties.Resources.EN_FunctionButton_F1Long_Unselected;
            this.bgBoxFunctionButtonF1Long.Index = 1;
            resources.ApplyResources(this.bgBoxFunctionButtonF1Long, "bgBoxFunctionButtonF1Long");
            this.bgBoxFunctionButtonF1Long.Name = "bgBoxFunctionButtonF1Long";
            this.bgBoxFunctionButtonF1Long.Selected = false;
            this.bgBoxFunctionButtonF1Long.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionButton_F1Long_Selected;
            this.bgBoxFunctionButtonF1Long.TabStop = false;
            this.bgBoxFunctionButtonF1Long.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionButton_F1Long_Unselected;
            this.bgBoxFunctionButtonF1Long.Click += new System.EventHandler(this.bgBoxFunctionButtonFunctionSelection_Click);
            // 
            // bgBoxFunctionButtonF1Short
            // 
            this.bgBoxFunctionButtonF1Short.BackgroundImage = global::HotTab.Properties.Resources.EN_FunctionButton_F1Short_Unselected;
            this.bgBoxFunctionButtonF1Short.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxFunctionButtonF1Short.BoxGroup = this.bgBoxGroupFunctionButton;
            this.bgBoxFunctionButtonF1Short.Image = global::HotTab.Properties.Resources.EN_FunctionButton_F1Short_Unselected;
            this.bgBoxFunctionButtonF1Short.Index = 0;
            resources.ApplyResources(this.bgBoxFunctionButtonF1Short, "bgBoxFunctionButtonF1Short");
            this.bgBoxFunctionButtonF1Short.Name = "bgBoxFunctionButtonF1Short";
            this.bgBoxFunctionButtonF1Short.Selected = false;
            this.bgBoxFunctionButtonF1Short.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionButton_F1Short_Selected;
            this.bgBoxFunctionButtonF1Short.TabStop = false;
            this.bgBoxFunctionButtonF1Short.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_FunctionButton_F1Short_Unselected;
            this.bgBoxFunctionButtonF1Short.Click += new System.EventHandler(this.bgBoxFunctionButtonFunctionSelection_Click);
            // 
            // bgPanelF1Application
            // 
            this.bgPanelF1Application.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelF1Application.ControlHide = false;
            this.bgPanelF1Application.Controls.Add(this.bgBoxF1ApplicationCamera);
            this.bgPanelF1Application.Controls.Add(this.bgBoxF1ApplicationVerticalLine);
            this.bgPanelF1Application.Controls.Add(this.bgBoxF1ApplicationHorizantalLine);
            this.bgPanelF1Application.Controls.Add(this.bgBoxF1ApplicationKeyboard);
            this.bgPanelF1Application.Controls.Add(this.bgBoxF1ApplicationScreenRotation);
            this.bgPanelF1Application.Controls.Add(this.bgBoxF1ApplicationVirtualMouse);
            resources.ApplyResources(this.bgPanelF1Application, "bgPanelF1Application");
            this.bgPanelF1Application.Name = "bgPanelF1Application";
            this.bgPanelF1Application.PanelGroup = this.bgPanelGroupFunctionButton;
            this.bgPanelF1Application.UseBackgroundCutting = false;
            // 
            // bgBoxF1ApplicationCamera
            // 
            this.bgBoxF1ApplicationCamera.BackgroundImage = global::HotTab.Properties.Resources.EN_F1Application_Camera_Unselected;
            this.bgBoxF1ApplicationCamera.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxF1ApplicationCamera.BoxGroup = this.bgBoxGroupF1Application;
            this.bgBoxF1ApplicationCamera.Image = global::HotTab.Properties.Resources.EN_F1Application_Camera_Unselected;
            this.bgBoxF1ApplicationCamera.Index = 0;
            resources.ApplyResources(this.bgBoxF1ApplicationCamera, "bgBoxF1ApplicationCamera");
            this.bgBoxF1ApplicationCamera.Name = "bgBoxF1ApplicationCamera";
            this.bgBoxF1ApplicationCamera.Selected = false;
            this.bgBoxF1ApplicationCamera.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_F1Application_Camera_Selected;
            this.bgBoxF1ApplicationCamera.TabStop = false;
            this.bgBoxF1ApplicationCamera.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_F1Application_Camera_Unselected;
            this.bgBoxF1ApplicationCamera.Click += new System.EventHandler(this.bgBoxF1ApplicationCamera_Click);
            // 
            // bgBoxF1ApplicationVerticalLine
            // 
            this.bgBoxF1ApplicationVerticalLine.BackgroundImage = global::HotTab.Properties.Resources.EN_VerticalLine;
            this.bgBoxF1ApplicationVerticalLine.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxF1ApplicationVerticalLine.BoxGroup = null;
            this.bgBoxF1ApplicationVerticalLine.Image = global::HotTab.Properties.Resources.EN_VerticalLine;
            this.bgBoxF1ApplicationVerticalLine.Index = 0;
            resources.ApplyResources(this.bgBoxF1ApplicationVerticalLine, "bgBoxF1ApplicationVerticalLine");
            this.bgBoxF1ApplicationVerticalLine.Name = "bgBoxF1ApplicationVerticalLine";
            this.bgBoxF1ApplicationVerticalLine.Selected = false;
            this.bgBoxF1ApplicationVerticalLine.SelectedBackgroundPicture = null;
            this.bgBoxF1ApplicationVerticalLine.TabStop = false;
            this.bgBoxF1ApplicationVerticalLine.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_VerticalLine;
            // 
            // bgBoxF1ApplicationHorizantalLine
            // 
            this.bgBoxF1ApplicationHorizantalLine.BackgroundImage = global::HotTab.Properties.Resources.EN_HorizontalLine;
            this.bgBoxF1ApplicationHorizantalLine.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxF1ApplicationHorizantalLine.BoxGroup = null;
            this.bgBoxF1ApplicationHorizantalLine.Image = global::HotTab.Properties.Resources.EN_HorizontalLine;
            this.bgBoxF1ApplicationHorizantalLine.Index = 0;
            resources.ApplyResources(this.bgBoxF1ApplicationHorizantalLine, "bgBoxF1ApplicationHorizantalLine");
            this.bgBoxF1ApplicationHorizantalLine.Name = "bgBoxF1ApplicationHorizantalLine";
            this.bgBoxF1ApplicationHorizantalLine.Selected = false;
            this.bgBoxF1ApplicationHorizantalLine.SelectedBackgroundPicture = null;
            this.bgBoxF1ApplicationHorizantalLine.TabStop = false;
            this.bgBoxF1ApplicationHorizantalLine.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_HorizontalLine;
            // 
            // bgBoxF1ApplicationKeyboard
            // 
            this.bgBoxF1ApplicationKeyboard.BackgroundImage = global::HotTab.Properties.Resources.EN_F1Application_Keyboard_Unselected;
            this.bgBoxF1ApplicationKeyboard.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxF1ApplicationKeyboard.BoxGroup = this.bgBoxGroupF1Application;
            this.bgBoxF1ApplicationKeyboard.Image = global::HotTab.Properties.Resources.EN_F1Application_Keyboard_Unselected;
            this.bgBoxF1ApplicationKeyboard.Index = 0;
            resources.ApplyResources(this.bgBoxF1ApplicationKeyboard, "bgBoxF1ApplicationKeyboard");
            this.bgBoxF1ApplicationKeyboard.Name = "bgBoxF1ApplicationKeyboard";
            this.bgBoxF1ApplicationKeyboard.Selected = false;
            this.bgBoxF1ApplicationKeyboard.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_F1Application_Keyboard_Selected;
            this.bgBoxF1ApplicationKeyboard.TabStop = false;
            this.bgBoxF1ApplicationKeyboard.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_F1Application_Keyboard_Unselected;
            this.bgBoxF1ApplicationKeyboard.Click += new System.EventHandler(this.bgBoxF1ApplicationKeyboard_Click);
            // 
            // bgBoxF1ApplicationScreenRotation
            // 
            this.bgBoxF1ApplicationScreenRotation.BackgroundImage = global::HotTab.Properties.Resources.EN_F1Application_ScreenRotation_Unselected;
            this.bgBoxF1ApplicationScreenRotation.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxF1ApplicationScreenRotation.BoxGroup = this.bgBoxGroupF1Application;
            this.bgBoxF1ApplicationScreenRotation.Image = global::HotTab.Properties.Resources.EN_F1Application_ScreenRotation_Unselected;
            this.bgBoxF1ApplicationScreenRotation.Index = 0;
            resources.ApplyResources(this.bgBoxF1ApplicationScreenRotation, "bgBoxF1ApplicationScreenRotation");
            this.bgBoxF1ApplicationScreenRotation.Name = "bgBoxF1ApplicationScreenRotation";
            this.bgBoxF1ApplicationScreenRotation.Selected = false;
            this.bgBoxF1ApplicationScreenRotation.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_F1Application_ScreenRotation_Selected;
            this.bgBoxF1ApplicationScreenRotation.TabStop = false;
            this.bgBoxF1ApplicationScreenRotation.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_F1Application_ScreenRotation_Unselected;
            this.bgBoxF1ApplicationScreenRotation.Click += new System.EventHandler(this.bgBoxF1ApplicationScreenRotation_Click);
            this.bgBoxF1ApplicationScreenRotation.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bgBoxF1ApplicationScreenRotation_Click);
            // 
            // bgBoxF1ApplicationVirtualMouse
            // 
            this.bgBoxF1ApplicationVirtualMouse.BackgroundImage = global::HotTab.Properties.Resources.EN_F1Application_VirtualMouse_Unselected;
            this.bgBoxF1ApplicationVirtualMouse.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxF1ApplicationVirtualMouse.BoxGroup = this.bgBoxGroupF1Application;
            this.bgBoxF1ApplicationVirtualMouse.Image = global::HotTab.Properties.Resources.EN_F1Application_VirtualMouse_Unselected;
            this.bgBoxF1ApplicationVirtualMouse.Index = 0;
            resources.ApplyResources(this.bgBoxF1ApplicationVirtualMouse, "bgBoxF1ApplicationVirtualMouse");
            this.bgBoxF1ApplicationVirtualMouse.Name = "bgBoxF1ApplicationVirtualMouse";
            this.bgBoxF1ApplicationVirtualMouse.Selected = false;
            this.bgBoxF1ApplicationVirtualMouse.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_F1Application_VirtualMouse_Selected;
            this.bgBoxF1ApplicationVirtualMouse.TabStop = false;
            this.bgBoxF1ApplicationVirtualMouse.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_F1Application_VirtualMouse_Unselected;
            this.bgBoxF1ApplicationVirtualMouse.Click += new System.EventHandler(this.bgBoxF1ApplicationVirtualMouse_Click);
            // 
            // bgPanelBatteryMessage
            // 
            this.bgPanelBatteryMessage.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelBatteryMessage.BackgroundImage = global::HotTab.Properties.Resources.EN_Background_BatteryLowWarmSwap;
            this.bgPanelBatteryMessage.ControlHide = true;
            this.bgPanelBatteryMessage.Controls.Add(this.bgBoxBatteryOKButton);
            resources.ApplyResources(this.bgPanelBatteryMessage, "bgPanelBatteryMessage");
            this.bgPanelBatteryMessage.Name = "bgPanelBatteryMessage";
            this.bgPanelBatteryMessage.PanelGroup = this.bgPanelGroup;
            this.bgPanelBatteryMessage.UseBackgroundCutting = false;
            // 
            // bgBoxBatteryOKButton
            // 
            this.bgBoxBatteryOKButton.BackgroundImageMode = GUIComponentLib.ImageOperationMode.ScaleToFit;
            this.bgBoxBatteryOKButton.BoxGroup = null;
            this.bgBoxBatteryOKButton.Index = 0;
            resources.ApplyResources(this.bgBoxBatteryOKButton, "bgBoxBatteryOKButton");
            this.bgBoxBatteryOKButton.Name = "bgBoxBatteryOKButton";
            this.bgBoxBatteryOKButton.Selected = false;
            this.bgBoxBatteryOKButton.SelectedBackgroundPicture = null;
            this.bgBoxBatteryOKButton.TabStop = false;
            this.bgBoxBatteryOKButton.UnselectedBackgroundPicture = null;
            this.bgBoxBatteryOKButton.Click += new System.EventHandler(this.bgBoxBatteryOKButton_Click);
            // 
            // bgPanelScanner
            // 
            this.bgPanelScanner.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelScanner.BackgroundImage = global::HotTab.Properties.Resources.EN_Background_BarCodeScanner;
            this.bgPanelScanner.ControlHide = true;
            resources.ApplyResources(this.bgPanelScanner, "bgPanelScanner");
            this.bgPanelScanner.Name = "bgPanelScanner";
            this.bgPanelScanner.PanelGroup = this.bgPanelGroupFunctionButton;
            this.bgPanelScanner.UseBackgroundCutting = false;
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // bgPanelWarmSwap
            // 
            this.bgPanelWarmSwap.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelWarmSwap.BackgroundImage = global::HotTab.Properties.Resources.EN_Background_WarmSwap;
            this.bgPanelWarmSwap.ControlHide = true;
            resources.ApplyResources(this.bgPanelWarmSwap, "bgPanelWarmSwap");
            this.bgPanelWarmSwap.Name = "bgPanelWarmSwap";
            this.bgPanelWarmSwap.PanelGroup = this.bgPanelGroupFunctionButton;
            this.bgPanelWarmSwap.UseBackgroundCutting = false;
            // 
            // bgPanelHotSwap
            // 
            this.bgPanelHotSwap.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelHotSwap.BackgroundImage = global::HotTab.Properties.Resources.EN_Background_HotSwap;
            this.bgPanelHotSwap.ControlHide = true;
            resources.ApplyResources(this.bgPanelHotSwap, "bgPanelHotSwap");
            this.bgPanelHotSwap.Name = "bgPanelHotSwap";
            this.bgPanelHotSwap.PanelGroup = this.bgPanelGroupFunctionButton;
            this.bgPanelHotSwap.UseBackgroundCutting = false;
            // 
            // bgBoxClosedButtonPress
            // 
            this.bgBoxClosedButtonPress.BackColor = System.Drawing.Color.Transparent;
            this.bgBoxClosedButtonPress.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Tile;
            this.bgBoxClosedButtonPress.BoxGroup = this.bgBoxGroupFunctionButton;
            resources.ApplyResources(this.bgBoxClosedButtonPress, "bgBoxClosedButtonPress");
            this.bgBoxClosedButtonPress.Index = 0;
            this.bgBoxClosedButtonPress.Name = "bgBoxClosedButtonPress";
            this.bgBoxClosedButtonPress.Selected = false;
            this.bgBoxClosedButtonPress.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Closed_Selected_TS;
            this.bgBoxClosedButtonPress.TabStop = false;
            this.bgBoxClosedButtonPress.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Closed_TS;
            this.bgBoxClosedButtonPress.Click += new System.EventHandler(this.bgBoxClosedButtonPress_Click);
            this.bgBoxClosedButtonPress.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bgBoxClosedButtonPress_MouseDown);
            this.bgBoxClosedButtonPress.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bgBoxClosedButtonPress_MouseUp);
            // 
            // FormMain
            // 
            this.BackgroundImage = global::HotTab.Properties.Resources.EN_Background_AllBlack_14b;
            resources.ApplyResources(this, "$this");
            this.ContextMenuStrip = this.contextMenuStripNotifyIcon;
            this.Controls.Add(this.bgPanelFunctionButton);
            this.Controls.Add(this.bgBoxClosedButtonPress);
            this.Controls.Add(this.bgPanelBatteryMessage);
            this.Controls.Add(this.bgPanelConfigPerformance);
            this.Controls.Add(this.bgPanelF1Application);
            this.Controls.Add(this.bgPanelFunctionSelection);
            this.Controls.Add(this.bgPanelWarmSwap);
            this.Controls.Add(this.bgPanelHotSwap);
            this.Controls.Add(this.bgPanelScanner);
            this.Name = "FormMain";
            this.Opacity = 0D;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.contextMenuStripNotifyIcon.ResumeLayout(false);
            this.bgPanelConfigPerformance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxConfigPerformancePowerManagement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxConfigPerformanceVerticalLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxConfigPerformanceHorizantalLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxConfigPerformanceSaving)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxConfigPerformanceHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxConfigPerformanceOffice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxConfigPerformanceExtreme)).EndInit();
            this.bgPanelFunctionSelection.ResumeLayout(false);
            this.bgPanelFunctionSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionEnter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionScreenRotation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionEsc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionBackspace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionRotationLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionMute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionRFID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionWirelessUtility)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionWebcamSplash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionResolutionDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionResolutionUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionPageDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionPageUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionCalculator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionMyDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionMediaPlayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionInternetExplorer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionSelectionOutlook)).EndInit();
            this.bgPanelFunctionButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF5Long)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF5Short)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF4Long)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF4Short)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF3Long)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonShowDeviceControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF3Short)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF2Long)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF2Short)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF1Long)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFunctionButtonF1Short)).EndInit();
            this.bgPanelF1Application.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxF1ApplicationCamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxF1ApplicationVerticalLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxF1ApplicationHorizantalLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxF1ApplicationKeyboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxF1ApplicationScreenRotation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxF1ApplicationVirtualMouse)).EndInit();
            this.bgPanelBatteryMessage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxBatteryOKButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxClosedButtonPress)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
