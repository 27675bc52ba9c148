/*
 * FormVolume with the battery percent of FormBrightnessBattery below the bar.
 */
using HotTab.Properties;

namespace HotTab
{
    public class FormVolumeBattery : FormVolume
    {
        private PanelBattery panelBattery;

        public FormVolumeBattery() : base(Resources.Background_VolumeBatteryEx, Resources.Background_VolumeBatteryMuteEx)
        {
            this.panelBattery = new PanelBattery("BatteryPicture_");
            this.panelBattery.Location = new System.Drawing.Point(22, 112);
            this.bgPanelPopup.Controls.Add(this.panelBattery);
        }

        public void ShowVolumeCollection(int volume)
        {
            int batteryPercent = 255;
            HotTabDLL.BatteryLifePrecentGet(ref batteryPercent);
            panelBattery.ShowPercent(batteryPercent);
            ShowVolume(volume);
        }

        protected override void ShowLevel(int volume)
        {
            ShowVolumeCollection(volume);
        }
    }
}
