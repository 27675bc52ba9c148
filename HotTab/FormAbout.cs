/*
 * The tray menu's About box: the product name and the version line FormMain writes into
 * labelNumber. Its button only hides it, so FormMain can show it again.
 */
using System.Windows.Forms;

namespace HotTab
{
    public class FormAbout : Form
    {
        private Label labelName;
        public Label labelNumber;
        public Button buttonClose;

        public FormAbout()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelName = new System.Windows.Forms.Label();
            this.labelNumber = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 12);
            this.labelName.Text = "HotTab";

            this.labelNumber.AutoSize = true;
            this.labelNumber.Location = new System.Drawing.Point(12, 36);

            this.buttonClose.Location = new System.Drawing.Point(12, 64);
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.Text = "OK";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(240, 100);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.labelNumber);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About HotTab";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            this.Hide();
        }
    }
}
