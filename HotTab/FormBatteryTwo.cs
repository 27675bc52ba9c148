/*
 * Shows both batteries' percents, main first; which (1 main, 2 second) marks the battery the
 * message is about.
 */
using System.Collections.Generic;
using System.Drawing;

using GUIComponentLib;
using HotTab.Properties;

namespace HotTab
{
    public class FormBatteryTwo : FormPopup
    {
        private BGPanel bgPanelMainBattery;
        private BGPanel bgPanelSecondBattery;
        private PanelBattery panelMainBattery;
        private PanelBattery panelSecondBattery;

        public FormBatteryTwo()
        {
            this.bgPanelMainBattery = NewBatteryPanel(new Point(10, 30), out panelMainBattery);
            this.bgPanelSecondBattery = NewBatteryPanel(new Point(10, 100), out panelSecondBattery);
            this.BackgroundImage = Resources.EN_Background_TwoBattery;
        }

        private BGPanel NewBatteryPanel(Point location, out PanelBattery panelBattery)
        {
            BGPanel panel = new GUIComponentLib.BGPanel();
            panel.BackColor = Color.Transparent;
            panel.Location = location;
            panelBattery = new PanelBattery("EN_BatteryPicture_");
            panelBattery.Location = new Point(12, 20);
            panel.Controls.Add(panelBattery);
            this.bgPanelPopup.Controls.Add(panel);
            return panel;
        }

        public void ShowBattery(int which, List<string> info)
        {
            bgPanelMainBattery.BackgroundImage = which == 1 ? Resources.EN_Background_MainBattery_Selected : Resources.EN_Background_MainBattery_Unselected;
            bgPanelSecondBattery.BackgroundImage = which == 2 ? Resources.EN_Background_SecondBattery_Selected : Resources.EN_Background_SecondBattery_Unselected;
            panelMainBattery.ShowPercent(PanelBattery.BatteryPercent(info, 0));
            panelSecondBattery.ShowPercent(PanelBattery.BatteryPercent(info, 1));
            ShowForm();
        }
    }
}
