namespace HotTab
{
    partial class FormNonAdministratorWarning
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.bgPanelNonAdministratorWarning = new GUIComponentLib.BGPanel();
            this.SuspendLayout();
            // 
            // bgPanelNonAdministratorWarning
            // 
            this.bgPanelNonAdministratorWarning.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelNonAdministratorWarning.BackgroundImage = HotTab.Properties.Resources.EN_Background_NonAdministratorMessage;
            this.bgPanelNonAdministratorWarning.ControlHide = false;
            this.bgPanelNonAdministratorWarning.Location = new System.Drawing.Point(0, 0);
            this.bgPanelNonAdministratorWarning.Name = "bgPanelNonAdministratorWarning";
            this.bgPanelNonAdministratorWarning.PanelGroup = null;
            this.bgPanelNonAdministratorWarning.Size = new System.Drawing.Size(141, 99);
            this.bgPanelNonAdministratorWarning.TabIndex = 3;
            this.bgPanelNonAdministratorWarning.UseBackgroundCutting = false;
            // 
            // FormNonAdministratorWarning
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = HotTab.Properties.Resources.EN_Background_NonAdministratorMessage;
            this.ClientSize = new System.Drawing.Size(450, 80);
            this.Controls.Add(this.bgPanelNonAdministratorWarning);
            this.DoubleBuffered = true;
            this.Name = "FormNonAdministratorWarning";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormNonAdministratorWarning";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        private GUIComponentLib.BGPanel bgPanelNonAdministratorWarning;
    }
}
