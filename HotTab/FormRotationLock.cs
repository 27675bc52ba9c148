/*
 * Tells that the screen rotation was locked or unlocked; FormMain or the EC has already done it.
 */
using HotTab.Properties;

namespace HotTab
{
    public class FormRotationLock : FormPopup
    {
        public FormRotationLock()
        {
            this.BackgroundImage = Resources.EN_Background_RotationLock;
        }

        public void ShowRotationLock(bool locked)
        {
            ShowForm(locked ? Resources.EN_Background_RotationLock : Resources.EN_Background_RotationUnLock);
        }
    }
}
