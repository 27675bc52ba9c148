using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GUIComponentLib;
using GlobalVar;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace HotTab
{
    public class FormNetwork : BGForm
    {
        public const String NetworkNameWireless         = "NetworkWireless";
        public const String NetworkNameBluetooth        = "NetworkBluetooth";
        public const String NetworkName3G               = "Network3G";
        public const String NetworkNameGPS              = "NetworkGPS";
        public const String NetworkNameWebcam           = "NetworkWebcam";
        public const String NetworkNameRFID             = "NetworkRFID";
        public const String NetworkNameAntGPS           = "NetworkAntGPS";
        public const String NetworkNameAnt3G            = "NetworkAnt3G";
        public const String NetworkNameIndicator        = "NetworkIndicator";
        public const String NetworkNameBarcode          = "NetworkBarcode";

        private IContainer components;
        private BGPanel bgPanelNetworkWiFi;
        private BGPanel bgPanelNetworkBluetooth;
        private BGPanel bgPanelNetwork3G;
        private BGPanel bgPanelNetworkGPS;
        private BGPanel bgPanelNetworkWebcam;
        private BGPanel bgPanelMarkWiFi;
        private BGPanel bgPanelMarkBluetooth;
        private BGPanel bgPanelMark3G;
        private BGPanel bgPanelMarkGPS;
        private BGPanel bgPanelMarkWebcam;
        private BGPanel bgPanelNetworkRFID;
        private BGPanel bgPanelMarkRFID;
        private BGBox bgBoxClosedButtonPress;
        private BGPanel bgPanelNetworkAnt3G_Auto;
        private BGPanel bgPanelMark3GAnt;
        private BGPanel bgPanelNetworkGPSAnt_Auto;
        private BGPanel bgPanelMarkGPSAnt;
        private BGPanel bgPanelNetworkIndicator;
        private BGPanel bgPanelMarkIndicator;
        private BGPanel bgPanelNetworkBarcode;
        private BGPanel bgPanelMarkBarcode;
        
        private HotTabRegistry registryHandler = null;

        private BGPanel bgPanelSelect = null;       // variable for Keypad select
        private BGPanel bgPreviousPanelSelect = null;   // variable for Keypad select, previous bgPanelSelect when Mouse Click

        private bool isTurnOnWireless;
        private bool isTurnOnBluetooth;
        private bool isTurnOn3G;
        private bool isTurnOnGPS;
        private bool isTurnOnWebcam;
        private bool isTurnOnRFID;
        private bool isTurnOnAnt3G;
        private bool isTurnOnAntGPS;
        private bool isTurnOnIndicator;
        private bool isTurnOnBarcode;

        #region Constructor

        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNetwork));
            this.bgPanelNetworkWiFi = new GUIComponentLib.BGPanel();
            this.bgBoxClosedButtonPress = new GUIComponentLib.BGBox();
            this.bgPanelMarkWiFi = new GUIComponentLib.BGPanel();
            this.bgPanelNetworkBluetooth = new GUIComponentLib.BGPanel();
            this.bgPanelMarkBluetooth = new GUIComponentLib.BGPanel();
            this.bgPanelNetwork3G = new GUIComponentLib.BGPanel();
            this.bgPanelMark3G = new GUIComponentLib.BGPanel();
            this.bgPanelNetworkGPS = new GUIComponentLib.BGPanel();
            this.bgPanelMarkGPS = new GUIComponentLib.BGPanel();
            this.bgPanelNetworkWebcam = new GUIComponentLib.BGPanel();
            this.bgPanelMarkWebcam = new GUIComponentLib.BGPanel();
            this.bgPanelNetworkRFID = new GUIComponentLib.BGPanel();
            this.bgPanelMarkRFID = new GUIComponentLib.BGPanel();
            this.bgPanelNetworkAnt3G_Auto = new GUIComponentLib.BGPanel();
            this.bgPanelMark3GAnt = new GUIComponentLib.BGPanel();
            this.bgPanelNetworkGPSAnt_Auto = new GUIComponentLib.BGPanel();
            this.bgPanelMarkGPSAnt = new GUIComponentLib.BGPanel();
            this.bgPanelNetworkIndicator = new GUIComponentLib.BGPanel();
            this.bgPanelMarkIndicator = new GUIComponentLib.BGPanel();
            this.bgPanelNetworkBarcode = new GUIComponentLib.BGPanel();
            this.bgPanelMarkBarcode = new GUIComponentLib.BGPanel();
            this.bgPanelNetworkWiFi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxClosedButtonPress)).BeginInit();
            this.bgPanelNetworkBluetooth.SuspendLayout();
            this.bgPanelNetwork3G.SuspendLayout();
            this.bgPanelNetworkGPS.SuspendLayout();
            this.bgPanelNetworkWebcam.SuspendLayout();
            this.bgPanelNetworkRFID.SuspendLayout();
            this.bgPanelNetworkAnt3G_Auto.SuspendLayout();
            this.bgPanelNetworkGPSAnt_Auto.SuspendLayout();
            this.bgPanelNetworkIndicator.SuspendLayout();
            this.bgPanelNetworkBarcode.SuspendLayout();
            this.SuspendLayout();
            // 
            // bgPanelNetworkWiFi
            // 
            this.bgPanelNetworkWiFi.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelNetworkWiFi.BackgroundImage = HotTab.Properties.Resources.EN_Background_Wifi;
            this.bgPanelNetworkWiFi.ControlHide = false;
            this.bgPanelNetworkWiFi.Controls.Add(this.bgBoxClosedButtonPress);
            this.bgPanelNetworkWiFi.Controls.Add(this.bgPanelMarkWiFi);
            this.bgPanelNetworkWiFi.Location = new System.Drawing.Point(0, 0);
            this.bgPanelNetworkWiFi.Name = "bgPanelNetworkWiFi";
            this.bgPanelNetworkWiFi.PanelGroup = null;
            this.bgPanelNetworkWiFi.Size = new System.Drawing.Size(279, 53);
            this.bgPanelNetworkWiFi.TabIndex = 0;
            this.bgPanelNetworkWiFi.UseBackgroundCutting = false;
            this.bgPanelNetworkWiFi.Click += new System.EventHandler(this.bgPanelNetwork_Click);
            this.bgBoxClosedButtonPress.BackgroundImageMode = GUIComponentLib.ImageOperationMode.STRETCH;
            this.bgBoxClosedButtonPress.BoxGroup = null;
            this.bgBoxClosedButtonPress.Image = ((System.Drawing.Image)(resources.GetObject("bgBoxClosedButtonPress.Image")));
            this.bgBoxClosedButtonPress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bgBoxClosedButtonPress.Index = 0;
            this.bgBoxClosedButtonPress.Location = new System.Drawing.Point(246, 7);
            this.bgBoxClosedButtonPress.Name = "bgBoxClosedButtonPress";
            this.bgBoxClosedButtonPress.Selected = false;
            this.bgBoxClosedButtonPress.SelectedBackgroundPicture = HotTab.Properties.Resources.EN_Closed_Selected_TS;
            this.bgBoxClosedButtonPress.Size = new System.Drawing.Size(21, 21);
            this.bgBoxClosedButtonPress.TabIndex = 12;
            this.bgBoxClosedButtonPress.TabStop = false;
            this.bgBoxClosedButtonPress.UnselectedBackgroundPicture = HotTab.Properties.Resources.EN_Closed_Unselected_TS;
            this.bgBoxClosedButtonPress.Click += new System.EventHandler(this.bgBoxClosedButtonPress_Click);
            this.bgBoxClosedButtonPress.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bgBoxClosedButtonPress_MouseDown);
            this.bgBoxClosedButtonPress.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bgBoxClosedButtonPress_MouseUp);
            // 
            // bgPanelMarkWiFi
            // 
            this.bgPanelMarkWiFi.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelMarkWiFi.BackgroundImage = HotTab.Properties.Resources.EN_Network_Mark;
            this.bgPanelMarkWiFi.ControlHide = false;
            this.bgPanelMarkWiFi.Enabled = false;
            this.bgPanelMarkWiFi.Location = new System.Drawing.Point(28, 7);
            this.bgPanelMarkWiFi.Name = "bgPanelMarkWiFi";
            this.bgPanelMarkWiFi.PanelGroup = null;
            this.bgPanelMarkWiFi.Size = new System.Drawing.Size(37, 34);
            this.bgPanelMarkWiFi.TabIndex = 0;
            this.bgPanelMarkWiFi.UseBackgroundCutting = true;
            this.bgPanelMarkWiFi.Click += new System.EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelNetworkBluetooth
            // 
            this.bgPanelNetworkBluetooth.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelNetworkBluetooth.BackgroundImage = HotTab.Properties.Resources.EN_Background_Bluetooth;
            this.bgPanelNetworkBluetooth.ControlHide = false;
            this.bgPanelNetworkBluetooth.Controls.Add(this.bgPanelMarkBluetooth);
            this.bgPanelNetworkBluetooth.Location = new System.Drawing.Point(0, 53);
            this.bgPanelNetworkBluetooth.Name = "bgPanelNetworkBluetooth";
            this.bgPanelNetworkBluetooth.PanelGroup = null;
            this.bgPanelNetworkBluetooth.Size = new System.Drawing.Size(279, 53);
            this.bgPanelNetworkBluetooth.TabIndex = 1;
            this.bgPanelNetworkBluetooth.UseBackgroundCutting = false;
            this.bgPanelNetworkBluetooth.Click += new System.EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelMarkBluetooth
            // 
            this.bgPanelMarkBluetooth.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelMarkBluetooth.BackgroundImage = HotTab.Properties.Resources.EN_Network_Mark;
            this.bgPanelMarkBluetooth.ControlHide = false;
            this.bgPanelMarkBluetooth.Enabled = false;
            this.bgPanelMarkBluetooth.Location = new System.Drawing.Point(28, 7);
            this.bgPanelMarkBluetooth.Name = "bgPanelMarkBluetooth";
            this.bgPanelMarkBluetooth.PanelGroup = null;
            this.bgPanelMarkBluetooth.Size = new System.Drawing.Size(37, 34);
            this.bgPanelMarkBluetooth.TabIndex = 0;
            this.bgPanelMarkBluetooth.UseBackgroundCutting = true;
            this.bgPanelMarkBluetooth.Click += new System.EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelNetwork3G
            // 
            this.bgPanelNetwork3G.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelNetwork3G.BackgroundImage = HotTab.Properties.Resources.EN_Background_3G;
            this.bgPanelNetwork3G.ControlHide = false;
            this.bgPanelNetwork3G.Controls.Add(this.bgPanelMark3G);
            this.bgPanelNetwork3G.Location = new System.Drawing.Point(0, 106);
            this.bgPanelNetwork3G.Name = "bgPanelNetwork3G";
            this.bgPanelNetwork3G.PanelGroup = null;
            this.bgPanelNetwork3G.Size = new System.Drawing.Size(279, 53);
            this.bgPanelNetwork3G.TabIndex = 2;
            this.bgPanelNetwork3G.UseBackgroundCutting = false;
            this.bgPanelNetwork3G.Click += new System.EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelMark3G
            // 
            this.bgPanelMark3G.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelMark3G.BackgroundImage = HotTab.Properties.Resources.EN_Network_Mark;
            this.bgPanelMark3G.ControlHide = false;
            this.bgPanelMark3G.Enabled = false;
            this.bgPanelMark3G.Location = new System.Drawing.Point(27, 7);
            this.bgPanelMark3G.Name = "bgPanelMark3G";
            this.bgPanelMark3G.PanelGroup = null;
            this.bgPanelMark3G.Size = new System.Drawing.Size(37, 34);
            this.bgPanelMark3G.TabIndex = 0;
            this.bgPanelMark3G.UseBackgroundCutting = true;
            this.bgPanelMark3G.Click += new System.EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelNetworkGPS
            // 
            this.bgPanelNetworkGPS.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelNetworkGPS.BackgroundImage = HotTab.Properties.Resources.EN_Background_GPS;
            this.bgPanelNetworkGPS.ControlHide = false;
            this.bgPanelNetworkGPS.Controls.Add(this.bgPanelMarkGPS);
            this.bgPanelNetworkGPS.Location = new System.Drawing.Point(0, 159);
            this.bgPanelNetworkGPS.Name = "bgPanelNetworkGPS";
            this.bgPanelNetworkGPS.PanelGroup = null;
            this.bgPanelNetworkGPS.Size = new System.Drawing.Size(279, 54);
            this.bgPanelNetworkGPS.TabIndex = 3;
            this.bgPanelNetworkGPS.UseBackgroundCutting = false;
            this.bgPanelNetworkGPS.Click += new System.EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelMarkGPS
            // 
            this.bgPanelMarkGPS.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelMarkGPS.BackgroundImage = HotTab.Properties.Resources.EN_Network_Mark;
            this.bgPanelMarkGPS.ControlHide = false;
            this.bgPanelMarkGPS.Enabled = false;
            this.bgPanelMarkGPS.Location = new System.Drawing.Point(26, 7);
            this.bgPanelMarkGPS.Name = "bgPanelMarkGPS";
            this.bgPanelMarkGPS.PanelGroup = null;
            this.bgPanelMarkGPS.Size = new System.Drawing.Size(37, 34);
            this.bgPanelMarkGPS.TabIndex = 0;
            this.bgPanelMarkGPS.UseBackgroundCutting = true;
            this.bgPanelMarkGPS.Click += new System.EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelNetworkWebcam
            // 
            this.bgPanelNetworkWebcam.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelNetworkWebcam.BackgroundImage = HotTab.Properties.Resources.EN_Background_Webcam;
            this.bgPanelNetworkWebcam.ControlHide = false;
            this.bgPanelNetworkWebcam.Controls.Add(this.bgPanelMarkWebcam);
            this.bgPanelNetworkWebcam.Location = new System.Drawing.Point(0, 212);
            this.bgPanelNetworkWebcam.Name = "bgPanelNetworkWebcam";
            this.bgPanelNetworkWebcam.PanelGroup = null;
            this.bgPanelNetworkWebcam.Size = new System.Drawing.Size(279, 53);
            this.bgPanelNetworkWebcam.TabIndex = 4;
            this.bgPanelNetworkWebcam.UseBackgroundCutting = false;
            this.bgPanelNetworkWebcam.Click += new System.EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelMarkWebcam
            // 
            this.bgPanelMarkWebcam.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelMarkWebcam.BackgroundImage = HotTab.Properties.Resources.EN_Network_Mark;
            this.bgPanelMarkWebcam.ControlHide = false;
            this.bgPanelMarkWebcam.Enabled = false;
            this.bgPanelMarkWebcam.Location = new System.Drawing.Point(28, 7);
            this.bgPanelMarkWebcam.Name = "bgPanelMarkWebcam";
            this.bgPanelMarkWebcam.PanelGroup = null;
            this.bgPanelMarkWebcam.Size = new System.Drawing.Size(37, 34);
            this.bgPanelMarkWebcam.TabIndex = 0;
            this.bgPanelMarkWebcam.UseBackgroundCutting = true;
            this.bgPanelMarkWebcam.Click += new System.EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelNetworkRFID
            // 
            this.bgPanelNetworkRFID.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelNetworkRFID.BackgroundImage = HotTab.Properties.Resources.EN_Background_RFID;
            this.bgPanelNetworkRFID.ControlHide = false;
            this.bgPanelNetworkRFID.Controls.Add(this.bgPanelMarkRFID);
            this.bgPanelNetworkRFID.Location = new System.Drawing.Point(0, 265);
            this.bgPanelNetworkRFID.Name = "bgPanelNetworkRFID";
            this.bgPanelNetworkRFID.PanelGroup = null;
            this.bgPanelNetworkRFID.Size = new System.Drawing.Size(279, 53);
            this.bgPanelNetworkRFID.TabIndex = 5;
            this.bgPanelNetworkRFID.UseBackgroundCutting = false;
            this.bgPanelNetworkRFID.Click += new System.EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelMarkRFID
            // 
            this.bgPanelMarkRFID.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelMarkRFID.BackgroundImage = HotTab.Properties.Resources.EN_Network_Mark;
            this.bgPanelMarkRFID.ControlHide = false;
            this.bgPanelMarkRFID.Enabled = false;
            this.bgPanelMarkRFID.Location = new System.Drawing.Point(26, 6);
            this.bgPanelMarkRFID.Name = "bgPanelMarkRFID";
            this.bgPanelMarkRFID.PanelGroup = null;
            this.bgPanelMarkRFID.Size = new System.Drawing.Size(37, 34);
            this.bgPanelMarkRFID.TabIndex = 0;
            this.bgPanelMarkRFID.UseBackgroundCutting = true;
            this.bgPanelMarkRFID.Click += new System.EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelNetworkAnt3G_Auto
            // 
            this.bgPanelNetworkAnt3G_Auto.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelNetworkAnt3G_Auto.BackgroundImage = HotTab.Properties.Resources.EN_Network_3G_Ant_Auto;
            this.bgPanelNetworkAnt3G_Auto.ControlHide = false;
            this.bgPanelNetworkAnt3G_Auto.Controls.Add(this.bgPanelMark3GAnt);
            this.bgPanelNetworkAnt3G_Auto.Location = new System.Drawing.Point(0, 318);
            this.bgPanelNetworkAnt3G_Auto.Name = "bgPanelNetworkAnt3G_Auto";
            this.bgPanelNetworkAnt3G_Auto.PanelGroup = null;
            this.bgPanelNetworkAnt3G_Auto.Size = new System.Drawing.Size(279, 53);
            this.bgPanelNetworkAnt3G_Auto.TabIndex = 6;
            this.bgPanelNetworkAnt3G_Auto.UseBackgroundCutting = false;
            this.bgPanelNetworkAnt3G_Auto.Click += new System.EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelMark3GAnt
            // 
            this.bgPanelMark3GAnt.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelMark3GAnt.BackgroundImage = HotTab.Properties.Resources.EN_Network_Mark;
            this.bgPanelMark3GAnt.ControlHide = false;
            this.bgPanelMark3GAnt.Enabled = false;
            this.bgPanelMark3GAnt.Location = new System.Drawing.Point(25, 7);
            this.bgPanelMark3GAnt.Name = "bgPanelMark3GAnt";
            this.bgPanelMark3GAnt.PanelGroup = null;
            this.bgPanelMark3GAnt.Size = new System.Drawing.Size(37, 34);
            this.bgPanelMark3GAnt.TabIndex = 0;
            this.bgPanelMark3GAnt.UseBackgroundCutting = true;
            this.bgPanelMark3GAnt.Click += new System.EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelNetworkGPSAnt_Auto
            // 
            this.bgPanelNetworkGPSAnt_Auto.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelNetworkGPSAnt_Auto.BackgroundImage = HotTab.Properties.Resources.EN_Network_GPS_Ant_Auto;
            this.bgPanelNetworkGPSAnt_Auto.ControlHide = false;
            this.bgPanelNetworkGPSAnt_Auto.Controls.Add(this.bgPanelMarkGPSAnt);
            this.bgPanelNetworkGPSAnt_Auto.Location = new System.Drawing.Point(0, 371);
            this.bgPanelNetworkGPSAnt_Auto.Name = "bgPanelNetworkGPSAnt_Auto";
            this.bgPanelNetworkGPSAnt_Auto.PanelGroup = null;
            this.bgPanelNetworkGPSAnt_Auto.Size = new System.Drawing.Size(279, 53);
            this.bgPanelNetworkGPSAnt_Auto.TabIndex = 7;
            this.bgPanelNetworkGPSAnt_Auto.UseBackgroundCutting = false;
            this.bgPanelNetworkGPSAnt_Auto.Click += new System.EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelMarkGPSAnt
            // 
            this.bgPanelMarkGPSAnt.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelMarkGPSAnt.BackgroundImage = HotTab.Properties.Resources.EN_Network_Mark;
            this.bgPanelMarkGPSAnt.ControlHide = false;
            this.bgPanelMarkGPSAnt.Enabled = false;
            this.bgPanelMarkGPSAnt.Location = new System.Drawing.Point(26, 7);
            this.bgPanelMarkGPSAnt.Name = "bgPanelMarkGPSAnt";
            this.bgPanelMarkGPSAnt.PanelGroup = null;
            this.bgPanelMarkGPSAnt.Size = new System.Drawing.Size(37, 34);
            this.bgPanelMarkGPSAnt.TabIndex = 0;
            this.bgPanelMarkGPSAnt.UseBackgroundCutting = true;
            this.bgPanelMarkGPSAnt.Click += new System.EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelNetworkIndicator
            // 
            this.bgPanelNetworkIndicator.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelNetworkIndicator.BackgroundImage = HotTab.Properties.Resources.EN_Background_Indicator;
            this.bgPanelNetworkIndicator.ControlHide = false;
            this.bgPanelNetworkIndicator.Controls.Add(this.bgPanelMarkIndicator);
            this.bgPanelNetworkIndicator.Location = new System.Drawing.Point(0, 424);
            this.bgPanelNetworkIndicator.Name = "bgPanelNetworkIndicator";
            this.bgPanelNetworkIndicator.PanelGroup = null;
            this.bgPanelNetworkIndicator.Size = new System.Drawing.Size(279, 53);
            this.bgPanelNetworkIndicator.TabIndex = 8;
            this.bgPanelNetworkIndicator.UseBackgroundCutting = false;
            this.bgPanelNetworkIndicator.Click += new System.EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelMarkIndicator
            // 
            this.bgPanelMarkIndicator.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelMarkIndicator.BackgroundImage = HotTab.Properties.Resources.EN_Network_Mark;
            this.bgPanelMarkIndicator.ControlHide = false;
            this.bgPanelMarkIndicator.Enabled = false;
            this.bgPanelMarkIndicator.Location = new System.Drawing.Point(26, 7);
            this.bgPanelMarkIndicator.Name = "bgPanelMarkIndicator";
            this.bgPanelMarkIndicator.PanelGroup = null;
            this.bgPanelMarkIndicator.Size = new System.Drawing.Size(37, 34);
            this.bgPanelMarkIndicator.TabIndex = 0;
            this.bgPanelMarkIndicator.UseBackgroundCutting = true;
            this.bgPanelMarkIndicator.Click += new System.EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelNetworkBarcode
            // 
            this.bgPanelNetworkBarcode.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelNetworkBarcode.BackgroundImage = HotTab.Properties.Resources.EN_Background_Barcode;
            this.bgPanelNetworkBarcode.ControlHide = false;
            this.bgPanelNetworkBarcode.Controls.Add(this.bgPanelMarkBarcode);
            this.bgPanelNetworkBarcode.Location = new System.Drawing.Point(0, 477);
            this.bgPanelNetworkBarcode.Name = "bgPanelNetworkBarcode";
            this.bgPanelNetworkBarcode.PanelGroup = null;
            this.bgPanelNetworkBarcode.Size = new System.Drawing.Size(279, 53);
            this.bgPanelNetworkBarcode.TabIndex = 9;
            this.bgPanelNetworkBarcode.UseBackgroundCutting = false;
            this.bgPanelNetworkBarcode.Click += new System.EventHandler(this.bgPanelNetwork_Click);
            // 
            // bgPanelMarkBarcode
            // 
            this.bgPanelMarkBarcode.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelMarkBarcode.BackgroundImage = HotTab.Properties.Resources.EN_Network_Mark;
            this.bgPanelMarkBarcode.ControlHide = false;
            this.bgPanelMarkBarcode.Enabled = false;
            this.bgPanelMarkBarcode.Location = new System.Drawing.Point(26, 7);
            this.bgPanelMarkBarcode.Name = "bgPanelMarkBarcode";
            this.bgPanelMarkBarcode.PanelGroup = null;
            this.bgPanelMarkBarcode.Size = new System.Drawing.Size(37, 34);
            this.bgPanelMarkBarcode.TabIndex = 0;
            this.bgPanelMarkBarcode.UseBackgroundCutting = true;
            this.bgPanelMarkBarcode.Click += new System.EventHandler(this.bgPanelNetwork_Click);
            // 
            // FormNetwork
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = HotTab.Properties.Resources.EN_Background_Block10;
            this.ClientSize = new System.Drawing.Size(279, 530);
            this.Controls.Add(this.bgPanelNetworkBarcode);
            this.Controls.Add(this.bgPanelNetworkIndicator);
            this.Controls.Add(this.bgPanelNetworkGPSAnt_Auto);
            this.Controls.Add(this.bgPanelNetworkAnt3G_Auto);
            this.Controls.Add(this.bgPanelNetworkRFID);
            this.Controls.Add(this.bgPanelNetworkGPS);
            this.Controls.Add(this.bgPanelNetworkWebcam);
            this.Controls.Add(this.bgPanelNetwork3G);
            this.Controls.Add(this.bgPanelNetworkBluetooth);
            this.Controls.Add(this.bgPanelNetworkWiFi);
            this.Name = "FormNetwork";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormNetwork";
            this.Load += new System.EventHandler(this.FormNetwork_Load);
            this.bgPanelNetworkWiFi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxClosedButtonPress)).EndInit();
            this.bgPanelNetworkBluetooth.ResumeLayout(false);
            this.bgPanelNetwork3G.ResumeLayout(false);
            this.bgPanelNetworkGPS.ResumeLayout(false);
            this.bgPanelNetworkWebcam.ResumeLayout(false);
            this.bgPanelNetworkRFID.ResumeLayout(false);
            this.bgPanelNetworkAnt3G_Auto.ResumeLayout(false);
            this.bgPanelNetworkGPSAnt_Auto.ResumeLayout(false);
            this.bgPanelNetworkIndicator.ResumeLayout(false);
            this.bgPanelNetworkBarcode.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        public BGPanel BGPanelSelect
        {
            get
            {
                return bgPanelSelect;
            }
            set
            {
                bgPanelSelect = value;

                if (bgPanelSelect == null)
                    return;

                if (GlobalVar.GlobalVariable.Device.Wifi.Active == false)
                    this.bgPanelNetworkWiFi.BackgroundImage = null;
                else
                {
                    if (bgPanelSelect == this.bgPanelNetworkWiFi)
                        this.bgPanelNetworkWiFi.BackgroundImage = HotTab.Properties.Resources.EN_Network_WiFi_Selected;
                    else
                        this.bgPanelNetworkWiFi.BackgroundImage = HotTab.Properties.Resources.EN_Background_Wifi;
                }

                if (GlobalVar.GlobalVariable.Device.Bluttooth.Active == false)
                    this.bgPanelNetworkBluetooth.BackgroundImage = null;
                else
                {
                    if (bgPanelSelect == this.bgPanelNetworkBluetooth)
                        this.bgPanelNetworkBluetooth.BackgroundImage = HotTab.Properties.Resources.EN_Network_Bluetooth_Selected;
                    else
                        this.bgPanelNetworkBluetooth.BackgroundImage = HotTab.Properties.Resources.EN_Background_Bluetooth;
                }

                if (GlobalVar.GlobalVariable.Device.D3G.Active == false)
                    this.bgPanelNetwork3G.BackgroundImage = null;
                else
                {
                    if (GlobalVariable.DeviceWWANSupport == 1)
                    {
                        if (bgPanelSelect == this.bgPanelNetwork3G)
                            this.bgPanelNetwork3G.BackgroundImage = HotTab.Properties.Resources.EN_Network_WWAN_Selected;
                        else
                            this.bgPanelNetwork3G.BackgroundImage = HotTab.Properties.Resources.EN_Background_WWAN;
                    }
                    else  if (GlobalVariable.Device4GSupport == 1)
                    {
                        if (bgPanelSelect == this.bgPanelNetwork3G)
                            this.bgPanelNetwork3G.BackgroundImage = HotTab.Properties.Resources.EN_Network_4G_Selected;
                        else
                            this.bgPanelNetwork3G.BackgroundImage = HotTab.Properties.Resources.EN_Background_4G;
                    }
                    else
                    {
                        if (bgPanelSelect == this.bgPanelNetwork3G)
                            this.bgPanelNetwork3G.BackgroundImage = HotTab.Properties.Resources.EN_Network_3G_Selected;
                        else
                            this.bgPanelNetwork3G.BackgroundImage = HotTab.Properties.Resources.EN_Background_3G;
                    }
                }
                
                if (GlobalVar.GlobalVariable.Device.Camera.Active == false)
                    this.bgPanelNetworkWebcam.BackgroundImage = null;
                else
                {
                    if (bgPanelSelect == this.bgPanelNetworkWebcam)
                        this.bgPanelNetworkWebcam.BackgroundImage = HotTab.Properties.Resources.EN_Network_Webcam_Selected;
                    else
                        this.bgPanelNetworkWebcam.BackgroundImage = HotTab.Properties.Resources.EN_Background_Webcam;
                }

                if (GlobalVar.GlobalVariable.Device.Gps.Active == false)
                    this.bgPanelNetworkGPS.BackgroundImage = null;
                else
                {
                    if (bgPanelSelect == this.bgPanelNetworkGPS)
                        this.bgPanelNetworkGPS.BackgroundImage = HotTab.Properties.Resources.EN_Network_GPS_Selected;
                    else
                        this.bgPanelNetworkGPS.BackgroundImage = HotTab.Properties.Resources.EN_Background_GPS;
                }

                if (GlobalVar.GlobalVariable.Device.RFID.Active == false)
                    this.bgPanelNetworkRFID.BackgroundImage = null;
                else
                {
                    if (bgPanelSelect == this.bgPanelNetworkRFID)
                        this.bgPanelNetworkRFID.BackgroundImage = HotTab.Properties.Resources.EN_Network_RFID_Selected;
                    else
                        this.bgPanelNetworkRFID.BackgroundImage = HotTab.Properties.Resources.EN_Background_RFID;
                }

                if (GlobalVariable.DeviceWWANSupport == 1)
                {
                    if (bgPanelSelect == this.bgPanelNetworkAnt3G_Auto)
                        this.bgPanelNetworkAnt3G_Auto.BackgroundImage = HotTab.Properties.Resources.EN_Network_WWAN_Ant_Auto_Selected;
                    else
                        this.bgPanelNetworkAnt3G_Auto.BackgroundImage = HotTab.Properties.Resources.EN_Network_WWAN_Ant_Auto;
                }
                else if (GlobalVar.GlobalVariable.Device.Ant_3G.Active == false)
                    this.bgPanelNetworkAnt3G_Auto.BackgroundImage = null;
                else
                {
                    if (bgPanelSelect == this.bgPanelNetworkAnt3G_Auto)
                        this.bgPanelNetworkAnt3G_Auto.BackgroundImage = HotTab.Properties.Resources.EN_Network_3G_Ant_Auto_Selected;
                    else
                        this.bgPanelNetworkAnt3G_Auto.BackgroundImage = HotTab.Properties.Resources.EN_Network_3G_Ant_Auto;
                }

                if (GlobalVar.GlobalVariable.Device.Ant_GPS.Active == false)
                    this.bgPanelNetworkGPSAnt_Auto.BackgroundImage = null;
                else
                {
                    if (bgPanelSelect == this.bgPanelNetworkGPSAnt_Auto)
                        this.bgPanelNetworkGPSAnt_Auto.BackgroundImage = HotTab.Properties.Resources.EN_Network_GPS_Ant_Auto_Selected;
                    else
                        this.bgPanelNetworkGPSAnt_Auto.BackgroundImage = HotTab.Properties.Resources.EN_Network_GPS_Ant_Auto;
                }

                if (GlobalVar.GlobalVariable.Device.Indicator.Active == false)
                    this.bgPanelNetworkIndicator.BackgroundImage = null;
                else
                {
                    if (bgPanelSelect == this.bgPanelNetworkIndicator)
                        this.bgPanelNetworkIndicator.BackgroundImage = HotTab.Properties.Resources.EN_Network_Indicator_Selected;
                    else
                        this.bgPanelNetworkIndicator.BackgroundImage = HotTab.Properties.Resources.EN_Background_Indicator;
                }

                if (GlobalVar.GlobalVariable.Device.Barcode.Active == false)
                    this.bgPanelNetworkBarcode.BackgroundImage = null;
                else
                {
                    if (bgPanelSelect == this.bgPanelNetworkBarcode)
                        this.bgPanelNetworkBarcode.BackgroundImage = HotTab.Properties.Resources.EN_Network_Barcode_Selected;
                    else
                        this.bgPanelNetworkBarcode.BackgroundImage = HotTab.Properties.Resources.EN_Background_Barcode;
                }
                SetWirelessState();

                bgPreviousPanelSelect = bgPanelSelect;
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams ret = base.CreateParams;

                if (HotTabDLL.OSName.Equals("VISTA"))
                {
                    ret.ExStyle |= 0x02000000;
                    ret.ExStyle |= 0x00000080;
                }

                return ret;
            }
        }

        public BGPanel BGPanelSelectTmp
        {
            get
            {
                return bgPanelSelect;
            }
            set
            {
                if (bgPreviousPanelSelect == null)
                    bgPreviousPanelSelect = bgPanelSelect;

                bgPanelSelect = value;

                if (bgPanelSelect == null)
                    return;


                // For show HotTab device item range of CountDevice definition.
                if (GlobalVar.GlobalVariable.Device.Wifi.Active == false)
                    this.bgPanelNetworkWiFi.BackgroundImage = null;
                else
                {
                    if( bgPanelSelect == this.bgPanelNetworkWiFi )
                        this.bgPanelNetworkWiFi.BackgroundImage = HotTab.Properties.Resources.EN_Network_WiFi_Selected;

                    if (bgPreviousPanelSelect == this.bgPanelNetworkWiFi)
                        this.bgPanelNetworkWiFi.BackgroundImage = HotTab.Properties.Resources.EN_Background_Wifi;
                }

                if (GlobalVar.GlobalVariable.Device.Bluttooth.Active == false)
                    this.bgPanelNetworkBluetooth.BackgroundImage = null;
                else
                {
                    if (bgPanelSelect == this.bgPanelNetworkBluetooth)
                        this.bgPanelNetworkBluetooth.BackgroundImage = HotTab.Properties.Resources.EN_Network_Bluetooth_Selected;

                    if (bgPreviousPanelSelect == this.bgPanelNetworkBluetooth)
                        this.bgPanelNetworkBluetooth.BackgroundImage = HotTab.Properties.Resources.EN_Background_Bluetooth;
                }

                if (GlobalVar.GlobalVariable.Device.D3G.Active == false)
                    this.bgPanelNetwork3G.BackgroundImage = null;
                else
                {
                    if (GlobalVariable.DeviceWWANSupport == 1)
                    {
                        if (bgPanelSelect == this.bgPanelNetwork3G)
                            this.bgPanelNetwork3G.BackgroundImage = HotTab.Properties.Resources.EN_Network_WWAN_Selected;

                        if (bgPreviousPanelSelect == this.bgPanelNetwork3G)
                            this.bgPanelNetwork3G.BackgroundImage = HotTab.Properties.Resources.EN_Background_WWAN;
                    }
                    else if (GlobalVariable.Device4GSupport == 1)
                    {
                        if (bgPanelSelect == this.bgPanelNetwork3G)
                            this.bgPanelNetwork3G.BackgroundImage = HotTab.Properties.Resources.EN_Network_4G_Selected;

                        if (bgPreviousPanelSelect == this.bgPanelNetwork3G)
                            this.bgPanelNetwork3G.BackgroundImage = HotTab.Properties.Resources.EN_Background_4G;
                    }
                    else
                    {
                        if (bgPanelSelect == this.bgPanelNetwork3G)
                            this.bgPanelNetwork3G.BackgroundImage = HotTab.Properties.Resources.EN_Network_3G_Selected;

                        if (bgPreviousPanelSelect == this.bgPanelNetwork3G)
                            this.bgPanelNetwork3G.BackgroundImage = HotTab.Properties.Resources.EN_Background_3G;
                    }
                }

                if (GlobalVar.GlobalVariable.Device.Camera.Active == false)
                    this.bgPanelNetworkWebcam.BackgroundImage = null;
                else
                {
                    if (bgPanelSelect == this.bgPanelNetworkWebcam)
                        this.bgPanelNetworkWebcam.BackgroundImage = HotTab.Properties.Resources.EN_Network_Webcam_Selected;

                    if (bgPreviousPanelSelect == this.bgPanelNetworkWebcam)
                        this.bgPanelNetworkWebcam.BackgroundImage = HotTab.Properties.Resources.EN_Background_Webcam;
                }


                if (GlobalVar.GlobalVariable.Device.Gps.Active == false)
                    this.bgPanelNetworkGPS.BackgroundImage = null;
                else
                {
                    if (bgPanelSelect == this.bgPanelNetworkGPS)
                        this.bgPanelNetworkGPS.BackgroundImage = HotTab.Properties.Resources.EN_Network_GPS_Selected;

                    if (bgPreviousPanelSelect == this.bgPanelNetworkGPS)
                        this.bgPanelNetworkGPS.BackgroundImage = HotTab.Properties.Resources.EN_Background_GPS;
                }

                if (GlobalVar.GlobalVariable.Device.RFID.Active == false)
                    this.bgPanelNetworkRFID.BackgroundImage = null;
                else
                {
                    if (bgPanelSelect == this.bgPanelNetworkRFID)
                        this.bgPanelNetworkRFID.BackgroundImage = HotTab.Properties.Resources.EN_Network_RFID_Selected;

                    if (bgPreviousPanelSelect == this.bgPanelNetworkRFID)
                        this.bgPanelNetworkRFID.BackgroundImage = HotTab.Properties.Resources.EN_Background_RFID;
                }

                if (GlobalVariable.DeviceWWANSupport == 1)
                {
                    if (bgPanelSelect == this.bgPanelNetworkAnt3G_Auto)
                        this.bgPanelNetworkAnt3G_Auto.BackgroundImage = HotTab.Properties.Resources.EN_Network_WWAN_Ant_Auto_Selected;

                    if (bgPreviousPanelSelect == this.bgPanelNetworkAnt3G_Auto)
                        this.bgPanelNetworkAnt3G_Auto.BackgroundImage = HotTab.Properties.Resources.EN_Network_WWAN_Ant_Auto;
                }
                else  if (GlobalVar.GlobalVariable.Device.Ant_3G.Active == false)
                    this.bgPanelNetworkAnt3G_Auto.BackgroundImage = null;
                else
                {
                    if (bgPanelSelect == this.bgPanelNetworkAnt3G_Auto)
                        this.bgPanelNetworkAnt3G_Auto.BackgroundImage = HotTab.Properties.Resources.EN_Network_3G_Ant_Auto_Selected;

                    if (bgPreviousPanelSelect == this.bgPanelNetworkAnt3G_Auto)
                        this.bgPanelNetworkAnt3G_Auto.BackgroundImage = HotTab.Properties.Resources.EN_Network_3G_Ant_Auto;
                }


                if (GlobalVar.GlobalVariable.Device.Ant_GPS.Active == false)
                    this.bgPanelNetworkGPSAnt_Auto.BackgroundImage = null;
                else
                {
                    if (bgPanelSelect == this.bgPanelNetworkGPSAnt_Auto)
                        this.bgPanelNetworkGPSAnt_Auto.BackgroundImage = HotTab.Properties.Resources.EN_Network_GPS_Ant_Auto_Selected;

                    if (bgPreviousPanelSelect == this.bgPanelNetworkGPSAnt_Auto)
                        this.bgPanelNetworkGPSAnt_Auto.BackgroundImage = HotTab.Properties.Resources.EN_Network_GPS_Ant_Auto;
                }

                if (GlobalVar.GlobalVariable.Device.Indicator.Active == false)
                    this.bgPanelNetworkIndicator.BackgroundImage = null;
                else
                {
                    if (bgPanelSelect == this.bgPanelNetworkIndicator)
                        this.bgPanelNetworkIndicator.BackgroundImage = HotTab.Properties.Resources.EN_Network_Indicator_Selected;

                    if (bgPreviousPanelSelect == this.bgPanelNetworkIndicator)
                        this.bgPanelNetworkIndicator.BackgroundImage = HotTab.Properties.Resources.EN_Background_Indicator;
                }


                if (GlobalVar.GlobalVariable.Device.Barcode.Active == false)
                    this.bgPanelNetworkBarcode.BackgroundImage = null;
                else
                {
                    if (bgPanelSelect == this.bgPanelNetworkBarcode)
                        this.bgPanelNetworkBarcode.BackgroundImage = HotTab.Properties.Resources.EN_Network_Barcode_Selected;

                    if (bgPreviousPanelSelect == this.bgPanelNetworkBarcode)
                        this.bgPanelNetworkBarcode.BackgroundImage = HotTab.Properties.Resources.EN_Background_Barcode;
                }

                SetWirelessState();

                bgPreviousPanelSelect = bgPanelSelect;
            }
        }

        public bool IsTurnOnWireless
        {
            get
            {
                return isTurnOnWireless;
            }
            set
            {
                if (GlobalVar.GlobalVariable.Device.Wifi.Active == true)
                {
                    this.bgPanelMarkWiFi.Visible = isTurnOnWireless = value;
                    registryHandler.RegistryWrite(NetworkNameWireless, isTurnOnWireless.ToString());
                    SetWirelessState();
                }
            }
        }

        public bool IsTurnOnBluetooth
        {
            get
            {
                return isTurnOnBluetooth;
            }
            set
            {
                if (GlobalVar.GlobalVariable.Device.Bluttooth.Active == true)
                {
                    this.bgPanelMarkBluetooth.Visible = isTurnOnBluetooth = value;
                    registryHandler.RegistryWrite(NetworkNameBluetooth, isTurnOnBluetooth.ToString());
                    SetWirelessState();
                }
            }
        }

        public bool IsTurnOn3G
        {
            get
            {
                return isTurnOn3G;
            }
            set
            {
                if (GlobalVar.GlobalVariable.Device.D3G.Active == true)
                {
                 
                    this.bgPanelMark3G.Visible = isTurnOn3G = value;
                    registryHandler.RegistryWrite(NetworkName3G, isTurnOn3G.ToString());
                    SetWirelessState();
                }
            }
        }

        public bool IsTurnOnWebcam
        {
            get
            {
                return isTurnOnWebcam;
            }
            set
            {
                if (GlobalVar.GlobalVariable.Device.Camera.Active == true)
                {
                    this.bgPanelMarkWebcam.Visible = isTurnOnWebcam = value;
                    registryHandler.RegistryWrite(NetworkNameWebcam, isTurnOnWebcam.ToString());
                    SetWirelessState();
                }
            }
        }

        public bool IsTurnOnGPS
        {
            get
            {
                return isTurnOnGPS;
            }
            set
            {
                if (GlobalVar.GlobalVariable.Device.Gps.Active == true)
                {
                    this.bgPanelMarkGPS.Visible = isTurnOnGPS = value;
                    registryHandler.RegistryWrite(NetworkNameGPS, isTurnOnGPS.ToString());
                    SetWirelessState();
                }
            }
        }


        public bool IsTurnOnRFID
        {
            get
            {
                return isTurnOnRFID;
            }
            set
            {
                if (GlobalVar.GlobalVariable.Device.RFID.Active == true)
                {
                    this.bgPanelMarkRFID.Visible = isTurnOnRFID = value;
                    registryHandler.RegistryWrite(NetworkNameRFID, isTurnOnRFID.ToString());
                    SetWirelessState();
                }
            }
        }

        public bool IsTurnOnAntGPS
        {
            get
            {
                return isTurnOnAntGPS;
            }
            set
            {
                if (GlobalVar.GlobalVariable.Device.Ant_GPS.Active == true)
                {
                    this.bgPanelMarkGPSAnt.Visible = isTurnOnAntGPS = value;
                    registryHandler.RegistryWrite(NetworkNameAntGPS, isTurnOnAntGPS.ToString());
                    SetWirelessState();
                }
            }
        }

        public bool IsTurnOnAnt3G
        {
            get
            {
                return isTurnOnAnt3G;
            }
            set
            {
                if (GlobalVar.GlobalVariable.Device.Ant_3G.Active == true)
                {
                    this.bgPanelMark3GAnt.Visible = isTurnOnAnt3G = value;
                    registryHandler.RegistryWrite(NetworkNameAnt3G, isTurnOnAnt3G.ToString());
                    SetWirelessState();
                }
            }
        }

        public bool IsTurnOnIndicator
        {
            get
            {
                return isTurnOnIndicator;
            }
            set
            {
                if (GlobalVar.GlobalVariable.Device.Indicator.Active == true)
                {
                    this.bgPanelMarkIndicator.Visible = isTurnOnIndicator = value;
                    registryHandler.RegistryWrite(NetworkNameIndicator, isTurnOnIndicator.ToString());
                    SetWirelessState();
                }
            }
        }

        public bool IsTurnOnBarcode
        {
            get
            {
                return isTurnOnBarcode;
            }
            set
            {
                if (GlobalVar.GlobalVariable.Device.Barcode.Active == true)
                {
                    this.bgPanelMarkBarcode.Visible = isTurnOnBarcode = value;
                    registryHandler.RegistryWrite(NetworkNameBarcode, isTurnOnBarcode.ToString());
                    SetWirelessState();
                }
            }
        }




        public FormNetwork(HotTabRegistry registry)
        {
            InitializeComponent();

            InitializeSelfAttribute(registry);
            InitializeSelfComponent();


            if (GlobalVar.GlobalVariable.DisableFastCloseMenu == 1)
                this.bgBoxClosedButtonPress.Visible = false;
        }

        private void InitFormNetworkSize()
        {
            int index;
            int row = 0;

            this.BackgroundImage = null;
            this.Width = 279;
            this.Height = GlobalVariable.CountDevice() * 53;

            switch (GlobalVar.GlobalVariable.CountDevice())
            {
                case 1:
                    this.BackgroundImage = HotTab.Properties.Resources.EN_Background_Block1;
                    break;
                case 2:
                    this.BackgroundImage = HotTab.Properties.Resources.EN_Background_Block2;
                    break;
                case 3:
                    this.BackgroundImage = HotTab.Properties.Resources.EN_Background_Block3;
                    break;
                case 4:
                    this.BackgroundImage = HotTab.Properties.Resources.EN_Background_Block4;
                    break;
                case 5:
                    this.BackgroundImage = HotTab.Properties.Resources.EN_Background_Block5;
                    break;
                case 6:
                    this.BackgroundImage = HotTab.Properties.Resources.EN_Background_Block6;
                    break;
                case 7:
                    this.BackgroundImage = HotTab.Properties.Resources.EN_Background_Block7;
                    break;
                case 8:
                    this.BackgroundImage = HotTab.Properties.Resources.EN_Background_Block8;
                    break;
                case 9:
                    this.BackgroundImage = HotTab.Properties.Resources.EN_Background_Block9;
                    break;
                case 10:
                    this.BackgroundImage = HotTab.Properties.Resources.EN_Background_Block10;
                    break;
                default:
                    break;
            }


            for (index = 0; index < GlobalVar.GlobalVariable.DeviceOrder.Length; index++)
            {
                if (GlobalVar.GlobalVariable.DeviceOrder[index] == 0)
                {
                    bgPanelNetworkWiFi.Top = row * 53;
                    row++;
                }
                if (GlobalVar.GlobalVariable.DeviceOrder[index] == 1)
                {
                    bgPanelNetworkBluetooth.Top = row * 53;
                    row++;
                }
                if (GlobalVar.GlobalVariable.DeviceOrder[index] == 2)
                {
                    bgPanelNetwork3G.Top = row * 53;
                    row++;
                }
                if (GlobalVar.GlobalVariable.DeviceOrder[index] == 3)
                {
                    bgPanelNetworkGPS.Top = row * 53;
                    row++;
                }
                if (GlobalVar.GlobalVariable.DeviceOrder[index] == 4)
                {
                    bgPanelNetworkWebcam.Top = row * 53;
                    row++;
                }
                if (GlobalVar.GlobalVariable.DeviceOrder[index] == 5)
                {
                    bgPanelNetworkRFID.Top = row * 53;
                    row++;
                }
                if (GlobalVar.GlobalVariable.DeviceOrder[index] == 6)
                {
                    bgPanelNetworkAnt3G_Auto.Top = row * 53;
                    row++;
                }
                if (GlobalVar.GlobalVariable.DeviceOrder[index] == 7)
                {
                    bgPanelNetworkGPSAnt_Auto.Top = row * 53;
                    row++;
                }
                if (GlobalVar.GlobalVariable.DeviceOrder[index] == 8)
                {
                    bgPanelNetworkIndicator.Top = row * 53;
                    row++;
                }
                if (GlobalVar.GlobalVariable.DeviceOrder[index] == 9)
                {
                    bgPanelNetworkBarcode.Top = row * 53;
                    row++;
                }
            }
        }

        private void InitializeSelfAttribute(HotTabRegistry registry)
        {
            string registryValue = "";
            registryHandler = registry;

            if (GlobalVar.GlobalVariable.Device.Wifi.Active == true)
            {
                if (!registryHandler.RegistryRead(NetworkNameWireless, ref registryValue))
                {
                    registryValue = GlobalVar.GlobalVariable.Device.Wifi.Default;
                    registryHandler.RegistryWrite(NetworkNameWireless, registryValue);
                }
                isTurnOnWireless = bool.Parse(registryValue);
            }
            else
                this.bgPanelNetworkWiFi.Visible = false;


            if (GlobalVar.GlobalVariable.Device.Bluttooth.Active == true)
            {
                if (!registryHandler.RegistryRead(NetworkNameBluetooth, ref registryValue))
                {
                    registryValue = GlobalVar.GlobalVariable.Device.Bluttooth.Default;
                    registryHandler.RegistryWrite(NetworkNameBluetooth, registryValue);
                }
                isTurnOnBluetooth = bool.Parse(registryValue);
            }
            else
                this.bgPanelNetworkBluetooth.Visible = false;

            if (GlobalVar.GlobalVariable.Device.D3G.Active == true)
            {
                if (!registryHandler.RegistryRead(NetworkName3G, ref registryValue))
                {
                    registryValue = GlobalVar.GlobalVariable.Device.D3G.Default;
                    registryHandler.RegistryWrite(NetworkName3G, registryValue);
                }
                isTurnOn3G = bool.Parse(registryValue);
            }
            else
                this.bgPanelNetwork3G.Visible = false;


            if (GlobalVar.GlobalVariable.Device.Camera.Active == true)
            {
                if (!registryHandler.RegistryRead(NetworkNameWebcam, ref registryValue))
                {
                    registryValue = GlobalVar.GlobalVariable.Device.Camera.Default;
                    registryHandler.RegistryWrite(NetworkNameWebcam, registryValue);
                }
                isTurnOnWebcam = bool.Parse(registryValue);
            }
            else
                this.bgPanelNetworkWebcam.Visible = false;


            if (GlobalVar.GlobalVariable.Device.Gps.Active == true)
            {
                if (!registryHandler.RegistryRead(NetworkNameGPS, ref registryValue))
                {
                    registryValue = GlobalVar.GlobalVariable.Device.Gps.Default;
                    registryHandler.RegistryWrite(NetworkNameGPS, registryValue);
                }
                isTurnOnGPS = bool.Parse(registryValue);
            }
            else
                this.bgPanelNetworkGPS.Visible = false;

            if (GlobalVar.GlobalVariable.Device.RFID.Active == true)
            {
                if (!registryHandler.RegistryRead(NetworkNameRFID, ref registryValue))
                {
                    registryValue = GlobalVar.GlobalVariable.Device.RFID.Default;
                    registryHandler.RegistryWrite(NetworkNameRFID, registryValue);
                }
                isTurnOnRFID = bool.Parse(registryValue);
            }
            else
                this.bgPanelNetworkRFID.Visible = false;


            if (GlobalVar.GlobalVariable.Device.Ant_3G.Active == true)
            {
                if (!registryHandler.RegistryRead(NetworkNameAnt3G, ref registryValue))
                {
                    registryValue = GlobalVar.GlobalVariable.Device.Ant_3G.Default;
                    registryHandler.RegistryWrite(NetworkNameAnt3G, registryValue);
                }
                isTurnOnAnt3G = bool.Parse(registryValue);
            }
            else
                this.bgPanelNetworkAnt3G_Auto.Visible = false;


            if (GlobalVar.GlobalVariable.Device.Ant_GPS.Active == true)
            {
                if (!registryHandler.RegistryRead(NetworkNameAntGPS, ref registryValue))
                {
                    registryValue = GlobalVar.GlobalVariable.Device.Ant_GPS.Default;
                    registryHandler.RegistryWrite(NetworkNameAntGPS, registryValue);
                }
                isTurnOnAntGPS = bool.Parse(registryValue);
            }
            else
                this.bgPanelNetworkGPSAnt_Auto.Visible = false;


            if (GlobalVar.GlobalVariable.Device.Indicator.Active == true)
            {
                if (!registryHandler.RegistryRead(NetworkNameIndicator, ref registryValue))
                {
                    registryValue = GlobalVar.GlobalVariable.Device.Indicator.Default;
                    registryHandler.RegistryWrite(NetworkNameIndicator, registryValue);
                }
                isTurnOnIndicator = bool.Parse(registryValue);
            }
            else
                this.bgPanelNetworkIndicator.Visible = false;

            
            if (GlobalVar.GlobalVariable.Device.Barcode.Active == true)
            {
                if (!registryHandler.RegistryRead(NetworkNameBarcode, ref registryValue))
                {
                    registryValue = GlobalVar.GlobalVariable.Device.Barcode.Default;
                    registryHandler.RegistryWrite(NetworkNameBarcode, registryValue);
                }
                isTurnOnBarcode = bool.Parse(registryValue);
            }
            else
                this.bgPanelNetworkBarcode.Visible = false;

            
            InitFormNetworkSize();
        }

        private void InitializeSelfComponent()
        {
            BGPanelSelect = this.bgPanelNetworkWiFi;

            if (GlobalVar.GlobalVariable.Device.Wifi.Active == true)
                this.bgPanelMarkWiFi.Visible = isTurnOnWireless;

            if (GlobalVar.GlobalVariable.Device.Bluttooth.Active == true)
                this.bgPanelMarkBluetooth.Visible = isTurnOnBluetooth;

            if (GlobalVar.GlobalVariable.Device.D3G.Active == true)
                this.bgPanelMark3G.Visible = isTurnOn3G;

            if (GlobalVar.GlobalVariable.Device.Camera.Active == true)
                this.bgPanelMarkWebcam.Visible = isTurnOnWebcam;

            if (GlobalVar.GlobalVariable.Device.Gps.Active == true)
                this.bgPanelMarkGPS.Visible = isTurnOnGPS;

            if (GlobalVar.GlobalVariable.Device.RFID.Active == true)
                this.bgPanelMarkRFID.Visible = isTurnOnRFID;

            if (GlobalVar.GlobalVariable.Device.Ant_3G.Active == true)
                this.bgPanelMark3GAnt.Visible = isTurnOnAnt3G;

            if (GlobalVar.GlobalVariable.Device.Ant_GPS.Active == true)
                this.bgPanelMarkGPSAnt.Visible = isTurnOnAntGPS;

            if (GlobalVar.GlobalVariable.Device.Indicator.Active == true)
                this.bgPanelMarkIndicator.Visible = isTurnOnIndicator;

            if (GlobalVar.GlobalVariable.Device.Barcode.Active == true)
                this.bgPanelMarkBarcode.Visible = isTurnOnBarcode;

            SetWirelessState();
        }

        public void HideForm()
        {
            this.Visible = false;
        }

        public void ShowForm()
        {
            this.Location = new Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2,
                (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);

            this.Invalidate();
            this.Visible = true;
            this.TopMost = true;
        }

        
        public void DeviceUp(int iNowDevIndex)
        {
            int iTargetDevIndex = GlobalVar.GlobalVariable.DeviceUp(iNowDevIndex);

            if (iTargetDevIndex == 0)
            {
                this.BGPanelSelectTmp = this.bgPanelNetworkWiFi;
            }
            else if (iTargetDevIndex == 1)
            {
                this.BGPanelSelectTmp = this.bgPanelNetworkBluetooth;
            }
            else if (iTargetDevIndex == 2)
            {
                this.BGPanelSelectTmp = this.bgPanelNetwork3G;
            }
            else if (iTargetDevIndex == 3)
            {
                this.BGPanelSelectTmp = this.bgPanelNetworkGPS;
            }
            else if (iTargetDevIndex == 4)
            {
                this.BGPanelSelectTmp = this.bgPanelNetworkWebcam;
            }
            else if (iTargetDevIndex == 5)
            {
                this.BGPanelSelectTmp = this.bgPanelNetworkRFID;
            }
            else if (iTargetDevIndex == 6)
            {
                this.BGPanelSelectTmp = this.bgPanelNetworkAnt3G_Auto;
            }
            else if (iTargetDevIndex == 7)
            {
                this.BGPanelSelectTmp = this.bgPanelNetworkGPSAnt_Auto;
            }
            else if (iTargetDevIndex == 8)
            {
                this.BGPanelSelectTmp = this.bgPanelNetworkIndicator;
            }
            else if (iTargetDevIndex == 9)
            {
                this.BGPanelSelectTmp = this.bgPanelNetworkBarcode;
            }
        }


        public void DeviceDown(int iNowDevIndex)
        {
            int iTargetDevIndex = GlobalVar.GlobalVariable.DeviceDown(iNowDevIndex);

            if (iTargetDevIndex == 0)
            {
                this.BGPanelSelectTmp = this.bgPanelNetworkWiFi;
            }
            else if (iTargetDevIndex == 1)
            {
                this.BGPanelSelectTmp = this.bgPanelNetworkBluetooth;
            }
            else if (iTargetDevIndex == 2)
            {
                this.BGPanelSelectTmp = this.bgPanelNetwork3G;
            }
            else if (iTargetDevIndex == 3)
            {
                this.BGPanelSelectTmp = this.bgPanelNetworkGPS;
            }
            else if (iTargetDevIndex == 4)
            {
                this.BGPanelSelectTmp = this.bgPanelNetworkWebcam;
            }
            else if (iTargetDevIndex == 5)
            {
                this.BGPanelSelectTmp = this.bgPanelNetworkRFID;
            }
            else if (iTargetDevIndex == 6)
            {
                this.BGPanelSelectTmp = this.bgPanelNetworkAnt3G_Auto;
            }
            else if (iTargetDevIndex == 7)
            {
                this.BGPanelSelectTmp = this.bgPanelNetworkGPSAnt_Auto;
            }
            else if (iTargetDevIndex == 8)
            {
                this.BGPanelSelectTmp = this.bgPanelNetworkIndicator;
            }
            else if (iTargetDevIndex == 9)
            {
                this.BGPanelSelectTmp = this.bgPanelNetworkBarcode;
            }
        }

        public void ShowNetworkUp()
        {
            if (bgPanelSelect == this.bgPanelNetworkWiFi)   DeviceUp(0);
            else if (bgPanelSelect == this.bgPanelNetworkRFID)  DeviceUp(5);
            else if (bgPanelSelect == this.bgPanelNetworkWebcam)    DeviceUp(4);
            else if (bgPanelSelect == this.bgPanelNetworkGPS)    DeviceUp(3);
            else if (bgPanelSelect == this.bgPanelNetwork3G)    DeviceUp(2);
            else if (bgPanelSelect == this.bgPanelNetworkBluetooth) DeviceUp(1);
            else if (bgPanelSelect == this.bgPanelNetworkAnt3G_Auto)    DeviceUp(6);
            else if (bgPanelSelect == this.bgPanelNetworkGPSAnt_Auto)   DeviceUp(7);
            else if (bgPanelSelect == this.bgPanelNetworkIndicator) DeviceUp(8);
            else if (bgPanelSelect == this.bgPanelNetworkBarcode)   DeviceUp(9);

            HotTabDLL.WinIO_ShowVolume();
        }

        public void ShowNetworkDown()
        {
            if (bgPanelSelect == this.bgPanelNetworkWiFi)   DeviceDown(0);
            else if (bgPanelSelect == this.bgPanelNetworkBluetooth) DeviceDown(1);
            else if (bgPanelSelect == this.bgPanelNetwork3G)    DeviceDown(2);
            else if (bgPanelSelect == this.bgPanelNetworkGPS)    DeviceDown(3);
            else if (bgPanelSelect == this.bgPanelNetworkWebcam)    DeviceDown(4);
            else if (bgPanelSelect == this.bgPanelNetworkRFID)  DeviceDown(5);
            else if (bgPanelSelect == this.bgPanelNetworkAnt3G_Auto)    DeviceDown(6);
            else if (bgPanelSelect == this.bgPanelNetworkGPSAnt_Auto)   DeviceDown(7);
            else if (bgPanelSelect == this.bgPanelNetworkIndicator) DeviceDown(8);
            else if (bgPanelSelect == this.bgPanelNetworkBarcode)   DeviceDown(9);

            HotTabDLL.WinIO_ShowVolume();
        }

        public void ShowNetworkEnter()
        {
            if (bgPanelSelect == this.bgPanelNetworkWiFi && GlobalVar.GlobalVariable.Device.Wifi.Active == true)
                IsTurnOnWireless = !IsTurnOnWireless;
            else if (bgPanelSelect == this.bgPanelNetworkBluetooth && GlobalVar.GlobalVariable.Device.Bluttooth.Active == true)
                IsTurnOnBluetooth = !IsTurnOnBluetooth;
            else if (bgPanelSelect == this.bgPanelNetwork3G && GlobalVar.GlobalVariable.Device.D3G.Active == true)
                IsTurnOn3G = !IsTurnOn3G;
            else if (bgPanelSelect == this.bgPanelNetworkGPS && GlobalVar.GlobalVariable.Device.Gps.Active == true)
                IsTurnOnGPS = !IsTurnOnGPS;
            else if (bgPanelSelect == this.bgPanelNetworkAnt3G_Auto && GlobalVar.GlobalVariable.Device.Ant_3G.Active == true)
                IsTurnOnAnt3G = !IsTurnOnAnt3G;
            else if (bgPanelSelect == this.bgPanelNetworkGPSAnt_Auto && GlobalVar.GlobalVariable.Device.Ant_GPS.Active == true)
                IsTurnOnAntGPS = !IsTurnOnAntGPS;
            else if (bgPanelSelect == this.bgPanelNetworkWebcam && GlobalVar.GlobalVariable.Device.Camera.Active == true)
            {
                // Switch FormCamera
                if( FormCamera.formCamera != null )
                {
                    FormCamera.SwitchFormCamera(FormMain.registryHandler);
                    HotTabDLL.Sleep(1000);
                }

                IsTurnOnWebcam = !IsTurnOnWebcam;
            }
            else if (bgPanelSelect == this.bgPanelNetworkRFID && GlobalVar.GlobalVariable.Device.RFID.Active == true)
                IsTurnOnRFID = !IsTurnOnRFID;
            else if (bgPanelSelect == this.bgPanelNetworkIndicator && GlobalVar.GlobalVariable.Device.Indicator.Active == true)
                IsTurnOnIndicator = !IsTurnOnIndicator;
            else if (bgPanelSelect == this.bgPanelNetworkBarcode && GlobalVar.GlobalVariable.Device.Barcode.Active == true)
                IsTurnOnBarcode = !IsTurnOnBarcode;
        }


        private void bgPanelNetwork_Click(object sender, EventArgs e)
        {
            BGPanel tmpPanel = (BGPanel)sender;

            GlobalVar.GlobalVariable.DebugMessage("draleren",
                "bgPanelNetwork_Click ==> " + tmpPanel.Name, GlobalVar.GlobalVariable.bDebug);

            if (tmpPanel == BGPanelSelectTmp)
            {
                if (bgPanelSelect == this.bgPanelNetworkWiFi && GlobalVar.GlobalVariable.Device.Wifi.Active == true)
                    IsTurnOnWireless = !IsTurnOnWireless;
                else if (bgPanelSelect == this.bgPanelNetworkBluetooth && GlobalVar.GlobalVariable.Device.Bluttooth.Active == true)
                    IsTurnOnBluetooth = !IsTurnOnBluetooth;
                else if (bgPanelSelect == this.bgPanelNetwork3G && GlobalVar.GlobalVariable.Device.D3G.Active == true)
                    IsTurnOn3G = !IsTurnOn3G;
                else if (bgPanelSelect == this.bgPanelNetworkGPS && GlobalVar.GlobalVariable.Device.Gps.Active == true)
                    IsTurnOnGPS = !IsTurnOnGPS;
                else if (bgPanelSelect == this.bgPanelNetworkAnt3G_Auto && GlobalVar.GlobalVariable.Device.Ant_3G.Active == true)
                    IsTurnOnAnt3G = !IsTurnOnAnt3G;
                else if (bgPanelSelect == this.bgPanelNetworkGPSAnt_Auto && GlobalVar.GlobalVariable.Device.Ant_GPS.Active == true)
                    IsTurnOnAntGPS = !IsTurnOnAntGPS;
                else if (bgPanelSelect == this.bgPanelNetworkWebcam && GlobalVar.GlobalVariable.Device.Camera.Active == true)
                {
                    // Switch FormCamera
                    if (FormCamera.formCamera != null)
                    {
                        FormCamera.SwitchFormCamera(FormMain.registryHandler);
                        HotTabDLL.Sleep(1000);
                    }

                    IsTurnOnWebcam = !IsTurnOnWebcam;
                }
                else if (bgPanelSelect == this.bgPanelNetworkRFID && GlobalVar.GlobalVariable.Device.RFID.Active == true)
                    IsTurnOnRFID = !IsTurnOnRFID;
                else if (bgPanelSelect == this.bgPanelNetworkIndicator && GlobalVar.GlobalVariable.Device.Indicator.Active == true)
                    IsTurnOnIndicator = !IsTurnOnIndicator;
                else if (bgPanelSelect == this.bgPanelNetworkBarcode && GlobalVar.GlobalVariable.Device.Barcode.Active == true)
                    IsTurnOnBarcode = !IsTurnOnBarcode;
            }
            else
            {
                BGPanelSelectTmp = tmpPanel;
            }

            HotTabDLL.WinIO_ShowVolume();
        }


        public void SetWirelessState()
        {
            int state_device1 = 0, state_device2 = 0;

            if (IsTurnOnWireless)
            {
                if (GlobalVar.GlobalVariable.Device.Wifi.Device == 1)
                    state_device1 |= GlobalVar.GlobalVariable.Device.Wifi.BitSel;
                else if (GlobalVar.GlobalVariable.Device.Wifi.Device == 2)
                    state_device2 |= GlobalVar.GlobalVariable.Device.Wifi.BitSel;
            }

            if (IsTurnOn3G)
            {
                if (GlobalVar.GlobalVariable.Device.D3G.Device == 1)
                    state_device1 |= GlobalVar.GlobalVariable.Device.D3G.BitSel;
                else if (GlobalVar.GlobalVariable.Device.D3G.Device == 2)
                    state_device2 |= GlobalVar.GlobalVariable.Device.D3G.BitSel;
            }

            if (IsTurnOnGPS)
            {
                if (GlobalVar.GlobalVariable.Device.Gps.Device == 1)
                    state_device1 |= GlobalVar.GlobalVariable.Device.Gps.BitSel;
                else if (GlobalVar.GlobalVariable.Device.Gps.Device == 2)
                    state_device2 |= GlobalVar.GlobalVariable.Device.Gps.BitSel;
            }

            if (IsTurnOnBluetooth)
            {
                if (GlobalVar.GlobalVariable.Device.Bluttooth.Device == 1)
                    state_device1 |= GlobalVar.GlobalVariable.Device.Bluttooth.BitSel;
                else if (GlobalVar.GlobalVariable.Device.Bluttooth.Device == 2)
                    state_device2 |= GlobalVar.GlobalVariable.Device.Bluttooth.BitSel;
            }

            if (IsTurnOnWebcam)
            {
                if (GlobalVar.GlobalVariable.Device.Camera.Device == 1)
                    state_device1 |= GlobalVar.GlobalVariable.Device.Camera.BitSel;
                else if (GlobalVar.GlobalVariable.Device.Camera.Device == 2)
                    state_device2 |= GlobalVar.GlobalVariable.Device.Camera.BitSel;

                if (GlobalVar.GlobalVariable.Device.CameraFront.Device == 1)
                    state_device1 |= GlobalVar.GlobalVariable.Device.CameraFront.BitSel;
                else if (GlobalVar.GlobalVariable.Device.CameraFront.Device == 2)
                    state_device2 |= GlobalVar.GlobalVariable.Device.CameraFront.BitSel;
            }

            if (IsTurnOnRFID && GlobalVar.GlobalVariable.Device.RFID.Active == true)
            {
                if (GlobalVar.GlobalVariable.Device.RFID.Device == 1)
                    state_device1 |= GlobalVar.GlobalVariable.Device.RFID.BitSel;
                else if (GlobalVar.GlobalVariable.Device.RFID.Device == 2)
                    state_device2 |= GlobalVar.GlobalVariable.Device.RFID.BitSel;
            }

            if (IsTurnOnAnt3G && GlobalVar.GlobalVariable.Device.Ant_3G.Active == true)
            {
                if (GlobalVar.GlobalVariable.Device.Ant_3G.Device == 1)
                    state_device1 |= GlobalVar.GlobalVariable.Device.Ant_3G.BitSel;
                else if (GlobalVar.GlobalVariable.Device.Ant_3G.Device == 2)
                    state_device2 |= GlobalVar.GlobalVariable.Device.Ant_3G.BitSel;
            }

            if (IsTurnOnAntGPS && GlobalVar.GlobalVariable.Device.Ant_GPS.Active == true)
            {
                if (GlobalVar.GlobalVariable.Device.Ant_GPS.Device == 1)
                    state_device1 |= GlobalVar.GlobalVariable.Device.Ant_GPS.BitSel;
                else if (GlobalVar.GlobalVariable.Device.Ant_GPS.Device == 2)
                    state_device2 |= GlobalVar.GlobalVariable.Device.Ant_GPS.BitSel;
            }

            if (IsTurnOnIndicator && GlobalVar.GlobalVariable.Device.Indicator.Active == true)
            {
                if (GlobalVar.GlobalVariable.Device.Indicator.Device == 1)
                    state_device1 |= GlobalVar.GlobalVariable.Device.Indicator.BitSel;
                else if (GlobalVar.GlobalVariable.Device.Indicator.Device == 2)
                    state_device2 |= GlobalVar.GlobalVariable.Device.Indicator.BitSel;
            }

            if (IsTurnOnBarcode && GlobalVar.GlobalVariable.Device.Barcode.Active == true)
            {
                if (GlobalVar.GlobalVariable.Device.Barcode.Device == 1)
                    state_device1 |= GlobalVar.GlobalVariable.Device.Barcode.BitSel;
                else if (GlobalVar.GlobalVariable.Device.Barcode.Device == 2)
                    state_device2 |= GlobalVar.GlobalVariable.Device.Barcode.BitSel;
            }

            // default on at bit 6
            if (FormMain.sECMBVersion == "I98H")
                state_device1 |= 0x40;

            // always on at boot
            state_device1 |= GlobalVariable.Device1AlwaysOnBits;

            if (GlobalVariable.OemSpecialVersion == 1)
                state_device2 = 1;

            state_device2 |= GlobalVariable.Device2AlwaysOnBits;

            if (GlobalVariable.DeviceControl != 1)
            {
                HotTabDLL.WinIO_SetWirelessState((uint)state_device1);

                if (GlobalVar.GlobalVariable.DeviceCount == 2)
                    HotTabDLL.WinIO_SetDevice2State((uint)state_device2);
            }
	    }

        public void DisposeAll()
        {
            if (bgPanelSelect != null) bgPanelSelect.Dispose();
            if(bgPreviousPanelSelect != null) bgPreviousPanelSelect.Dispose();

            this.Dispose();
        }

        private void bgBoxClosedButtonPress_Click(object sender, EventArgs e)
        {
            HotTabDLL.WinIO_SetMenuModeState(0);
            HideForm();
        }

        private void bgBoxClosedButtonPress_MouseDown(object sender, MouseEventArgs e)
        {
            bgBoxClosedButtonPress.UnselectedBackgroundPicture = HotTab.Properties.Resources.EN_Closed_Selected_TS;
        }

        private void bgBoxClosedButtonPress_MouseUp(object sender, MouseEventArgs e)
        {
            bgBoxClosedButtonPress.UnselectedBackgroundPicture = HotTab.Properties.Resources.EN_Closed_Unselected_TS;
        }

        private void FormNetwork_Load(object sender, EventArgs e)
        {
            ShowForm();
        }
    }
    #endregion
}
