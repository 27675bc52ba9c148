/*
 * A topmost "please wait" picture in the middle of the screen.
 */
using System.Windows.Forms;

using GUIComponentLib;

namespace HotTab
{
    public class FormWaiting : BGForm
    {
        public FormWaiting()
        {
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = HotTab.Properties.Resources.EN_Background_Waiting;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
        }
    }
}
