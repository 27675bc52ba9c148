using System.Drawing;
using System.Windows.Forms;

namespace GUIComponentLib
{
    public class BGBox : PictureBox
    {
        private BGBoxGroup boxGroup;
        private bool selected;
        private Image selectedBackgroundPicture;
        private Image unselectedBackgroundPicture;
        private ImageOperationMode backgroundImageMode = ImageOperationMode.Normal;

        public int Index { get; set; }

        public BGBoxGroup BoxGroup
        {
            get { return boxGroup; }
            set
            {
                if (boxGroup != null)
                    boxGroup.Remove(this);
                boxGroup = value;
                if (boxGroup != null)
                    boxGroup.Add(this);
            }
        }

        public bool Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                if (selected && boxGroup != null)
                    boxGroup.SendUnselected(this);
                ShowPicture();
            }
        }

        public Image SelectedBackgroundPicture
        {
            get { return selectedBackgroundPicture; }
            set
            {
                selectedBackgroundPicture = value;
                ShowPicture();
            }
        }

        public Image UnselectedBackgroundPicture
        {
            get { return unselectedBackgroundPicture; }
            set
            {
                unselectedBackgroundPicture = value;
                ShowPicture();
            }
        }

        public ImageOperationMode BackgroundImageMode
        {
            get { return backgroundImageMode; }
            set
            {
                backgroundImageMode = value;
                switch (value)
                {
                    case ImageOperationMode.Normal:
                        SizeMode = PictureBoxSizeMode.Normal;
                        BackgroundImageLayout = ImageLayout.None;
                        break;
                    case ImageOperationMode.AutoSize:
                        SizeMode = PictureBoxSizeMode.AutoSize;
                        BackgroundImageLayout = ImageLayout.None;
                        break;
                    case ImageOperationMode.ScaleToFit:
                        SizeMode = PictureBoxSizeMode.Zoom;
                        BackgroundImageLayout = ImageLayout.Zoom;
                        break;
                    case ImageOperationMode.Stretch:
                    case ImageOperationMode.Flip:
                        SizeMode = PictureBoxSizeMode.StretchImage;
                        BackgroundImageLayout = ImageLayout.Stretch;
                        break;
                    case ImageOperationMode.Tile:
                        BackgroundImageLayout = ImageLayout.Tile;
                        break;
                }
                ShowPicture();
            }
        }

        private void ShowPicture()
        {
            if (backgroundImageMode == ImageOperationMode.None)
                return;
            Image picture = selected ? selectedBackgroundPicture : unselectedBackgroundPicture;
            BackgroundImage = picture;
            if (backgroundImageMode != ImageOperationMode.Tile)
                Image = picture;
            if (backgroundImageMode == ImageOperationMode.AutoSize && picture != null)
                Size = picture.Size;
            Invalidate();
        }
    }
}
