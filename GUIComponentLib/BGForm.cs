using System;
using System.Windows.Forms;

namespace GUIComponentLib
{
    public class BGForm : Form
    {
        public BGForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            BackgroundImageChanged += BackgroundForm_BackgroundImageChanged;
        }

        protected void BackgroundForm_BackgroundImageChanged(object sender, EventArgs e)
        {
            if (BackgroundImage != null)
                ClientSize = BackgroundImage.Size;
            Invalidate(true);
        }
    }
}
