/*
 * Hosts a camera window that previews a video device in panelReview, takes JPEG snapshots and
 * records WMV video through native wrapper calls. SwitchFormCamera opens the single static
 * instance or tears it down. The constructor reads devices and registry settings, and Load arms
 * CameraReloadTimer so that its first tick builds the HotTabCamera preview. The snapshot, record,
 * flash, setting and camera-switch handlers each release cam or rebuild it through
 * InitializeCameraDeviceSetting. The static flags bSnapshotAllow, FormMain.IsInitializingCamera
 * and CameraClickSecond decide when clicks are accepted. GlobalVariable.FlashControlType picks the
 * flash hardware on each call, and CameraFlashStatus keeps its starting value so it can be
 * restored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using GUIComponentLib;
using HotTab.Properties;
using GlobalVar;
using System.Diagnostics;
using System.IO;
using System.Management;
using DirectShowLib;

namespace HotTab {
	/// <summary>
	/// Description of FormCamera.
	/// </summary>
	public class FormCamera : BGForm
	{
		#region declaration
		/// <summary>
		/// Window message and hit-test codes. The two MouseDown handlers send WM_NCLBUTTONDOWN with
		/// HT_CAPTION, so a press on the form or on a toolbar panel starts a window drag.
		/// </summary>
		private const int WM_NCLBUTTONDOWN = 0xA1;
		private const int WM_LBUTTONDOWN = 513;
		private const int WM_NCHITTEST = 0x84;
		private const int HT_CAPTION = 0x2;
		private const int HT_CLIENT = 0x1;
		/// <summary>
		/// Bit depth passed to every HotTabCamera built here. Snapshot bitmaps are read back as
		/// Format24bppRgb, so the two values must match.
		/// </summary>
		private const int VIDEOBITSPERPIXEL = 24;
		private IContainer components;
		private BGBox bgBoxMainRecord;
		public BGBox bgBoxMainSnapshot;
		private BGBox bgBoxMainFlashLight;
		private BGBox bgBoxMainExit;
		private Panel panelReview;
		/// <summary>
		/// Static gate for snapshot and record clicks. It is cleared while a camera is being
		/// rebuilt or a dialog holds the device, and set again only after HotTabCamera construction
		/// succeeds.
		/// </summary>
		public static bool bSnapshotAllow = false;
		private BGBox bgBoxMainSetting;
		private BGPanel bgPanelMainCamera;
		private BGPanel bgPanelRecord;
		private BGBox bgBoxRecordReturn;
		private BGBox bgBoxRecordFlashLight;
		private BGPanelGroup bgPanelGroup;
		/// <summary>
		/// Seconds left before a modeless preview closes. timer_HidePreview counts it down once per
		/// 1000 ms tick.
		/// </summary>
		public static int PreviewSecond = -1;
		private System.Windows.Forms.Timer timer_HidePreview;
		private System.Windows.Forms.Timer CameraReloadTimer;
		/// <summary>
		/// Countdown read by CameraReloadTimer. A positive value set through CameraReload delays
		/// building the camera by that many ticks, and -1 leaves the timer idle.
		/// </summary>
		private static int CameraReloadSecond = -1;
		private BGBox bgBoxMainCameraSwitch;
		private ComboBox comboBoxVideoInputList;
		/// <summary>
		/// Holds the bitmap shown by a modeless preview, so the snapshot handler does not dispose
		/// it while the preview still draws it.
		/// </summary>
		public static Bitmap bitmap = null;
		private System.Windows.Forms.Timer CameraClickTimer;
		/// <summary>
		/// Flash mode chosen by the user. It is applied to hardware around snapshots by the two
		/// CheckFlash helpers.
		/// </summary>
		private flashmode currentFlashStatus;
		/// <summary>
		/// Snapshot cooldown, set to 15 after each capture attempt and after the settings dialog.
		/// CameraClickTimer sets no Interval, so it keeps the Windows Forms default of 100 ms,
		/// which makes 15 about 1.5 seconds.
		/// </summary>
		private static int CameraClickSecond = -1;
		/// <summary>
		/// Rotation-lock state captured before SwitchFormCamera forces the lock on. The close path
		/// and bgBoxExit_Click restore it.
		/// </summary>
		private static bool bRotationLockEnable = false;
		/// <summary>
		/// Copy of GlobalVariable.FlashControlType taken at construction. Switching to the front
		/// camera sets the global to 0, and this copy puts the original value back.
		/// </summary>
		private static UInt32 CameraFlashStatus = 0;
		/// <summary>
		/// VIDEODEVICE is the device index in use. The back and front indexes come from name
		/// matching in InitVideoInput and stay 0 when no name matches.
		/// </summary>
		private int VIDEODEVICE;
		private int VIDEO_BACK_DEVICE;
		private int VIDEO_FRONT_DEVICE;
		/// <summary>
		/// Capture size and JPEG quality stay at these values only until the registry is read in
		/// InitializeAttribute.
		/// </summary>
		private int VIDEOWIDTH = 640;
		private int VIDEOHEIGHT = 480;
		private int VIDEOQUALITY = 80;
		private bool isTurnOnCameraFlash;
		/// <summary>
		/// True only when distinct back and front devices were found. It also selects the V1
		/// filter-graph and recording calls, which take a device index.
		/// </summary>
		private static bool bCameraSwitchFlag = false;
		/// <summary>
		/// Recording state shared with the toolbars: record shows bgPanelRecord, and every other
		/// value shows the main panel.
		/// </summary>
		public static playmode currentStatus;
		private HotTabRegistry registryHandler;
	    private Preview pre;
		private HotTabCamera cam;
		/// <summary>
		/// Frame buffer returned by cam.Click(). The snapshot bitmap is built directly over this
		/// memory, so it is freed only at the start of the next snapshot.
		/// </summary>
		private IntPtr m_ip = IntPtr.Zero;
		public static string pictureName;
		private ImageCodecInfo myImageCodecInfo;
		private System.Drawing.Imaging.Encoder myEncoder;
		private EncoderParameter myEncoderParameter;
		private EncoderParameters myEncoderParameters;
	    /// <summary>
	    /// The single live instance. SwitchFormCamera creates it when it is null, and Dispose sets
	    /// it back to null.
	    /// </summary>
	    public static FormCamera formCamera = null;
		#endregion

		#region initialize
		/// <summary>
		/// Dispose the object and all the others.
		/// </summary>
		protected override void Dispose(bool disposing)
		{		    
            // Turns off the WinIO-driven flash (control types 2 and 3) and tears down the
            // recording filter graph before the form goes. Any exception there is swallowed, so
            // base disposal still runs.
            try
            {
		        if (GlobalVariable.FlashControlType == 2 || GlobalVariable.FlashControlType == 3)
		        {
		            HotTabDLL.WinIO_WebcamFlashOff();
		        }
		        HotTabDLL.DeinitFilterGraph();
		    }
		    catch
		    {
                
		    }
		    // Clearing the static lets SwitchFormCamera return null after a close. Handlers that
		    // test formCamera after a modal dialog then skip reinitialisation.
		    formCamera = null;
            
		    if (disposing && (components != null)) {
				components.Dispose();
			}
		    
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Designer layout. A 460x400 client area holds two 460x55 toolbars (main and record)
		/// stacked at the top, above the 460x345 preview panel. The record toolbar's return box is
		/// wired to bgBoxRecord_Click, so pressing it stops a recording. Both flash boxes share
		/// bgBoxFlashLight_Click. CameraReloadTimer and CameraClickTimer start enabled.
		/// </summary>
		void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HotTab.FormCamera));
            this.panelReview = new System.Windows.Forms.Panel();
            this.comboBoxVideoInputList = new System.Windows.Forms.ComboBox();
            this.bgPanelGroup = new GUIComponentLib.BGPanelGroup();
            this.timer_HidePreview = new System.Windows.Forms.Timer(this.components);
            this.bgPanelRecord = new GUIComponentLib.BGPanel();
            this.bgBoxRecordFlashLight = new GUIComponentLib.BGBox();
            this.bgBoxRecordReturn = new GUIComponentLib.BGBox();
            this.bgPanelMainCamera = new GUIComponentLib.BGPanel();
            this.bgBoxMainCameraSwitch = new GUIComponentLib.BGBox();
            this.bgBoxMainExit = new GUIComponentLib.BGBox();
            this.bgBoxMainSetting = new GUIComponentLib.BGBox();
            this.bgBoxMainRecord = new GUIComponentLib.BGBox();
            this.bgBoxMainSnapshot = new GUIComponentLib.BGBox();
            this.bgBoxMainFlashLight = new GUIComponentLib.BGBox();
            this.CameraReloadTimer = new System.Windows.Forms.Timer(this.components);
            this.CameraClickTimer = new System.Windows.Forms.Timer(this.components);
            this.panelReview.SuspendLayout();
            this.bgPanelRecord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxRecordFlashLight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxRecordReturn)).BeginInit();
            this.bgPanelMainCamera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainCameraSwitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainSnapshot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainFlashLight)).BeginInit();
            this.SuspendLayout();
            // 
            // panelReview
            // 
            this.panelReview.Controls.Add(this.comboBoxVideoInputList);
            this.panelReview.Location = new System.Drawing.Point(0, 55);
            this.panelReview.Name = "panelReview";
            this.panelReview.Size = new System.Drawing.Size(460, 345);
            this.panelReview.TabIndex = 4;
            // 
            // comboBoxVideoInputList
            // 
            this.comboBoxVideoInputList.FormattingEnabled = true;
            this.comboBoxVideoInputList.Location = new System.Drawing.Point(3, 6);
            this.comboBoxVideoInputList.Name = "comboBoxVideoInputList";
            this.comboBoxVideoInputList.Size = new System.Drawing.Size(121, 20);
            this.comboBoxVideoInputList.TabIndex = 8;
            this.comboBoxVideoInputList.Visible = false;
            // 
            // timer_HidePreview
            // 
            this.timer_HidePreview.Interval = 1000;
            this.timer_HidePreview.Tick += new System.EventHandler(this.timer_HidePreview_Tick);
            // 
            // bgPanelRecord
            // 
            this.bgPanelRecord.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelRecord.BackgroundImage = global::HotTab.Properties.Resources.EN_Background_Camera;
            this.bgPanelRecord.ControlHide = false;
            this.bgPanelRecord.Controls.Add(this.bgBoxRecordFlashLight);
            this.bgPanelRecord.Controls.Add(this.bgBoxRecordReturn);
            this.bgPanelRecord.Location = new System.Drawing.Point(0, 0);
            this.bgPanelRecord.Name = "bgPanelRecord";
            this.bgPanelRecord.PanelGroup = this.bgPanelGroup;
            this.bgPanelRecord.Size = new System.Drawing.Size(460, 55);
            this.bgPanelRecord.TabIndex = 7;
            this.bgPanelRecord.UseBackgroundCutting = false;
            this.bgPanelRecord.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bgPanelCamera_MouseDown);
            // 
            // bgBoxRecordFlashLight
            // 
            this.bgBoxRecordFlashLight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bgBoxRecordFlashLight.BackgroundImage")));
            this.bgBoxRecordFlashLight.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Flip;
            this.bgBoxRecordFlashLight.BoxGroup = null;
            this.bgBoxRecordFlashLight.Image = ((System.Drawing.Image)(resources.GetObject("bgBoxRecordFlashLight.Image")));
            this.bgBoxRecordFlashLight.Index = 0;
            this.bgBoxRecordFlashLight.Location = new System.Drawing.Point(80, 10);
            this.bgBoxRecordFlashLight.Name = "bgBoxRecordFlashLight";
            this.bgBoxRecordFlashLight.Selected = false;
            this.bgBoxRecordFlashLight.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_ON;
            this.bgBoxRecordFlashLight.Size = new System.Drawing.Size(54, 36);
            this.bgBoxRecordFlashLight.TabIndex = 1;
            this.bgBoxRecordFlashLight.TabStop = false;
            this.bgBoxRecordFlashLight.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_OFF;
            this.bgBoxRecordFlashLight.Click += new System.EventHandler(this.bgBoxFlashLight_Click);
            // 
            // bgBoxRecordReturn
            // 
            this.bgBoxRecordReturn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bgBoxRecordReturn.BackgroundImage")));
            this.bgBoxRecordReturn.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Flip;
            this.bgBoxRecordReturn.BoxGroup = null;
            this.bgBoxRecordReturn.Image = ((System.Drawing.Image)(resources.GetObject("bgBoxRecordReturn.Image")));
            this.bgBoxRecordReturn.Index = 0;
            this.bgBoxRecordReturn.Location = new System.Drawing.Point(10, 10);
            this.bgBoxRecordReturn.Name = "bgBoxRecordReturn";
            this.bgBoxRecordReturn.Selected = false;
            this.bgBoxRecordReturn.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_Return;
            this.bgBoxRecordReturn.Size = new System.Drawing.Size(54, 36);
            this.bgBoxRecordReturn.TabIndex = 0;
            this.bgBoxRecordReturn.TabStop = false;
            this.bgBoxRecordReturn.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_Return;
            this.bgBoxRecordReturn.Click += new System.EventHandler(this.bgBoxRecord_Click);
            // 
            // bgPanelMainCamera
            // 
            this.bgPanelMainCamera.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelMainCamera.BackgroundImage = global::HotTab.Properties.Resources.EN_Background_Camera;
            this.bgPanelMainCamera.ControlHide = false;
            this.bgPanelMainCamera.Controls.Add(this.bgBoxMainCameraSwitch);
            this.bgPanelMainCamera.Controls.Add(this.bgBoxMainExit);
            this.bgPanelMainCamera.Controls.Add(this.bgBoxMainSetting);
            this.bgPanelMainCamera.Controls.Add(this.bgBoxMainRecord);
            this.bgPanelMainCamera.Controls.Add(this.bgBoxMainSnapshot);
            this.bgPanelMainCamera.Controls.Add(this.bgBoxMainFlashLight);
            this.bgPanelMainCamera.Location = new System.Drawing.Point(0, 0);
            this.bgPanelMainCamera.Name = "bgPanelMainCamera";
            this.bgPanelMainCamera.PanelGroup = this.bgPanelGroup;
            this.bgPanelMainCamera.Size = new System.Drawing.Size(460, 55);
            this.bgPanelMainCamera.TabIndex = 6;
            this.bgPanelMainCamera.UseBackgroundCutting = false;
            this.bgPanelMainCamera.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bgPanelCamera_MouseDown);
            // 
            // bgBoxMainCameraSwitch
            // 
            this.bgBoxMainCameraSwitch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bgBoxMainCameraSwitch.BackgroundImage")));
            this.bgBoxMainCameraSwitch.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Flip;
            this.bgBoxMainCameraSwitch.BoxGroup = null;
            this.bgBoxMainCameraSwitch.Image = ((System.Drawing.Image)(resources.GetObject("bgBoxMainCameraSwitch.Image")));
            this.bgBoxMainCameraSwitch.Index = 0;
            this.bgBoxMainCameraSwitch.Location = new System.Drawing.Point(290, 10);
            this.bgBoxMainCameraSwitch.Name = "bgBoxMainCameraSwitch";
            this.bgBoxMainCameraSwitch.Selected = false;
            this.bgBoxMainCameraSwitch.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraSwitch;
            this.bgBoxMainCameraSwitch.Size = new System.Drawing.Size(54, 36);
            this.bgBoxMainCameraSwitch.TabIndex = 6;
            this.bgBoxMainCameraSwitch.TabStop = false;
            this.bgBoxMainCameraSwitch.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraSwitch;
            this.bgBoxMainCameraSwitch.Click += new System.EventHandler(this.bgBoxMainCameraSwitch_Click);
            // 
            // bgBoxMainExit
            // 
            this.bgBoxMainExit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bgBoxMainExit.BackgroundImage")));
            this.bgBoxMainExit.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Flip;
            this.bgBoxMainExit.BoxGroup = null;
            this.bgBoxMainExit.Image = ((System.Drawing.Image)(resources.GetObject("bgBoxMainExit.Image")));
            this.bgBoxMainExit.Index = 0;
            this.bgBoxMainExit.Location = new System.Drawing.Point(360, 10);
            this.bgBoxMainExit.Name = "bgBoxMainExit";
            this.bgBoxMainExit.Selected = false;
            this.bgBoxMainExit.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_Close;
            this.bgBoxMainExit.Size = new System.Drawing.Size(54, 36);
            this.bgBoxMainExit.TabIndex = 3;
            this.bgBoxMainExit.TabStop = false;
            this.bgBoxMainExit.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_Close;
            this.bgBoxMainExit.MouseLeave += new System.EventHandler(this.bgBoxExit_MouseLeave);
            this.bgBoxMainExit.Click += new System.EventHandler(this.bgBoxExit_Click);
            this.bgBoxMainExit.MouseEnter += new System.EventHandler(this.bgBoxExit_MouseEnter);
            // 
            // bgBoxMainSetting
            // 
            this.bgBoxMainSetting.BackColor = System.Drawing.Color.Transparent;
            this.bgBoxMainSetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bgBoxMainSetting.BackgroundImage")));
            this.bgBoxMainSetting.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Flip;
            this.bgBoxMainSetting.BoxGroup = null;
            this.bgBoxMainSetting.Image = ((System.Drawing.Image)(resources.GetObject("bgBoxMainSetting.Image")));
            this.bgBoxMainSetting.Index = 0;
            this.bgBoxMainSetting.Location = new System.Drawing.Point(220, 10);
            this.bgBoxMainSetting.Name = "bgBoxMainSetting";
            this.bgBoxMainSetting.Selected = false;
            this.bgBoxMainSetting.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraSetting;
            this.bgBoxMainSetting.Size = new System.Drawing.Size(54, 36);
            this.bgBoxMainSetting.TabIndex = 5;
            this.bgBoxMainSetting.TabStop = false;
            this.bgBoxMainSetting.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraSetting;
            this.bgBoxMainSetting.Click += new System.EventHandler(this.bgBoxSetting_Click);
            // 
            // bgBoxMainRecord
            // 
            this.bgBoxMainRecord.BackColor = System.Drawing.Color.Transparent;
            this.bgBoxMainRecord.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bgBoxMainRecord.BackgroundImage")));
            this.bgBoxMainRecord.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Flip;
            this.bgBoxMainRecord.BoxGroup = null;
            this.bgBoxMainRecord.Image = ((System.Drawing.Image)(resources.GetObject("bgBoxMainRecord.Image")));
            this.bgBoxMainRecord.Index = 0;
            this.bgBoxMainRecord.Location = new System.Drawing.Point(10, 10);
            this.bgBoxMainRecord.Name = "bgBoxMainRecord";
            this.bgBoxMainRecord.Selected = false;
            this.bgBoxMainRecord.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraVideo;
            this.bgBoxMainRecord.Size = new System.Drawing.Size(54, 36);
            this.bgBoxMainRecord.TabIndex = 0;
            this.bgBoxMainRecord.TabStop = false;
            this.bgBoxMainRecord.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraVideo;
            this.bgBoxMainRecord.Click += new System.EventHandler(this.bgBoxRecord_Click);
            // 
            // bgBoxMainSnapshot
            // 
            this.bgBoxMainSnapshot.BackColor = System.Drawing.Color.Transparent;
            this.bgBoxMainSnapshot.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bgBoxMainSnapshot.BackgroundImage")));
            this.bgBoxMainSnapshot.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Flip;
            this.bgBoxMainSnapshot.BoxGroup = null;
            this.bgBoxMainSnapshot.Image = ((System.Drawing.Image)(resources.GetObject("bgBoxMainSnapshot.Image")));
            this.bgBoxMainSnapshot.Index = 0;
            this.bgBoxMainSnapshot.Location = new System.Drawing.Point(80, 10);
            this.bgBoxMainSnapshot.Name = "bgBoxMainSnapshot";
            this.bgBoxMainSnapshot.Selected = false;
            this.bgBoxMainSnapshot.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraPicture;
            this.bgBoxMainSnapshot.Size = new System.Drawing.Size(54, 36);
            this.bgBoxMainSnapshot.TabIndex = 1;
            this.bgBoxMainSnapshot.TabStop = false;
            this.bgBoxMainSnapshot.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraPicture;
            this.bgBoxMainSnapshot.Click += new System.EventHandler(bgBoxSnapshot_Click);
            // 
            // bgBoxMainFlashLight
            // 
            this.bgBoxMainFlashLight.BackColor = System.Drawing.Color.Transparent;
            this.bgBoxMainFlashLight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bgBoxMainFlashLight.BackgroundImage")));
            this.bgBoxMainFlashLight.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Flip;
            this.bgBoxMainFlashLight.BoxGroup = null;
            this.bgBoxMainFlashLight.Image = ((System.Drawing.Image)(resources.GetObject("bgBoxMainFlashLight.Image")));
            this.bgBoxMainFlashLight.Index = 0;
            this.bgBoxMainFlashLight.Location = new System.Drawing.Point(150, 10);
            this.bgBoxMainFlashLight.Name = "bgBoxMainFlashLight";
            this.bgBoxMainFlashLight.Selected = false;
            this.bgBoxMainFlashLight.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_ON;
            this.bgBoxMainFlashLight.Size = new System.Drawing.Size(54, 36);
            this.bgBoxMainFlashLight.TabIndex = 2;
            this.bgBoxMainFlashLight.TabStop = false;
            this.bgBoxMainFlashLight.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_CameraLight_OFF;
            this.bgBoxMainFlashLight.Click += new System.EventHandler(this.bgBoxFlashLight_Click);
            // 
            // CameraReloadTimer
            // 
            this.CameraReloadTimer.Enabled = true;
            this.CameraReloadTimer.Interval = 1000;
            this.CameraReloadTimer.Tick += new System.EventHandler(this.CameraReloadTimer_Tick);
            // 
            // CameraClickTimer
            // 
            this.CameraClickTimer.Enabled = true;
            this.CameraClickTimer.Tick += new System.EventHandler(this.CameraClickTimer_Tick);
            // 
            // FormCamera
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(460, 400);
            this.Controls.Add(this.bgPanelRecord);
            this.Controls.Add(this.bgPanelMainCamera);
            this.Controls.Add(this.panelReview);
            this.Icon = global::HotTab.Properties.Resources.CAMERA;
            this.Name = "FormCamera";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Camera";
            this.Load += new System.EventHandler(this.FormCamera_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormCamera_MouseDown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCamera_FormClosed);
            this.panelReview.ResumeLayout(false);
            this.bgPanelRecord.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxRecordFlashLight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxRecordReturn)).EndInit();
            this.bgPanelMainCamera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainCameraSwitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainSnapshot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainFlashLight)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#region public method
		/// <summary>
		/// Toggles the camera window. With no instance, it prepares the screen and shows a new
		/// form. Otherwise it shuts down the flash and camera and disposes the form. Both paths
		/// clear FormMain.IsInitializingCamera and Preview.IsCameraPreviewing. The return value is
		/// the new form, or null after a close, because Dispose resets formCamera.
		/// </summary>
		public static FormCamera SwitchFormCamera(HotTabRegistry registry) {
		    if (formCamera == null)
		    {
                // Saves the current rotation into FormMain.Sys_LastScreenRotation before the
                // forced rotation below changes it.
                registry.RegistryRead("RotationState", ref FormMain.Sys_LastScreenRotation);
                // CameraForceOrientation 1 to 4 maps to an angle through (n - 1) * 90: 1 gives 0,
                // 2 gives 90, 3 gives 180 and 4 gives 270 degrees. Any other value leaves the
                // screen as it is.
                if (GlobalVariable.CameraForceOrientation >= 1 && GlobalVariable.CameraForceOrientation <= 4)
		        {
		            HotTabDLL.HotKey_ScreenRotation((GlobalVariable.CameraForceOrientation - 1) * 90);
		        }
                // The earlier lock state is stored in bRotationLockEnable before the lock is
                // forced on, so that it can be put back on exit.
                if (GlobalVariable.DeviceSupport.RotationLock)
                {
                    bRotationLockEnable = FormMain.isRotationLock;
                    HotTabDLL.WinIO_SetRotationLock(1);
                }

                formCamera = new FormCamera(registry);
                // Centres the form's outer bounds on the primary screen rather than on the current
                // one.
                formCamera.Location = new Point((Screen.PrimaryScreen.Bounds.Width - formCamera.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - formCamera.Height) / 2);
                formCamera.Invalidate();
                formCamera.Visible = true;
                // Blocks the calling thread for 800 ms after showing the form. The camera itself
                // is built later, by CameraReloadTimer one tick after Load.
                Thread.Sleep(800);
            }
		    else
		    {
                // Flash is forced off through the static path only while a camera object exists.
                if (formCamera.cam != null)
                {
                    FlashForceOff();
                }
                // The camera DLL is uninitialised before the preview camera object is disposed.
                FangtecCameraDLL.ALC_UnInitialization();
                if (formCamera.cam != null)
                {
                    formCamera.cam.Dispose();
                }
                // Runs the Dispose override, which also deinitialises the filter graph and sets
                // formCamera to null.
                formCamera.Dispose();
                if (GlobalVariable.DeviceSupport.RotationLock)
                {
                    if (bRotationLockEnable)
                    {
                        HotTabDLL.WinIO_SetRotationLock(1);
                    }
                    else
                    {
                        HotTabDLL.WinIO_SetRotationLock(0);
                    }
                }
                // Restores the flash control type captured at construction, undoing the 0 that a
                // switch to the front camera writes.
                GlobalVariable.FlashControlType = CameraFlashStatus;
            }
            FormMain.IsInitializingCamera = false;
            Preview.IsCameraPreviewing = false;
            return formCamera;
		}
		#endregion

		#region constructors
		/// <summary>
		/// Builds the designer controls, then InitializeAttribute reads devices and registry
		/// settings. No camera is opened here.
		/// </summary>
		public FormCamera(HotTabRegistry registry)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			// Must follow InitializeComponent, because it positions and hides the controls created
			// there.
			InitializeAttribute(registry);
		}

		/// <summary>
		/// Arms a one-tick reload, so the preview is built on the first CameraReloadTimer tick
		/// after the form has loaded.
		/// </summary>
		private void FormCamera_Load(object sender, EventArgs e) {
            CameraReload(1);
        }
		/// <summary>
		/// Releases the camera DLL and the preview camera when the window closes, then disposes the
		/// form, which runs the Dispose override.
		/// </summary>
		private void FormCamera_FormClosed(object sender, FormClosedEventArgs e) {
			FangtecCameraDLL.ALC_UnInitialization();
            if (cam != null)
            {
                cam.Dispose();
            }
            base.Dispose();
		}
		#endregion

		#region method

		/// <summary>
		/// Returns one entry per DirectShow video input device, in enumeration order. List indexes
		/// therefore line up with the device indexes passed to HotTabCamera and to the filter-graph
		/// calls.
		/// </summary>
		public List<string> GetListCamera() {
            DsDevice[] AllCameras;
            List<string> listCameras = new List<string>();
            AllCameras = DsDevice.GetDevicesOfCat(DirectShowLib.FilterCategory.VideoInputDevice);
            if (AllCameras.Length > 0) {
                for (int i = 0; i < AllCameras.Length; i++) {
                    string strProduc = "";

                    // For a device path containing "vid_", the entry is the 17 characters starting
                    // at index 20. Otherwise it is an empty string, which holds the position
                    // without a name.
                    if (AllCameras[i].DevicePath.IndexOf("vid_") != -1) {
                        strProduc = AllCameras[i].DevicePath.Substring(20, 17);
                    }
                    listCameras.Add(strProduc);
                }
            }
            return listCameras;
        }

        /// <summary>
        /// Counts video input devices without building name strings.
        /// </summary>
        public int iVideoInputCount() {
            return DsDevice.GetDevicesOfCat(DirectShowLib.FilterCategory.VideoInputDevice).Length;
        }

        /// <summary>
        /// Fills the hidden combo box with device names and looks up the configured back and front
        /// names among them. If a name appears twice, the last match wins.
        /// </summary>
        private void InitVideoInput() {
            bool bIsExistBackCamera = false;
            bool bIsExistFrontCamera = false;

            List<string> listCameras = GetListCamera();
	        comboBoxVideoInputList.Items.Clear();
            for (int i = 0; i < listCameras.Count; i++) {
		        comboBoxVideoInputList.Items.Add(listCameras[i]);
            }
            
        	for (int i = 0; i < comboBoxVideoInputList.Items.Count; i++) {
                if (GlobalVariable.CameraBackVideoInput == comboBoxVideoInputList.Items[i].ToString()) {
		            VIDEO_BACK_DEVICE = i;
                    bIsExistBackCamera = true;
		        }
                if (GlobalVariable.CameraFrontVideoInput == comboBoxVideoInputList.Items[i].ToString()) {
                    VIDEO_FRONT_DEVICE = i;
                    bIsExistFrontCamera = true;
                }
            }
        	
            // The switch button appears only when both names are found at different indexes. Two
            // names that match the same device count as one camera.
            if (bIsExistBackCamera == true && bIsExistFrontCamera == true && (VIDEO_BACK_DEVICE != VIDEO_FRONT_DEVICE))
            {
                bCameraSwitchFlag = true;
                bgBoxMainCameraSwitch.Visible = true;
            }
            else
            {
                bCameraSwitchFlag = false;
                bgBoxMainCameraSwitch.Visible = false;
            }

            // The preview always starts on the back index, which is 0 when the back name was not
            // found.
            VIDEODEVICE = VIDEO_BACK_DEVICE;
        }
		
		/// <summary>
		/// Resets flash to off after a record start or stop, then shows the toolbar that matches
		/// currentStatus.
		/// </summary>
		private void ApplyCameraStateChange()
		{
			currentFlashStatus = flashmode.flashOff;
			// Selected = true together with the OFF picture as SelectedBackgroundPicture makes
			// both flash boxes draw the off icon.
			bgBoxMainFlashLight.Selected = true;
			bgBoxRecordFlashLight.Selected = true;

            bgBoxMainFlashLight.SelectedBackgroundPicture = Resources.EN_CameraLight_OFF;
            bgBoxRecordFlashLight.SelectedBackgroundPicture = Resources.EN_CameraLight_OFF;

            // currentFlashStatus was just set to flashOff, so this call always switches the flash
            // hardware off.
            bgSnapshotOff_CheckFlash();
            switch (currentStatus)
			{
				case playmode.record:
					bgPanelGroup.SendUnselected(null);	
					bgPanelRecord.Visible = true;
					break;
				default:
					bgPanelGroup.SendUnselected(null);	
					bgPanelMainCamera.Visible = true;
					break;
			}
		}
		#endregion
		#region eventHandle
		/// <summary>
		/// Lets the user drag the window by pressing anywhere on the form. Mouse capture is
		/// released first, then a non-client left press on the caption is passed to WndProc so
		/// Windows runs its move loop.
		/// </summary>
		private void FormCamera_MouseDown(object sender, MouseEventArgs e) {
			this.Capture = false;
			Message m = Message.Create(this.Handle, WM_NCLBUTTONDOWN, (IntPtr) HT_CAPTION ,IntPtr.Zero);
			this.WndProc(ref m);
        }
		
        /// <summary>
        /// Same drag handling for both toolbar panels, which would otherwise take the mouse press
        /// themselves.
        /// </summary>
        private void bgPanelCamera_MouseDown(object sender, MouseEventArgs e) {
			this.Capture = false;
			Message m = Message.Create(this.Handle, WM_NCLBUTTONDOWN, (IntPtr) HT_CAPTION, IntPtr.Zero);
			this.WndProc(ref m);
		}
        
        /// <summary>
        /// Toggles video recording. From play, stop or empty, it replaces the preview camera with
        /// the native filter graph and starts writing a timestamped .wmv into the CameraVideoStored
        /// folder. From record, it stops, tears down the graph and rebuilds the preview camera.
        /// Clicks are ignored until a camera exists and snapshots are allowed.
        /// </summary>
        private void bgBoxRecord_Click(object sender, EventArgs e)
        {
            if (!bSnapshotAllow) return;
            if (cam == null) return;
            if (cam != null) {
                // The preview camera is released before the filter graph opens the same device.
                cam.Dispose();
            }
            if (FormMain.IsInitializingCamera)
                return;

		    UInt32 pdwErr = 0;
		    string path = "";
		    Cursor.Current = Cursors.WaitCursor;
            // Set for the whole toggle so the setting and exit handlers refuse to run part-way
            // through. It is cleared after the switch statement.
            FormMain.IsInitializingCamera = true;
            switch (currentStatus)
		    {
		        case playmode.play:
                case playmode.stop:
                case playmode.empty:
                    panelReview.Width = 460;
                    // Recording is always laid out at 4:3. 460 / 1.333333 gives 345, so the form
                    // becomes 460 by 400 including the 55-pixel toolbar.
                    panelReview.Height = (int)(panelReview.Width / 1.333333F);

                    Width = panelReview.Width;
                    Height = panelReview.Height + 55;

                    FlashOff();
                    if (bCameraSwitchFlag)
                    {
                        // With two cameras, the V1 call opens the device at VIDEODEVICE. Otherwise
                        // the single-device call is used, which takes no index.
                        HotTabDLL.InitFilterGraphV1(panelReview.Handle, 0, Convert.ToUInt16(VIDEODEVICE));
                    }
                    else
                    {
                        HotTabDLL.InitFilterGraph(panelReview.Handle, 0);
                    }

                    // The folder comes from the registry. If CreateDirectory fails, only a message
                    // is shown and recording is still attempted.
                    registryHandler.RegistryRead("CameraVideoStored", ref path);
                    if (!Directory.Exists(path))
                    {
                        try
                        {
                            Directory.CreateDirectory(path);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Video Save Folder Error:" + ex.Message);
                        }
                    }

                    try
                    {
                        // Waits 200 ms between building the graph and starting the recording.
                        HotTabDLL.Sleep(200);
                        if (bCameraSwitchFlag)
                        {
                            // The file name is the Getname timestamp with a .wmv extension, placed
                            // in the stored folder.
                            pdwErr = HotTabDLL.VideoRecordStartV1(path + "\\" + Getname() + ".wmv");
                        }
                        else
                        {
                            pdwErr = HotTabDLL.VideoRecordStart(path + "\\" + Getname() + ".wmv");
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Video record start error");
                        // An exception still moves the state to record, so the next click goes
                        // down the stop branch and tears the graph down.
                        currentStatus = playmode.record;
                        break;
                    }

                    // A nonzero return code is reported to the user, yet the state still becomes
                    // record below.
                    if (pdwErr != 0)
                    {
                        MessageBox.Show("Video record start error, please restart it");
                    }

                    currentStatus = playmode.record;
                    break;
                // Stop path: end the recording, wait 200 ms, switch the flash off, release the
                // graph, then reopen the preview camera.
                case playmode.record:
                    try
                    {
                        if (bCameraSwitchFlag)
                        {
                            pdwErr = HotTabDLL.VideoRecordStopV1();
                        }
                        else
                        {
                            pdwErr = HotTabDLL.VideoRecordStop();
                        }
                        HotTabDLL.Sleep(200);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Video record stop error");
                        // On an exception, the graph is left in place and the state returns to
                        // play without rebuilding the preview camera.
                        currentStatus = playmode.play;
                        break;
                    }

                    if (pdwErr != 0)
                    {
                        MessageBox.Show("Video record stop error, please restart it");
                    }
                    FlashOff();
                    if (bCameraSwitchFlag)
                    {
                        HotTabDLL.DeinitFilterGraphV1();
                    }
                    else
                    {
                        HotTabDLL.DeinitFilterGraph();
                    }

                    // Rebuilds the preview HotTabCamera at the stored resolution now that the
                    // graph has released the device.
                    InitializeCameraDeviceSetting();
                    currentStatus = playmode.play;
                    break;
            }
            FormMain.IsInitializingCamera = false;
            // Swaps to the toolbar for the new state and leaves the flash off.
            ApplyCameraStateChange();
	        Cursor.Current = Cursors.Default;

		}

        /// <summary>
        /// Drives the flash according to the control type: 1 uses the camera object, 2 the WinIO
        /// call, and 3 both. Type 0, any other value, or a null cam does nothing.
        /// </summary>
        private void FlashOn()
        {
            if (this.cam == null) return;
            if (GlobalVariable.FlashControlType == 1)
            {
                this.cam.Flash(1);
            }
            else if (GlobalVariable.FlashControlType == 2)
            {
                HotTabDLL.WinIO_WebcamFlashOn();
            }
            else if (GlobalVariable.FlashControlType == 3)
            {
                HotTabDLL.WinIO_WebcamFlashOn();
                this.cam.Flash(1);
            }
        }

        /// <summary>
        /// Mirror of FlashOn that switches the same hardware off for each control type.
        /// </summary>
        private void FlashOff()
        {
            if (this.cam == null) return;
            if (GlobalVariable.FlashControlType == 1)
            {
                this.cam.Flash(0);
            }
            else if (GlobalVariable.FlashControlType == 2)
            {
                HotTabDLL.WinIO_WebcamFlashOff();
            }
            else if (GlobalVariable.FlashControlType == 3)
            {
                HotTabDLL.WinIO_WebcamFlashOff();
                this.cam.Flash(0);
            }
        }

        /// <summary>
        /// Static counterpart used by SwitchFormCamera. It calls the camera DLL's Flash directly
        /// instead of going through an instance cam.
        /// </summary>
        static private void FlashForceOff()
        {
            if (GlobalVariable.FlashControlType == 1)
            {
                FangtecCameraDLL.Flash(0);
            }
            else if (GlobalVariable.FlashControlType == 2)
            {
                HotTabDLL.WinIO_WebcamFlashOff();
            }
            else if (GlobalVariable.FlashControlType == 3)
            {
                HotTabDLL.WinIO_WebcamFlashOff();
                FangtecCameraDLL.Flash(0);
            }
        }

        /// <summary>
        /// Applies the flash before a capture. Steady flash and photo-flash both turn the light on
        /// and then block the UI thread for 800 ms before the frame is taken. flashOff turns the
        /// light off.
        /// </summary>
        void bgSnapshotOn_CheckFlash()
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
			}
		}
		
		/// <summary>
		/// Applies the flash after a capture or a mode change. Only flashOn stays lit and
		/// photoflash goes dark again, so photoflash lights the scene only around a snapshot.
		/// </summary>
		void bgSnapshotOff_CheckFlash()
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
			}
		}
		
		/// <summary>
		/// Takes a still. It grabs a frame from cam, orients and crops it by
		/// GlobalVariable.CameraRotateSupport and the stored screen rotation, writes a JPEG, and
		/// optionally shows a Preview. Clicks are ignored while a preview is open, while snapshots
		/// are not allowed, or during the CameraClickSecond cooldown.
		/// </summary>
		public void bgBoxSnapshot_Click(object sender, EventArgs e) {
            GlobalVariable.DebugMessage("draleren", "bgBoxSnapshot_Click", GlobalVariable.bDebug);
            if (Preview.IsCameraPreviewing) return;
            if (!bSnapshotAllow) return;
            if (CameraClickSecond > 0) return;
            string path = "";
			registryHandler.RegistryRead("CameraPictureStored",ref path);
            // pictureName is static, so the path stays available to the preview delete check and
            // to the mode-3 reload below.
            pictureName = path + "\\" + Getname() + ".jpg";
			bgBoxMainSnapshot.Selected = true;
            // Unlike recording, a folder that cannot be created aborts the snapshot.
            if (!Directory.Exists(path)) {
                try {
                    Directory.CreateDirectory(path);
                } catch (Exception ex) {
                    MessageBox.Show("Picture Save Folder Error:" + ex.Message);
                    bgBoxMainSnapshot.Selected = false;
                    return;
                }
            }
			
			if (cam != null) {
                Cursor.Current = Cursors.WaitCursor;
                // The previous frame's buffer is freed only now, because the last snapshot's
                // bitmap was built over it.
                if (m_ip != IntPtr.Zero)
                {
                    Marshal.FreeCoTaskMem(m_ip);
                    m_ip = IntPtr.Zero;
                }
                bgSnapshotOn_CheckFlash();
                // Times cam.Click() for the debug log only.
                float fGetPictureTime = GlobalVariable.CurrentTimeSecond();
                m_ip = cam.Click();
                fGetPictureTime = GlobalVariable.CurrentTimeSecond() - fGetPictureTime;
                GlobalVariable.DebugMessage("draleren", "cam.Click() use time = " + fGetPictureTime.ToString(), GlobalVariable.bDebug);
				// A zero pointer means no frame was returned. The flash is reset and the cooldown
				// still starts before the warning is shown.
				if (m_ip == System.IntPtr.Zero) {
                    Cursor.Current = Cursors.Default;
				    bgSnapshotOff_CheckFlash();
                    CameraClickSecond = 15;
					bgBoxMainSnapshot.Selected = false;
					MessageBox.Show("Error to get picture","Warning");
                    return;
				}

			    // This Bitmap constructor wraps m_ip without copying and uses cam's stride. The
			    // buffer must therefore stay allocated for as long as bmp or image is used.
			    Bitmap bmp = new Bitmap(cam.Width, cam.Height, cam.Stride, PixelFormat.Format24bppRgb, m_ip);

			    // Rotate180FlipX has the same effect as a vertical flip.
			    bmp.RotateFlip(RotateFlipType.Rotate180FlipX);
                
                Image image = bmp;
			    HotTabRegistry registry = new HotTabRegistry();
			    string rotateStatus = "";
			    uint iScreenRotationStatus;
			    // Mode 1 with cropping enabled. RotationState 0 or 2 (1 or 3 after the +1) selects
			    // the 3/4-width crop, and any other rotation saves the full frame.
			    if (registry.RegistryRead("RotationState", ref rotateStatus) && GlobalVariable.CameraRotateSupport == 1
					&& GlobalVariable.CameraRotateNotCut == 0)
			    {
					iScreenRotationStatus = Convert.ToUInt32(rotateStatus) + 1;
					bool bExchage = false;
					if (GlobalVariable.CameraRotateSupport == 1 && GlobalVariable.CameraRotateNotCut == 0)
					{
					    if (iScreenRotationStatus == 1 || iScreenRotationStatus == 3)
					    {
					        bExchage = true;
					    }
					    
					}


						if (bExchage)
						{
						    cam.CurrentImage = image;
						    ImageCut(image, 1, pictureName);
						}
						else
						{
						    cam.CurrentImage = image;
						    ImageCut(image, 0, pictureName);
						}
			    }else
			    {
					// Clears the previous value before the next registry read.
					rotateStatus = null;

					// Mode 2 rotates the frame in place for RotationState 0 to 3 (0, 90, 180 or
					// 270 degrees). Any other value leaves it unchanged.
					if (registry.RegistryRead("RotationState", ref rotateStatus) && GlobalVariable.CameraRotateSupport == 2 && GlobalVariable.CameraRotateNotCut == 0)
					{
				        switch(Convert.ToInt32(rotateStatus)) { 
					        case 0: 
						        image.RotateFlip(RotateFlipType.RotateNoneFlipNone);
						        break; 
					        case 1: 
						        image.RotateFlip(RotateFlipType.Rotate90FlipNone);
						        break; 
					        case 2: 
						        image.RotateFlip(RotateFlipType.Rotate180FlipNone);
						        break;
					        case 3:
						        image.RotateFlip(RotateFlipType.Rotate270FlipNone);
						        break;
				        }
					}

					int iCutType = 0;
					bool bExchageSize = false;
					// Mode 3 crops to 0.5625 of the width when RotationState is 1 or 3, and marks
					// the saved file for the size swap below.
					if (registry.RegistryRead("RotationState", ref rotateStatus) && GlobalVariable.CameraRotateSupport == 3
					    && GlobalVariable.CameraRotateNotCut == 0)
					{
					    iScreenRotationStatus = Convert.ToUInt32(rotateStatus) + 1;
					    if (iScreenRotationStatus == 2 || iScreenRotationStatus == 4)
					    {
					        iCutType = 2;
					        bExchageSize = true;
					    }
					}

					cam.CurrentImage = image;
					// Every path outside mode 1 saves here. With iCutType 0, ImageCut writes the
					// full image unchanged.
					ImageCut(image, iCutType, pictureName);
					
					// Mode 3 portrait case. The saved JPEG is reloaded and stretched to the
					// frame's height by its width, then written back. For a 640x480 frame, the
					// 360x480 crop becomes a 480x640 file.
					if (bExchageSize)
					{
					    myEncoderParameters = new EncoderParameters(1);
					    myImageCodecInfo = GetEncoderInfo("image/jpeg");
					    myEncoder = System.Drawing.Imaging.Encoder.Quality;
					    myEncoderParameter = new EncoderParameter(myEncoder, VIDEOQUALITY);
					    myEncoderParameters.Param[0] = myEncoderParameter;

					    Bitmap originalBmp = new Bitmap(pictureName);
					    Bitmap newBmp = new Bitmap(originalBmp, new Size(image.Height, image.Width));
					    // A Bitmap loaded from a file keeps that file locked, so it is disposed
					    // before the file is deleted and rewritten.
					    originalBmp.Dispose();
					    
					    File.Delete(pictureName);
					    
					    newBmp.Save(pictureName, myImageCodecInfo, myEncoderParameters);
					    newBmp.Dispose();
					}
			    }
				Cursor.Current = Cursors.Default;
				// Returns the flash to its resting state, which turns photoflash off.
				bgSnapshotOff_CheckFlash();
                GlobalVariable.DebugMessage("draleren", "bgBoxSnapshot_Click mid", GlobalVariable.bDebug);
				CameraClickSecond = 15;
                string check = "";
                string pStopTime = "-1";
			    try {
			        // CameraShowPreview is read with Boolean.Parse, so text other than True or
			        // False throws and is reported by the catch below. A negative
			        // CameraPreviewSecond means a modal preview; any other value is the number of
			        // seconds a modeless preview stays open.
			        registryHandler.RegistryRead("CameraShowPreview", ref check);
                    registryHandler.RegistryRead("CameraPreviewSecond", ref pStopTime);
                    if (Boolean.Parse(check)) {
                        Bitmap bmpExchage = null;
                        rotateStatus = null;
						if (registry.RegistryRead("RotationState", ref rotateStatus)) {
						    // bmp and image are one object, so bmp already carries the mode-2
						    // rotation. The second Preview argument is 1 for RotationState 1 and
						    // 3, and 0 for 0 and 2.
						    if (GlobalVariable.CameraRotateSupport == 2 && GlobalVariable.CameraRotateNotCut == 0)
						    {
						        switch (Convert.ToInt32(rotateStatus))
						        {
						            case 0: //0度
						                pre = new Preview(bmp, 0, Top, Left, Width, Height);
						                break;
						            case 1: //90度
						                pre = new Preview(bmp, 1, Top, Left, Width, Height);
						                break;
						            case 2: //180度
						                pre = new Preview(bmp, 0, Top, Left, Width, Height);
						                break;
						            case 3: //270度
						                pre = new Preview(bmp, 1, Top, Left, Width, Height);
						                break;
						        }
						    }
						    else if (GlobalVariable.CameraRotateSupport == 3 && GlobalVariable.CameraRotateNotCut == 0)
						    {
						        // Mode 3 portrait shots are previewed from the resized file on
						        // disk, loaded into the static bitmap, instead of from the
						        // in-memory frame.
						        iScreenRotationStatus = Convert.ToUInt32(rotateStatus) + 1;
						        if (iScreenRotationStatus == 2 || iScreenRotationStatus == 4)
						        {
						            bmpExchage = bitmap = new Bitmap(pictureName);
						            pre = new Preview(bmpExchage, 1, Top, Left, Width, Height);
						        }
						        else
						        {
						            pre = new Preview(bmp, 0, Top, Left, Width, Height);
						        }
						    }
						    else
						    {
						        pre = new Preview(bmp, 0, Top, Left, Width, Height);
						    }
						} else {
						    pre = new Preview(bmp, 0, Top, Left, Width, Height);
						}

                        pre.Location = Location;
                        // In the modal case, the file is deleted afterwards if the preview reports
                        // GetIsdelete. Otherwise timer_HidePreview closes the modeless preview
                        // after the configured number of seconds.
                        if (Convert.ToInt32(pStopTime) < 0) {
                            pre.ShowDialog();
                            if (pre.GetIsdelete && File.Exists(pictureName)) {
                                File.Delete(pictureName);
                            }
                        } else {
                            pre.Show();
                            FormCamera.PreviewSecond = Convert.ToInt32(pStopTime);
                            timer_HidePreview.Start();
                            // Keeps the frame referenced in the static bitmap, so the disposal
                            // below skips it while the modeless preview shows it.
                            if (bmpExchage == null)
                                bitmap = bmp;
                        }

                        // The reloaded file bitmap is released only after a modal preview. A
                        // modeless preview keeps it through the static bitmap.
                        if (bmpExchage != null && Convert.ToInt32(pStopTime) < 0)
                        {
                            bmpExchage.Dispose();
                        }
                    }
				} catch (Exception ex) {
					MessageBox.Show(ex.Message);
				}

                // The frame is disposed unless the static bitmap now points at it. Only the
                // current frame is compared, so a bitmap left from an earlier modeless preview
                // does not stop this.
                if (bitmap != bmp) {
                    if (bmp != null)
                        bmp.Dispose();
                    if (image != null)
                        image.Dispose();
                }
			}
			bgBoxMainSnapshot.Selected = false;
            GlobalVariable.DebugMessage("draleren", "bgBoxSnapshot_Click end", GlobalVariable.bDebug);
		}

        /// <summary>
        /// Linear search of the installed GDI+ encoders for an exact MIME type match. Returns null
        /// when none matches.
        /// </summary>
        private static ImageCodecInfo GetEncoderInfo(String mimeType) {
            int j;
            ImageCodecInfo[] encoders;
            encoders = ImageCodecInfo.GetImageEncoders();
            for (j = 0; j < encoders.Length; ++j) {
                if (encoders[j].MimeType == mimeType)
                    return encoders[j];
            }
            return null;
        }

        /// <summary>
        /// Crops im horizontally and saves it as a JPEG at VIDEOQUALITY. Type 1 keeps 6/8 of the
        /// width starting 1/8 in, type 2 keeps the centred 0.5625 of the width, and any other type
        /// keeps all of it. For a 640-wide frame, type 1 gives 480 pixels from x=80 and type 2
        /// gives 360 pixels from x=140. Height is unchanged.
        /// </summary>
        private void ImageCut(Image im, int type, string path) {
            Bitmap sourceBmp = new Bitmap(im);
            Graphics sourceGraphics = Graphics.FromImage(sourceBmp);
            float imageWidth = sourceBmp.Width;
            int imageHeight = sourceBmp.Height;

            int cutValue = 0;
            if (type == 1) {
                cutValue = Convert.ToInt32(imageWidth / 8f * 6f);
            } else if (type == 2) {
                cutValue = Convert.ToInt32(imageWidth * 0.5625);
            } else {
                cutValue = Convert.ToInt32(imageWidth);
            }

            Bitmap cutBmp = new Bitmap(cutValue, imageHeight);
            Graphics cutGraphics = Graphics.FromImage(cutBmp);

            cutValue = 0;
            if (type == 1) {
                cutValue = Convert.ToInt32(imageWidth / 8f);
            } else if (type == 2) {
                cutValue = Convert.ToInt32((imageWidth - imageWidth * 0.5625) / 2d);
            } else {
                cutValue = 0;
            }

            // The destination and source rectangles are the same size, so pixels are copied 1:1
            // and anything past cutBmp's width is clipped.
            RectangleF destRect = new RectangleF(0f, 0f, imageWidth, imageHeight);
            RectangleF srcRect = new RectangleF(cutValue, 0f, imageWidth, imageHeight);
            cutGraphics.DrawImage(im, destRect, srcRect, GraphicsUnit.Pixel);

            myEncoderParameters = new EncoderParameters(1);
            myImageCodecInfo = GetEncoderInfo("image/jpeg");
            myEncoder = System.Drawing.Imaging.Encoder.Quality;
            myEncoderParameter = new EncoderParameter(myEncoder, (long)VIDEOQUALITY);
            myEncoderParameters.Param[0] = myEncoderParameter;
            // The finally block releases both graphics objects and both bitmaps even if Save
            // throws. The exception still reaches the snapshot handler's catch.
            try {
                cutBmp.Save(path, myImageCodecInfo, myEncoderParameters);
            } finally {
                sourceGraphics.Dispose();
                cutGraphics.Dispose();
                sourceBmp.Dispose();
                cutBmp.Dispose();
            }
        }

        /// <summary>
        /// Cycles the flash mode on each press and updates both flash boxes to the matching icon.
        /// The mode goes up by one and returns to flashOff once its integer value passes the
        /// flashmode member count minus one. While recording, photoflash becomes flashOff instead.
        /// </summary>
        private void bgBoxFlashLight_Click(object sender, EventArgs e)
        {
            if (cam == null) return;

			currentFlashStatus += 1;
			if (Convert.ToInt32(currentFlashStatus) > Enum.GetValues(typeof(flashmode)).Length - 1) {
				currentFlashStatus = flashmode.flashOff;
			}
			
			if ((currentStatus == playmode.record) && (currentFlashStatus == flashmode.photoflash))
			{
				currentFlashStatus = flashmode.flashOff;
			}

			switch (currentFlashStatus)
			{
				case flashmode.flashOff:
					bgBoxMainFlashLight.Selected = true;
					bgBoxRecordFlashLight.Selected = true;
                    bgBoxMainFlashLight.SelectedBackgroundPicture = Resources.EN_CameraLight_OFF;
                    bgBoxRecordFlashLight.SelectedBackgroundPicture = Resources.EN_CameraLight_OFF;
					bgSnapshotOff_CheckFlash();
					break;
				case flashmode.flashOn:
					bgBoxMainFlashLight.Selected = true;
					bgBoxRecordFlashLight.Selected = true;
                    bgBoxMainFlashLight.SelectedBackgroundPicture = Resources.EN_CameraLight_ON;
                    bgBoxRecordFlashLight.SelectedBackgroundPicture = Resources.EN_CameraLight_ON;
					// Turning the steady light on goes through the snapshot-on path, so it
					// includes the 800 ms pause.
					bgSnapshotOn_CheckFlash();
					break;
				case flashmode.photoflash:
					bgBoxMainFlashLight.Selected = true;
					bgBoxRecordFlashLight.Selected = true;
                    bgBoxMainFlashLight.SelectedBackgroundPicture = Resources.EN_CameraLight_PhotoLight;
                    bgBoxRecordFlashLight.SelectedBackgroundPicture = Resources.EN_CameraLight_PhotoLight;
					// Choosing photoflash leaves the light off until the next snapshot.
					bgSnapshotOff_CheckFlash();
					break;
			}
        }

        /// <summary>
        /// Opens FormCameraSetting modally with flash off and the camera released, then rereads
        /// resolution and quality from the registry and rebuilds the camera. bSnapshotAllow stays
        /// false until that rebuild succeeds, and the cooldown restarts at 15.
        /// </summary>
        private void bgBoxSetting_Click(object sender, EventArgs e)
        {
        	if (FormMain.IsInitializingCamera)
        		return;
        	bSnapshotAllow = false;
        	
			currentFlashStatus = flashmode.flashOff;
			bgBoxMainFlashLight.Selected = true;
			bgBoxRecordFlashLight.Selected = true;
            bgBoxMainFlashLight.SelectedBackgroundPicture = Resources.EN_CameraLight_OFF;
            bgBoxRecordFlashLight.SelectedBackgroundPicture = Resources.EN_CameraLight_OFF;
			bgSnapshotOff_CheckFlash();
			
        	FormCameraSetting setting = new FormCameraSetting(registryHandler,VIDEODEVICE);
			bgBoxMainSetting.Selected = true;
            if (cam != null) {
                cam.Dispose();
            }
			setting.ShowDialog();
			
			bgBoxMainSetting.Selected = false;

            // Skipped when the form was disposed while the dialog was open, because Dispose sets
            // formCamera to null.
            if (formCamera != null)
            {
                InitializePicResolution();
                InitializePicQuality();
                InitializeCameraDeviceSetting();
            }
            CameraClickSecond = 15;
        }

        /// <summary>
        /// Refused while a camera is being initialised. It turns the flash off, restores the saved
        /// rotation lock and flash control type, and closes the form, after which
        /// FormCamera_FormClosed releases the camera.
        /// </summary>
        private void bgBoxExit_Click(object sender, EventArgs e) {
        	if (FormMain.IsInitializingCamera)
        		return;
        	currentFlashStatus = flashmode.flashOff;
			bgBoxMainFlashLight.Selected = true;
			bgBoxRecordFlashLight.Selected = true;
            bgBoxMainFlashLight.SelectedBackgroundPicture = Resources.EN_CameraLight_OFF;
            bgBoxRecordFlashLight.SelectedBackgroundPicture = Resources.EN_CameraLight_OFF;
			bgSnapshotOff_CheckFlash();
        	FormMain.IsInitializingCamera = false;
            if (GlobalVariable.DeviceSupport.RotationLock)
            {
                if (bRotationLockEnable)
                {
                    HotTabDLL.WinIO_SetRotationLock(1);
                }
                else
                {
                    HotTabDLL.WinIO_SetRotationLock(0);
                }
            }
            GlobalVariable.FlashControlType = CameraFlashStatus;
            Close();
		}

        /// <summary>
        /// Highlights the exit box while the pointer is over it.
        /// </summary>
        private void bgBoxExit_MouseEnter(object sender, EventArgs e) {
            BGBox bgBox = (BGBox)sender;
            bgBox.Selected = true;
        }

        /// <summary>
        /// Removes the hover highlight.
        /// </summary>
        private void bgBoxExit_MouseLeave(object sender, EventArgs e) {
            BGBox bgBox = (BGBox)sender;
            bgBox.Selected = false;
        }

        /// <summary>
        /// Counts PreviewSecond down by restarting the timer each second, then closes the preview
        /// through its return handler at zero. Starting from 3, the preview closes on the third
        /// tick.
        /// </summary>
        private void timer_HidePreview_Tick(object sender, EventArgs e) {
            timer_HidePreview.Stop();
            FormCamera.PreviewSecond--;
            try {
                if (FormCamera.PreviewSecond > 0) {
                    timer_HidePreview.Start();
                }
                else {
                    pre.bgBoxReturn_Click(sender, e);
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs every 1000 ms and acts only while CameraReloadSecond is positive. The tick that
        /// brings it to 0 builds the camera, so CameraReload(1) from Load opens the camera on the
        /// first tick.
        /// </summary>
        private void CameraReloadTimer_Tick(object sender, EventArgs e) {
            if(CameraReloadSecond > 0) {
                CameraReloadSecond--;
                if (CameraReloadSecond == 0)
			    {
			        string rotateStatus = "";
			        UInt32 iScreenRotationStatus;
			        HotTabRegistry registry = new HotTabRegistry();
					if (registry.RegistryRead("RotationState", ref rotateStatus))
					{
					    // When a forced orientation is configured, RotationState + 1 must equal it
					    // (forced 1 matches state 0). Otherwise the window warns and exits through
					    // bgBoxExit_Click.
					    iScreenRotationStatus = Convert.ToUInt32(rotateStatus) + 1;
					    if (GlobalVariable.CameraForceOrientation != 0 &&
					        (GlobalVariable.CameraForceOrientation != iScreenRotationStatus))
					    {
					        MessageBox.Show("This screen resolution is unsupported.\nCamera program will be closed.", "Warning");
					        bgBoxExit_Click(null, null);
					        return;
					    }
				        InitializeCameraDevice();
					}
                    else
					{
				        // With no stored rotation, the orientation check is skipped.
				        InitializeCameraDevice();
					}
                }
            }
            
        }

        /// <summary>
        /// Schedules a camera rebuild after sec timer ticks. Because the counter is static, a later
        /// call replaces a pending one.
        /// </summary>
        public static void CameraReload(int sec) {
            CameraReloadSecond = sec;
        }

        /// <summary>
        /// Single entry point used by the reload timer.
        /// </summary>
        private void InitializeCameraDevice() {
            InitializeCameraDeviceSetting();
        }

		/// <summary>
		/// Replaces cam with a new HotTabCamera at VIDEODEVICE and the current resolution, sizing
		/// panelReview and the form to the frame's aspect ratio. Returns true on success, which
		/// also re-enables snapshots. On failure it shows the exception and leaves bSnapshotAllow
		/// false.
		/// </summary>
		private bool InitializeCameraDeviceSetting() {
		    bool bResult = false;
		    int videoDeviceID = HotTabCamera.HotTabCameraGetDeviceId(VIDEODEVICE);
		    // The ClearCam device id uses 1920x1080 where other devices use 1600x1200. A stored
		    // value of the other size is converted and written back to CameraPictureResolution.
		    if (videoDeviceID == (int)HOTTAB_CAMERA.ClearCam)
            {
                if (VIDEOWIDTH == 1600 && VIDEOHEIGHT == 1200)
                {
                    VIDEOWIDTH = 1920;
                    VIDEOHEIGHT = 1080;
                    registryHandler.RegistryWrite("CameraPictureResolution", VIDEOWIDTH + " x " + VIDEOHEIGHT);
                }
            }
            else
            {
                if (VIDEOWIDTH == 1920 && VIDEOHEIGHT == 1080)
                {
                    VIDEOWIDTH = 1600;
                    VIDEOHEIGHT = 1200;
                    registryHandler.RegistryWrite("CameraPictureResolution", VIDEOWIDTH + " x " + VIDEOHEIGHT);
                }
            }

            try
            {
                panelReview.Width = 460;
                // Height follows the aspect ratio at a fixed width of 460. 640x480 and 1600x1200
                // give 345, 1920x1080 gives 258 (460 / 1.777 truncated), and the form adds 55 for
                // the toolbar.
                panelReview.Height = (int)(panelReview.Width / ((float)VIDEOWIDTH / (float)VIDEOHEIGHT));

                Width = panelReview.Width;
                Height = panelReview.Height + 55;
                // Held true during construction so that other handlers refuse to run meanwhile.
                FormMain.IsInitializingCamera = true;
				bSnapshotAllow = false;
                if (cam != null)
                {
                    cam.Dispose();
                }
                
                cam = new HotTabCamera(VIDEODEVICE,
                                       VIDEOWIDTH,
                                       VIDEOHEIGHT,
                                       VIDEOBITSPERPIXEL,
                                       panelReview);
				bResult = true;
				bSnapshotAllow = true;
				FormMain.IsInitializingCamera = false;
            }
            catch (Exception ex)
            {
				bSnapshotAllow = false;
                MessageBox.Show(ex.Message, "Initialize Camera Error");
                bResult = false;
				FormMain.IsInitializingCamera = false;
            }

            if (!bResult)
            {
                // A failure at 2592x1944 on a system other than Windows 8 leads to the decoder
                // check.
                if ((!FormMain.IsWin8) && (VIDEOWIDTH == 2592) && (VIDEOHEIGHT == 1944))
                {
                    CheckDecoder();
                }            
            }
			
			return bResult;
		}

		/// <summary>
		/// Opens cam at an explicit size without resizing the panel or showing an error message.
		/// Returns false if construction throws.
		/// </summary>
		private bool InitializeCameraDeviceSetting(int iWidth, int iHeight)
		{
		    bool bResult = false;
            try
            {
                FormMain.IsInitializingCamera = true;
				bSnapshotAllow = false;
                if (cam != null)
                {
                    cam.Dispose();
                }
                cam = new HotTabCamera(VIDEODEVICE,
                                       iWidth,
                                       iHeight,
                                       VIDEOBITSPERPIXEL,
                                       panelReview);
				bResult = true;
				bSnapshotAllow = true;
				FormMain.IsInitializingCamera = false;
            }
            catch (Exception)
            {
                bResult = false;
                FormMain.IsInitializingCamera = true;
				bSnapshotAllow = false;
            }
			return bResult;
		}

		/// <summary>
		/// Searches the decoder names from HotTabCamera.GetListDecoder for one exact name. If it is
		/// absent, the user is asked, and on Yes the download page opens through Process.Start. A
		/// Win32Exception from that call is shown as a message.
		/// </summary>
		private void CheckDecoder()
		{
		    bool bInstallDecoder = false;
		    List<string> ListDecoder = HotTabCamera.GetListDecoder();
            for (int i = 0; i < ListDecoder.Count; i++)
            {
		        if (ListDecoder[i] == "LAV Video Decoder")
		        {
		            bInstallDecoder = true;
		            break;
		        }
            }
            if (!bInstallDecoder)
            {
                if (MessageBox.Show("Decoder not installed.\n\nPlease download and install from the following link:\nhttps://code.google.com/p/lavfilters/downloads/detail?name=LAVFilters-0.51.3.exe&can=2&q=\n\nClick \"Yes\" connect to the download page.", 
                    "Warning Message", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    string url = "https://code.google.com/p/lavfilters/downloads/detail?name=LAVFilters-0.51.3.exe&can=2&q=";
                    try
                    {
                        Process.Start(url);
                    } catch (System.ComponentModel.Win32Exception ewin)
                    {
                        MessageBox.Show(ewin.Message);
                    }
                }   
            }            
		}

        /// <summary>
        /// Same exact-name search as CheckDecoder, but it returns the result without prompting.
        /// </summary>
        private bool CheckDecoderInstalled()
        {
            bool bInstallDecoder = false;
            List<string> ListDecoder = HotTabCamera.GetListDecoder();
            for (int i = 0; i < ListDecoder.Count; i++)
            {
                if (ListDecoder[i] == "LAV Video Decoder")
                {
                    bInstallDecoder = true;
                    break;
                }
            }
            return bInstallDecoder;
        }

        /// <summary>
        /// Builds a file stem from the local time with no separators. The four-digit year comes
        /// first, then month, day, hour, minute and second padded to two digits, then milliseconds
        /// padded to at least two digits.
        /// </summary>
        private string Getname() {
            string strData = DateTime.Now.Year.ToString() +
                DateTime.Now.Month.ToString().PadLeft(2, '0') +
                DateTime.Now.Day.ToString().PadLeft(2, '0') +
                DateTime.Now.Hour.ToString().PadLeft(2, '0') +
                DateTime.Now.Minute.ToString().PadLeft(2, '0') +
                DateTime.Now.Second.ToString().PadLeft(2, '0') +
                DateTime.Now.Millisecond.ToString().PadLeft(2, '0');
            return strData;
		}

        /// <summary>
        /// Runs once from the constructor. It saves the flash control type, shows the main toolbar,
        /// finds the cameras, lays out the buttons, fills in missing registry defaults and loads
        /// resolution and quality. registryHandler is assigned part-way through, so the steps
        /// before that point must not use it.
        /// </summary>
        private void InitializeAttribute(HotTabRegistry registry) {
			string registryValue = "";
            CameraFlashStatus = GlobalVariable.FlashControlType;
			
        	bgPanelGroup.SendUnselected(null);	
			bgPanelMainCamera.Visible = true;

			InitVideoInput();
			
			
            // Buttons are 54 wide on a 70-pixel pitch (x = 10, 80, 150, 220, 290, 360). Without a
            // flash, the setting, switch and exit boxes move one slot left. Without a second
            // camera, the exit box takes the switch box's slot.
            if (GlobalVariable.FlashControlType == 0)
            {
                bgBoxRecordFlashLight.Visible = false;
                bgBoxMainFlashLight.Visible = false;
                bgBoxMainSetting.Left = 150;
                bgBoxMainCameraSwitch.Left = 220;
                if (bCameraSwitchFlag)
                {
                    bgBoxMainExit.Left = 290;
                }
                else
                {
                    bgBoxMainExit.Left = 220;
                }
            }
            else
            {
                bgBoxRecordFlashLight.Visible = true;
                bgBoxMainFlashLight.Visible = true;
                bgBoxMainSetting.Left = 220;
                bgBoxMainCameraSwitch.Left = 290;
                if (bCameraSwitchFlag)
                {
                    bgBoxMainExit.Left = 360;
                }
                else
                {
                    bgBoxMainExit.Left = 290;
                }
            }

			// The start state is empty, which the record click handles like play and stop.
			currentStatus = playmode.empty;
			isTurnOnCameraFlash = false;
			if (isTurnOnCameraFlash == false) {
				bgBoxMainFlashLight.Selected = false;
				bgBoxRecordFlashLight.Selected = false;
				currentFlashStatus = flashmode.flashOff;
			} else if (isTurnOnCameraFlash == true) {
				bgBoxMainFlashLight.Selected = true;
				bgBoxRecordFlashLight.Selected = true;
				currentFlashStatus = flashmode.flashOn;
			}
            registryHandler = registry;
            // Defaults written when a registry value is missing.
            string st_default_path = "C:\\Webcam";
            string st_default_CameraShowPreview = "True";
            string st_default_CameraPreviewSecond = "-1";

            #region Camera Initialize
            // A missing folder setting, or a bare C:\ root, is replaced with the default folder,
            // which is created if needed. RegistryRead fills registryValue by ref, so each root
            // check tests the value just read.
            if (!registryHandler.RegistryRead("CameraVideoStored", ref registryValue)) {
                registryHandler.RegistryWrite("CameraVideoStored", st_default_path);
                if (!Directory.Exists(st_default_path)) {
                    Directory.CreateDirectory(st_default_path);
                }
            }

            if (registryValue == "C:\\") {
                registryHandler.RegistryWrite("CameraVideoStored", st_default_path);
                if (!Directory.Exists(st_default_path)) {
                    Directory.CreateDirectory(st_default_path);
                }
            }
			if (!registryHandler.RegistryRead("CameraPictureStored", ref registryValue)) {
				registryHandler.RegistryWrite("CameraPictureStored",st_default_path);
				if (!Directory.Exists(st_default_path)) {
					Directory.CreateDirectory(st_default_path);
				}
			}
            if (registryValue == "C:\\") {
                registryHandler.RegistryWrite("CameraPictureStored", st_default_path);
                if (!Directory.Exists(st_default_path)) {
                    Directory.CreateDirectory(st_default_path);
                }
            }
            // A value of -1 seconds means a modal preview, and True shows a preview after each
            // snapshot.
            if (!registryHandler.RegistryRead("CameraPreviewSecond", ref registryValue)) {
                registryHandler.RegistryWrite("CameraPreviewSecond", st_default_CameraPreviewSecond);
            }
            if (!registryHandler.RegistryRead("CameraShowPreview", ref registryValue)) {
                registryHandler.RegistryWrite("CameraShowPreview", st_default_CameraShowPreview);
            }
            #endregion
            
			// Resolution and quality must be loaded before the first reload tick builds the
			// camera.
			InitializePicResolutionFirst();
            InitializePicQuality();
		}

        /// <summary>
        /// On first run, picks a default resolution by device id (1600 x 1200 for the listed ids,
        /// 1920 x 1080 for ClearCam, 640 x 480 otherwise) and stores it. The text is split on 'x',
        /// and int.Parse accepts the surrounding spaces, so "1600 x 1200" yields 1600 and 1200.
        /// </summary>
        private void InitializePicResolutionFirst()
        {
            string imgResolution = "";
            if (!registryHandler.RegistryRead("CameraPictureResolution", ref imgResolution))
            {
                int videoDeviceID = HotTabCamera.HotTabCameraGetDeviceId(VIDEODEVICE);
                if ((videoDeviceID == (int)HOTTAB_CAMERA.OFilm_90D)
                    || (videoDeviceID == (int)HOTTAB_CAMERA.oCam_Camera)
                    || (videoDeviceID == (int)CameraDeviceIdList.AG3820A11_S1_3ND_V_1_0_RT)
                    || (videoDeviceID == (int)CameraDeviceIdList.AG3820A11_S1_3ND_V_1_0_RT_RIGHT)
                    || (videoDeviceID == (int)CameraDeviceIdList.AG3820A11_S1_3ND_V_1_1_RT) 
                    || (videoDeviceID == (int)CameraDeviceIdList.AG3820A11_S1_3ND_V_1_1_RT_RIGHT))
                {
                    imgResolution = "1600 x 1200";
                }
                else if (videoDeviceID == (int)HOTTAB_CAMERA.ACER_Orbicore)
                {
                    imgResolution = "1600 x 1200";
                }
                else if (videoDeviceID == (int)HOTTAB_CAMERA.ClearCam)
                {
                    imgResolution = "1920 x 1080";
                }
                else
                {
                    imgResolution = "640 x 480";
                }
                registryHandler.RegistryWrite("CameraPictureResolution", imgResolution);
            }
            string[] splitValue = imgResolution.Split('x');
            VIDEOWIDTH = int.Parse(splitValue[0]);
            VIDEOHEIGHT = int.Parse(splitValue[1]);
        }

		/// <summary>
		/// Later rereads fall back only to 640 x 480 and do not check the device id.
		/// </summary>
		private void InitializePicResolution() {
			string imgResolution = "";
			if (!registryHandler.RegistryRead("CameraPictureResolution", ref imgResolution)) {
				imgResolution = "640 x 480";
				registryHandler.RegistryWrite("CameraPictureResolution",imgResolution);
			}
			string[] splitValue = imgResolution.Split('x');
            VIDEOWIDTH = int.Parse(splitValue[0]);
            VIDEOHEIGHT = int.Parse(splitValue[1]);
        }

        /// <summary>
        /// Maps the stored quality name to a JPEG quality: Low 30, Medium 50, High 80, Best 100. A
        /// missing value is stored as High, and any other text also gives 80.
        /// </summary>
        private void InitializePicQuality() {
            string quality = "";
            int level = 80;
            if (!registryHandler.RegistryRead("CameraPictureQuality", ref quality)) {
                quality = "High";
                registryHandler.RegistryWrite("CameraPictureQuality", quality);
            }
            if (quality == "Low") {
				level = 30;
            } else if (quality == "Medium") {
				level = 50;
            } else if (quality == "High") {
				level = 80;
            } else if (quality == "Best") {
				level = 100;
            } else {
                level = 80;
            }
            VIDEOQUALITY = level;
        }
        #endregion
        /// <summary>
        /// Toggles between the back and front camera indexes, with the camera released and flash
        /// off. Going to the front camera sets the flash control type to 0 and stores 1600 x 1200.
        /// Going back, or starting from any other index, restores the saved flash type. The buttons
        /// are then laid out as in InitializeAttribute and the camera is rebuilt.
        /// </summary>
        private void bgBoxMainCameraSwitch_Click(object sender, System.EventArgs e)
		{
            // Ignored when no video input device is present.
            if (iVideoInputCount() == 0) return;
        	bSnapshotAllow = false;
			currentFlashStatus = flashmode.flashOff;
			bgBoxMainFlashLight.Selected = true;
			bgBoxRecordFlashLight.Selected = true;
            bgBoxMainFlashLight.SelectedBackgroundPicture = Resources.EN_CameraLight_OFF;
            bgBoxRecordFlashLight.SelectedBackgroundPicture = Resources.EN_CameraLight_OFF;
			bgSnapshotOff_CheckFlash();
            if (cam != null) {
                cam.Dispose();
            }
            if (VIDEODEVICE == VIDEO_BACK_DEVICE)
			{
				VIDEODEVICE = VIDEO_FRONT_DEVICE;
                GlobalVariable.FlashControlType = 0;

	            //get default camera resolution.
	            string imgResolution = "1600 x 1200";
	            registryHandler.RegistryWrite("CameraPictureResolution", imgResolution);
	            
	            string[] splitValue = imgResolution.Split('x');
	            VIDEOWIDTH = int.Parse(splitValue[0]);
	            VIDEOHEIGHT = int.Parse(splitValue[1]);
			}
            else if (VIDEODEVICE == VIDEO_FRONT_DEVICE)
            {
				VIDEODEVICE = VIDEO_BACK_DEVICE;
                GlobalVariable.FlashControlType = CameraFlashStatus;
			} else {
                VIDEODEVICE = VIDEO_BACK_DEVICE;
                GlobalVariable.FlashControlType = CameraFlashStatus;
			}
            if (GlobalVariable.FlashControlType == 0)
            {
                bgBoxRecordFlashLight.Visible = false;
                bgBoxMainFlashLight.Visible = false;
                bgBoxMainSetting.Left = 150;
                bgBoxMainCameraSwitch.Left = 220;
                if (bCameraSwitchFlag)
                {
                    bgBoxMainExit.Left = 290;
                }
                else
                {
                    bgBoxMainExit.Left = 220;
                }
            }
            else
            {
                bgBoxRecordFlashLight.Visible = true;
                bgBoxMainFlashLight.Visible = true;
                bgBoxMainSetting.Left = 220;
                bgBoxMainCameraSwitch.Left = 290;
                if (bCameraSwitchFlag)
                {
                    bgBoxMainExit.Left = 360;
                }
                else
                {
                    bgBoxMainExit.Left = 290;
                }
            }

	        // Skipped once the form has been disposed and formCamera cleared.
	        if (formCamera != null)
	        {
	            InitializePicResolution();
	            InitializePicQuality();
	            InitializeCameraDeviceSetting();
	        }
		}

        /// <summary>
        /// Counts the snapshot cooldown down to 0, one step per timer tick.
        /// </summary>
        private void CameraClickTimer_Tick(object sender, EventArgs e) {
            if(CameraClickSecond > 0) {
                CameraClickSecond--;
            }
        }
	}
}
