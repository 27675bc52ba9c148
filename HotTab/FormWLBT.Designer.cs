namespace HotTab
{
    partial class FormWLBT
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWLBT));
            this.bgPanelWLBT = new GUIComponentLib.BGPanel();
            this.bgBoxWLBT_Description = new GUIComponentLib.BGBox();
            this.bgBoxWLBT_WLOffBTOff = new GUIComponentLib.BGBox();
            this.bgBoxGroupWLBT = new GUIComponentLib.BGBoxGroup();
            this.bgBoxWLBT_WLOffBTOn = new GUIComponentLib.BGBox();
            this.bgBoxWLBT_WLOnBTOff = new GUIComponentLib.BGBox();
            this.bgBoxWLBT_WLOnBTOn = new GUIComponentLib.BGBox();
            this.bgPanelWLBT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxWLBT_Description)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxWLBT_WLOffBTOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxWLBT_WLOffBTOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxWLBT_WLOnBTOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxWLBT_WLOnBTOn)).BeginInit();
            this.SuspendLayout();
            // 
            // bgPanelWLBT
            // 
            this.bgPanelWLBT.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelWLBT.BackgroundImage = HotTab.Properties.Resources.EN_Background_WirelessBluetooth;
            this.bgPanelWLBT.ControlHide = false;
            this.bgPanelWLBT.Controls.Add(this.bgBoxWLBT_Description);
            this.bgPanelWLBT.Controls.Add(this.bgBoxWLBT_WLOffBTOff);
            this.bgPanelWLBT.Controls.Add(this.bgBoxWLBT_WLOffBTOn);
            this.bgPanelWLBT.Controls.Add(this.bgBoxWLBT_WLOnBTOff);
            this.bgPanelWLBT.Controls.Add(this.bgBoxWLBT_WLOnBTOn);
            this.bgPanelWLBT.Location = new System.Drawing.Point(0, 0);
            this.bgPanelWLBT.Name = "bgPanelWLBT";
            this.bgPanelWLBT.PanelGroup = null;
            this.bgPanelWLBT.Size = new System.Drawing.Size(400, 102);
            this.bgPanelWLBT.TabIndex = 2;
            this.bgPanelWLBT.UseBackgroundCutting = false;
            // 
            // bgBoxWLBT_Description
            // 
            this.bgBoxWLBT_Description.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Normal;
            this.bgBoxWLBT_Description.BoxGroup = null;
            this.bgBoxWLBT_Description.Index = 0;
            this.bgBoxWLBT_Description.Location = new System.Drawing.Point(0, 72);
            this.bgBoxWLBT_Description.Name = "bgBoxWLBT_Description";
            this.bgBoxWLBT_Description.Selected = false;
            this.bgBoxWLBT_Description.SelectedBackgroundPicture = null;
            this.bgBoxWLBT_Description.Size = new System.Drawing.Size(400, 30);
            this.bgBoxWLBT_Description.TabIndex = 4;
            this.bgBoxWLBT_Description.TabStop = false;
            this.bgBoxWLBT_Description.UnselectedBackgroundPicture = null;
            // 
            // bgBoxWLBT_WLOffBTOff
            // 
            this.bgBoxWLBT_WLOffBTOff.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bgBoxWLBT_WLOffBTOff.BackgroundImage")));
            this.bgBoxWLBT_WLOffBTOff.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
            this.bgBoxWLBT_WLOffBTOff.BoxGroup = this.bgBoxGroupWLBT;
            this.bgBoxWLBT_WLOffBTOff.Index = 3;
            this.bgBoxWLBT_WLOffBTOff.Location = new System.Drawing.Point(287, 5);
            this.bgBoxWLBT_WLOffBTOff.Name = "bgBoxWLBT_WLOffBTOff";
            this.bgBoxWLBT_WLOffBTOff.Selected = false;
            this.bgBoxWLBT_WLOffBTOff.SelectedBackgroundPicture = HotTab.Properties.Resources.EN_WLBT_Label_WLOffBTOff_Selected;
            this.bgBoxWLBT_WLOffBTOff.Size = new System.Drawing.Size(85, 65);
            this.bgBoxWLBT_WLOffBTOff.TabIndex = 3;
            this.bgBoxWLBT_WLOffBTOff.TabStop = false;
            this.bgBoxWLBT_WLOffBTOff.UnselectedBackgroundPicture = HotTab.Properties.Resources.EN_WLBT_Label_WLOffBTOff_Unselected;
            this.bgBoxWLBT_WLOffBTOff.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bgBoxWLBT_MouseDown);
            // 
            // bgBoxWLBT_WLOffBTOn
            // 
            this.bgBoxWLBT_WLOffBTOn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bgBoxWLBT_WLOffBTOn.BackgroundImage")));
            this.bgBoxWLBT_WLOffBTOn.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
            this.bgBoxWLBT_WLOffBTOn.BoxGroup = this.bgBoxGroupWLBT;
            this.bgBoxWLBT_WLOffBTOn.Index = 2;
            this.bgBoxWLBT_WLOffBTOn.Location = new System.Drawing.Point(209, 5);
            this.bgBoxWLBT_WLOffBTOn.Name = "bgBoxWLBT_WLOffBTOn";
            this.bgBoxWLBT_WLOffBTOn.Selected = false;
            this.bgBoxWLBT_WLOffBTOn.SelectedBackgroundPicture = HotTab.Properties.Resources.EN_WLBT_Label_WLOffBTOn_Selected;
            this.bgBoxWLBT_WLOffBTOn.Size = new System.Drawing.Size(60, 65);
            this.bgBoxWLBT_WLOffBTOn.TabIndex = 2;
            this.bgBoxWLBT_WLOffBTOn.TabStop = false;
            this.bgBoxWLBT_WLOffBTOn.UnselectedBackgroundPicture = HotTab.Properties.Resources.EN_WLBT_Label_WLOffBTOn_Unselected;
            this.bgBoxWLBT_WLOffBTOn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bgBoxWLBT_MouseDown);
            // 
            // bgBoxWLBT_WLOnBTOff
            // 
            this.bgBoxWLBT_WLOnBTOff.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bgBoxWLBT_WLOnBTOff.BackgroundImage")));
            this.bgBoxWLBT_WLOnBTOff.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
            this.bgBoxWLBT_WLOnBTOff.BoxGroup = this.bgBoxGroupWLBT;
            this.bgBoxWLBT_WLOnBTOff.Index = 1;
            this.bgBoxWLBT_WLOnBTOff.Location = new System.Drawing.Point(126, 5);
            this.bgBoxWLBT_WLOnBTOff.Name = "bgBoxWLBT_WLOnBTOff";
            this.bgBoxWLBT_WLOnBTOff.Selected = false;
            this.bgBoxWLBT_WLOnBTOff.SelectedBackgroundPicture = HotTab.Properties.Resources.EN_WLBT_Label_WLOnBTOff_Selected;
            this.bgBoxWLBT_WLOnBTOff.Size = new System.Drawing.Size(60, 65);
            this.bgBoxWLBT_WLOnBTOff.TabIndex = 1;
            this.bgBoxWLBT_WLOnBTOff.TabStop = false;
            this.bgBoxWLBT_WLOnBTOff.UnselectedBackgroundPicture = HotTab.Properties.Resources.EN_WLBT_Label_WLOnBTOff_Unselected;
            this.bgBoxWLBT_WLOnBTOff.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bgBoxWLBT_MouseDown);
            // 
            // bgBoxWLBT_WLOnBTOn
            // 
            this.bgBoxWLBT_WLOnBTOn.BackgroundImage = HotTab.Properties.Resources.EN_WLBT_Label_WLOnBTOn_Unselected;
            this.bgBoxWLBT_WLOnBTOn.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Normal;
            this.bgBoxWLBT_WLOnBTOn.BoxGroup = this.bgBoxGroupWLBT;
            this.bgBoxWLBT_WLOnBTOn.Index = 0;
            this.bgBoxWLBT_WLOnBTOn.Location = new System.Drawing.Point(17, 5);
            this.bgBoxWLBT_WLOnBTOn.Name = "bgBoxWLBT_WLOnBTOn";
            this.bgBoxWLBT_WLOnBTOn.Selected = false;
            this.bgBoxWLBT_WLOnBTOn.SelectedBackgroundPicture = HotTab.Properties.Resources.EN_WLBT_Label_WLOnBTOn_Selected;
            this.bgBoxWLBT_WLOnBTOn.Size = new System.Drawing.Size(90, 65);
            this.bgBoxWLBT_WLOnBTOn.TabIndex = 0;
            this.bgBoxWLBT_WLOnBTOn.TabStop = false;
            this.bgBoxWLBT_WLOnBTOn.UnselectedBackgroundPicture = HotTab.Properties.Resources.EN_WLBT_Label_WLOnBTOn_Unselected;
            this.bgBoxWLBT_WLOnBTOn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bgBoxWLBT_MouseDown);
            // 
            // FormWLBT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = HotTab.Properties.Resources.EN_Background_WirelessBluetooth;
            this.ClientSize = new System.Drawing.Size(400, 102);
            this.Controls.Add(this.bgPanelWLBT);
            this.DoubleBuffered = true;
            this.Name = "FormWLBT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormWLBT";
            this.TopMost = true;
            this.bgPanelWLBT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxWLBT_Description)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxWLBT_WLOffBTOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxWLBT_WLOffBTOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxWLBT_WLOnBTOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxWLBT_WLOnBTOn)).EndInit();
            this.ResumeLayout(false);
        }

        private GUIComponentLib.BGPanel bgPanelWLBT;
        private GUIComponentLib.BGBox bgBoxWLBT_WLOnBTOn;
        private GUIComponentLib.BGBox bgBoxWLBT_WLOffBTOn;
        private GUIComponentLib.BGBox bgBoxWLBT_WLOnBTOff;
        private GUIComponentLib.BGBox bgBoxWLBT_WLOffBTOff;
        private GUIComponentLib.BGBox bgBoxWLBT_Description;
        private GUIComponentLib.BGBoxGroup bgBoxGroupWLBT;
    }
}
