using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GUIComponentLib;
using System.Threading;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using GlobalVar;
using System.Runtime.InteropServices;
using System.Text;
using System.Drawing.Imaging;
using System.Net.NetworkInformation;
using System.Management;

namespace HotTab
{
    public class FormCameraFullScreen : BGForm
    {
        //For click form
        private const int WM_NCLBUTTONDOWN = 0xA1;
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_NCHITTEST = 0x84;
        private const int HT_CAPTION = 0x2;
        private const int HT_CLIENT = 0x1;

        private int VIDEOWIDTH = 640;
        private int VIDEOHEIGHT = 480;
        private const int VIDEODEVICE = 0;
        private const int VIDEOBITSPERPIXEL = 24;
        private int VIDEOQUALITY = 80;

        private System.ComponentModel.IContainer components;

        private BGBox bgBoxMainResolution;
        public BGBox bgBoxMainSnapshot;
        private BGBox bgBoxMainFlashLight;
        private BGBox bgBoxMainExit;
        private BGBox bgBoxMainSetting;
        private BGPanel bgPanelMainCamera;
        private BGPanelGroup bgPanelGroup;
        private System.Windows.Forms.Timer CameraReloadTimer;
        private System.Windows.Forms.Panel panelReview;
        private BGPanel bgPanelSnapshot;
        public BGBox bgBoxCameraSwitch;
        public BGBox bgBoxFolderOpen;
        private Panel panelSetting;
        private GroupBox groupBox2;
        private Label label1;
        private Label label2;
        private Button buttonVideoStoredBrowse;
        private TextBox picpath;
        private TextBox videopath;
        private Button buttonPictureStoredBrowse;
        private GroupBox groupBox3;
        private ComboBox cbPicQuality;
        private Label label7;
        private Button buttonOK;
        private PictureBox pictureBoxPreview;
        private PictureBox pictureBoxPreviewICON;
        private BGPanel bgPanelResolution;
        private BGBox bgBoxResolution1600x1200;
        private BGBox bgBoxResolution1024x768;
        private BGBox bgBoxResolution640x480;
        private BGBox bgBoxResolution2592x1944;
        public static bool bSnapshotAllow = false;
        private System.Windows.Forms.Timer ResolutionSwitchTimer;
        private BGPanel bgPanelFlashControl;
        private BGBox bgBoxFillFlash;
        private BGBox bgBoxFlashOn;
        private BGBox bgBoxFlashOff;
        public static Bitmap bitmap = null;
        public static int PreviewSecond = -1;
        private static int CameraReloadSecond = -1;
        private static bool bRotationLockEnable = false;
        private static int ResolutionSwitchSecond = -1;
        private flashmode currentFlashStatus;
        public static playmode currentStatus;
        private HotTabRegistry registryHandler;
        private HotTabCamera cam;
        public static string pictureName;
        public static FormCameraFullScreen formCameraFullScreen = null;
        private ImageCodecInfo myImageCodecInfo;
        private System.Drawing.Imaging.Encoder myEncoder;
        private EncoderParameter myEncoderParameter;
        private EncoderParameters myEncoderParameters;
        private int gMode = 0; // 0 side layout, 1 top/bottom layout
        protected override void Dispose(bool disposing)
        {
            try
            {
                if((GlobalVariable.FlashControlType == 2) || (GlobalVariable.FlashControlType == 3))
                {
                    HotTabDLL.WinIO_WebcamFlashOff();
                }
                HotTabDLL.DeinitFilterGraph();
            }
            catch
            {
            }
            FormCameraFullScreen.formCameraFullScreen = null;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bgPanelGroup = new GUIComponentLib.BGPanelGroup();
            this.bgPanelMainCamera = new GUIComponentLib.BGPanel();
            this.bgBoxMainResolution = new GUIComponentLib.BGBox();
            this.bgBoxMainExit = new GUIComponentLib.BGBox();
            this.bgBoxMainFlashLight = new GUIComponentLib.BGBox();
            this.bgBoxMainSetting = new GUIComponentLib.BGBox();
            this.bgBoxMainSnapshot = new GUIComponentLib.BGBox();
            this.CameraReloadTimer = new System.Windows.Forms.Timer(this.components);
            this.panelReview = new System.Windows.Forms.Panel();
            this.bgPanelSnapshot = new GUIComponentLib.BGPanel();
            this.pictureBoxPreviewICON = new System.Windows.Forms.PictureBox();
            this.bgBoxFolderOpen = new GUIComponentLib.BGBox();
            this.bgBoxCameraSwitch = new GUIComponentLib.BGBox();
            this.panelSetting = new System.Windows.Forms.Panel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbPicQuality = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonVideoStoredBrowse = new System.Windows.Forms.Button();
            this.picpath = new System.Windows.Forms.TextBox();
            this.videopath = new System.Windows.Forms.TextBox();
            this.buttonPictureStoredBrowse = new System.Windows.Forms.Button();
            this.pictureBoxPreview = new System.Windows.Forms.PictureBox();
            this.bgPanelResolution = new GUIComponentLib.BGPanel();
            this.bgBoxResolution2592x1944 = new GUIComponentLib.BGBox();
            this.bgBoxResolution1600x1200 = new GUIComponentLib.BGBox();
            this.bgBoxResolution1024x768 = new GUIComponentLib.BGBox();
            this.bgBoxResolution640x480 = new GUIComponentLib.BGBox();
            this.ResolutionSwitchTimer = new System.Windows.Forms.Timer(this.components);
            this.bgPanelFlashControl = new GUIComponentLib.BGPanel();
            this.bgBoxFillFlash = new GUIComponentLib.BGBox();
            this.bgBoxFlashOn = new GUIComponentLib.BGBox();
            this.bgBoxFlashOff = new GUIComponentLib.BGBox();
            this.bgPanelMainCamera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainResolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainFlashLight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainSnapshot)).BeginInit();
            this.bgPanelSnapshot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewICON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFolderOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxCameraSwitch)).BeginInit();
            this.panelSetting.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).BeginInit();
            this.bgPanelResolution.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxResolution2592x1944)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxResolution1600x1200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxResolution1024x768)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxResolution640x480)).BeginInit();
            this.bgPanelFlashControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFillFlash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFlashOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFlashOff)).BeginInit();
            this.SuspendLayout();
            // 
            // bgPanelMainCamera
            // 
            this.bgPanelMainCamera.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelMainCamera.ControlHide = false;
            this.bgPanelMainCamera.Controls.Add(this.bgBoxMainResolution);
            this.bgPanelMainCamera.Controls.Add(this.bgBoxMainExit);
            this.bgPanelMainCamera.Controls.Add(this.bgBoxMainFlashLight);
            this.bgPanelMainCamera.Controls.Add(this.bgBoxMainSetting);
            this.bgPanelMainCamera.Location = new System.Drawing.Point(0, 48);
            this.bgPanelMainCamera.Name = "bgPanelMainCamera";
            this.bgPanelMainCamera.PanelGroup = this.bgPanelGroup;
            this.bgPanelMainCamera.Size = new System.Drawing.Size(64, 384);
            this.bgPanelMainCamera.TabIndex = 6;
            this.bgPanelMainCamera.UseBackgroundCutting = false;
            this.bgPanelMainCamera.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bgPanelMainCamera_MouseClick);
            this.bgPanelMainCamera.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bgPanelCamera_MouseDown);
            this.bgPanelMainCamera.SizeChanged += new System.EventHandler(this.bgPanelMainCamera_SizeChanged);
            // 
            // bgBoxMainResolution
            // 
            this.bgBoxMainResolution.BackColor = System.Drawing.Color.Transparent;
            this.bgBoxMainResolution.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bgBoxMainResolution.BackgroundImageMode = GUIComponentLib.ImageOperationMode.UseServiceMode;
            this.bgBoxMainResolution.BoxGroup = null;
            this.bgBoxMainResolution.Image = global::HotTab.Properties.Resources.EN_Camera_640x480;
            this.bgBoxMainResolution.Index = 0;
            this.bgBoxMainResolution.Location = new System.Drawing.Point(3, 87);
            this.bgBoxMainResolution.Name = "bgBoxMainResolution";
            this.bgBoxMainResolution.Selected = false;
            this.bgBoxMainResolution.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_640x480;
            this.bgBoxMainResolution.Size = new System.Drawing.Size(54, 36);
            this.bgBoxMainResolution.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bgBoxMainResolution.TabIndex = 0;
            this.bgBoxMainResolution.TabStop = false;
            this.bgBoxMainResolution.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_640x480;
            this.bgBoxMainResolution.Click += new System.EventHandler(this.bgBoxMainResolution_Click);
            // 
            // bgBoxMainExit
            // 
            this.bgBoxMainExit.BackColor = System.Drawing.Color.Transparent;
            this.bgBoxMainExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bgBoxMainExit.BackgroundImageMode = GUIComponentLib.ImageOperationMode.UseServiceMode;
            this.bgBoxMainExit.BoxGroup = null;
            this.bgBoxMainExit.Image = global::HotTab.Properties.Resources.EN_Camera_Close2;
            this.bgBoxMainExit.Index = 0;
            this.bgBoxMainExit.Location = new System.Drawing.Point(3, 129);
            this.bgBoxMainExit.Name = "bgBoxMainExit";
            this.bgBoxMainExit.Selected = false;
            this.bgBoxMainExit.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_Close2;
            this.bgBoxMainExit.Size = new System.Drawing.Size(54, 36);
            this.bgBoxMainExit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bgBoxMainExit.TabIndex = 3;
            this.bgBoxMainExit.TabStop = false;
            this.bgBoxMainExit.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_Close2;
            this.bgBoxMainExit.MouseLeave += new System.EventHandler(this.bgBoxExit_MouseLeave);
            this.bgBoxMainExit.Click += new System.EventHandler(this.bgBoxExit_Click);
            this.bgBoxMainExit.MouseEnter += new System.EventHandler(this.bgBoxExit_MouseEnter);
            // 
            // bgBoxMainFlashLight
            // 
            this.bgBoxMainFlashLight.BackColor = System.Drawing.Color.Transparent;
            this.bgBoxMainFlashLight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bgBoxMainFlashLight.BackgroundImageMode = GUIComponentLib.ImageOperationMode.UseServiceMode;
            this.bgBoxMainFlashLight.BoxGroup = null;
            this.bgBoxMainFlashLight.Image = global::HotTab.Properties.Resources.EN_CameraLight_OFF_2;
            this.bgBoxMainFlashLight.Index = 0;
            this.bgBoxMainFlashLight.Location = new System.Drawing.Point(3, 45);
            this.bgBoxMainFlashLight.Name = "bgBoxMainFlashLight";
            this.bgBoxMainFlashLight.Selected = false;
            this.bgBoxMainFlashLight.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_OFF_2;
            this.bgBoxMainFlashLight.Size = new System.Drawing.Size(54, 36);
            this.bgBoxMainFlashLight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bgBoxMainFlashLight.TabIndex = 2;
            this.bgBoxMainFlashLight.TabStop = false;
            this.bgBoxMainFlashLight.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_OFF_2;
            this.bgBoxMainFlashLight.Click += new System.EventHandler(this.bgBoxFlashLight_Click);
            // 
            // bgBoxMainSetting
            // 
            this.bgBoxMainSetting.BackColor = System.Drawing.Color.Transparent;
            this.bgBoxMainSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bgBoxMainSetting.BackgroundImageMode = GUIComponentLib.ImageOperationMode.UseServiceMode;
            this.bgBoxMainSetting.BoxGroup = null;
            this.bgBoxMainSetting.Image = global::HotTab.Properties.Resources.EN_CameraSetting2;
            this.bgBoxMainSetting.Index = 0;
            this.bgBoxMainSetting.Location = new System.Drawing.Point(3, 3);
            this.bgBoxMainSetting.Name = "bgBoxMainSetting";
            this.bgBoxMainSetting.Selected = false;
            this.bgBoxMainSetting.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraSetting2;
            this.bgBoxMainSetting.Size = new System.Drawing.Size(54, 36);
            this.bgBoxMainSetting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bgBoxMainSetting.TabIndex = 5;
            this.bgBoxMainSetting.TabStop = false;
            this.bgBoxMainSetting.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraSetting2;
            this.bgBoxMainSetting.Click += new System.EventHandler(this.bgBoxSetting_Click);
            // 
            // bgBoxMainSnapshot
            // 
            this.bgBoxMainSnapshot.BackColor = System.Drawing.Color.Transparent;
            this.bgBoxMainSnapshot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bgBoxMainSnapshot.BackgroundImageMode = GUIComponentLib.ImageOperationMode.UseServiceMode;
            this.bgBoxMainSnapshot.BoxGroup = null;
            this.bgBoxMainSnapshot.Image = global::HotTab.Properties.Resources.EN_CameraPicture2;
            this.bgBoxMainSnapshot.Index = 0;
            this.bgBoxMainSnapshot.Location = new System.Drawing.Point(3, 45);
            this.bgBoxMainSnapshot.Name = "bgBoxMainSnapshot";
            this.bgBoxMainSnapshot.Selected = false;
            this.bgBoxMainSnapshot.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraPicture2;
            this.bgBoxMainSnapshot.Size = new System.Drawing.Size(54, 36);
            this.bgBoxMainSnapshot.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bgBoxMainSnapshot.TabIndex = 1;
            this.bgBoxMainSnapshot.TabStop = false;
            this.bgBoxMainSnapshot.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraPicture2;
            this.bgBoxMainSnapshot.Click += new System.EventHandler(this.bgBoxSnapshot_Click);
            // 
            // CameraReloadTimer
            // 
            this.CameraReloadTimer.Enabled = true;
            this.CameraReloadTimer.Interval = 1000;
            this.CameraReloadTimer.Tick += new System.EventHandler(this.CameraReloadTimer_Tick);
            // 
            // panelReview
            // 
            this.panelReview.Location = new System.Drawing.Point(64, 48);
            this.panelReview.Name = "panelReview";
            this.panelReview.Size = new System.Drawing.Size(512, 384);
            this.panelReview.TabIndex = 4;
            this.panelReview.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelReview_MouseDown);
            // 
            // bgPanelSnapshot
            // 
            this.bgPanelSnapshot.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelSnapshot.ControlHide = false;
            this.bgPanelSnapshot.Controls.Add(this.pictureBoxPreviewICON);
            this.bgPanelSnapshot.Controls.Add(this.bgBoxFolderOpen);
            this.bgPanelSnapshot.Controls.Add(this.bgBoxCameraSwitch);
            this.bgPanelSnapshot.Controls.Add(this.bgBoxMainSnapshot);
            this.bgPanelSnapshot.Location = new System.Drawing.Point(575, 48);
            this.bgPanelSnapshot.Name = "bgPanelSnapshot";
            this.bgPanelSnapshot.PanelGroup = null;
            this.bgPanelSnapshot.Size = new System.Drawing.Size(64, 384);
            this.bgPanelSnapshot.TabIndex = 8;
            this.bgPanelSnapshot.UseBackgroundCutting = false;
            this.bgPanelSnapshot.MouseClick += new System.Windows.Forms.MouseEventHandler(this.bgPanelSnapshot_MouseClick);
            this.bgPanelSnapshot.SizeChanged += new System.EventHandler(this.bgPanelSnapshot_SizeChanged);
            // 
            // pictureBoxPreviewICON
            // 
            this.pictureBoxPreviewICON.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPreviewICON.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxPreviewICON.Location = new System.Drawing.Point(3, 129);
            this.pictureBoxPreviewICON.Name = "pictureBoxPreviewICON";
            this.pictureBoxPreviewICON.Size = new System.Drawing.Size(54, 36);
            this.pictureBoxPreviewICON.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPreviewICON.TabIndex = 22;
            this.pictureBoxPreviewICON.TabStop = false;
            this.pictureBoxPreviewICON.Click += new System.EventHandler(this.pictureBoxPreviewICON_Click);
            // 
            // bgBoxFolderOpen
            // 
            this.bgBoxFolderOpen.AccessibleDescription = "";
            this.bgBoxFolderOpen.BackColor = System.Drawing.Color.Transparent;
            this.bgBoxFolderOpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bgBoxFolderOpen.BackgroundImageMode = GUIComponentLib.ImageOperationMode.UseServiceMode;
            this.bgBoxFolderOpen.BoxGroup = null;
            this.bgBoxFolderOpen.Image = global::HotTab.Properties.Resources.EN_Camera_FolderOpen;
            this.bgBoxFolderOpen.Index = 0;
            this.bgBoxFolderOpen.Location = new System.Drawing.Point(3, 87);
            this.bgBoxFolderOpen.Name = "bgBoxFolderOpen";
            this.bgBoxFolderOpen.Selected = false;
            this.bgBoxFolderOpen.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_FolderOpen;
            this.bgBoxFolderOpen.Size = new System.Drawing.Size(54, 36);
            this.bgBoxFolderOpen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bgBoxFolderOpen.TabIndex = 3;
            this.bgBoxFolderOpen.TabStop = false;
            this.bgBoxFolderOpen.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_FolderOpen;
            this.bgBoxFolderOpen.Click += new System.EventHandler(this.bgBoxFolderOpen_Click);
            // 
            // bgBoxCameraSwitch
            // 
            this.bgBoxCameraSwitch.AccessibleDescription = "";
            this.bgBoxCameraSwitch.BackColor = System.Drawing.Color.Transparent;
            this.bgBoxCameraSwitch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bgBoxCameraSwitch.BackgroundImageMode = GUIComponentLib.ImageOperationMode.UseServiceMode;
            this.bgBoxCameraSwitch.BoxGroup = null;
            this.bgBoxCameraSwitch.Image = global::HotTab.Properties.Resources.EN_Camera_Camera_to_Video;
            this.bgBoxCameraSwitch.Index = 0;
            this.bgBoxCameraSwitch.Location = new System.Drawing.Point(3, 3);
            this.bgBoxCameraSwitch.Name = "bgBoxCameraSwitch";
            this.bgBoxCameraSwitch.Selected = false;
            this.bgBoxCameraSwitch.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_Camera_to_Video;
            this.bgBoxCameraSwitch.Size = new System.Drawing.Size(54, 36);
            this.bgBoxCameraSwitch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bgBoxCameraSwitch.TabIndex = 2;
            this.bgBoxCameraSwitch.TabStop = false;
            this.bgBoxCameraSwitch.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_Camera_to_Video;
            this.bgBoxCameraSwitch.Click += new System.EventHandler(this.bgBoxCameraSwitch_Click);
            // 
            // panelSetting
            // 
            this.panelSetting.Controls.Add(this.buttonOK);
            this.panelSetting.Controls.Add(this.groupBox3);
            this.panelSetting.Controls.Add(this.groupBox2);
            this.panelSetting.Location = new System.Drawing.Point(64, 48);
            this.panelSetting.Name = "panelSetting";
            this.panelSetting.Size = new System.Drawing.Size(512, 384);
            this.panelSetting.TabIndex = 20;
            this.panelSetting.Visible = false;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(6, 171);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 30);
            this.buttonOK.TabIndex = 19;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbPicQuality);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Location = new System.Drawing.Point(6, 87);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(218, 78);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            // 
            // cbPicQuality
            // 
            this.cbPicQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPicQuality.FormattingEnabled = true;
            this.cbPicQuality.Items.AddRange(new object[] {
            "Low",
            "Medium",
            "High",
            "Best"});
            this.cbPicQuality.Location = new System.Drawing.Point(16, 42);
            this.cbPicQuality.Name = "cbPicQuality";
            this.cbPicQuality.Size = new System.Drawing.Size(159, 20);
            this.cbPicQuality.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(12, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "Picture Quality";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.buttonVideoStoredBrowse);
            this.groupBox2.Controls.Add(this.picpath);
            this.groupBox2.Controls.Add(this.videopath);
            this.groupBox2.Controls.Add(this.buttonPictureStoredBrowse);
            this.groupBox2.Location = new System.Drawing.Point(6, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(449, 76);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(10, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 18);
            this.label1.TabIndex = 5;
            this.label1.Text = "Picture Save Folder";
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(12, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 18);
            this.label2.TabIndex = 8;
            this.label2.Text = "Video Save Folder";
            // 
            // buttonVideoStoredBrowse
            // 
            this.buttonVideoStoredBrowse.Location = new System.Drawing.Point(404, 42);
            this.buttonVideoStoredBrowse.Name = "buttonVideoStoredBrowse";
            this.buttonVideoStoredBrowse.Size = new System.Drawing.Size(24, 23);
            this.buttonVideoStoredBrowse.TabIndex = 9;
            this.buttonVideoStoredBrowse.Text = "...";
            this.buttonVideoStoredBrowse.UseVisualStyleBackColor = true;
            this.buttonVideoStoredBrowse.Click += new System.EventHandler(this.buttonVideoStoredBrowse_Click);
            // 
            // picpath
            // 
            this.picpath.Location = new System.Drawing.Point(111, 15);
            this.picpath.Name = "picpath";
            this.picpath.Size = new System.Drawing.Size(293, 22);
            this.picpath.TabIndex = 4;
            this.picpath.Text = "C:\\";
            // 
            // videopath
            // 
            this.videopath.Location = new System.Drawing.Point(111, 43);
            this.videopath.Name = "videopath";
            this.videopath.Size = new System.Drawing.Size(293, 22);
            this.videopath.TabIndex = 7;
            this.videopath.Text = "C:\\";
            // 
            // buttonPictureStoredBrowse
            // 
            this.buttonPictureStoredBrowse.Location = new System.Drawing.Point(404, 14);
            this.buttonPictureStoredBrowse.Name = "buttonPictureStoredBrowse";
            this.buttonPictureStoredBrowse.Size = new System.Drawing.Size(24, 23);
            this.buttonPictureStoredBrowse.TabIndex = 6;
            this.buttonPictureStoredBrowse.Text = "...";
            this.buttonPictureStoredBrowse.UseVisualStyleBackColor = true;
            this.buttonPictureStoredBrowse.Click += new System.EventHandler(this.buttonPictureStoredBrowse_Click);
            // 
            // pictureBoxPreview
            // 
            this.pictureBoxPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxPreview.Location = new System.Drawing.Point(64, 48);
            this.pictureBoxPreview.Name = "pictureBoxPreview";
            this.pictureBoxPreview.Size = new System.Drawing.Size(512, 384);
            this.pictureBoxPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPreview.TabIndex = 21;
            this.pictureBoxPreview.TabStop = false;
            this.pictureBoxPreview.Visible = false;
            // 
            // bgPanelResolution
            // 
            this.bgPanelResolution.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelResolution.ControlHide = false;
            this.bgPanelResolution.Controls.Add(this.bgBoxResolution2592x1944);
            this.bgPanelResolution.Controls.Add(this.bgBoxResolution1600x1200);
            this.bgPanelResolution.Controls.Add(this.bgBoxResolution1024x768);
            this.bgPanelResolution.Controls.Add(this.bgBoxResolution640x480);
            this.bgPanelResolution.Location = new System.Drawing.Point(157, 3);
            this.bgPanelResolution.Margin = new System.Windows.Forms.Padding(0);
            this.bgPanelResolution.Name = "bgPanelResolution";
            this.bgPanelResolution.PanelGroup = null;
            this.bgPanelResolution.Size = new System.Drawing.Size(278, 36);
            this.bgPanelResolution.TabIndex = 22;
            this.bgPanelResolution.UseBackgroundCutting = false;
            this.bgPanelResolution.Visible = false;
            this.bgPanelResolution.SizeChanged += new System.EventHandler(this.bgPanelResolution_SizeChanged);
            // 
            // bgBoxResolution2592x1944
            // 
            this.bgBoxResolution2592x1944.BackColor = System.Drawing.Color.Transparent;
            this.bgBoxResolution2592x1944.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bgBoxResolution2592x1944.BackgroundImageMode = GUIComponentLib.ImageOperationMode.UseServiceMode;
            this.bgBoxResolution2592x1944.BoxGroup = null;
            this.bgBoxResolution2592x1944.Image = global::HotTab.Properties.Resources.EN_Camera_2592x1944;
            this.bgBoxResolution2592x1944.Index = 0;
            this.bgBoxResolution2592x1944.Location = new System.Drawing.Point(180, 0);
            this.bgBoxResolution2592x1944.Name = "bgBoxResolution2592x1944";
            this.bgBoxResolution2592x1944.Selected = false;
            this.bgBoxResolution2592x1944.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_2592x1944;
            this.bgBoxResolution2592x1944.Size = new System.Drawing.Size(54, 36);
            this.bgBoxResolution2592x1944.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bgBoxResolution2592x1944.TabIndex = 6;
            this.bgBoxResolution2592x1944.TabStop = false;
            this.bgBoxResolution2592x1944.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_2592x1944;
            this.bgBoxResolution2592x1944.Click += new System.EventHandler(this.bgBoxResolution2592x1944_Click);
            // 
            // bgBoxResolution1600x1200
            // 
            this.bgBoxResolution1600x1200.BackColor = System.Drawing.Color.Transparent;
            this.bgBoxResolution1600x1200.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bgBoxResolution1600x1200.BackgroundImageMode = GUIComponentLib.ImageOperationMode.UseServiceMode;
            this.bgBoxResolution1600x1200.BoxGroup = null;
            this.bgBoxResolution1600x1200.Image = global::HotTab.Properties.Resources.EN_Camera_1600x1200;
            this.bgBoxResolution1600x1200.Index = 0;
            this.bgBoxResolution1600x1200.Location = new System.Drawing.Point(120, 0);
            this.bgBoxResolution1600x1200.Name = "bgBoxResolution1600x1200";
            this.bgBoxResolution1600x1200.Selected = false;
            this.bgBoxResolution1600x1200.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_1600x1200;
            this.bgBoxResolution1600x1200.Size = new System.Drawing.Size(54, 36);
            this.bgBoxResolution1600x1200.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bgBoxResolution1600x1200.TabIndex = 0;
            this.bgBoxResolution1600x1200.TabStop = false;
            this.bgBoxResolution1600x1200.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_1600x1200;
            this.bgBoxResolution1600x1200.Click += new System.EventHandler(this.bgBoxResolution1600x1200_Click);
            // 
            // bgBoxResolution1024x768
            // 
            this.bgBoxResolution1024x768.BackColor = System.Drawing.Color.Transparent;
            this.bgBoxResolution1024x768.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bgBoxResolution1024x768.BackgroundImageMode = GUIComponentLib.ImageOperationMode.UseServiceMode;
            this.bgBoxResolution1024x768.BoxGroup = null;
            this.bgBoxResolution1024x768.Image = global::HotTab.Properties.Resources.EN_Camera_1024x768;
            this.bgBoxResolution1024x768.Index = 0;
            this.bgBoxResolution1024x768.Location = new System.Drawing.Point(60, 3);
            this.bgBoxResolution1024x768.Name = "bgBoxResolution1024x768";
            this.bgBoxResolution1024x768.Selected = false;
            this.bgBoxResolution1024x768.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_1024x768;
            this.bgBoxResolution1024x768.Size = new System.Drawing.Size(54, 36);
            this.bgBoxResolution1024x768.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bgBoxResolution1024x768.TabIndex = 2;
            this.bgBoxResolution1024x768.TabStop = false;
            this.bgBoxResolution1024x768.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_1024x768;
            this.bgBoxResolution1024x768.Click += new System.EventHandler(this.bgBoxResolution1024x768_Click);
            // 
            // bgBoxResolution640x480
            // 
            this.bgBoxResolution640x480.BackColor = System.Drawing.Color.Transparent;
            this.bgBoxResolution640x480.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bgBoxResolution640x480.BackgroundImageMode = GUIComponentLib.ImageOperationMode.UseServiceMode;
            this.bgBoxResolution640x480.BoxGroup = null;
            this.bgBoxResolution640x480.Image = global::HotTab.Properties.Resources.EN_Camera_640x480;
            this.bgBoxResolution640x480.Index = 0;
            this.bgBoxResolution640x480.Location = new System.Drawing.Point(0, 0);
            this.bgBoxResolution640x480.Name = "bgBoxResolution640x480";
            this.bgBoxResolution640x480.Selected = false;
            this.bgBoxResolution640x480.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_640x480;
            this.bgBoxResolution640x480.Size = new System.Drawing.Size(54, 36);
            this.bgBoxResolution640x480.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bgBoxResolution640x480.TabIndex = 5;
            this.bgBoxResolution640x480.TabStop = false;
            this.bgBoxResolution640x480.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_640x480;
            this.bgBoxResolution640x480.Click += new System.EventHandler(this.bgBoxResolution640x480_Click);
            // 
            // ResolutionSwitchTimer
            // 
            this.ResolutionSwitchTimer.Enabled = true;
            this.ResolutionSwitchTimer.Interval = 1000;
            this.ResolutionSwitchTimer.Tick += new System.EventHandler(this.ResolutionSwitchTimer_Tick);
            // 
            // bgPanelFlashControl
            // 
            this.bgPanelFlashControl.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelFlashControl.ControlHide = false;
            this.bgPanelFlashControl.Controls.Add(this.bgBoxFillFlash);
            this.bgPanelFlashControl.Controls.Add(this.bgBoxFlashOn);
            this.bgPanelFlashControl.Controls.Add(this.bgBoxFlashOff);
            this.bgPanelFlashControl.Location = new System.Drawing.Point(157, 435);
            this.bgPanelFlashControl.Margin = new System.Windows.Forms.Padding(0);
            this.bgPanelFlashControl.Name = "bgPanelFlashControl";
            this.bgPanelFlashControl.PanelGroup = null;
            this.bgPanelFlashControl.Size = new System.Drawing.Size(278, 36);
            this.bgPanelFlashControl.TabIndex = 23;
            this.bgPanelFlashControl.UseBackgroundCutting = false;
            this.bgPanelFlashControl.Visible = false;
            this.bgPanelFlashControl.SizeChanged += new System.EventHandler(this.bgPanelFlashControl_SizeChanged);
            // 
            // bgBoxFillFlash
            // 
            this.bgBoxFillFlash.BackColor = System.Drawing.Color.Transparent;
            this.bgBoxFillFlash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bgBoxFillFlash.BackgroundImageMode = GUIComponentLib.ImageOperationMode.UseServiceMode;
            this.bgBoxFillFlash.BoxGroup = null;
            this.bgBoxFillFlash.Image = global::HotTab.Properties.Resources.EN_CameraLight_PhotoLight_2;
            this.bgBoxFillFlash.Index = 0;
            this.bgBoxFillFlash.Location = new System.Drawing.Point(120, 0);
            this.bgBoxFillFlash.Name = "bgBoxFillFlash";
            this.bgBoxFillFlash.Selected = false;
            this.bgBoxFillFlash.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_PhotoLight_2;
            this.bgBoxFillFlash.Size = new System.Drawing.Size(54, 36);
            this.bgBoxFillFlash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bgBoxFillFlash.TabIndex = 0;
            this.bgBoxFillFlash.TabStop = false;
            this.bgBoxFillFlash.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_PhotoLight_2;
            this.bgBoxFillFlash.Click += new System.EventHandler(this.bgBoxFillFlash_Click);
            // 
            // bgBoxFlashOn
            // 
            this.bgBoxFlashOn.BackColor = System.Drawing.Color.Transparent;
            this.bgBoxFlashOn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bgBoxFlashOn.BackgroundImageMode = GUIComponentLib.ImageOperationMode.UseServiceMode;
            this.bgBoxFlashOn.BoxGroup = null;
            this.bgBoxFlashOn.Image = global::HotTab.Properties.Resources.EN_CameraLight_ON_2;
            this.bgBoxFlashOn.Index = 0;
            this.bgBoxFlashOn.Location = new System.Drawing.Point(60, 3);
            this.bgBoxFlashOn.Name = "bgBoxFlashOn";
            this.bgBoxFlashOn.Selected = false;
            this.bgBoxFlashOn.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_ON_2;
            this.bgBoxFlashOn.Size = new System.Drawing.Size(54, 36);
            this.bgBoxFlashOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bgBoxFlashOn.TabIndex = 2;
            this.bgBoxFlashOn.TabStop = false;
            this.bgBoxFlashOn.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_ON_2;
            this.bgBoxFlashOn.Click += new System.EventHandler(this.bgBoxFlashOn_Click);
            // 
            // bgBoxFlashOff
            // 
            this.bgBoxFlashOff.BackColor = System.Drawing.Color.Transparent;
            this.bgBoxFlashOff.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bgBoxFlashOff.BackgroundImageMode = GUIComponentLib.ImageOperationMode.UseServiceMode;
            this.bgBoxFlashOff.BoxGroup = null;
            this.bgBoxFlashOff.Image = global::HotTab.Properties.Resources.EN_CameraLight_OFF_2;
            this.bgBoxFlashOff.Index = 0;
            this.bgBoxFlashOff.Location = new System.Drawing.Point(0, 0);
            this.bgBoxFlashOff.Name = "bgBoxFlashOff";
            this.bgBoxFlashOff.Selected = false;
            this.bgBoxFlashOff.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_OFF_2;
            this.bgBoxFlashOff.Size = new System.Drawing.Size(54, 36);
            this.bgBoxFlashOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bgBoxFlashOff.TabIndex = 5;
            this.bgBoxFlashOff.TabStop = false;
            this.bgBoxFlashOff.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_OFF_2;
            this.bgBoxFlashOff.Click += new System.EventHandler(this.bgBoxFlashOff_Click);
            // 
            // FormCameraFullScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.bgPanelFlashControl);
            this.Controls.Add(this.bgPanelResolution);
            this.Controls.Add(this.panelSetting);
            this.Controls.Add(this.bgPanelSnapshot);
            this.Controls.Add(this.bgPanelMainCamera);
            this.Controls.Add(this.panelReview);
            this.Controls.Add(this.pictureBoxPreview);
            this.Icon = global::HotTab.Properties.Resources.CAMERA;
            this.Name = "FormCameraFullScreen";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Camera";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormCameraFullScreen_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FormCameraFullScreen_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormCameraFullScreen_MouseDown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCameraFullScreen_FormClosed);
            this.bgPanelMainCamera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainResolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainFlashLight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainSnapshot)).EndInit();
            this.bgPanelSnapshot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewICON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFolderOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxCameraSwitch)).EndInit();
            this.panelSetting.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).EndInit();
            this.bgPanelResolution.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxResolution2592x1944)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxResolution1600x1200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxResolution1024x768)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxResolution640x480)).EndInit();
            this.bgPanelFlashControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFillFlash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFlashOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxFlashOff)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        public static FormCameraFullScreen SwitchFormCamera(HotTabRegistry registry)
        {
            if (FormCameraFullScreen.formCameraFullScreen == null) //Switch camera ON
            {
                GlobalVariable.DebugMessage("draleren", "SwitchFormCamera on start", GlobalVariable.bDebug);
                registry.RegistryRead("RotationState", ref FormMain.Sys_LastScreenRotation);
                if ((GlobalVariable.CameraForceOrientation >= 1) && (GlobalVariable.CameraForceOrientation <= 4))
                {
#if !USE_SAFE_HOTTAB_WMI
                    HotTabDLL.HotKey_ScreenRotation((GlobalVariable.CameraForceOrientation - 1) * 90);
#endif
                }
#if !USE_SAFE_HOTTAB_WMI
                if (GlobalVariable.DeviceSupport.RotationLock)
                {
                    bRotationLockEnable = FormMain.isRotationLock;
                    HotTabDLL.WinIO_SetRotationLock(1);
                }
#endif
                FormCameraFullScreen.formCameraFullScreen = new FormCameraFullScreen(registry);
                FormCameraFullScreen.formCameraFullScreen.Location = new Point((Screen.PrimaryScreen.Bounds.Width - FormCameraFullScreen.formCameraFullScreen.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - FormCameraFullScreen.formCameraFullScreen.Height) / 2);
                formCameraFullScreen.Invalidate();
                formCameraFullScreen.Visible = true;
                System.Threading.Thread.Sleep(800);
                GlobalVariable.DebugMessage("draleren", "SwitchFormCamera on end", GlobalVariable.bDebug);
            }
            else //Switch camera OFF
            {
                GlobalVariable.DebugMessage("draleren", "SwitchFormCamera off start", GlobalVariable.bDebug);
                if (FormCameraFullScreen.formCameraFullScreen.cam != null)
                {
                    FlashForceOff();
                }
                FangtecCameraDLL.ALC_UnInitialization();
                if (FormCameraFullScreen.formCameraFullScreen.cam != null)
                {
                    FormCameraFullScreen.formCameraFullScreen.cam.Dispose();
                }
                FormCameraFullScreen.formCameraFullScreen.Dispose();
#if !USE_SAFE_HOTTAB_WMI
                if(GlobalVariable.DeviceSupport.RotationLock)
                {
                    if(bRotationLockEnable)
                    {
                        HotTabDLL.WinIO_SetRotationLock(1);
                    }
                    else
                    {
                        HotTabDLL.WinIO_SetRotationLock(0);
                    }
                }
#endif
                GlobalVariable.DebugMessage("draleren", "SwitchFormCamera off end", GlobalVariable.bDebug);
            }
            FormMain.IsInitializingCamera = false;
            return FormCameraFullScreen.formCameraFullScreen;
        }

        public FormCameraFullScreen(HotTabRegistry registry)
        {
            GlobalVariable.DebugMessage("draleren", "InitializeComponent start", GlobalVariable.bDebug);
            InitializeComponent();
            GlobalVariable.DebugMessage("draleren", "InitializeComponent end", GlobalVariable.bDebug);
            InitializeAttribute(registry);
        }

        private int gResolution = 4;
        private int gFlash = 3;
        private void FormCameraFullScreen_Resize()
        {
            GlobalVariable.DebugMessage("draleren", "FormCameraFullScreen_Resize start", GlobalVariable.bDebug);
            int width = base.Width;
            int height = base.Height;
            int nLogicalScreenWidth_4_3 = (int)(height * 1.333);
            int nLogicalScreenHeight_4_3 = (int)(width / 1.333);
            int nGapSize = (int)(((float)(height)) * 0.05);
            bgBoxMainSnapshot.BringToFront();
            if (nLogicalScreenWidth_4_3 <= width)
            {
                gMode = 0;
                if (width - nLogicalScreenWidth_4_3 < 2 * (width / 6))
                {
                    nLogicalScreenWidth_4_3 = 4 * (width / 6);
                    nLogicalScreenHeight_4_3 = (int)(nLogicalScreenWidth_4_3 / 1.333);
                    panelReview.Width = nLogicalScreenWidth_4_3;
                    panelReview.Height = nLogicalScreenHeight_4_3;
                    panelReview.Left = (width - nLogicalScreenWidth_4_3) / 2;
                    panelReview.Top = (height - panelReview.Height) / 2;
                }
                else
                {
                    panelReview.Width = nLogicalScreenWidth_4_3 - nGapSize * 2;
                    panelReview.Height = height - nGapSize * 2;
                    panelReview.Left = ((width - nLogicalScreenWidth_4_3) / 2) + nGapSize;
                    panelReview.Top = (height - panelReview.Height) / 2;
                }
                bgPanelSnapshot.Left = panelReview.Right;
                bgPanelSnapshot.Top = (base.Height - panelReview.Height) / 2;
                bgPanelSnapshot.Width = (base.Width - panelReview.Width) / 2;
                bgPanelSnapshot.Height = panelReview.Height;
                bgPanelMainCamera.Left = 0;
                bgPanelMainCamera.Top = bgPanelSnapshot.Top;
                bgPanelMainCamera.Width = bgPanelSnapshot.Width;
                bgPanelMainCamera.Height = bgPanelSnapshot.Height;
            }
            else if (nLogicalScreenHeight_4_3 <= height)
            {
                int nMainCameraMinWidth = 5;
                gMode = 1;
                panelReview.Width = width - nMainCameraMinWidth * 2;
                panelReview.Height = nLogicalScreenHeight_4_3 - nMainCameraMinWidth * 2;
                panelReview.Left = nMainCameraMinWidth;
                panelReview.Top = (height - panelReview.Height) / 2;
                bgPanelSnapshot.Left = panelReview.Left;
                bgPanelSnapshot.Top = panelReview.Bottom;
                bgPanelSnapshot.Width = panelReview.Width;
                bgPanelSnapshot.Height = (base.Height - panelReview.Height) / 2;
                bgPanelMainCamera.Left = bgPanelSnapshot.Left;
                bgPanelMainCamera.Top = 0;
                bgPanelMainCamera.Width = bgPanelSnapshot.Width;
                bgPanelMainCamera.Height = bgPanelSnapshot.Height;
            }

            panelSetting.Width = panelReview.Width;
            panelSetting.Height = panelReview.Height;
            panelSetting.Left = panelReview.Left;
            panelSetting.Top = panelReview.Top;

            pictureBoxPreview.Width = panelReview.Width;
            pictureBoxPreview.Height = panelReview.Height;
            pictureBoxPreview.Left = panelReview.Left;
            pictureBoxPreview.Top = panelReview.Top;
            GlobalVariable.DebugMessage("draleren", "FormCameraFullScreen_Resize end", GlobalVariable.bDebug);
        }

        private void bgPanelSnapshot_SizeChanged(object sender, EventArgs e)
        {
            if (gMode == 0)
            {
                bgBoxMainSnapshot.Width = (int)(((float)bgPanelSnapshot.Width) * 0.7);
                bgBoxMainSnapshot.Height = (int)(((float)bgBoxMainSnapshot.Width) / 1.5);
                bgBoxMainSnapshot.Top = (bgPanelSnapshot.Height - bgBoxMainSnapshot.Height) / 2;
                bgBoxMainSnapshot.Left = (bgPanelSnapshot.Width - bgBoxMainSnapshot.Width) / 2;

                bgBoxCameraSwitch.Height = (int)((((float)((bgPanelSnapshot.Height - bgBoxMainSnapshot.Bottom) / 2)) * 0.95));
                bgBoxCameraSwitch.Width = (int)(((float)bgBoxCameraSwitch.Height) * 1.5);
                bgBoxCameraSwitch.Top = 0;
                bgBoxCameraSwitch.Left = (bgPanelSnapshot.Width - bgBoxCameraSwitch.Width) / 2;


                bgBoxFolderOpen.Height = (int)((((float)((bgPanelSnapshot.Height - bgBoxMainSnapshot.Bottom) / 2)) * 0.95));
                bgBoxFolderOpen.Width = (int)(((float)bgBoxFolderOpen.Height) * 1.5);
                bgBoxFolderOpen.Top = bgPanelSnapshot.Height - bgBoxFolderOpen.Height;
                bgBoxFolderOpen.Left = (bgPanelSnapshot.Width - bgBoxFolderOpen.Width) / 2;

                pictureBoxPreviewICON.Width = bgBoxFolderOpen.Width;
                pictureBoxPreviewICON.Height = bgBoxFolderOpen.Height;
                pictureBoxPreviewICON.Top = bgBoxMainSnapshot.Bottom + (bgBoxFolderOpen.Top - bgBoxMainSnapshot.Bottom - pictureBoxPreviewICON.Height) / 2;
                pictureBoxPreviewICON.Left = bgBoxFolderOpen.Left;
            }
            else
            {
                bgBoxMainSnapshot.Width = bgPanelSnapshot.Width / 4;
                bgBoxMainSnapshot.Height = (int)(((float)bgBoxMainSnapshot.Width) / 1.5);
                bgBoxMainSnapshot.Left = (bgPanelSnapshot.Width - bgBoxMainSnapshot.Width) / 2;
                bgBoxMainSnapshot.Top = (bgPanelSnapshot.Height - bgBoxMainSnapshot.Height) / 2;

                bgBoxCameraSwitch.Width = (int)(((float)((bgPanelSnapshot.Width - bgBoxMainSnapshot.Width) / 2)) * 0.95);
                bgBoxCameraSwitch.Height = (int)(((float)bgBoxCameraSwitch.Width) / 1.5);
                bgBoxCameraSwitch.Top = bgPanelSnapshot.Height - bgBoxCameraSwitch.Height;
                bgBoxCameraSwitch.Left = bgPanelSnapshot.Width - bgBoxCameraSwitch.Width;


                if ((bgBoxCameraSwitch.Height * 2) > bgPanelSnapshot.Height)
                {
                    bgBoxFolderOpen.Height = (int)((((float)(bgPanelSnapshot.Height / 2)) * 0.95));
                    bgBoxFolderOpen.Width = (int)(((float)bgBoxFolderOpen.Height) * 1.5);
                    bgBoxFolderOpen.Top = bgPanelSnapshot.Height - bgBoxFolderOpen.Height;
                    bgBoxFolderOpen.Left = 0;

                    bgBoxCameraSwitch.Width = bgBoxFolderOpen.Width;
                    bgBoxCameraSwitch.Height = bgBoxFolderOpen.Height;
                    bgBoxCameraSwitch.Top = bgPanelSnapshot.Height - bgBoxCameraSwitch.Height;
                    bgBoxCameraSwitch.Left = bgPanelSnapshot.Width - bgBoxCameraSwitch.Width;

                }
                else
                {
                    bgBoxFolderOpen.Width = bgBoxCameraSwitch.Width;
                    bgBoxFolderOpen.Height = bgBoxCameraSwitch.Height;
                    bgBoxFolderOpen.Top = bgPanelSnapshot.Height - bgBoxFolderOpen.Height;
                    bgBoxFolderOpen.Left = 0;
                }

                pictureBoxPreviewICON.Width = bgBoxFolderOpen.Width;
                pictureBoxPreviewICON.Height = bgBoxFolderOpen.Height;
                pictureBoxPreviewICON.Top = (bgPanelSnapshot.Height - bgBoxFolderOpen.Height * 2) / 2;
                pictureBoxPreviewICON.Left = 0;

                bgPanelResolution.Left = bgPanelMainCamera.Left + bgBoxMainResolution.Left;
                bgPanelResolution.Top = bgPanelMainCamera.Top + bgBoxMainResolution.Top;
                bgPanelFlashControl.Left = bgPanelMainCamera.Left + bgBoxMainFlashLight.Left;
                bgPanelFlashControl.Top = bgPanelMainCamera.Top + bgBoxMainFlashLight.Top;
            }
        }

        private void bgPanelMainCamera_SizeChanged(object sender, EventArgs e)
        {
            if (gMode == 0)
            {
                bgBoxMainSetting.Width = (int)(((float)bgPanelMainCamera.Width) * 0.7);
                bgBoxMainSetting.Height = (int)(((float)bgBoxMainSetting.Width) / 1.5) - 2;
                bgBoxMainSetting.Top = 0;
                bgBoxMainSetting.Left = bgPanelMainCamera.Width - bgBoxMainSetting.Width;

                bgBoxMainFlashLight.Width = bgBoxMainSetting.Width;
                bgBoxMainFlashLight.Height = bgBoxMainSetting.Height;
                bgBoxMainFlashLight.Top = bgBoxMainSetting.Bottom + 2;
                bgBoxMainFlashLight.Left = bgBoxMainSetting.Left;

                bgBoxMainResolution.Width = bgBoxMainSetting.Width;
                bgBoxMainResolution.Height = bgBoxMainSetting.Height;
                bgBoxMainResolution.Top = bgBoxMainFlashLight.Bottom + 2;
                bgBoxMainResolution.Left = bgBoxMainSetting.Left;
                if (GlobalVariable.FlashControlType == 0)
                {
                    bgBoxMainFlashLight.Visible = false;
                    bgBoxMainResolution.Top = bgBoxMainSetting.Bottom + 2;
                }

                bgBoxMainExit.Width = bgBoxMainSetting.Width;
                bgBoxMainExit.Height = bgBoxMainSetting.Height;
                bgBoxMainExit.Top = bgBoxMainResolution.Bottom + 2;
                bgBoxMainExit.Left = bgBoxMainSetting.Left;

                bgPanelResolution.Width = (bgBoxMainResolution.Width + 2) * gResolution;
                bgPanelResolution.Height = bgBoxMainResolution.Height;

                bgPanelFlashControl.Width = (bgBoxMainFlashLight.Width + 2) * gFlash;
                bgPanelFlashControl.Height = bgBoxMainFlashLight.Height;
            }
            else
            {
                bgBoxMainSetting.Width = (int)(((float)bgPanelMainCamera.Width) / 4) - 2;
                bgBoxMainSetting.Height = (int)(((float)bgBoxMainSetting.Width) / 1.5);
                bgBoxMainSetting.Top = bgPanelMainCamera.Height - bgBoxMainSetting.Height;
                bgBoxMainSetting.Left = 0;

                bgBoxMainFlashLight.Width = bgBoxMainSetting.Width;
                bgBoxMainFlashLight.Height = bgBoxMainSetting.Height;
                bgBoxMainFlashLight.Top = bgBoxMainSetting.Top;
                bgBoxMainFlashLight.Left = bgBoxMainSetting.Right + 2;

                bgBoxMainResolution.Width = bgBoxMainSetting.Width;
                bgBoxMainResolution.Height = bgBoxMainSetting.Height;
                bgBoxMainResolution.Top = bgBoxMainSetting.Top;
                bgBoxMainResolution.Left = bgBoxMainFlashLight.Right + 2;
                if (GlobalVariable.FlashControlType == 0)
                {
                    bgBoxMainFlashLight.Visible = false;
                    bgBoxMainResolution.Left = bgBoxMainSetting.Right + 2;
                }

                bgBoxMainExit.Width = bgBoxMainSetting.Width;
                bgBoxMainExit.Height = bgBoxMainSetting.Height;
                bgBoxMainExit.Top = bgBoxMainSetting.Top;
                bgBoxMainExit.Left = bgBoxMainResolution.Right + 2;

                bgPanelResolution.Width = bgBoxMainResolution.Width;
                bgPanelResolution.Height = (bgBoxMainResolution.Height + 2) * gResolution;

                bgPanelResolution.Left = bgPanelMainCamera.Left + bgBoxMainResolution.Left;
                bgPanelResolution.Top = bgPanelMainCamera.Top + bgBoxMainResolution.Top;

                bgPanelFlashControl.Width = bgBoxMainFlashLight.Width;
                bgPanelFlashControl.Height = (bgBoxMainFlashLight.Height + 2) * gFlash;

                bgPanelFlashControl.Left = bgPanelMainCamera.Left + bgBoxMainFlashLight.Left;
                bgPanelFlashControl.Top = bgPanelMainCamera.Top + bgBoxMainFlashLight.Top;
            }
        }

        private void bgPanelResolution_SizeChanged(object sender, EventArgs e)
        {
            if (gMode == 0)
            {
                bgBoxResolution640x480.Width = (bgPanelResolution.Width - 2 * gResolution) / gResolution;
                bgBoxResolution640x480.Height = bgPanelResolution.Height;
                bgBoxResolution640x480.Top = 0;
                bgBoxResolution640x480.Left = 0;
                
                bgBoxResolution1024x768.Width = bgBoxResolution640x480.Width;
                bgBoxResolution1024x768.Height = bgBoxResolution640x480.Height;
                bgBoxResolution1024x768.Top = 0;
                bgBoxResolution1024x768.Left = bgBoxResolution640x480.Right + 2;

                bgBoxResolution1600x1200.Width = bgBoxResolution640x480.Width;
                bgBoxResolution1600x1200.Height = bgBoxResolution640x480.Height;
                bgBoxResolution1600x1200.Top = 0;
                bgBoxResolution1600x1200.Left = bgBoxResolution1024x768.Right + 2;

                bgBoxResolution2592x1944.Width = bgBoxResolution640x480.Width;
                bgBoxResolution2592x1944.Height = bgBoxResolution640x480.Height;
                bgBoxResolution2592x1944.Top = 0;
                bgBoxResolution2592x1944.Left = bgBoxResolution1600x1200.Right + 2;

                bgPanelResolution.Left = bgPanelMainCamera.Width - bgBoxMainResolution.Width;
                bgPanelResolution.Top = bgPanelMainCamera.Top + bgBoxMainResolution.Top;
            }
            else
            {
                bgBoxResolution640x480.Width = bgPanelResolution.Width;
                bgBoxResolution640x480.Height = (bgPanelResolution.Height - 2 * gResolution) / gResolution;
                bgBoxResolution640x480.Top = 0;
                bgBoxResolution640x480.Left = 0;

                bgBoxResolution1024x768.Width = bgBoxResolution640x480.Width;
                bgBoxResolution1024x768.Height = bgBoxResolution640x480.Height;
                bgBoxResolution1024x768.Top = bgBoxResolution640x480.Bottom + 2;
                bgBoxResolution1024x768.Left = 0;

                bgBoxResolution1600x1200.Width = bgBoxResolution640x480.Width;
                bgBoxResolution1600x1200.Height = bgBoxResolution640x480.Height;
                bgBoxResolution1600x1200.Top = bgBoxResolution1024x768.Bottom + 2;
                bgBoxResolution1600x1200.Left = 0;

                bgBoxResolution2592x1944.Width = bgBoxResolution640x480.Width;
                bgBoxResolution2592x1944.Height = bgBoxResolution640x480.Height;
                bgBoxResolution2592x1944.Top = bgBoxResolution1600x1200.Bottom + 2;
                bgBoxResolution2592x1944.Left = 0;

                bgPanelResolution.Left = bgPanelMainCamera.Left + bgBoxMainResolution.Left;
                bgPanelResolution.Top = bgPanelMainCamera.Top + bgBoxMainResolution.Top;
            }
        }

        private void bgPanelFlashControl_SizeChanged(object sender, EventArgs e)
        {
            if (gMode == 0)
            {
                bgBoxFlashOff.Width = (bgPanelFlashControl.Width - 2 * gFlash) / gFlash;
                bgBoxFlashOff.Height = bgPanelFlashControl.Height;
                bgBoxFlashOff.Top = 0;
                bgBoxFlashOff.Left = 0;


                bgBoxFlashOn.Width = bgBoxFlashOff.Width;
                bgBoxFlashOn.Height = bgBoxFlashOff.Height;
                bgBoxFlashOn.Top = 0;
                bgBoxFlashOn.Left = bgBoxFlashOff.Right + 2;

                bgBoxFillFlash.Width = bgBoxFlashOff.Width;
                bgBoxFillFlash.Height = bgBoxFlashOff.Height;
                bgBoxFillFlash.Top = 0;
                bgBoxFillFlash.Left = bgBoxFlashOn.Right + 2;

                bgPanelFlashControl.Left = bgPanelMainCamera.Width - bgBoxMainFlashLight.Width;
                bgPanelFlashControl.Top = bgPanelMainCamera.Top + bgBoxMainFlashLight.Top;
            }
            else
            {
                bgBoxFlashOff.Width = bgPanelFlashControl.Width;
                bgBoxFlashOff.Height = (bgPanelFlashControl.Height - 2 * gFlash) / gFlash;
                bgBoxFlashOff.Top = 0;
                bgBoxFlashOff.Left = 0;


                bgBoxFlashOn.Width = bgBoxFlashOff.Width;
                bgBoxFlashOn.Height = bgBoxFlashOff.Height;
                bgBoxFlashOn.Top = bgBoxFlashOff.Bottom + 2;
                bgBoxFlashOn.Left = 0;

                bgBoxFillFlash.Width = bgBoxFlashOff.Width;
                bgBoxFillFlash.Height = bgBoxFlashOff.Height;
                bgBoxFillFlash.Top = bgBoxFlashOn.Bottom + 2;
                bgBoxFillFlash.Left = 0;

                bgPanelFlashControl.Left = bgPanelMainCamera.Left + bgBoxMainFlashLight.Left;
                bgPanelFlashControl.Top = bgPanelMainCamera.Top + bgBoxMainFlashLight.Top;
            }
        }

        private void FormCameraFullScreen_Load(object sender, EventArgs e)
        {
            FormCameraFullScreen_Resize();
            bgPanelGroup.SendUnselected(null);
            bgPanelMainCamera.Visible = true;
            CameraReload(1);
        }
        private void FormCameraFullScreen_FormClosed(object sender, FormClosedEventArgs e)
        {
            FangtecCameraDLL.ALC_UnInitialization();
            if (cam != null)
            {
                cam.Dispose();
            }
            base.Dispose();
        }

        private IntPtr m_ip = IntPtr.Zero;

        private void InitializeAttribute(HotTabRegistry registry)
        {
            GlobalVariable.DebugMessage("draleren", "InitializeAttribute start", GlobalVariable.bDebug);
            string temp = "";
            currentStatus = playmode.play;
            bgBoxMainFlashLight.Selected = false;

            currentFlashStatus = flashmode.flashOff;
            registryHandler = registry;

            string savepath = @"C:\Webcam";
            if (!registryHandler.RegistryRead("CameraVideoStored", ref temp))
            {
                registryHandler.RegistryWrite("CameraVideoStored", savepath);
                if (!Directory.Exists(savepath))
                {
                    Directory.CreateDirectory(savepath);
                }
            }
            if (temp == @"C:\")
            {
                registryHandler.RegistryWrite("CameraVideoStored", savepath);
                if (!Directory.Exists(savepath))
                {
                    Directory.CreateDirectory(savepath);
                }
            }
            if (!registryHandler.RegistryRead("CameraPictureStored", ref temp))
            {
                registryHandler.RegistryWrite("CameraPictureStored", savepath);
                if (!Directory.Exists(savepath))
                {
                    Directory.CreateDirectory(savepath);
                }
            }
            if (temp == @"C:\")
            {
                registryHandler.RegistryWrite("CameraPictureStored", savepath);
                if (!Directory.Exists(savepath))
                {
                    Directory.CreateDirectory(savepath);
                }
            }

            InitializePicResolutionFirst();

            InitializePicQuality();
            GlobalVariable.DebugMessage("draleren", "InitializeAttribute end", GlobalVariable.bDebug);
        }

        private void InitializePicResolutionFirst()
        {
            string res = "";
            int camType;
            if (!registryHandler.RegistryRead("CameraPictureResolution", ref res))
            {
                camType = HotTabCamera.HotTabCameraGetDeviceId(VIDEODEVICE);
                if(camType == (int)HOTTAB_CAMERA.oCam_Camera || camType == (int)CameraDeviceIdList.AG3820A11_S1_3ND_V_1_0_RT || camType == (int)CameraDeviceIdList.AG3820A11_S1_3ND_V_1_0_RT_RIGHT || camType == (int)CameraDeviceIdList.AG3820A11_S1_3ND_V_1_1_RT)
                {
                    res = "1600 x 1200";
                }
                else
                {
                    res = "640 x 480";
                }
                registryHandler.RegistryWrite("CameraPictureResolution", res);
            }
            string[] picRes = res.Split('x');
            VIDEOWIDTH = int.Parse(picRes[0]);
            VIDEOHEIGHT = int.Parse(picRes[1]);
            InitializePicResolutionICON();
        }

        private void InitializePicResolution()
        {
            string res = "";
            if (!registryHandler.RegistryRead("CameraPictureResolution", ref res))
            {
                res = "640 x 480";
                registryHandler.RegistryWrite("CameraPictureResolution", res);
            }
            string[] picRes = res.Split('x');
            VIDEOWIDTH = int.Parse(picRes[0]);
            VIDEOHEIGHT = int.Parse(picRes[1]);
            InitializePicResolutionICON();
        }

        private void InitializePicResolutionICON()
        {
            if ((VIDEOWIDTH == 2592) && (VIDEOHEIGHT == 1944))
            {
                bgBoxMainResolution.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_2592x1944;
                bgBoxMainResolution.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_2592x1944;
            }
            else if ((VIDEOWIDTH == 1600) && (VIDEOHEIGHT == 1200))
            {
                bgBoxMainResolution.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_1600x1200;
                bgBoxMainResolution.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_1600x1200;
            }
            else if ((VIDEOWIDTH == 1024) && (VIDEOHEIGHT == 768))
            {
                bgBoxMainResolution.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_1024x768;
                bgBoxMainResolution.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_1024x768;
            }
            else
            {
                bgBoxMainResolution.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_640x480;
                bgBoxMainResolution.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_640x480;
            }
        }

        private void InitializePicQuality()
        {
            string picq = "";
            int q = 80;
            if (!registryHandler.RegistryRead("CameraPictureQuality", ref picq))
            {
                picq = "High";
                registryHandler.RegistryWrite("CameraPictureQuality", picq);
            }

            if (picq == "Low")
            {
                q = 30;
            }
            else if (picq == "Medium")
            {
                q = 50;
            }
            else if (picq == "High")
            {
                q = 80;
            }
            else if (picq == "Best")
            {
                q = 100;
            }
            else
            {
                q = 80;
            }
            cbPicQuality.Text = picq;
            VIDEOQUALITY = q;
        }

        public static void CameraReload(int sec)
        {
            CameraReloadSecond = sec;
        }

        private void InitializeCameraDevice()
        {
            FormCameraFullScreen_Resize();

            // camera setting
            if (InitializeCameraDeviceSetting())
            {
                bSnapshotAllow = true;
            }
            else
            {
                FormMain.IsInitializingCamera = false;
            }
        }

        private bool InitializeCameraDeviceSetting()
        {
            GlobalVariable.DebugMessage("draleren", "InitializeCameraDeviceSetting start", GlobalVariable.bDebug);
            bool ret = false;
            try
            {
                if (cam != null)
                {
                    cam.Dispose();
                }
                cam = new HotTabCamera(VIDEODEVICE, VIDEOWIDTH, VIDEOHEIGHT, VIDEOBITSPERPIXEL, panelReview);
                ret = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Initialize Camera Error");
                ret = false;
            }

            if((ret == false) && (FormMain.IsWin8 == false) && (VIDEOWIDTH == 2592) && (VIDEOHEIGHT == 1944))
            {
                CheckDecoder();
            }

            GlobalVariable.DebugMessage("draleren", "InitializeCameraDeviceSetting end", GlobalVariable.bDebug);
            return ret;
        }


        private string Getname()
        {
            string temp = DateTime.Now.Year.ToString();
            temp = temp + DateTime.Now.Month.ToString().PadLeft(2, '0');
            temp = temp + DateTime.Now.Day.ToString().PadLeft(2, '0');
            temp = temp + DateTime.Now.Hour.ToString().PadLeft(2, '0');
            temp = temp + DateTime.Now.Minute.ToString().PadLeft(2, '0');
            temp = temp + DateTime.Now.Second.ToString().PadLeft(2, '0');
            temp = temp + DateTime.Now.Millisecond.ToString().PadLeft(2, '0');

            return (temp);
        }

        private void ApplyCameraStateChange()
        {
            currentFlashStatus = flashmode.flashOff;
            bgBoxMainFlashLight.Selected = true;
            bgBoxMainFlashLight.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_OFF_2;
            bgSnapshotOff_CheckFlash();
        }

        private void FormCameraFullScreen_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void bgPanelCamera_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void FlashOn()
        {
            if (cam == null)
            {
                return;
            }
            if (GlobalVariable.FlashControlType == 1)
            {
                cam.Flash(1);
            }
            else if (GlobalVariable.FlashControlType == 2)
            {
#if !USE_SAFE_HOTTAB_WMI
                HotTabDLL.WinIO_WebcamFlashOn();
#endif
            }
            else if (GlobalVariable.FlashControlType == 3)
            {
#if !USE_SAFE_HOTTAB_WMI
                HotTabDLL.WinIO_WebcamFlashOn();
#endif
                cam.Flash(1);
            }
        }

        private void FlashOff()
        {
            if (cam == null)
            {
                return;
            }
            if (GlobalVariable.FlashControlType == 1)
            {
                cam.Flash(0);
            }
            else if (GlobalVariable.FlashControlType == 2)
            {
#if !USE_SAFE_HOTTAB_WMI
                HotTabDLL.WinIO_WebcamFlashOff();
#endif
            }
            else if (GlobalVariable.FlashControlType == 3)
            {
#if !USE_SAFE_HOTTAB_WMI
                HotTabDLL.WinIO_WebcamFlashOff();
#endif
                cam.Flash(0);
            }
        }

        private static void FlashForceOff()
        {
            if (GlobalVariable.FlashControlType == 1)
            {
                FangtecCameraDLL.Flash(0);
            }
            else if (GlobalVariable.FlashControlType == 2)
            {
#if !USE_SAFE_HOTTAB_WMI
                HotTabDLL.WinIO_WebcamFlashOff();
#endif
            }
            else if (GlobalVariable.FlashControlType == 3)
            {
#if !USE_SAFE_HOTTAB_WMI
                HotTabDLL.WinIO_WebcamFlashOff();
#endif
                FangtecCameraDLL.Flash(0);
            }
        }

        private void bgSnapshotOn_CheckFlash()
        {
            switch (currentFlashStatus)
            {
                case flashmode.flashOn:
                case flashmode.photoflash:
                    FlashOn();
                    Thread.Sleep(800);
                    break;
                case flashmode.flashOff:
                    FlashOff();
                    break;
                default:
                    break;
            }
        }

        private void bgSnapshotOff_CheckFlash()
        {
            switch (currentFlashStatus)
            {
                case flashmode.flashOn:
                    FlashOn();
                    break;
                case flashmode.flashOff:
                case flashmode.photoflash:
                    FlashOff();
                    break;
                default:
                    break;
            }
        }

        public void bgBoxSnapshot_Click(object sender, EventArgs e)
        {
            GlobalVariable.DebugMessage("draleren", "bgBoxSnapshot_Click", GlobalVariable.bDebug);

            bgPanelResolution.Visible = false;
            bgPanelFlashControl.Visible = false;
            if (currentStatus == playmode.stop)
            {
                RecordFunction2();
                return;
            }

            if (currentStatus == playmode.record)
            {
                RecordFunction2();
                return;
            }

            if (currentStatus == playmode.preview)
            {
                return;
            }

            if (bSnapshotAllow == false)
            {
                return;
            }

            string picturestored = "";

            registryHandler.RegistryRead("CameraPictureStored", ref picturestored);
            pictureName = picturestored + "\\" + Getname() + ".jpg";
            bgBoxMainSnapshot.Selected = true;

            if (Directory.Exists(picturestored) == false)
            {
                try
                {
                    Directory.CreateDirectory(picturestored);
                }
                catch(Exception ex)
                {
                    MessageBox.Show("Picture Save Folder Error:" + ex.Message);
                    bgBoxMainSnapshot.Selected = false;
                    return;
                }
            }

            if (cam != null)
            {
                Cursor.Current = Cursors.WaitCursor;

                if (m_ip != IntPtr.Zero)
                {
                    Marshal.FreeCoTaskMem(m_ip);
                    m_ip = IntPtr.Zero;
                }

                bgSnapshotOn_CheckFlash();

                // get frame
                m_ip = cam.Click();

                if (m_ip == IntPtr.Zero)
                {
                    Cursor.Current = Cursors.Default;

                    bgSnapshotOff_CheckFlash();
                    bgBoxMainSnapshot.Selected = false;
                    MessageBox.Show("Error to get picture", "Warning");
                    return;
                }

                Bitmap b = new Bitmap(cam.Width, cam.Height, cam.Stride, System.Drawing.Imaging.PixelFormat.Format24bppRgb, m_ip);
                b.RotateFlip(RotateFlipType.Rotate180FlipX);
                if (pictureBoxPreviewICON.Image != null)
                {
                    pictureBoxPreviewICON.Image.Dispose();
                }
                pictureBoxPreviewICON.Image = b;

                cam.CurrentImage = b;

                ImageCut(b, 0, FormCameraFullScreen.pictureName);

                Cursor.Current = Cursors.Default;

                bgSnapshotOff_CheckFlash();
                GlobalVariable.DebugMessage("draleren", "bgBoxSnapshot_Click mid", GlobalVariable.bDebug);
            }
            bgBoxMainSnapshot.Selected = false;
            GlobalVariable.DebugMessage("draleren", "bgBoxSnapshot_Click end", GlobalVariable.bDebug);
        }

        private static ImageCodecInfo GetEncoderInfo(String mimeType)
        {
            int j;
            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
            for (j = 0; j < encoders.Length; ++j)
            {
                if (encoders[j].MimeType == mimeType)
                    return encoders[j];
            }
            return null;
        }
        private void bgBoxFlashLight_Click(object sender, EventArgs e)
        {
            bgPanelResolution.Visible = false;
            bgPanelFlashControl.Visible = false;
            if (currentStatus == playmode.preview)
            {
                this.panelReview.Visible = true;
                this.pictureBoxPreview.Visible = false;
                bgPanelSnapshot.Visible = true;
                bgBoxMainResolution.Visible = true;
                bgBoxMainExit.Visible = true;
                bgBoxMainSetting.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraSetting2;
                bgBoxMainSetting.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraSetting2;
                bgBoxMainFlashLight.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_OFF_2;
                bgBoxMainFlashLight.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_OFF_2;
                if (File.Exists(FormCameraFullScreen.pictureName) == false)
                {
                    pictureBoxPreviewICON.Image = null;
                }
                currentStatus = playmode.play;
                return;
            }
            if (currentStatus == playmode.setting)
            {
                return;
            }
            if (cam == null)
            {
                return;
            }

            bgPanelMainCamera_SizeChanged(null, null);
            bgPanelFlashControl_SizeChanged(null, null);
            bgPanelFlashControl.Visible = true;
            
        }
        private void InitializePicStored()
        {
            string picturestored = "";
            registryHandler.RegistryRead("CameraPictureStored", ref picturestored);
            picpath.Text = picturestored;
        }
        private void InitializeVideoStored()
        {
            string videostored = "";
            registryHandler.RegistryRead("CameraVideoStored", ref videostored);
            videopath.Text = videostored;
        }
        private void bgBoxSetting_Click(object sender, EventArgs e)
        {
            bgPanelResolution.Visible = false;
            bgPanelFlashControl.Visible = false;
            if (currentStatus == playmode.preview)
            {
                if (bitmap != null)
                {
                    bitmap.Dispose();
                }
                if(File.Exists(FormCameraFullScreen.pictureName))
                {
                    File.Delete(FormCameraFullScreen.pictureName);
                }
                this.panelReview.Visible = true;
                this.pictureBoxPreview.Visible = false;
                bgPanelSnapshot.Visible = true;
                bgBoxMainResolution.Visible = true;
                bgBoxMainExit.Visible = true;
                this.pictureBoxPreview.Image = null;
                pictureBoxPreviewICON.Image = null;
                bgBoxMainSetting.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraSetting2;
                bgBoxMainSetting.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraSetting2;
                bgBoxMainFlashLight.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_OFF_2;
                bgBoxMainFlashLight.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_OFF_2;
                currentStatus = playmode.play;
                return;
            }
            if (currentStatus == playmode.play || currentStatus == playmode.setting)
            {
                if (currentStatus == playmode.setting)
                {
                    panelSetting.Visible = false;
                    bgPanelSnapshot.Visible = true;
                    currentStatus = playmode.play;
                    InitializePicStored();
                    InitializeVideoStored();
                    InitializePicQuality();
                    if (InitializeCameraDeviceSetting())
                    {
                        bSnapshotAllow = true;
                    }
                    else
                    {
                        FormMain.IsInitializingCamera = false;
                        bSnapshotAllow = false;
                    }
                }
                else
                {
                    bSnapshotAllow = false;
                    if (cam != null)
                    {
                        cam.Dispose();
                    }
                    currentFlashStatus = flashmode.flashOff;
                    bgBoxMainFlashLight.Selected = true;
                    bgBoxMainFlashLight.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_OFF_2;
                    bgSnapshotOff_CheckFlash();
                    panelSetting.Visible = true;
                    bgPanelSnapshot.Visible = false;
                    currentStatus = playmode.setting;
                    InitializePicStored();
                    InitializeVideoStored();
                    InitializePicQuality();
                }
            }
        }

        private void bgBoxExit_Click(object sender, EventArgs e)
        {
            bgPanelResolution.Visible = false;
            bgPanelFlashControl.Visible = false;
            currentFlashStatus = flashmode.flashOff;
            bgBoxMainFlashLight.Selected = true;
            bgBoxMainFlashLight.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_OFF_2;
            bgSnapshotOff_CheckFlash();
            FormMain.IsInitializingCamera = false;
#if !USE_SAFE_HOTTAB_WMI
            if(GlobalVariable.DeviceSupport.RotationLock)
            {
                if(bRotationLockEnable)
                {
                    HotTabDLL.WinIO_SetRotationLock(1);
                }
                else
                {
                    HotTabDLL.WinIO_SetRotationLock(0);
                }
            }
#endif
            base.Close();
        }

        private void bgBoxExit_MouseEnter(object sender, EventArgs e)
        {
            ((BGBox)sender).Selected = true;
        }

        private void bgBoxExit_MouseLeave(object sender, EventArgs e)
        {
            ((BGBox)sender).Selected = false;
        }

        private void CameraReloadTimer_Tick(object sender, EventArgs e)
        {
            if (CameraReloadSecond > 0)
            {
                CameraReloadSecond--;
                if (CameraReloadSecond == 0)
                {
                    string temp = "";
                    HotTabRegistry registry = new HotTabRegistry();
                    if (registry.RegistryRead("RotationState", ref temp))
                    {
                        uint rotationstate = (System.Convert.ToUInt32(temp) + 1);
                        if ((GlobalVariable.CameraForceOrientation != 0) && (GlobalVariable.CameraForceOrientation != rotationstate))
                        {
                            MessageBox.Show("This screen resolution is unsupported.\nCamera program will be closed.","Warning");
                            this.bgBoxExit_Click(null, null);
                            return;
                        }
                        InitializeCameraDevice();
                    }
                    else
                    {
                        InitializeCameraDevice();
                    }
                }
            }
        }

        /// <summary>
        /// Image clip
        /// </summary>
        /// <param name="im">Original image</param>
        /// <param name="type">0: full width, 1: 3/4 of the width, 2: 9/16 of the width</param>
        /// <param name="path">New image save path</param>
        private void ImageCut(Image im, int type, string path)
        {
            Bitmap objBitmap = new Bitmap(im);
            Graphics g = Graphics.FromImage(objBitmap);

            float oldFilewidth = objBitmap.Width;
            int oldFileheight = objBitmap.Height;

            int cutWidth = 0;
            if (type == 1)
            {
                cutWidth = System.Convert.ToInt32((oldFilewidth / 8f) * 6f);
            }
            else if (type == 2)
            {
                cutWidth = System.Convert.ToInt32((oldFilewidth) * 0.5625);
            }
            else
            {
                cutWidth = System.Convert.ToInt32(oldFilewidth);
            }
            Bitmap objBitmapLit = new Bitmap(cutWidth, oldFileheight);
            Graphics gr = Graphics.FromImage(objBitmapLit);



            cutWidth = 0;
            if (type == 1)
            {
                cutWidth = System.Convert.ToInt32((oldFilewidth / 8f));
            }
            else if (type == 2)
            {
                cutWidth = System.Convert.ToInt32((oldFilewidth - (oldFilewidth * 0.5625)) / 2.0);
            }
            else
            {
                cutWidth = 0;
            }

            RectangleF originalRectangle = new RectangleF(0, 0, oldFilewidth, oldFileheight);
            RectangleF cutRectangle = new RectangleF(cutWidth, 0, oldFilewidth, oldFileheight);
            gr.DrawImage(im, originalRectangle, cutRectangle, GraphicsUnit.Pixel);
            myEncoderParameters = new EncoderParameters(1);
            myImageCodecInfo = FormCameraFullScreen.GetEncoderInfo("image/jpeg");
            myEncoder = System.Drawing.Imaging.Encoder.Quality;
            myEncoderParameter = new EncoderParameter(myEncoder, (long)VIDEOQUALITY);
            myEncoderParameters.Param[0] = myEncoderParameter;
            try
            {
                objBitmapLit.Save(path, myImageCodecInfo, myEncoderParameters);
            }
            finally
            {
                g.Dispose();
                gr.Dispose();
                objBitmap.Dispose();
                objBitmapLit.Dispose();
            }
        }

        private void bgBoxFolderOpen_Click(object sender, EventArgs e)
        {
            string folder = "";
            bgPanelResolution.Visible = false;
            bgPanelFlashControl.Visible = false;
            if (currentStatus == playmode.play)
            {
                registryHandler.RegistryRead("CameraPictureStored", ref folder);
            }
            else
            {
                registryHandler.RegistryRead("CameraVideoStored", ref folder);
            }
            Process.Start(folder);
        }

        private void bgBoxCameraSwitch_Click(object sender, EventArgs e)
        {
            bgPanelResolution.Visible = false;
            bgPanelFlashControl.Visible = false;
            if (currentStatus == playmode.play)
            {
                gFlash = 2;
                currentFlashStatus = flashmode.flashOff;
                bgBoxMainFlashLight.Selected = true;
                bgBoxMainFlashLight.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_OFF_2;
                bgSnapshotOff_CheckFlash();
                pictureBoxPreviewICON.Visible = false;
                this.RecordFunction2();
            }
            else
            {
                gFlash = 3;
                pictureBoxPreviewICON.Visible = true;
                bgBoxMainSnapshot.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraPicture2;
                bgBoxMainSnapshot.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraPicture2;
                bgBoxCameraSwitch.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_Camera_to_Video;
                bgBoxCameraSwitch.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_Camera_to_Video;
                bgBoxMainSetting.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraSetting2;
                bgBoxMainSetting.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraSetting2;
                if (currentStatus == playmode.record)
                {
                    RecordFunction();
                }
                InitializePicResolutionICON();      
                currentStatus = playmode.play;
            }
        }

        private void RecordFunction2()
        {
            switch (currentStatus)
            {
                case playmode.play:
                    bgBoxMainSnapshot.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraVideoStop;
                    bgBoxMainSnapshot.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraVideoStop;
                    bgBoxCameraSwitch.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_Video_to_Camera;
                    bgBoxCameraSwitch.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_Video_to_Camera;
                    bgBoxMainResolution.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_640x480_Disable;
                    bgBoxMainResolution.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_640x480_Disable;
                    bgBoxMainSetting.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraSetting2_Disable;
                    bgBoxMainSetting.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraSetting2_Disable;
                    currentStatus = playmode.stop;
                    break;
                case playmode.record:
                    bgBoxMainSnapshot.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraVideoStop;
                    bgBoxMainSnapshot.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraVideoStop;
                    RecordFunction();
                    break;
                case playmode.stop:
                    bgBoxMainSnapshot.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraVideoStart;
                    bgBoxMainSnapshot.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraVideoStart;
                    RecordFunction();
                    break;
                default:
                    break;
            }
        }

        private void RecordFunction()
        {
            if (cam == null)
            {
                return;
            }

            if (cam != null)
            {
                cam.Dispose();
            }

            if (FormMain.IsInitializingCamera == true)
            {
                return;
            }

            uint result = 0;
            string videostored = "";
            Cursor.Current = Cursors.WaitCursor;
            FormMain.IsInitializingCamera = true;
            switch (currentStatus)
            {
                case playmode.empty:
                case playmode.play:
                case playmode.stop:
                    FlashOff();
                    
#if !USE_SAFE_HOTTAB_WMI
                    HotTabDLL.InitFilterGraph(panelReview.Handle, 0);

                    registryHandler.RegistryRead("CameraVideoStored", ref videostored);
                    if (Directory.Exists(videostored) == false)
                    {
                        try
                        {
                            Directory.CreateDirectory(videostored);
                        }
                        catch(Exception ex)
                        {
                            MessageBox.Show("Video Save Folder Error:" + ex.Message);
                        }
                    }


                    try
                    {
                        HotTabDLL.Sleep(200);
                        result = HotTabDLL.VideoRecordStart(videostored + "\\" + Getname() + ".wmv");
                    }
                    catch (Exception e)
					{
						MessageBox.Show(e.Message, "Video record start error");
						currentStatus = playmode.record;
						break;
					}

					if (0 != result)
					{
						MessageBox.Show("Video record start error, please restart it");
					}
#endif
                    currentStatus = playmode.record;
                    break;
                case playmode.record:
                    try
                    {
#if !USE_SAFE_HOTTAB_WMI
                        result = HotTabDLL.VideoRecordStop();
                        HotTabDLL.Sleep(200);
#endif
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message, "Video record stop error");
                        currentStatus = playmode.play;
                        break;
                    }
                    
                    if (0 != result)
					{
						MessageBox.Show("Video record stop error, please restart it");
					}
                    FlashOff();

#if !USE_SAFE_HOTTAB_WMI
                    HotTabDLL.DeinitFilterGraph();
#endif
					InitializeCameraDeviceSetting();
                    currentStatus = playmode.stop;
                    break;
                default:
                    break;
            }
            FormMain.IsInitializingCamera = false;
			ApplyCameraStateChange();
			Cursor.Current = Cursors.Default;
        }

        private void bgBoxMainResolution_Click(object sender, EventArgs e)
        {
            if (currentStatus == playmode.play)
            {
                int type = HotTabCamera.HotTabCameraGetDeviceId(VIDEODEVICE);
                if(type == (int)HOTTAB_CAMERA.oCam_Camera)
                {
                    gResolution = 4;
                    bgPanelMainCamera_SizeChanged(null, null);
                    bgPanelResolution_SizeChanged(null, null);
                    bgBoxResolution2592x1944.Visible = true;
                }
                else
                {
                    gResolution = 3;
                    bgPanelMainCamera_SizeChanged(null, null);
                    bgPanelResolution_SizeChanged(null, null);
                    bgBoxResolution2592x1944.Visible = false;
                }
                bgPanelResolution.Visible = true;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (picpath.Text.ToUpper() == @"C:\" || picpath.Text.ToUpper() == "C:")
            {
                MessageBox.Show(@"C:\ may protect by windows, please select another folder.");
                picpath.Text = @"C:\Webcam";
                return;
            }
            if (videopath.Text.ToUpper() == @"C:\" || videopath.Text.ToUpper() == "C:")
            {
                MessageBox.Show(@"C:\ may protect by windows, please select another folder.");
                videopath.Text = @"C:\Webcam";
                return;
            }

            if (Directory.Exists(picpath.Text) == false)
            {
                if (picpath.Text.IndexOf(':') >= 0) //Absolute path
                {
                    try
                    {
                        Directory.CreateDirectory(picpath.Text);
                    }
                    catch(Exception ex)
                    {
                        MessageBox.Show("Picture Save Folder Error:" + ex.Message);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Picture Save Folder Error:Could not find a part of the path.");
                    return;
                }
            }
            if (Directory.Exists(videopath.Text) == false)
            {
                if (videopath.Text.IndexOf(':') >= 0) //Absolute path
                {
                    try
                    {
                        Directory.CreateDirectory(videopath.Text);
                    }
                    catch(Exception ex)
                    {
                        MessageBox.Show("Video Save Folder Error:" + ex.Message);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Video Save Folder Error:Could not find a part of the path.");
                    return;
                }
            }
            registryHandler.RegistryWrite("CameraPictureStored", picpath.Text);
            registryHandler.RegistryWrite("CameraVideoStored", videopath.Text);
            registryHandler.RegistryWrite("CameraPictureQuality", cbPicQuality.Text);
            bgBoxSetting_Click(null, null);
        }

        private void buttonPictureStoredBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            if (folder.ShowDialog() == DialogResult.OK)
            {
                picpath.Text = folder.SelectedPath;
                if (picpath.Text == @"C:\")
                {
                    MessageBox.Show(@"C:\ may protect by windows, please select another folder.");
                    picpath.Text = @"C:\Webcam";
                    folder.SelectedPath = picpath.Text;
                }
            }
        }

        private void buttonVideoStoredBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            if (folder.ShowDialog() == DialogResult.OK)
            {
                videopath.Text = folder.SelectedPath;
                if (videopath.Text == @"C:\")
                {
                    MessageBox.Show(@"C:\ may protect by windows, please select another folder.");
                    videopath.Text = @"C:\Webcam";
                    folder.SelectedPath = videopath.Text;
                }
            }
        }

        private void pictureBoxPreviewICON_Click(object sender, EventArgs e)
        {
            bgPanelResolution.Visible = false;
            bgPanelFlashControl.Visible = false;
            if (currentStatus == playmode.play && pictureBoxPreviewICON.Image != null)
            {
                currentFlashStatus = flashmode.flashOff;
                bgBoxMainFlashLight.Selected = true;
                bgBoxMainFlashLight.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_OFF_2;
                bgSnapshotOff_CheckFlash();

                 
                this.panelReview.Visible = false;
                this.pictureBoxPreview.Visible = true;
                bgPanelSnapshot.Visible = false;
                bgBoxMainResolution.Visible = false;
                bgBoxMainExit.Visible = false;
                this.pictureBoxPreview.Image = pictureBoxPreviewICON.Image;

                bgBoxMainSetting.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_Delete_2;
                bgBoxMainSetting.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_Delete_2;
                bgBoxMainFlashLight.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_Return_2;
                bgBoxMainFlashLight.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_Return_2;
                currentStatus = playmode.preview;
            }
        }

        private void bgBoxResolution640x480_Click(object sender, EventArgs e)
        {
            if (currentStatus == playmode.play && ResolutionSwitchSecond < 0)
            {
                registryHandler.RegistryWrite("CameraPictureResolution", "640 x 480");
                InitializePicResolution();

                ResolutionSwitchSecond = 2;
                // camera setting
                if (InitializeCameraDeviceSetting())
                {
                    bSnapshotAllow = true;
                }
                else
                {
                    FormMain.IsInitializingCamera = false;
                    bSnapshotAllow = false;
                }
                bgPanelResolution.Visible = false;
            }
        }

        private void bgBoxResolution1024x768_Click(object sender, EventArgs e)
        {
            if (currentStatus == playmode.play && ResolutionSwitchSecond < 0)
            {
                registryHandler.RegistryWrite("CameraPictureResolution", "1024 x 768");
                InitializePicResolution();

                ResolutionSwitchSecond = 2;
                // camera setting
                if (InitializeCameraDeviceSetting())
                {
                    bSnapshotAllow = true;
                }
                else
                {
                    FormMain.IsInitializingCamera = false;
                    bSnapshotAllow = false;
                }
                bgPanelResolution.Visible = false;
            }
        }

        private void bgBoxResolution1600x1200_Click(object sender, EventArgs e)
        {
            if (currentStatus == playmode.play && ResolutionSwitchSecond < 0)
            {
                registryHandler.RegistryWrite("CameraPictureResolution", "1600 x 1200");
                InitializePicResolution();

                ResolutionSwitchSecond = 2;
                // camera setting
                if (InitializeCameraDeviceSetting())
                {
                    bSnapshotAllow = true;
                }
                else
                {
                    FormMain.IsInitializingCamera = false;
                    bSnapshotAllow = false;
                }
                bgPanelResolution.Visible = false;
            }
        }

        private void bgBoxResolution2592x1944_Click(object sender, EventArgs e)
        {
            if (currentStatus == playmode.play && ResolutionSwitchSecond < 0)
            {
                registryHandler.RegistryWrite("CameraPictureResolution", "2592 x 1944");
                InitializePicResolution();

                ResolutionSwitchSecond = 2;
                // camera setting
                if (InitializeCameraDeviceSetting())
                {
                    bSnapshotAllow = true;
                }
                else
                {
                    FormMain.IsInitializingCamera = false;
                    bSnapshotAllow = false;
                }
                bgPanelResolution.Visible = false;
            }
        }
        
        private void CheckDecoder()
        {
            GlobalVariable.DebugMessage("draleren", "CheckDecoder start", GlobalVariable.bDebug);
            bool found = false;
            List<string> list = HotTabCamera.GetListDecoder();
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i] == "LAV Video Decoder")
                {
                    found = true;
                    break;
                }
            }
            if (found == false)
            {
                if (MessageBox.Show("Decoder not installed.\n\nPlease download and install from the following link:\nhttps://code.google.com/p/lavfilters/downloads/detail?name=LAVFilters-0.51.3.exe&can=2&q=\n\nClick \"Yes\" connect to the download page.", "Warning Message", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    string download_app = "https://code.google.com/p/lavfilters/downloads/detail?name=LAVFilters-0.51.3.exe&can=2&q=";
                    try
                    {
                        System.Diagnostics.Process.Start(download_app);
                    }
                    catch (System.ComponentModel.Win32Exception eb)
                    {
                        MessageBox.Show(eb.Message);
                    }
                }
            }
            GlobalVariable.DebugMessage("draleren", "CheckDecoder end", GlobalVariable.bDebug);
        }

        private void FormCameraFullScreen_MouseClick(object sender, MouseEventArgs e)
        {
            bgPanelResolution.Visible = false;
            bgPanelFlashControl.Visible = false;
        }

        private void bgPanelMainCamera_MouseClick(object sender, MouseEventArgs e)
        {
            bgPanelResolution.Visible = false;
            bgPanelFlashControl.Visible = false;
        }

        private void bgPanelSnapshot_MouseClick(object sender, MouseEventArgs e)
        {
            bgPanelResolution.Visible = false;
            bgPanelFlashControl.Visible = false;
        }

        private void panelReview_MouseDown(object sender, MouseEventArgs e)
        {
            bgPanelResolution.Visible = false;
            bgPanelFlashControl.Visible = false;
        }

        private void ResolutionSwitchTimer_Tick(object sender, EventArgs e)
        {
            if (ResolutionSwitchSecond > 0)
            {
                ResolutionSwitchSecond--;
                if (ResolutionSwitchSecond == 0)
                {
                    ResolutionSwitchSecond = -1;
                }
            }
        }

        private void bgBoxFlashOff_Click(object sender, EventArgs e)
        {
            currentFlashStatus = flashmode.flashOff;
            switch (currentFlashStatus)
            {
                case flashmode.flashOff:
                    bgBoxMainFlashLight.Selected = true;
                    bgBoxMainFlashLight.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_OFF_2;
                    bgSnapshotOff_CheckFlash();
                    break;
                case flashmode.flashOn:
                    bgBoxMainFlashLight.Selected = true;
                    bgBoxMainFlashLight.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_ON_2;
                    bgSnapshotOn_CheckFlash();
                    break;
                case flashmode.photoflash:
                    bgBoxMainFlashLight.Selected = true;
                    bgBoxMainFlashLight.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_PhotoLight_2;
                    bgSnapshotOff_CheckFlash();
                    break;
            }
            bgPanelFlashControl.Visible = false;
        }

        private void bgBoxFlashOn_Click(object sender, EventArgs e)
        {
            currentFlashStatus = flashmode.flashOn;
            switch (currentFlashStatus)
            {
                case flashmode.flashOff:
                    bgBoxMainFlashLight.Selected = true;
                    bgBoxMainFlashLight.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_OFF_2;
                    bgSnapshotOff_CheckFlash();
                    break;
                case flashmode.flashOn:
                    bgBoxMainFlashLight.Selected = true;
                    bgBoxMainFlashLight.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_ON_2;
                    bgSnapshotOn_CheckFlash();
                    break;
                case flashmode.photoflash:
                    bgBoxMainFlashLight.Selected = true;
                    bgBoxMainFlashLight.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_PhotoLight_2;
                    bgSnapshotOff_CheckFlash();
                    break;
            }
            bgPanelFlashControl.Visible = false;
        }

        private void bgBoxFillFlash_Click(object sender, EventArgs e)
        {
            currentFlashStatus = flashmode.photoflash;
            switch (currentFlashStatus)
            {
                case flashmode.flashOff:
                    bgBoxMainFlashLight.Selected = true;
                    bgBoxMainFlashLight.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_OFF_2;
                    bgSnapshotOff_CheckFlash();
                    break;
                case flashmode.flashOn:
                    bgBoxMainFlashLight.Selected = true;
                    bgBoxMainFlashLight.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_ON_2;
                    bgSnapshotOn_CheckFlash();
                    break;
                case flashmode.photoflash:
                    bgBoxMainFlashLight.Selected = true;
                    bgBoxMainFlashLight.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_PhotoLight_2;
                    bgSnapshotOff_CheckFlash();
                    break;
            }
            bgPanelFlashControl.Visible = false;
        }
    }
}
