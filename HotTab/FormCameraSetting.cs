/*
 * Shows and saves the camera settings: the picture and video folders, whether and how long a
 * preview is shown, and the picture resolution and quality, all read from and written to
 * registryHandler by key name. The constructor fills the resolution list for the current device
 * before the form loads. Load then reads each stored value into its control. OK checks both
 * folders and creates any that are missing, then writes every value back and closes. Picking the
 * largest resolution on certain devices checks that a required decoder is present and offers to
 * open a download page.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.IO;
using System.Management;
using System.Collections.Generic;

namespace HotTab
{
	/// <summary>
	/// FormCameraSetting 的摘要描述。
	/// </summary>
	public partial class FormCameraSetting
	{
		/// <summary>
		/// Supplied by the caller; every key this form reads or writes goes through it.
		/// </summary>
		private HotTabRegistry registryHandler;
        /// <summary>
        /// Device id derived from the index passed to the constructor; it chooses the resolution
        /// list and whether the decoder check applies.
        /// </summary>
        private int iDeviceId;

		private System.Windows.Forms.Button buttonPictureStoredBrowse;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox picpath;
		private System.Windows.Forms.Button buttonVideoStoredBrowse;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox videopath;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBoxPreviewSecond;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox checkBoxShowPreview;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cbPicRes;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbPicQuality;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox checkBoxAlwaysShowPreview;
		private System.ComponentModel.IContainer components;

        public FormCameraSetting(HotTabRegistry registry, int iDevice)
		{
			//
			// Windows 窗體設計工具支援的必要項
			//
            InitializeComponent();
			
			registryHandler = registry;
            iDeviceId = HotTabCamera.HotTabCameraGetDeviceId(iDevice);

            // Replaces the two designer items before Load runs, so that a stored resolution string
            // can match an item. Three ids get a third, largest size; one id gets a different
            // middle size; all others keep the two basic sizes.
            if (iDeviceId == (int)HOTTAB_CAMERA.oCam_Camera)
            {
                cbPicRes.Items.Clear();
                cbPicRes.Items.Add("640 x 480");
                cbPicRes.Items.Add("1600 x 1200");
                cbPicRes.Items.Add("2592 x 1944");
            }
            else if (iDeviceId == (int)HOTTAB_CAMERA.OFilm_90D)
            {
                cbPicRes.Items.Clear();
                cbPicRes.Items.Add("640 x 480");
                cbPicRes.Items.Add("1600 x 1200");
                cbPicRes.Items.Add("2592 x 1944");
            }
            else if (iDeviceId == (int)HOTTAB_CAMERA.ACER_Orbicore)
            {
                cbPicRes.Items.Clear();
                cbPicRes.Items.Add("640 x 480");
                cbPicRes.Items.Add("1600 x 1200");
                cbPicRes.Items.Add("2592 x 1944");
            }
            else if (iDeviceId == (int)HOTTAB_CAMERA.ClearCam)
            {
                cbPicRes.Items.Clear();
                cbPicRes.Items.Add("640 x 480");
                cbPicRes.Items.Add("1920 x 1080");
                cbPicRes.Items.Add("2592 x 1944");
            }
            else
            {
                cbPicRes.Items.Clear();
                cbPicRes.Items.Add("640 x 480");
                cbPicRes.Items.Add("1600 x 1200");
            }
		}

		/// <summary>
		/// 清除任何使用中的資源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form 設計工具產生的程式碼
		/// <summary>
		/// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
		/// 這個方法的內容。
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonPictureStoredBrowse = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.picpath = new System.Windows.Forms.TextBox();
			this.buttonVideoStoredBrowse = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.videopath = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.checkBoxShowPreview = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxAlwaysShowPreview = new System.Windows.Forms.CheckBox();
            this.textBoxPreviewSecond = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbPicQuality = new System.Windows.Forms.ComboBox();
            this.cbPicRes = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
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
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 18);
            this.label1.TabIndex = 5;
            this.label1.Text = "Picture Save Folder";
            // 
            // picpath
            // 
            this.picpath.Location = new System.Drawing.Point(111, 15);
            this.picpath.Name = "picpath";
            this.picpath.Size = new System.Drawing.Size(293, 22);
            this.picpath.TabIndex = 4;
            this.picpath.Text = "C:\\";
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
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 18);
            this.label2.TabIndex = 8;
            this.label2.Text = "Video Save Folder";
            // 
            // videopath
            // 
            this.videopath.Location = new System.Drawing.Point(111, 43);
            this.videopath.Name = "videopath";
            this.videopath.Size = new System.Drawing.Size(293, 22);
            this.videopath.TabIndex = 7;
            this.videopath.Text = "C:\\";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "Close preview after";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(171, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "sec.";
            // 
            // checkBoxShowPreview
            // 
            this.checkBoxShowPreview.AutoSize = true;
            this.checkBoxShowPreview.Checked = true;
            this.checkBoxShowPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxShowPreview.Location = new System.Drawing.Point(12, 17);
            this.checkBoxShowPreview.Name = "checkBoxShowPreview";
            this.checkBoxShowPreview.Size = new System.Drawing.Size(90, 16);
            this.checkBoxShowPreview.TabIndex = 13;
            this.checkBoxShowPreview.Text = "Show Preview";
            this.checkBoxShowPreview.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxAlwaysShowPreview);
            this.groupBox1.Controls.Add(this.textBoxPreviewSecond);
            this.groupBox1.Controls.Add(this.checkBoxShowPreview);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(18, 94);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(218, 131);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            // 
            // checkBoxAlwaysShowPreview
            // 
            this.checkBoxAlwaysShowPreview.AutoSize = true;
            this.checkBoxAlwaysShowPreview.Checked = true;
            this.checkBoxAlwaysShowPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAlwaysShowPreview.Location = new System.Drawing.Point(12, 39);
            this.checkBoxAlwaysShowPreview.Name = "checkBoxAlwaysShowPreview";
            this.checkBoxAlwaysShowPreview.Size = new System.Drawing.Size(127, 16);
            this.checkBoxAlwaysShowPreview.TabIndex = 20;
            this.checkBoxAlwaysShowPreview.Text = "Always Show Preview";
            this.checkBoxAlwaysShowPreview.UseVisualStyleBackColor = true;
            this.checkBoxAlwaysShowPreview.CheckedChanged += new System.EventHandler(this.checkBoxAlwaysShowPreview_CheckedChanged);
            // 
            // textBoxPreviewSecond
            // 
            this.textBoxPreviewSecond.Location = new System.Drawing.Point(111, 61);
            this.textBoxPreviewSecond.Name = "textBoxPreviewSecond";
            this.textBoxPreviewSecond.Size = new System.Drawing.Size(54, 22);
            this.textBoxPreviewSecond.TabIndex = 19;
            this.textBoxPreviewSecond.Text = "0";
            this.textBoxPreviewSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPreviewSecond.TextChanged += new System.EventHandler(this.textBoxPreviewSecond_TextChanged);
            this.textBoxPreviewSecond.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxPreviewSecond_MouseUp);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.buttonVideoStoredBrowse);
            this.groupBox2.Controls.Add(this.picpath);
            this.groupBox2.Controls.Add(this.videopath);
            this.groupBox2.Controls.Add(this.buttonPictureStoredBrowse);
            this.groupBox2.Location = new System.Drawing.Point(18, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(449, 76);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(392, 231);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 30);
            this.buttonOK.TabIndex = 16;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbPicQuality);
            this.groupBox3.Controls.Add(this.cbPicRes);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Location = new System.Drawing.Point(249, 94);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(218, 131);
            this.groupBox3.TabIndex = 17;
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
            this.cbPicQuality.Location = new System.Drawing.Point(23, 102);
            this.cbPicQuality.Name = "cbPicQuality";
            this.cbPicQuality.Size = new System.Drawing.Size(159, 20);
            this.cbPicQuality.TabIndex = 1;
            // 
            // cbPicRes
            // 
            this.cbPicRes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPicRes.FormattingEnabled = true;
            this.cbPicRes.Items.AddRange(new object[] {
            "640 x 480",
            "1600 x 1200"});
            this.cbPicRes.Location = new System.Drawing.Point(23, 45);
            this.cbPicRes.Name = "cbPicRes";
            this.cbPicRes.Size = new System.Drawing.Size(159, 20);
            this.cbPicRes.TabIndex = 1;
            this.cbPicRes.SelectedIndexChanged += new System.EventHandler(this.cbPicRes_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(19, 78);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "Picture Quality";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "Picture Resolution";
            // 
            // FormCameraSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 275);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = Properties.Resources.CAMERA;
            this.Name = "FormCameraSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Setting Page";
            this.Load += new System.EventHandler(this.settingpage_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The order matters only because each step fills its own controls; setting cbPicRes.Text
		/// may raise cbPicRes_SelectedIndexChanged and so run the decoder check while loading.
		/// </summary>
		private void settingpage_Load(object sender, System.EventArgs e)
		{
			InitializePicStored();
			InitializeVideoStored();
			InitializePreviewSetting();
            InitializePicResolution();
            InitializePicQuality();
		}

		private void InitializePicStored()
		{
			string CameraPicturePath = "";

			registryHandler.RegistryRead("CameraPictureStored",ref CameraPicturePath);
			picpath.Text = CameraPicturePath; 
		}

		private void InitializeVideoStored()
		{
			string CameraVideoPath = "";

			registryHandler.RegistryRead("CameraVideoStored",ref CameraVideoPath);
			videopath.Text = CameraVideoPath;
		}
		
		/// <summary>
		/// A negative CameraPreviewSecond means "always show preview"; CameraPreviewSecondTmp keeps
		/// the last typed timeout so it comes back when that box is cleared. Convert.ToInt32 and
		/// Boolean.Parse throw if the stored text is not a number or not true/false.
		/// </summary>
		private void InitializePreviewSetting()
		{
			string CameraPreviewSecond = "0";
			string CameraShowPreview = "True";
            string CameraPreviewSecondTmp = "0";

			registryHandler.RegistryRead("CameraPreviewSecond",ref CameraPreviewSecond);
			registryHandler.RegistryRead("CameraShowPreview",ref CameraShowPreview);

            registryHandler.RegistryRead("CameraPreviewSecondTmp", ref CameraPreviewSecondTmp);


            // Example: stored -1 and Tmp 30 gives a checked box with 30 shown but disabled; stored
            // 10 with no Tmp key falls back to showing 10.
            if (Convert.ToInt32(CameraPreviewSecond) < 0) 
            {
                checkBoxAlwaysShowPreview.Checked = true;

                if (registryHandler.RegistryRead("CameraPreviewSecondTmp", ref CameraPreviewSecondTmp))
                    textBoxPreviewSecond.Text = CameraPreviewSecondTmp;
                else
                    textBoxPreviewSecond.Text = "0";
            }
            else
            {
                checkBoxAlwaysShowPreview.Checked = false;

                if (registryHandler.RegistryRead("CameraPreviewSecondTmp", ref CameraPreviewSecondTmp))
                    textBoxPreviewSecond.Text = CameraPreviewSecondTmp;
                else
                    textBoxPreviewSecond.Text = CameraPreviewSecond;
            }

			checkBoxShowPreview.Checked = Boolean.Parse(CameraShowPreview);

            // Called directly because setting Checked to the value it already has raises no
            // CheckedChanged, and the text box would keep its old Enabled state; the handler
            // ignores both arguments.
            checkBoxAlwaysShowPreview_CheckedChanged(null,null);
		}

        private void InitializePicResolution()
        {
            string CameraPicResolution = "";

            // A missing key gets the smallest size, and that default is written at once, so the
            // key exists even if the dialog is closed without OK.
            if (registryHandler.RegistryRead("CameraPictureResolution", ref CameraPicResolution) == false)
            {
                CameraPicResolution = "640 x 480";
                registryHandler.RegistryWrite("CameraPictureResolution", CameraPicResolution);
            }

            cbPicRes.Text = CameraPicResolution;
        }

        private void InitializePicQuality()
        {
            string CameraPicQuality = "";

            // Same pattern as the resolution: a missing quality key is set to "High" and stored
            // immediately.
            if (registryHandler.RegistryRead("CameraPictureQuality", ref CameraPicQuality) == false)
            {
                CameraPicQuality = "High";
                registryHandler.RegistryWrite("CameraPictureQuality", CameraPicQuality);
            }

            cbPicQuality.Text = CameraPicQuality;
        }

		private void buttonPictureStoredBrowse_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog FolderBrowserDLg = new FolderBrowserDialog();

			if(FolderBrowserDLg.ShowDialog() == DialogResult.OK)
			{
				picpath.Text = FolderBrowserDLg.SelectedPath;
				// The drive root is not accepted; the folder is swapped for C:\Webcam and the user
				// is told why.
				if (picpath.Text == @"C:\") 
				{
					MessageBox.Show("C:\\ may protect by windows, please select another folder.");
					picpath.Text = @"C:\Webcam";
					FolderBrowserDLg.SelectedPath = picpath.Text;
				}
			}
		}
		
		private void buttonVideoStoredBrowse_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog FolderBrowserDLg = new FolderBrowserDialog();

			if(FolderBrowserDLg.ShowDialog() == DialogResult.OK)
			{
				videopath.Text = FolderBrowserDLg.SelectedPath;
				if (videopath.Text == @"C:\") 
				{
					MessageBox.Show("C:\\ may protect by windows, please select another folder.");
					videopath.Text = @"C:\Webcam";
					FolderBrowserDLg.SelectedPath = videopath.Text;
				}
			}
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// ToUpper makes "c:" and "c:\" match too. The method returns after the swap, so the
			// user must press OK again to save the replacement path.
			if (picpath.Text.ToUpper() == @"C:\" || picpath.Text.ToUpper() == @"C:") 
			{
				MessageBox.Show("C:\\ may protect by windows, please select another folder.");
				picpath.Text = @"C:\Webcam";
				return;
			}

			if (videopath.Text.ToUpper() == @"C:\" || videopath.Text.ToUpper() == @"C:") 
			{
				MessageBox.Show("C:\\ may protect by windows, please select another folder.");
				videopath.Text = @"C:\Webcam";
				return;
			}


			// A path without a drive colon, such as "Pics", is rejected instead of being created
			// relative to the working directory. A path like D:\Pics\New is created with any
			// missing parents, and any exception stops the save and shows its message.
			if(!System.IO.Directory.Exists(picpath.Text)) 
			{
				if (picpath.Text.IndexOf(':') < 0) 
				{
					MessageBox.Show("Picture Save Folder Error:Could not find a part of the path.");
					return;
				}
				else 
				{
					try 
					{
						System.IO.Directory.CreateDirectory(picpath.Text);
					}
					catch (Exception ex) 
					{
						MessageBox.Show("Picture Save Folder Error:" + ex.Message);
						return;
					}
				}
			}

			if(!System.IO.Directory.Exists(videopath.Text))
			{
				if (videopath.Text.IndexOf(':') < 0) 
				{
					MessageBox.Show("Video Save Folder Error:Could not find a part of the path." );
					return;
				}
				else 
				{
					try 
					{
						System.IO.Directory.CreateDirectory(videopath.Text);
					}
					catch (Exception ex) 
					{
						MessageBox.Show("Video Save Folder Error:" + ex.Message);
						return;
					}
				}
			}
			
			// Writes happen only after both folders exist, so a failed check never leaves half the
			// settings saved.
			registryHandler.RegistryWrite("CameraPictureStored",picpath.Text);
			registryHandler.RegistryWrite("CameraVideoStored",videopath.Text);
			if (checkBoxShowPreview.Checked)
				registryHandler.RegistryWrite("CameraShowPreview","True");
			else
				registryHandler.RegistryWrite("CameraShowPreview","False");

            // "-1" marks always-preview and is the negative value that InitializePreviewSetting
            // tests for.
            if (checkBoxAlwaysShowPreview.Checked)
                registryHandler.RegistryWrite("CameraPreviewSecond", "-1");
            else
                registryHandler.RegistryWrite("CameraPreviewSecond", textBoxPreviewSecond.Text);

            // Saved in both modes so the typed timeout survives while always-preview is on.
            registryHandler.RegistryWrite("CameraPreviewSecondTmp", textBoxPreviewSecond.Text);
            registryHandler.RegistryWrite("CameraPictureResolution", cbPicRes.Text);
            registryHandler.RegistryWrite("CameraPictureQuality", cbPicQuality.Text);

			Close();
		}

		/// <summary>
		/// Cleans the timeout text on each change: it keeps only digits, keeps the last four of
		/// them, and turns an empty result into 0. Example: "12a345" keeps digits "12345", whose
		/// last four are "2345", giving 2345; "007" becomes 7 through Convert.ToInt32. Any change
		/// raised by writing the cleaned text back produces the same string again, so the handler
		/// settles.
		/// </summary>
		private void textBoxPreviewSecond_TextChanged(object sender, System.EventArgs e)
		{
			string digits = "";
			string trimmed = "";

			int iLen = textBoxPreviewSecond.Text.Length;
			int iLen2 = 0;

			int i;

			//---只接受數字，其他去除---//
			for (i = 0 ; i < iLen ; i++)
			{
				if (Char.IsDigit(textBoxPreviewSecond.Text[i]))
					digits += textBoxPreviewSecond.Text[i];
			}
			//---只接受數字，其他去除---//

			//---最大值為9999 && 自動往後靠---//
			iLen2 = digits.Length;
			if (iLen2 != 0)
			{
				if (iLen2 >= 4)
				{
					trimmed += digits[iLen2-1-3];
					trimmed += digits[iLen2-1-2];
					trimmed += digits[iLen2-1-1];
					trimmed += digits[iLen2-1];
				}
				else
				{
					trimmed = digits;
				}
			}
			else
				trimmed = "0";

			textBoxPreviewSecond.Text = Convert.ToInt32(trimmed).ToString();
			// Puts the caret at the end, so the last four digits are what the user keeps typing
			// into.
			textBoxPreviewSecond.Select(textBoxPreviewSecond.Text.Length, 0);
		}

		private void textBoxPreviewSecond_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Selects the whole value after a click so that typing replaces it.
			textBoxPreviewSecond.Select(0, textBoxPreviewSecond.Text.Length);			
		}

        private void checkBoxAlwaysShowPreview_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAlwaysShowPreview.Checked)
                textBoxPreviewSecond.Enabled = false;
            else
                textBoxPreviewSecond.Enabled = true;
        }

        /// <summary>
        /// Runs the decoder check only for two device ids and only at the largest size; it is
        /// skipped when FormMain.IsWin8 is true.
        /// </summary>
        private void cbPicRes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FormMain.IsWin8) return;

            if (iDeviceId == (int)HOTTAB_CAMERA.oCam_Camera || iDeviceId == (int)HOTTAB_CAMERA.OFilm_90D)
            {
                if (cbPicRes.Text == "2592 x 1944")
                    CheckDecoder();
            }
        }

        /// <summary>
        /// Looks for an exact decoder name in the list returned by HotTabCamera.GetListDecoder. If
        /// the name is absent, it asks the user with Yes/No, and Yes opens the download page
        /// through Process.Start, which passes the address to the shell's default handler.
        /// </summary>
        private void CheckDecoder()
        {
            bool bCheck = false;

            List<string> listDecoder = HotTabCamera.GetListDecoder();

            for (int i = 0; i < listDecoder.Count; i++)
            {
                if (listDecoder[i] == "LAV Video Decoder")
                {
                    bCheck = true;
                    break;
                }
            }

            if (!bCheck) 
            {
                if (MessageBox.Show("Decoder not installed.\n\nPlease download and install from the following link:\nhttps://code.google.com/p/lavfilters/downloads/detail?name=LAVFilters-0.51.3.exe&can=2&q=\n\nClick \"Yes\" connect to the download page.",
                    "Warning Message", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    string URL = "https://code.google.com/p/lavfilters/downloads/detail?name=LAVFilters-0.51.3.exe&can=2&q=";

                    try
                    {
                        System.Diagnostics.Process.Start(URL); 
                    }
                    catch (System.ComponentModel.Win32Exception noBrowser)
                    {
                        MessageBox.Show(noBrowser.Message);
                    }
                }
            }
        }
	}
}
