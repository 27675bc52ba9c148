using System.Drawing;
using GUIComponentLib;
using Xunit;

namespace HotTab.Tests
{
    public class GUIComponentLibTests
    {
        static BGBox Box(BGBoxGroup group, Image selected, Image unselected)
        {
            return new BGBox { BackgroundImageMode = ImageOperationMode.ScaleToFit, BoxGroup = group, Selected = false,
                SelectedBackgroundPicture = selected, UnselectedBackgroundPicture = unselected };
        }

        [Fact]
        public void SelectingABoxUnselectsTheOthersOfItsGroupAndSwapsPictures()
        {
            Image on = new Bitmap(4, 4), off = new Bitmap(4, 4);
            var group = new BGBoxGroup();
            BGBox a = Box(group, on, off), b = Box(group, on, off), loose = Box(null, on, off);
            Assert.Same(off, a.Image);
            a.Selected = true;
            loose.Selected = true;
            Assert.Same(on, a.Image);
            b.Selected = true;
            Assert.Equal(new[] { false, true, true }, new[] { a.Selected, b.Selected, loose.Selected });
            Assert.Same(off, a.Image);
            Assert.Equal(new[] { a, b }, group.getBGBoxGroup());
            group.SendUnselected(null);
            Assert.False(b.Selected);
        }

        [Fact]
        public void AutoSizeBoxTakesItsPictureSizeAtOnce()
        {
            var box = new BGBox { BackgroundImageMode = ImageOperationMode.AutoSize };
            box.UnselectedBackgroundPicture = new Bitmap(24, 37);
            Assert.Equal(new Size(24, 37), box.Size);
        }

        [Fact]
        public void ShowingAPanelHidesTheOthersOfItsGroup()
        {
            var group = new BGPanelGroup();
            BGPanel shown = new BGPanel { PanelGroup = group }, hidden = new BGPanel { ControlHide = true, PanelGroup = group };
            Assert.Equal(new[] { true, false }, new[] { shown.Visible, hidden.Visible });
            hidden.Visible = true;
            Assert.Equal(new[] { false, true }, new[] { shown.Visible, hidden.Visible });
            group.SendUnselected(null);
            Assert.False(hidden.Visible);
        }

        [Fact]
        public void FormAndPanelTakeTheSizeOfANewBackgroundImage()
        {
            var form = new BGForm { ClientSize = new Size(222, 93) };
            var panel = new BGPanel { Size = new Size(222, 93) };
            form.BackgroundImage = panel.BackgroundImage = new Bitmap(222, 130);
            Assert.Equal(new Size(222, 130), form.ClientSize);
            Assert.Equal(new Size(222, 130), panel.Size);
        }
    }
}
