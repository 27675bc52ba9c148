/*
 * The volume twin of FormBrightness: a nine-step bar set by pressing or dragging on it or by the
 * two arrow areas below it. Each change goes to HotTabDLL.Volume_SetVolume, which also unmutes;
 * the background shows whether the volume is muted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using GUIComponentLib;
using HotTab.Properties;

namespace HotTab
{
    public class FormVolume : FormPopup
    {
        private bool isPress;
        private int iCurrentVolumeLevel;
        private Image imageVolume, imageMute;
        private BGBox bgBoxVolumeBar;
        private PictureBox pictureBoxDown;
        private PictureBox pictureBoxUp;

        public FormVolume() : this(Resources.EN_Background_VolumeEx, Resources.EN_Background_VolumeMuteEx)
        {
        }

        protected FormVolume(Image volume, Image mute)
        {
            imageVolume = volume;
            imageMute = mute;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.bgBoxVolumeBar = new GUIComponentLib.BGBox();
            this.pictureBoxDown = new System.Windows.Forms.PictureBox();
            this.pictureBoxUp = new System.Windows.Forms.PictureBox();

            this.bgBoxVolumeBar.BackgroundImageMode = GUIComponentLib.ImageOperationMode.TileImage;
            this.bgBoxVolumeBar.Index = -1;
            this.bgBoxVolumeBar.Location = new System.Drawing.Point(73, 34);
            this.bgBoxVolumeBar.Size = new System.Drawing.Size(139, 25);
            this.bgBoxVolumeBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bgBoxVolumeBar_MouseMove);
            this.bgBoxVolumeBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bgBoxVolumeBar_MouseDown);
            this.bgBoxVolumeBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bgBoxVolumeBar_MouseUp);

            this.pictureBoxDown.Location = new System.Drawing.Point(49, 58);
            this.pictureBoxDown.Size = new System.Drawing.Size(78, 35);
            this.pictureBoxDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxDown_MouseUp);

            this.pictureBoxUp.Location = new System.Drawing.Point(149, 58);
            this.pictureBoxUp.Size = new System.Drawing.Size(73, 35);
            this.pictureBoxUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxUp_MouseUp);

            this.bgPanelPopup.Controls.Add(this.bgBoxVolumeBar);
            this.bgPanelPopup.Controls.Add(this.pictureBoxDown);
            this.bgPanelPopup.Controls.Add(this.pictureBoxUp);
            this.BackgroundImage = imageVolume;
        }

        public void ShowVolume(int volume)
        {
            if (bgBoxVolumeBar.Index != volume)
            {
                bgBoxVolumeBar.Index = volume;
                bgBoxVolumeBar.Image = (Image)Resources.ResourceManager.GetObject("EN_AdjustBarLevel_" + volume, Resources.Culture);
                bgBoxVolumeBar.Refresh();
            }
            iCurrentVolumeLevel = volume;
            ShowForm(HotTabDLL.Volume_GetMute() ? imageMute : imageVolume);
        }

        protected virtual void ShowLevel(int volume)
        {
            ShowVolume(volume);
        }

        private static int BarLevel(int x)
        {
            return x < 10 ? 0 : Math.Min(8, (x - 10) / 16 + 1);
        }

        private void SetVolume(int volume)
        {
            volume = Math.Max(0, Math.Min(8, volume));
            HotTabDLL.Volume_SetVolume(volume);
            ShowLevel(volume);
        }

        private void bgBoxVolumeBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (isPress && BarLevel(e.X) != iCurrentVolumeLevel)
            {
                SetVolume(BarLevel(e.X));
            }
            RestartHideCount();
        }

        private void bgBoxVolumeBar_MouseDown(object sender, MouseEventArgs e)
        {
            isPress = true;
            SetVolume(BarLevel(e.X));
        }

        private void bgBoxVolumeBar_MouseUp(object sender, MouseEventArgs e)
        {
            isPress = false;
        }

        private void pictureBoxDown_MouseUp(object sender, MouseEventArgs e)
        {
            SetVolume(iCurrentVolumeLevel - 1);
        }

        private void pictureBoxUp_MouseUp(object sender, MouseEventArgs e)
        {
            SetVolume(iCurrentVolumeLevel + 1);
        }
    }
}
