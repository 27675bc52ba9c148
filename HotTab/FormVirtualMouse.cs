/*
 * On-screen left and right mouse buttons; the form never takes the focus, so the click it
 * emulates goes to the window that has it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HotTab
{
    public class FormVirtualMouse : Form
    {
        private PictureBox pictureBoxLeft;
        private PictureBox pictureBoxRight;

        public FormVirtualMouse()
        {
            this.pictureBoxLeft = new PictureBox();
            this.pictureBoxLeft.Image = HotTab.Properties.Resources.EN_MouseLeft;
            this.pictureBoxLeft.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxLeft.Bounds = new Rectangle(0, 0, 70, 140);
            this.pictureBoxLeft.Click += new EventHandler(this.pictureBoxLeft_Click);

            this.pictureBoxRight = new PictureBox();
            this.pictureBoxRight.Image = HotTab.Properties.Resources.EN_MouseRight;
            this.pictureBoxRight.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxRight.Bounds = new Rectangle(70, 0, 70, 140);
            this.pictureBoxRight.Click += new EventHandler(this.pictureBoxRight_Click);

            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.Manual;
            this.ClientSize = new Size(140, 140);
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Controls.Add(this.pictureBoxLeft);
            this.Controls.Add(this.pictureBoxRight);
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x08000000 /*WS_EX_NOACTIVATE*/ | 0x80 /*WS_EX_TOOLWINDOW*/;
                return cp;
            }
        }

        private void pictureBoxLeft_Click(object sender, EventArgs e)
        {
            HotTabDLL.MouseLeftButton_Click();
        }

        private void pictureBoxRight_Click(object sender, EventArgs e)
        {
            HotTabDLL.MouseRightButton_Click();
        }
    }
}
