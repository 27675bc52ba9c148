/*
 * Drives a serial UHF reader from one form. The constructor fills the port, baud and column
 * controls and seeds the shared DemoPublic state. Connect stores the port and baud, closes any
 * earlier handle, connects, then reads power and frequency to sync the controls. Every reader
 * command first calls StopEPCThread so no scan runs alongside it, and returns early unless
 * Enabel_flg marks a live connection. Scan toggles on the button text, starting a background
 * GetUiiThread. A custom band is chosen on a trackbar in 125 kHz steps from 840 MHz; its scroll
 * handler stores the base that bnFreqSet sends.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DEMO.Public;
using System.Threading;

namespace RFID_Test
{
    public partial class FormRFID : Form
    {
        /// <summary>
        /// Set only in the custom branch of bnFreqSet, just before they are passed to SetFrequency.
        /// </summary>
        private byte pfFreMode;
        private byte pfFreBase;
        private Byte pfFreChannel;
        private Byte pfFreSpc;
        private Byte pfFreHop;
        /// <summary>
        /// Base frequency split into whole MHz (pfFreI) and kHz (pfFreD); TrbBaseFre_Scroll
        /// writes them from the trackbar, on a scroll and before bnFreqSet_Click sends them.
        /// </summary>
        private int pfFreI;
        private int pfFreD;

        #region Init
        public FormRFID()
        {
            // Must run first, because the init methods below fill controls created here.
            InitializeComponent();

            InitializeComList();
            InitializeBaudList();
            InitializeLvControl();
            InitializeParam();
        }

        public void InitializeComList()
        {
            string[] ports = System.IO.Ports.SerialPort.GetPortNames();
            // With no ports found the list stays empty and no port is selected, so Connect sends
            // an empty port name.
            if (ports != null)
            {
                cbComList.Items.Clear();
                foreach (string port in ports)
                {
                    cbComList.Items.Add(port);
                }
            }

            if (cbComList.Items.Count > 0)
            {
                cbComList.SelectedIndex = 0;
            }
        }

        public void InitializeBaudList()
        {
            cbBaudList.Items.AddRange(new object[] {
                "9600",
                "19200",
                "57600",
                "115200"});
            // Index 2 selects 57600 as the default baud rate.
            cbBaudList.SelectedIndex = 2;
        }

        public void InitializeParam()
        {
            DEMO.Public.DemoPublic.Star_Path = Application.StartupPath;
            DEMO.Public.DemoPublic.sPort = null;
            DEMO.Public.DemoPublic.Baud = 0;
            DEMO.Public.DemoPublic.flag = 0;
            DEMO.Public.DemoPublic.Version[0] = 0x01;
            DEMO.Public.DemoPublic.Enabel_flg = false;
            DEMO.Public.DemoPublic.Power = 26;
            DEMO.Public.DemoPublic.FreMode = 0x00;
            DEMO.Public.DemoPublic.FreBase = 0x01;
            DEMO.Public.DemoPublic.FreChannel = 0x10;
            DEMO.Public.DemoPublic.FreHop = 0x00;
            DEMO.Public.DemoPublic.FreSpc = 0x02;
            DEMO.Public.DemoPublic.sFreI = 920;
            DEMO.Public.DemoPublic.sFreD = 375;
            DEMO.Public.DemoPublic.eFreD = 625;
            DEMO.Public.DemoPublic.eFreI = 924;
            DEMO.Public.DemoPublic.PublicDM = this;
        }


        public void InitializeLvControl()
        {
            // The list has a single column; bnClear_Click calls this again after Clear.
            LvControl.Columns.Add("Tag Number", 300, HorizontalAlignment.Left);
        }
        #endregion

        #region Connectivity
        private void bnConnect_Click(object sender, EventArgs e)
        {
            // Stops any running scan before the port is reopened.
            StopEPCThread();

            DEMO.Public.DemoPublic.sPort = cbComList.Text;
            // int.Parse throws if the baud box holds typed text that is not a number.
            DEMO.Public.DemoPublic.Baud = int.Parse(cbBaudList.Text);

            DEMO.Public.PublicFunction.SelectConnectBaud(DEMO.Public.DemoPublic.Baud);

            // Closes the previous handle and clears Enabel_flg first, so a failed connect leaves
            // every reader command disabled.
            DemoPublic.RmuCloseAndDisconnect(ref DemoPublic.hCom, 0);
            DemoPublic.Enabel_flg = false;
            if (DEMO.Public.PublicFunction.ConnectRMU())
            {
                DemoPublic.Enabel_flg = true;
            }
            if (DemoPublic.Enabel_flg == false)
            {
                labelResult.Text = "Connection Error";
                return;
            }
            // Stays disabled after a successful connect; nothing in this form enables it again.
            bnConnect.Enabled = false;

            // Recommend to read the Power / Frequency settings after opening the port to sync.
            bnPowerGet_Click(sender, e);
            // Both run with Enabel_flg already true, so they query the reader and fill the power
            // and frequency boxes.
            bnFreqGet_Click(sender, e);
        }

        private void FormRFID_FormClosing(object sender, FormClosingEventArgs e)
        {
            StopEPCThread();
        }

        private void bnClear_Click(object sender, EventArgs e)
        {
            // ListView.Clear removes the columns as well as the rows.
            LvControl.Clear();
            InitializeLvControl(); // re-add the column header
        }

        private void bnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        #endregion

        #region Main Thread Loop
        private void StartEPCThread()
        {
            // Session number 3, passed to Inventory.
            byte session = Convert.ToByte("3");

            // The scan thread starts only if Inventory returns true; otherwise the button keeps
            // its "Scan" text.
            if (PublicFunction.Inventory(0x01, session))
            {
                DemoPublic.LoopEnable = true;
                DEMO.Public.DemoPublic.EPCThread = new Thread(new ThreadStart(PublicFunction.GetUiiThread));
                DEMO.Public.DemoPublic.EPCThread.IsBackground = true;
                DEMO.Public.DemoPublic.EPCThread.Start();
                labelResult.Text = "Scanning...";
                bnEPC.Text = "Stop";
            }
            else
            {
                labelResult.Text = "Error";
            }
        }

        private void StopEPCThread()
        {
            // Clears the loop flags and sets sError to "FF" before the thread is touched.
            DEMO.Public.DemoPublic.LoopRead = false;
            DEMO.Public.DemoPublic.LoopWrite = false;
            DEMO.Public.DemoPublic.LoopEnable = false;
            DEMO.Public.DemoPublic.sError = "FF";
            if (DEMO.Public.DemoPublic.EPCThread != null)
            {
                // Abort 請求 Cancel 线程，但是 线程 不一定会马上 Cancel
                DEMO.Public.DemoPublic.EPCThread.Abort();
                DEMO.Public.DemoPublic.EPCThread.Interrupt();
                GC.SuppressFinalize(this);
            }
            // Runs even when no scan was active, since every command handler calls StopEPCThread.
            PublicFunction.Stop();
            bnEPC.Text = "Scan";
            labelResult.Text = "Stop Scan";
        }
        #endregion

        #region Frequency and Power Control
        private void bnFreqSet_Click(object sender, EventArgs e)
        {
            StopEPCThread();
            if (DemoPublic.Enabel_flg == false)
            {
                return;
            }
            bool isSet = false;

            // Cases follow the item order of cbFreqList; with nothing selected (-1) the default
            // custom branch runs.
            switch (cbFreqList.SelectedIndex)
            {
                case 0:
                    isSet = PublicFunction.SetFrequencyChineseStandard920();
                    break;
                case 1:
                    isSet = PublicFunction.SetFrequencyChineseStandard840();
                    break;
                case 2:
                    isSet = PublicFunction.SetFrequencyETSI();
                    break;
                default:
                    pfFreMode = 0x04;
                    pfFreBase = 0x01;
                    pfFreChannel = 0x01;
                    pfFreSpc = 0x02;
                    pfFreHop = 0x00;
                    // Sends the base MHz and kHz that the trackbar shows.
                    TrbBaseFre_Scroll(TrbBaseFre, EventArgs.Empty);
                    isSet = PublicFunction.SetFrequency(pfFreMode, pfFreBase, pfFreI, pfFreD, pfFreChannel, pfFreSpc, pfFreHop);
                    break;
            }
            // The failure message is written into the combo box text itself.
            if (!isSet)
                this.cbFreqList.Text = "Set Frequency Error";
        }
        private void bnFreqGet_Click(object sender, EventArgs e)
        {
            StopEPCThread();
            if (DemoPublic.Enabel_flg == false)
            {
                return;
            }
            if (PublicFunction.GetFrequency())
            {
                // Mode 0x04 is the custom band; other modes are used directly as the list index,
                // so modes 0 to 2 select the three presets.
                if (DemoPublic.FreMode == 0x04)
                {
                    // This fires cbFreqList_SelectedIndexChanged, which resets the trackbar and
                    // labels, so the lines below must come after it.
                    cbFreqList.SelectedIndex = 3;
                    lbBaseFre.Text = DemoPublic.sFreI.ToString() + "." + DemoPublic.sFreD.ToString();
                    lbEndFre.Text = DemoPublic.eFreI.ToString() + "." + DemoPublic.eFreD.ToString() + " MHz";
                    TrbBaseFre.Value = (((DemoPublic.sFreI - 840) * 1000 + DemoPublic.sFreD) / 125);
                }
                else
                {
                    cbFreqList.SelectedIndex = DemoPublic.FreMode;
                }
            }
            else
            {
                this.cbFreqList.Text = "Get Frequency Error";
            }
        }
        private void bnPowerSet_Click(object sender, EventArgs e)
        {
            StopEPCThread();
            if (DemoPublic.Enabel_flg == false)
            {
                return;
            }
            // List index 0 to 20 maps to 10 to 30 dBm; with nothing selected the index is -1 and
            // the value is 9.
            Byte power = (Byte)(cbPowerList.SelectedIndex + 10);

            DEMO.Public.DemoPublic.HexSingleByeToString((byte)(power | 0x80));

            if (PublicFunction.SetPower(power))
            {
                // The shared Power is updated only after the reader accepts the new value.
                DemoPublic.Power = power;
                this.cbPowerList.Text = DemoPublic.Power.ToString() + " dBm";
            }
            else
            {
                this.cbPowerList.Text = "Set Power Error";
            }
        }

        private void bnPowerGet_Click(object sender, EventArgs e)
        {
            StopEPCThread();
            if (DemoPublic.Enabel_flg == false)
            {
                return;
            }
            if (PublicFunction.GetPower())
            {
                this.cbPowerList.Text = DemoPublic.Power.ToString() + " dBm";
            }
            else
            {
                this.cbPowerList.Text = "Get Power Error";
            }
        }

        private void cbFreqList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbFreqList.SelectedIndex == 3)
            {
                // (960000 - 840000) / 125 = 960 steps of 125 kHz, covering 840 to 960 MHz.
                TrbBaseFre.SetRange(0, (960000 - 840000) / 125);
                TrbBaseFre.Value = 0;
                TrbBaseFre.Visible = true;
                lbBaseFre.Visible = true;
                lbEndFre.Visible = true;
                lbFreDash.Visible = true;
                lbBaseFre.Text = "840.0";
                lbEndFre.Text = "840.0 MHz";
            }
            else
            {
                TrbBaseFre.Visible = false;
                lbBaseFre.Visible = false;
                lbEndFre.Visible = false;
                lbFreDash.Visible = false;
            }
        }
        private void TrbBaseFre_Scroll(object sender, EventArgs e)
        {
            // Example: value 13 gives 13 * 125 = 1625 kHz, so iMinus = 1, the base is 841 MHz and
            // iBaseFreD = 625, shown as "841.625"; value 8 gives 1000 kHz, shown as "841.0".
            int iMinus = (TrbBaseFre.Value * 125) / 1000;
            int iBaseFreI = 840 + iMinus;//(@MHz)
            int iBaseFreD = TrbBaseFre.Value * 125 - iMinus * 1000;//(KHz)
            // With iMinus reset to 0 the end frequency equals the base, because iBaseFreD is
            // always below 1000.
            iMinus = 0;
            int iEndFreI = iBaseFreI + (iMinus + iBaseFreD) / 1000;//(@MHz)
            int iEndFreD = iMinus + iBaseFreD - (iMinus + iBaseFreD) / 1000 * 1000;//(KHz)
            lbBaseFre.Text = iBaseFreI.ToString() + "." + iBaseFreD.ToString();
            lbEndFre.Text = iEndFreI.ToString() + "." + iEndFreD.ToString() + " MHz";
            // Kept for bnFreqSet_Click's custom branch.
            pfFreI = iBaseFreI;
            pfFreD = iBaseFreD;
        }
        #endregion

        #region Scan
        private void bnEPC_Click(object sender, EventArgs e)
        {
            if (DemoPublic.Enabel_flg == false)
            {
                return;
            }
            // The button text holds the scan state; StartEPCThread sets it to "Stop" and
            // StopEPCThread sets it back to "Scan".
            if (bnEPC.Text == "Scan")
            {
                StartEPCThread();
            }
            else
            {
                StopEPCThread();
            }
        }
        #endregion
    }
}
