/*
 * Shows the percent of the one battery present: which is 0 for a unit with one battery (or none),
 * 1 for the main and 2 for the second battery, and picks the caption.
 */
using System.Collections.Generic;

using GUIComponentLib;
using HotTab.Properties;

namespace HotTab
{
    public class FormBatteryOne : FormPopup
    {
        private BGBox bgBoxBatteryWord;
        private PanelBattery panelBattery;

        public FormBatteryOne()
        {
            this.bgBoxBatteryWord = new GUIComponentLib.BGBox();
            this.bgBoxBatteryWord.BackColor = System.Drawing.Color.Transparent;
            this.bgBoxBatteryWord.BackgroundImageMode = GUIComponentLib.ImageOperationMode.AutoSize;
            this.bgBoxBatteryWord.Location = new System.Drawing.Point(22, 20);
            this.panelBattery = new PanelBattery("EN_BatteryPicture_");
            this.panelBattery.Location = new System.Drawing.Point(22, 60);
            this.bgPanelPopup.Controls.Add(this.bgBoxBatteryWord);
            this.bgPanelPopup.Controls.Add(this.panelBattery);
            this.BackgroundImage = Resources.EN_Background_Battery;
        }

        public void ShowBattery(int which, List<string> info)
        {
            switch (which)
            {
                case 1:
                    bgBoxBatteryWord.UnselectedBackgroundPicture = Resources.EN_BatteryWord_MainBattery;
                    break;
                case 2:
                    bgBoxBatteryWord.UnselectedBackgroundPicture = Resources.EN_BatteryWord_SecondBattery;
                    break;
                default:
                    bgBoxBatteryWord.UnselectedBackgroundPicture = Resources.EN_BatteryWord_Battery;
                    break;
            }
            panelBattery.ShowPercent(PanelBattery.BatteryPercent(info, 0));
            ShowForm();
        }
    }
}
