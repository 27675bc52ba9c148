/*
 * Full-screen lock cover: the tab of its bar must be dragged to the bar's right end to raise
 * UnlockEvent; released anywhere else it springs back to the left.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HotTab
{
    public class ScreenUnlockBar : Control
    {
        public event EventHandler UnlockEvent;

        private Bitmap tabBitmap;
        private int tabLeft = 0;
        private int pressOffset = -1;

        public ScreenUnlockBar()
        {
            this.DoubleBuffered = true;
            this.BackColor = Color.DimGray;
        }

        public void SetTabBitmap(Bitmap bmp)
        {
            tabBitmap = bmp;
            this.Height = bmp.Height;
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (tabBitmap != null)
                e.Graphics.DrawImage(tabBitmap, tabLeft, 0, tabBitmap.Width, tabBitmap.Height);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (tabBitmap != null && e.X >= tabLeft && e.X < tabLeft + tabBitmap.Width)
                pressOffset = e.X - tabLeft;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (pressOffset < 0)
                return;
            tabLeft = Math.Max(0, Math.Min(this.Width - tabBitmap.Width, e.X - pressOffset));
            this.Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (pressOffset < 0)
                return;
            pressOffset = -1;
            bool endReached = tabLeft >= this.Width - tabBitmap.Width;
            tabLeft = 0;
            this.Invalidate();

            // last: the handler disposes the whole form
            if (endReached && UnlockEvent != null)
                UnlockEvent(this, EventArgs.Empty);
        }
    }

    public class ScreenUnlockBarForm : Form
    {
        public ScreenUnlockBar screenUnlockBar;

        public ScreenUnlockBarForm()
        {
            this.screenUnlockBar = new ScreenUnlockBar();
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.Manual;
            this.Bounds = Screen.PrimaryScreen.Bounds;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Controls.Add(this.screenUnlockBar);
        }

        public void SetTabBitmap(Bitmap bmp)
        {
            screenUnlockBar.SetTabBitmap(bmp);
            screenUnlockBar.Bounds = new Rectangle(this.Width / 4, this.Height - 3 * bmp.Height, this.Width / 2, bmp.Height);
        }

        public void DisposeAll()
        {
            this.Dispose();
        }
    }
}
