/*
 * Tells that the menu button was locked or unlocked; the EC has already done it.
 */
using HotTab.Properties;

namespace HotTab
{
    public class FormLock : FormPopup
    {
        public FormLock()
        {
            this.BackgroundImage = Resources.EN_Background_Lock;
        }

        public void ShowMenuLock(bool locked)
        {
            ShowForm(locked ? Resources.EN_Background_Lock : Resources.EN_Background_UnLock);
        }
    }
}
