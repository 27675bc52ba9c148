using System;
using System.Drawing;
using System.Windows.Forms;

namespace GUIComponentLib
{
    public class BGPanel : Panel
    {
        private BGPanelGroup panelGroup;
        private bool controlHide;
        private bool useBackgroundCutting;

        public BGPanel()
        {
            BackgroundImageChanged += BGPanel_BackgroundImageChanged;
        }

        public bool UseBackgroundCutting
        {
            get { return useBackgroundCutting; }
            set
            {
                useBackgroundCutting = value;
                CutBackground();
            }
        }

        public bool ControlHide
        {
            get { return controlHide; }
            set
            {
                controlHide = value;
                if (controlHide && !DesignMode)
                    Visible = false;
            }
        }

        public BGPanelGroup PanelGroup
        {
            get { return panelGroup; }
            set
            {
                if (panelGroup != null)
                    panelGroup.Remove(this);
                panelGroup = value;
                if (panelGroup != null)
                    panelGroup.Add(this);
            }
        }

        protected override void SetVisibleCore(bool value)
        {
            if (value && panelGroup != null)
                panelGroup.SendUnselected(this);
            base.SetVisibleCore(value);
        }

        private void BGPanel_BackgroundImageChanged(object sender, EventArgs e)
        {
            if (BackgroundImage != null)
                Size = BackgroundImage.Size;
            CutBackground();
        }

        private void CutBackground()
        {
            if (!useBackgroundCutting || BackgroundImage == null)
                return;
            Bitmap bitmap = new Bitmap(BackgroundImage);
            Region region = new Region(Rectangle.Empty);
            for (int y = 0; y < bitmap.Height; y++)
                for (int x = 0; x < bitmap.Width; x++)
                    if (bitmap.GetPixel(x, y).A != 0)
                        region.Union(new Rectangle(x, y, 1, 1));
            bitmap.Dispose();
            Region = region;
        }
    }
}
