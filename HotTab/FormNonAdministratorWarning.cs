/*
 * Shows a fixed warning image in a topmost form; HideForm only hides it so it can be shown again,
 * while DisposeAll releases it.
 */
using System.Security.Principal;
using System.Windows.Forms;

using GUIComponentLib;
using GlobalVar;

namespace HotTab
{
    public partial class FormNonAdministratorWarning : BGForm
    {
        public FormNonAdministratorWarning()
        {
            this.InitializeComponent();
        }

        public void HideForm()
        {
            this.Visible = false;
        }

        public void DisposeAll()
        {
            this.Dispose();
        }
    }
}
