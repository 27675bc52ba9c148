/*
 * A window that runs a barcode reader through OpticonBarCode. ShowForm creates and initializes the
 * reader, decides whether the window is visible from GlobalVariable settings and titles it with
 * the device name. StartScan opens the port when needed, moves the last result into the message
 * list and starts a scan. Results come back as registered window messages that WndProc passes to
 * the reader. HideForm closes and drops the reader, so ShowForm must run again before StartScan or
 * Exit, which use barCodeReader without a null check.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using GlobalVar;

namespace HotTab
{
	/// <summary>
	/// Summary description for FormBarcode.
	/// </summary>
	public class FormBarcode : System.Windows.Forms.Form

	{
		// internal variable
		public static string receMsg = "";
		/// <summary>
		/// The IDs come from a name lookup, so every process that registers the same string gets
		/// the same number; WndProc compares incoming messages against them.
		/// </summary>
		private uint WM_ISCP_FRAME = RegisterWindowMessage("WM_ISCP_FRAME");
		private uint WM_RAW_DATA = RegisterWindowMessage("WM_RAW_DATA");

		/// <summary>
		/// WParam value of a WM_ISCP_FRAME that makes WndProc fetch barcode data; any other value
		/// is ignored.
		/// </summary>
		private const byte BCD = 0x60;
		/// <summary>
		/// Ticks left before a type 4 scan is stopped; zero or below means no stop is pending.
		/// </summary>
		private int timeOfScanStop = -1;

		private OpticonBarCode barCodeReader;

		[DllImport ("user32.dll", EntryPoint="RegisterWindowMessage", CharSet=CharSet.Auto, SetLastError=true)]
		private static extern uint RegisterWindowMessage (string lpString);
		// end

		protected override void Dispose( bool disposing )
		{
			// Disposing releases the reader through HideForm.
			HideForm();
		}

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button bnScan;
		private System.Windows.Forms.Button bnExit;
		private System.Windows.Forms.GroupBox gbReceiveMsg;
		private System.Windows.Forms.GroupBox gbMsgList;
		private System.Windows.Forms.RichTextBox rtbRecMsg;
		private System.Windows.Forms.RichTextBox rtbMsgList;
		private System.Windows.Forms.Button bnClear;
		private System.Windows.Forms.Button bnCopyRecMsg;
		private System.Windows.Forms.Button bnCopyMsgList;
		private System.Windows.Forms.Timer IsdcRsTimer;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBarcode));
			this.bnScan = new System.Windows.Forms.Button();
			this.bnExit = new System.Windows.Forms.Button();
			this.gbReceiveMsg = new System.Windows.Forms.GroupBox();
			this.rtbRecMsg = new System.Windows.Forms.RichTextBox();
			this.bnCopyRecMsg = new System.Windows.Forms.Button();
			this.gbMsgList = new System.Windows.Forms.GroupBox();
			this.bnCopyMsgList = new System.Windows.Forms.Button();
			this.rtbMsgList = new System.Windows.Forms.RichTextBox();
			this.bnClear = new System.Windows.Forms.Button();
			this.IsdcRsTimer = new System.Windows.Forms.Timer(this.components);
			this.gbReceiveMsg.SuspendLayout();
			this.gbMsgList.SuspendLayout();
			this.SuspendLayout();
			// 
			// bnScan
			// 
			this.bnScan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bnScan.Location = new System.Drawing.Point(19, 384);
			this.bnScan.Name = "bnScan";
			this.bnScan.Size = new System.Drawing.Size(100, 35);
			this.bnScan.TabIndex = 0;
			this.bnScan.Text = "Scan";
			this.bnScan.UseVisualStyleBackColor = true;
			this.bnScan.Click += new System.EventHandler(this.bnScan_Click);
			// 
			// bnExit
			// 
			this.bnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bnExit.Location = new System.Drawing.Point(246, 384);
			this.bnExit.Name = "bnExit";
			this.bnExit.Size = new System.Drawing.Size(100, 35);
			this.bnExit.TabIndex = 2;
			this.bnExit.Text = "Exit";
			this.bnExit.UseVisualStyleBackColor = true;
			this.bnExit.Click += new System.EventHandler(this.bnExit_Click);
			// 
			// gbReceiveMsg
			// 
			this.gbReceiveMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gbReceiveMsg.Controls.Add(this.rtbRecMsg);
			this.gbReceiveMsg.Controls.Add(this.bnCopyRecMsg);
			this.gbReceiveMsg.Location = new System.Drawing.Point(12, 12);
			this.gbReceiveMsg.Name = "gbReceiveMsg";
			this.gbReceiveMsg.Size = new System.Drawing.Size(340, 181);
			this.gbReceiveMsg.TabIndex = 2;
			this.gbReceiveMsg.TabStop = false;
			this.gbReceiveMsg.Text = "Receive Message";
			// 
			// rtbRecMsg
			// 
			this.rtbRecMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.rtbRecMsg.Location = new System.Drawing.Point(7, 22);
			this.rtbRecMsg.Name = "rtbRecMsg";
			this.rtbRecMsg.Size = new System.Drawing.Size(327, 130);
			this.rtbRecMsg.TabIndex = 3;
			this.rtbRecMsg.Text = "";
			// 
			// bnCopyRecMsg
			// 
			this.bnCopyRecMsg.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.bnCopyRecMsg.Location = new System.Drawing.Point(259, 152);
			this.bnCopyRecMsg.Name = "bnCopyRecMsg";
			this.bnCopyRecMsg.Size = new System.Drawing.Size(75, 23);
			this.bnCopyRecMsg.TabIndex = 4;
			this.bnCopyRecMsg.Text = "Copy";
			this.bnCopyRecMsg.UseVisualStyleBackColor = true;
			this.bnCopyRecMsg.Click += new System.EventHandler(this.bnCopyRecMsg_Click);
			// 
			// gbMsgList
			// 
			this.gbMsgList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gbMsgList.Controls.Add(this.bnCopyMsgList);
			this.gbMsgList.Controls.Add(this.rtbMsgList);
			this.gbMsgList.Location = new System.Drawing.Point(12, 199);
			this.gbMsgList.Name = "gbMsgList";
			this.gbMsgList.Size = new System.Drawing.Size(340, 179);
			this.gbMsgList.TabIndex = 3;
			this.gbMsgList.TabStop = false;
			this.gbMsgList.Text = "Message List";
			// 
			// bnCopyMsgList
			// 
			this.bnCopyMsgList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bnCopyMsgList.Location = new System.Drawing.Point(259, 150);
			this.bnCopyMsgList.Name = "bnCopyMsgList";
			this.bnCopyMsgList.Size = new System.Drawing.Size(75, 23);
			this.bnCopyMsgList.TabIndex = 6;
			this.bnCopyMsgList.Text = "Copy";
			this.bnCopyMsgList.UseVisualStyleBackColor = true;
			this.bnCopyMsgList.Click += new System.EventHandler(this.bnCopyMsgList_Click);
			// 
			// rtbMsgList
			// 
			this.rtbMsgList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.rtbMsgList.Location = new System.Drawing.Point(7, 21);
			this.rtbMsgList.Name = "rtbMsgList";
			this.rtbMsgList.ReadOnly = true;
			this.rtbMsgList.Size = new System.Drawing.Size(327, 129);
			this.rtbMsgList.TabIndex = 5;
			this.rtbMsgList.Text = "";
			// 
			// bnClear
			// 
			this.bnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bnClear.Location = new System.Drawing.Point(132, 384);
			this.bnClear.Name = "bnClear";
			this.bnClear.Size = new System.Drawing.Size(100, 35);
			this.bnClear.TabIndex = 1;
			this.bnClear.Text = "Clear";
			this.bnClear.UseVisualStyleBackColor = true;
			this.bnClear.Click += new System.EventHandler(this.bnClear_Click);
			// 
			// IsdcRsTimer
			// 
			this.IsdcRsTimer.Enabled = true;
			this.IsdcRsTimer.Interval = 1000;
			this.IsdcRsTimer.Tick += new System.EventHandler(this.IsdcRsTimer_Tick);
			// 
			// FormBarcode
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(364, 423);
			this.Controls.Add(this.gbMsgList);
			this.Controls.Add(this.gbReceiveMsg);
			this.Controls.Add(this.bnExit);
			this.Controls.Add(this.bnClear);
			this.Controls.Add(this.bnScan);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormBarcode";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "HotTab Barcode";
			this.gbReceiveMsg.ResumeLayout(false);
			this.gbMsgList.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public FormBarcode()
		{
			// standred
			InitializeComponent();
		}

		private void bnExit_Click(object sender, System.EventArgs e)
		{
			// The reader is closed, freed and dropped only if its port is open.
			if (barCodeReader.isOpen())
			{
				barCodeReader.closePort();
				barCodeReader.free();
				barCodeReader = null;
			}
			bnScan.Focus(); // not enter text box 1
			HideForm();
		}

		// Bar
		public void bnScan_Click(object sender, System.EventArgs e)
		{
			rtbRecMsg.Focus(); // enter text box 1
			StartScan();
		}

		public void StartScan()
		{
			if (barCodeReader.IsComportReady() && barCodeReader.IsSupportBarCode())
			{
				// Type 4 readers start scanning without a port opened here; they are stopped by
				// the timer instead.
				if (barCodeReader.type != 4)
				{
					if (!barCodeReader.isOpen())
					{
						barCodeReader.openPort();
					}
				}
				
				//shift text box 1 to text box 2
				if (rtbRecMsg.Text != "")
				{
					// A blank line separates entries, and the caret is moved to the end so the
					// newest entry scrolls into view.
					rtbMsgList.AppendText(rtbRecMsg.Text + "\n\n");
					rtbMsgList.SelectionStart = rtbMsgList.Text.Length;
					rtbMsgList.ScrollToCaret();
				}
				rtbRecMsg.Text = "";

				// if (ISCP) thinking stop time (required IsdcRsTimer.Interval = 1000) 
				if (barCodeReader.type == 4)
				{
					// With the timer at 1000 ms, a value of 3 stops the scan about three seconds
					// after it starts.
					timeOfScanStop = 3;
				}

				barCodeReader.barCodeScan();
			}
			else
			{
				MessageBox.Show("BarCodeReader is instable, please relogin Windows");
				HideForm();
			}
		}

		// Clear
		private void bnClear_Click(object sender, System.EventArgs e)
		{
			rtbRecMsg.Focus(); // enter text box 1
			rtbRecMsg.Clear();
			rtbMsgList.Clear();
		}

		// Copy
		private void bnCopyRecMsg_Click(object sender, System.EventArgs e)
		{
			Clipboard.SetDataObject(rtbRecMsg.Text, true);
		}

		private void bnCopyMsgList_Click(object sender, System.EventArgs e)
		{
			Clipboard.SetDataObject(rtbMsgList.Text, true);
		}

		// define FormBarCode Function
		public void ShowForm()
		{
			if (GlobalVariable.OemSpecialVersion == 1)
			{
				this.Visible = false;
			}
			else
			{
				// When BarcodeVisible is 0 the form ends up hidden; for BarcodeType 2 it first
				// shows a short waiting title and blocks the UI thread for 3 s.
				if (GlobalVariable.BarcodeVisible == 0u)
				{
					if (GlobalVariable.BarcodeType == 2u)
					{
						// enough for barcode to ready
						this.Height = 34; 
						this.Text = "Wait barcode device ready.";
						this.Visible = true;
						System.Threading.Thread.Sleep(3000);
					}
					
					this.Visible = false;
				}
				else
				{
					this.Visible = true;
				}
			}
			
			// An existing reader is reused, and HideForm nulls it, so a new one is made after each
			// hide.
			if (barCodeReader == null)
			{
				barCodeReader = new OpticonBarCode();
			}
			
			barCodeReader.initinalBarCode();

			this.Text = "HotTab Barcode(" + barCodeReader.GetBarcodeName() + ")";
			if (barCodeReader.IsComportReady() && barCodeReader.IsSupportBarCode())
			{
				rtbRecMsg.Focus(); // enter text box 1
			}
			else if (barCodeReader.IsComportReady())
			{
				// A ready port without barcode support still goes on after this call; only a port
				// that isn't ready shows the error.
				barCodeReader.IsForceOpticonMDI3100();
				rtbRecMsg.Focus(); // enter text box 1
			}
			else
			{
				MessageBox.Show("BarCodeReader is instable, please relogin Windows");
				HideForm();
			}
		}

		public void HideForm()
		{
			if (barCodeReader != null && barCodeReader.isOpen())
			{
				barCodeReader.closePort();
				barCodeReader.free();
				barCodeReader = null;
			}

			this.Visible = false;
		}

		protected override void WndProc(ref Message m)
		{
			if (m.Msg == WM_ISCP_FRAME)
			{
				// Only the low byte of WParam is compared with BCD.
				byte retMsg = (byte)(int)m.WParam;
				if (retMsg == BCD)
				{
					barCodeReader.GetBarcodeDataIsdcRs();
				}
			}

			if (m.Msg == WM_RAW_DATA)
			{
				barCodeReader.GetRawDataIsdcRs();
			}

			// Base handling runs for every message, including the two handled above.
			base.WndProc (ref m);
		}

		private void IsdcRsTimer_Tick(object sender, System.EventArgs e)
		{
			if (timeOfScanStop > 0)
			{
				timeOfScanStop--;
				if (timeOfScanStop == 0)
				{
					// Any exception from stopping is swallowed so the timer keeps ticking.
					try
					{
						barCodeReader.barCodeScanStop();
					}
					catch
					{ }
				}
			}
		}
	}
}
