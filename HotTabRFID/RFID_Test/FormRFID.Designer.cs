namespace RFID_Test
{
    partial class FormRFID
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRFID));
            this.bnConnect = new System.Windows.Forms.Button();
            this.LvControl = new System.Windows.Forms.ListView();
            this.cbComList = new System.Windows.Forms.ComboBox();
            this.cbBaudList = new System.Windows.Forms.ComboBox();
            this.labelResult = new System.Windows.Forms.Label();
            this.bnClear = new System.Windows.Forms.Button();
            this.labelCOM = new System.Windows.Forms.Label();
            this.labelBRate = new System.Windows.Forms.Label();
            this.bnExit = new System.Windows.Forms.Button();
            this.labelVer = new System.Windows.Forms.Label();
            this.labelFreq = new System.Windows.Forms.Label();
            this.cbFreqList = new System.Windows.Forms.ComboBox();
            this.bnFreqSet = new System.Windows.Forms.Button();
            this.bnFreqGet = new System.Windows.Forms.Button();
            this.labelPower = new System.Windows.Forms.Label();
            this.cbPowerList = new System.Windows.Forms.ComboBox();
            this.bnPowerSet = new System.Windows.Forms.Button();
            this.bnPowerGet = new System.Windows.Forms.Button();
            this.TrbBaseFre = new System.Windows.Forms.TrackBar();
            this.lbBaseFre = new System.Windows.Forms.Label();
            this.lbFreDash = new System.Windows.Forms.Label();
            this.lbEndFre = new System.Windows.Forms.Label();
            this.bnEPC = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.TrbBaseFre)).BeginInit();
            this.SuspendLayout();
            // 
            // bnConnect
            // 
            this.bnConnect.Location = new System.Drawing.Point(206, 12);
            this.bnConnect.Name = "bnConnect";
            this.bnConnect.Size = new System.Drawing.Size(75, 32);
            this.bnConnect.TabIndex = 2;
            this.bnConnect.Text = "Connect";
            this.bnConnect.UseVisualStyleBackColor = true;
            this.bnConnect.Click += new System.EventHandler(this.bnConnect_Click);
            // 
            // LvControl
            // 
            this.LvControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LvControl.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LvControl.Location = new System.Drawing.Point(12, 206);
            this.LvControl.MultiSelect = false;
            this.LvControl.Name = "LvControl";
            this.LvControl.Size = new System.Drawing.Size(405, 273);
            this.LvControl.TabIndex = 1;
            this.LvControl.UseCompatibleStateImageBehavior = false;
            this.LvControl.View = System.Windows.Forms.View.Details;
            // 
            // cbComList
            // 
            this.cbComList.FormattingEnabled = true;
            this.cbComList.Location = new System.Drawing.Point(78, 15);
            this.cbComList.Name = "cbComList";
            this.cbComList.Size = new System.Drawing.Size(104, 20);
            this.cbComList.TabIndex = 0;
            // 
            // cbBaudList
            // 
            this.cbBaudList.FormattingEnabled = true;
            this.cbBaudList.Location = new System.Drawing.Point(78, 46);
            this.cbBaudList.Name = "cbBaudList";
            this.cbBaudList.Size = new System.Drawing.Size(104, 20);
            this.cbBaudList.TabIndex = 1;
            // 
            // labelResult
            // 
            this.labelResult.AutoSize = true;
            this.labelResult.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)136));
            this.labelResult.Location = new System.Drawing.Point(311, 19);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(32, 16);
            this.labelResult.TabIndex = 4;
            this.labelResult.Text = "----";
            // 
            // bnClear
            // 
            this.bnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bnClear.Location = new System.Drawing.Point(205, 487);
            this.bnClear.Name = "bnClear";
            this.bnClear.Size = new System.Drawing.Size(103, 39);
            this.bnClear.TabIndex = 10;
            this.bnClear.Text = "Clear";
            this.bnClear.UseVisualStyleBackColor = true;
            this.bnClear.Click += new System.EventHandler(this.bnClear_Click);
            // 
            // labelCOM
            // 
            this.labelCOM.AutoSize = true;
            this.labelCOM.Location = new System.Drawing.Point(22, 18);
            this.labelCOM.Name = "labelCOM";
            this.labelCOM.Size = new System.Drawing.Size(31, 12);
            this.labelCOM.TabIndex = 6;
            this.labelCOM.Text = "COM";
            // 
            // labelBRate
            // 
            this.labelBRate.AutoSize = true;
            this.labelBRate.Location = new System.Drawing.Point(10, 49);
            this.labelBRate.Name = "labelBRate";
            this.labelBRate.Size = new System.Drawing.Size(54, 12);
            this.labelBRate.TabIndex = 7;
            this.labelBRate.Text = "Baud Rate";
            // 
            // bnExit
            // 
            this.bnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bnExit.Location = new System.Drawing.Point(314, 487);
            this.bnExit.Name = "bnExit";
            this.bnExit.Size = new System.Drawing.Size(103, 39);
            this.bnExit.TabIndex = 11;
            this.bnExit.Text = "Exit";
            this.bnExit.UseVisualStyleBackColor = true;
            this.bnExit.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // labelVer
            // 
            this.labelVer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelVer.AutoSize = true;
            this.labelVer.Location = new System.Drawing.Point(22, 514);
            this.labelVer.Name = "labelVer";
            this.labelVer.Size = new System.Drawing.Size(52, 12);
            this.labelVer.TabIndex = 9;
            this.labelVer.Text = "Ver. 0.0.2";
            // 
            // labelFreq
            // 
            this.labelFreq.AutoSize = true;
            this.labelFreq.Location = new System.Drawing.Point(10, 116);
            this.labelFreq.Name = "labelFreq";
            this.labelFreq.Size = new System.Drawing.Size(54, 12);
            this.labelFreq.TabIndex = 10;
            this.labelFreq.Text = "Frequency";
            // 
            // cbFreqList
            // 
            this.cbFreqList.FormattingEnabled = true;
            this.cbFreqList.Items.AddRange(new object[] {
            "China Standard ( 920 - 925 MHz )",
            "China Standard ( 840 - 845 MHz )",
            "ETSI Standard ( 865 - 868 MHz )",
            "User-Defined"});
            this.cbFreqList.Location = new System.Drawing.Point(78, 113);
            this.cbFreqList.Name = "cbFreqList";
            this.cbFreqList.Size = new System.Drawing.Size(190, 20);
            this.cbFreqList.TabIndex = 6;
            this.cbFreqList.SelectedIndexChanged += new System.EventHandler(this.cbFreqList_SelectedIndexChanged);
            // 
            // bnFreqSet
            // 
            this.bnFreqSet.Location = new System.Drawing.Point(285, 111);
            this.bnFreqSet.Name = "bnFreqSet";
            this.bnFreqSet.Size = new System.Drawing.Size(56, 22);
            this.bnFreqSet.TabIndex = 7;
            this.bnFreqSet.Text = "Set";
            this.bnFreqSet.UseVisualStyleBackColor = true;
            this.bnFreqSet.Click += new System.EventHandler(this.bnFreqSet_Click);
            // 
            // bnFreqGet
            // 
            this.bnFreqGet.Location = new System.Drawing.Point(361, 111);
            this.bnFreqGet.Name = "bnFreqGet";
            this.bnFreqGet.Size = new System.Drawing.Size(56, 23);
            this.bnFreqGet.TabIndex = 8;
            this.bnFreqGet.Text = "Get";
            this.bnFreqGet.UseVisualStyleBackColor = true;
            this.bnFreqGet.Click += new System.EventHandler(this.bnFreqGet_Click);
            // 
            // labelPower
            // 
            this.labelPower.AutoSize = true;
            this.labelPower.Location = new System.Drawing.Point(19, 83);
            this.labelPower.Name = "labelPower";
            this.labelPower.Size = new System.Drawing.Size(34, 12);
            this.labelPower.TabIndex = 10;
            this.labelPower.Text = "Power";
            // 
            // cbPowerList
            // 
            this.cbPowerList.FormattingEnabled = true;
            this.cbPowerList.Items.AddRange(new object[] {
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30"});
            this.cbPowerList.Location = new System.Drawing.Point(78, 80);
            this.cbPowerList.Name = "cbPowerList";
            this.cbPowerList.Size = new System.Drawing.Size(190, 20);
            this.cbPowerList.TabIndex = 3;
            // 
            // bnPowerSet
            // 
            this.bnPowerSet.Location = new System.Drawing.Point(285, 80);
            this.bnPowerSet.Name = "bnPowerSet";
            this.bnPowerSet.Size = new System.Drawing.Size(56, 22);
            this.bnPowerSet.TabIndex = 4;
            this.bnPowerSet.Text = "Set";
            this.bnPowerSet.UseVisualStyleBackColor = true;
            this.bnPowerSet.Click += new System.EventHandler(this.bnPowerSet_Click);
            // 
            // bnPowerGet
            // 
            this.bnPowerGet.Location = new System.Drawing.Point(361, 78);
            this.bnPowerGet.Name = "bnPowerGet";
            this.bnPowerGet.Size = new System.Drawing.Size(56, 23);
            this.bnPowerGet.TabIndex = 5;
            this.bnPowerGet.Text = "Get";
            this.bnPowerGet.UseVisualStyleBackColor = true;
            this.bnPowerGet.Click += new System.EventHandler(this.bnPowerGet_Click);
            // 
            // TrbBaseFre
            // 
            this.TrbBaseFre.Location = new System.Drawing.Point(68, 155);
            this.TrbBaseFre.Name = "TrbBaseFre";
            this.TrbBaseFre.Size = new System.Drawing.Size(213, 45);
            this.TrbBaseFre.TabIndex = 9;
            this.TrbBaseFre.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TrbBaseFre.Visible = false;
            this.TrbBaseFre.Scroll += new System.EventHandler(this.TrbBaseFre_Scroll);
            // 
            // lbBaseFre
            // 
            this.lbBaseFre.AutoSize = true;
            this.lbBaseFre.Location = new System.Drawing.Point(103, 140);
            this.lbBaseFre.Name = "lbBaseFre";
            this.lbBaseFre.Size = new System.Drawing.Size(37, 12);
            this.lbBaseFre.TabIndex = 32;
            this.lbBaseFre.Text = "0 MHz";
            this.lbBaseFre.Visible = false;
            // 
            // lbFreDash
            // 
            this.lbFreDash.AutoSize = true;
            this.lbFreDash.Location = new System.Drawing.Point(149, 140);
            this.lbFreDash.Name = "lbFreDash";
            this.lbFreDash.Size = new System.Drawing.Size(17, 12);
            this.lbFreDash.TabIndex = 33;
            this.lbFreDash.Text = "－";
            this.lbFreDash.Visible = false;
            // 
            // lbEndFre
            // 
            this.lbEndFre.AutoSize = true;
            this.lbEndFre.Location = new System.Drawing.Point(172, 140);
            this.lbEndFre.Name = "lbEndFre";
            this.lbEndFre.Size = new System.Drawing.Size(37, 12);
            this.lbEndFre.TabIndex = 34;
            this.lbEndFre.Text = "0 MHz";
            this.lbEndFre.Visible = false;
            // 
            // bnEPC
            // 
            this.bnEPC.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)136));
            this.bnEPC.Location = new System.Drawing.Point(329, 165);
            this.bnEPC.Name = "bnEPC";
            this.bnEPC.Size = new System.Drawing.Size(89, 35);
            this.bnEPC.TabIndex = 35;
            this.bnEPC.Text = "Scan";
            this.bnEPC.UseVisualStyleBackColor = true;
            this.bnEPC.Click += new System.EventHandler(this.bnEPC_Click);
            // 
            // FormRFID
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(429, 536);
            this.Controls.Add(this.bnEPC);
            this.Controls.Add(this.lbEndFre);
            this.Controls.Add(this.lbFreDash);
            this.Controls.Add(this.lbBaseFre);
            this.Controls.Add(this.TrbBaseFre);
            this.Controls.Add(this.bnPowerGet);
            this.Controls.Add(this.bnFreqGet);
            this.Controls.Add(this.bnPowerSet);
            this.Controls.Add(this.bnFreqSet);
            this.Controls.Add(this.cbPowerList);
            this.Controls.Add(this.cbFreqList);
            this.Controls.Add(this.labelPower);
            this.Controls.Add(this.labelFreq);
            this.Controls.Add(this.labelVer);
            this.Controls.Add(this.bnExit);
            this.Controls.Add(this.labelBRate);
            this.Controls.Add(this.labelCOM);
            this.Controls.Add(this.bnClear);
            this.Controls.Add(this.labelResult);
            this.Controls.Add(this.cbBaudList);
            this.Controls.Add(this.cbComList);
            this.Controls.Add(this.LvControl);
            this.Controls.Add(this.bnConnect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormRFID";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HotTab RFID";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRFID_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.TrbBaseFre)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bnConnect;
        private System.Windows.Forms.ComboBox cbComList;
        private System.Windows.Forms.ComboBox cbBaudList;
        private System.Windows.Forms.Label labelResult;
        public System.Windows.Forms.ListView LvControl;
        private System.Windows.Forms.Button bnClear;
        private System.Windows.Forms.Label labelCOM;
        private System.Windows.Forms.Label labelBRate;
        private System.Windows.Forms.Button bnExit;
        private System.Windows.Forms.Label labelVer;
        private System.Windows.Forms.Label labelFreq;
        private System.Windows.Forms.ComboBox cbFreqList;
        private System.Windows.Forms.Button bnFreqSet;
        private System.Windows.Forms.Button bnFreqGet;
        private System.Windows.Forms.Label labelPower;
        private System.Windows.Forms.ComboBox cbPowerList;
        private System.Windows.Forms.Button bnPowerSet;
        private System.Windows.Forms.Button bnPowerGet;
        private System.Windows.Forms.TrackBar TrbBaseFre;
        private System.Windows.Forms.Label lbBaseFre;
        private System.Windows.Forms.Label lbFreDash;
        private System.Windows.Forms.Label lbEndFre;
        private System.Windows.Forms.Button bnEPC;
    }
}
