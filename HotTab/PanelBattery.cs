/*
 * A battery picture beside its percent digits, as FormBrightnessBattery shows them; 255 means no
 * battery and shows "E" without a picture.
 */
using System.Collections.Generic;
using System.Drawing;
using GUIComponentLib;

namespace HotTab
{
    public class PanelBattery : BGPanel
    {
        private string picturePrefix;
        private BGBox bgBoxBatteryPicture;
        private PanelBatteryNumber panelBatteryNumber;

        public PanelBattery(string picturePrefix)
        {
            this.picturePrefix = picturePrefix;
            this.bgBoxBatteryPicture = new GUIComponentLib.BGBox();
            this.bgBoxBatteryPicture.BackColor = Color.Transparent;
            this.bgBoxBatteryPicture.Location = new Point(0, 12);
            this.bgBoxBatteryPicture.Size = new Size(32, 14);
            this.panelBatteryNumber = new HotTab.PanelBatteryNumber();
            this.panelBatteryNumber.BackColor = Color.Transparent;
            this.panelBatteryNumber.Location = new Point(51, 0);
            this.BackColor = Color.Transparent;
            this.Size = new Size(168, 37);
            this.Controls.Add(this.bgBoxBatteryPicture);
            this.Controls.Add(this.panelBatteryNumber);
        }

        public void ShowPercent(int percent)
        {
            panelBatteryNumber.BatteryPercent = percent;
            bgBoxBatteryPicture.UnselectedBackgroundPicture = BatteryPicture(picturePrefix, percent);
        }

        public static int BatteryPercent(List<string> info, int index)
        {
            return info != null && info.Count > index ? int.Parse(info[index]) : 255;
        }

        private static Image BatteryPicture(string prefix, int percent)
        {
            if (percent == 255)
                return null;
            string level = percent < 50 ? "A" : percent < 75 ? "B" : percent < 100 ? "C" : "D";
            return (Image)Properties.Resources.ResourceManager.GetObject(prefix + level, Properties.Resources.Culture);
        }
    }
}
