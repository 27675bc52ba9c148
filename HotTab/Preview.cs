/*
 * Shows a captured photo in a borderless window with two buttons above it: bgBox2 deletes the
 * photo file and bgBox1 returns and keeps it. The constructors size the picture and window for
 * landscape (mode 0) or portrait (mode 1) and raise the static IsCameraPreviewing flag. Either
 * button clears the flag, disposes FormCamera.bitmap and then disposes the form. A caller reads
 * GetIsdelete afterwards to learn whether the photo was deleted.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GUIComponentLib;

namespace HotTab
{
    public class Preview : Form
    {
        private IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;
        public BGBox bgBox1;
        public BGBox bgBox2;
        private System.Windows.Forms.Timer timer1;

        //avoid freeze when re-entering camera
        public static bool IsCameraPreviewing = false;

        private bool isdelete;

        /// <summary>
        /// Kept so that timer1 can assign the image again after the window is first shown.
        /// </summary>
        private System.Drawing.Bitmap tmpBitmap;
        /// <summary>
        /// Screen position applied in Preview_Load; only the six-argument constructor sets it.
        /// </summary>
        private int iTop;
        private int iLeft;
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
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Preview));
            this.pictureBox1 = new PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.bgBox2 = new GUIComponentLib.BGBox();
            this.bgBox1 = new GUIComponentLib.BGBox();

            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBox1)).BeginInit();

            this.SuspendLayout();
            // 
            // pictureBox1
            // 

            this.pictureBox1.Location = new System.Drawing.Point(0, 55);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(460, 345);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // timer1
            // 
            
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // bgBox2
            // 
            this.bgBox2.BackColor = System.Drawing.Color.Transparent;
            this.bgBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bgBox2.BackgroundImage")));
            this.bgBox2.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
            this.bgBox2.BoxGroup = null;
            this.bgBox2.Image = ((System.Drawing.Image)(resources.GetObject("bgBox2.Image")));
            this.bgBox2.Index = 0;
            this.bgBox2.Location = new System.Drawing.Point(10, 10);
            this.bgBox2.Name = "bgBox2";
            this.bgBox2.Selected = false;
            this.bgBox2.SelectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_Delete;
            this.bgBox2.Size = new System.Drawing.Size(54, 36);
            this.bgBox2.TabIndex = 4;
            this.bgBox2.TabStop = false;
            this.bgBox2.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_Delete;
            this.bgBox2.Click += new System.EventHandler(this.bgBoxDelete_Click);
            // 
            // bgBox1
            // 
            this.bgBox1.BackColor = System.Drawing.Color.Transparent;
            this.bgBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bgBox1.BackgroundImage")));
            this.bgBox1.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
            this.bgBox1.BoxGroup = null;
            this.bgBox1.Image = ((System.Drawing.Image)(resources.GetObject("bgBox1.Image")));
            this.bgBox1.Index = 0;
            this.bgBox1.Location = new System.Drawing.Point(80, 10);
            this.bgBox1.Name = "bgBox1";
            this.bgBox1.Selected = false;
            this.bgBox1.SelectedBackgroundPicture = null;
            this.bgBox1.Size = new System.Drawing.Size(54, 36);
            this.bgBox1.TabIndex = 3;
            this.bgBox1.TabStop = false;
            this.bgBox1.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Camera_Return;
            this.bgBox1.Click += new System.EventHandler(this.bgBoxReturn_Click);
            // 
            // Preview
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Black;
            this.BackgroundImage = global::HotTab.Properties.Resources.EN_Background_Camera;
            this.ClientSize = new System.Drawing.Size(460, 400);
            this.Controls.Add(this.bgBox2);
            this.Controls.Add(this.bgBox1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = global::HotTab.Properties.Resources.CAMERA;
            this.Name = "Preview";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Image Preview";
            this.Load += new System.EventHandler(this.Preview_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBox1)).EndInit();
            this.ResumeLayout(false);
        }

        public bool GetIsdelete
        {
            get
            {
                return this.isdelete;
            }
        }
        public Preview()
        {
            InitializeComponent();
        }

        public Preview(Bitmap bitmap)
        {
            InitializeComponent();
            this.pictureBox1.Image = bitmap;
            this.tmpBitmap = bitmap;
            //avoid freeze when re-entering camera
            IsCameraPreviewing = true;
        }
        public Preview(Bitmap bitmap, int mode)
        {
            InitializeComponent();

            // Mode 0 gives a 460 by 345 picture under a 55-pixel button strip, in a 460 by 400
            // window; mode 1 gives a 345 by 460 picture in a 345 by 515 window. Any other mode
            // keeps the designer size and shows no image.
            if (mode == 0)
            {
                this.pictureBox1.Width = 460;
                this.pictureBox1.Height = 345;
                this.Width = 460;
                this.Height = 400;
                this.pictureBox1.Image = bitmap;
                this.tmpBitmap = bitmap;
            }

            if (mode == 1)
            {
                this.pictureBox1.Width = 345;
                this.pictureBox1.Height = 460;
                this.Width = 345;
                this.Height = 515;
                this.pictureBox1.Image = bitmap;
                this.tmpBitmap = bitmap;
            }

            //avoid freeze when re-entering camera
            IsCameraPreviewing = true;


        }

        //preview window can switch between two sizes
        public Preview(Bitmap bitmap, int mode,int top,int left,int iWidth,int iHeight)
        {
            // The position is stored before InitializeComponent; Preview_Load applies it
            // afterwards, overriding CenterScreen.
            this.iTop = top;
            this.iLeft = left;
            InitializeComponent();

            if (mode == 0)
            {
                this.pictureBox1.Width = iWidth;
                this.pictureBox1.Height = iHeight-55;
                this.Width = iWidth;
                this.Height = iHeight;
                this.pictureBox1.Image = bitmap;
                this.tmpBitmap = bitmap;
            }

            // Portrait swaps the sides: with iWidth 460 and iHeight 400 the picture is 345 wide
            // and 460 tall and the window 345 by 515, keeping the 55-pixel strip on top.
            if (mode == 1)
            {
                this.pictureBox1.Width = iHeight - 55;
                this.pictureBox1.Height = iWidth;
                this.Width = iHeight-55;
                this.Height = iWidth + 55;
                this.pictureBox1.Image = bitmap;
                this.tmpBitmap = bitmap;
            }

            //avoid freeze when re-entering camera
            IsCameraPreviewing = true;


        }

        /// <summary>
        /// Returning keeps the saved file; it frees FormCamera.bitmap and clears the flag before
        /// disposing, which closes the window.
        /// </summary>
        public void bgBoxReturn_Click(object sender, EventArgs e)
        {
            //Fix No memory issue for re entry camera release GDI Object----start
            if (FormCamera.bitmap != null)
            {
                FormCamera.bitmap.Dispose();
            }
            //Fix No memory issue for re entry camera release GDI Object----end
            //avoid freeze when re-entering camera
            IsCameraPreviewing = false;
            
            this.Dispose();
        }


        public void bgBoxDelete_Click(object sender, EventArgs e)
        {
            this.isdelete = true;
            //Fix No memory issue for re entry camera release GDI Object----start
            if (FormCamera.bitmap != null)
            {
                FormCamera.bitmap.Dispose();
            }
            //Fix No memory issue for re entry camera release GDI Object----end
            if (System.IO.File.Exists(FormCamera.pictureName))
            {
                System.IO.File.Delete(FormCamera.pictureName);
            }
            //avoid freeze when re-entering camera
            IsCameraPreviewing = false;
            this.Dispose();
        }

        private void Preview_Load(object sender, EventArgs e)
        {
            // For the constructors that take no position, iTop and iLeft stay 0 and the window is
            // placed at the screen's top-left corner.
            this.Top = iTop;
            this.Left = iLeft;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs only once: timer1 uses the default 100 ms interval, and stopping it first means
            // the image is reassigned and repainted only on the first tick.
            timer1.Stop();
            this.pictureBox1.Image = tmpBitmap;
            this.Invalidate();
            this.pictureBox1.Invalidate();
            this.pictureBox1.Refresh();
        }


    }
}
