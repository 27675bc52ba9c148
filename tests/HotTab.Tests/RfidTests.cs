using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DEMO.Public;
using RFID_Test;
using Xunit;

namespace HotTab.Tests
{
    // The reader stand-in (stubs/data/RFIDReader.ini) is on /dev/ttyS0 at 57600 baud, takes 10..30 dBm,
    // a base of 840..960 MHz, and has three tags in its field.
    public class RfidTests : IDisposable
    {
        private readonly FormRFID form = new FormRFID();

        public RfidTests() => form.Show();

        public void Dispose() => form.Close();

        private Control C(string name) => form.Controls[name];

        private void Click(string name) => ((Button)C(name)).PerformClick();

        private void Connect(string baud = "57600")
        {
            C("cbComList").Text = "/dev/ttyS0";
            C("cbBaudList").Text = baud;
            Click("bnConnect");
        }

        [Fact]
        public void ConnectFailsAtAnotherBaudAndSucceedsAtTheReadersReadingPowerAndFrequency()
        {
            Connect("9600");
            Assert.Equal("Connection Error", C("labelResult").Text);
            Assert.True(C("bnConnect").Enabled);

            Connect();
            Assert.False(C("bnConnect").Enabled);
            Assert.Matches(@"^\d+ dBm$", C("cbPowerList").Text);
            Assert.InRange(((ComboBox)C("cbFreqList")).SelectedIndex, 0, 3);
        }

        [Fact]
        public void PowerSetIsReadBackAndARefusedSetIsAnError()
        {
            var list = (ComboBox)C("cbPowerList");
            Connect();
            list.SelectedIndex = 5;
            Click("bnPowerSet");
            list.SelectedIndex = -1;
            Click("bnPowerGet");
            Assert.Equal("15 dBm", list.Text);

            Click("bnPowerSet");
            Assert.Equal("Set Power Error", list.Text);
        }

        [Fact]
        public void EachPresetIsStoredInTheReader()
        {
            var list = (ComboBox)C("cbFreqList");
            Connect();
            foreach (int preset in new[] { 1, 2, 0 })
            {
                list.SelectedIndex = preset;
                Click("bnFreqSet");
                list.SelectedIndex = (preset + 1) % 3;
                Click("bnFreqGet");
                Assert.Equal(preset, list.SelectedIndex);
            }
        }

        [Fact]
        public void UserDefinedBaseIsStoredAndShownOnTrackbarAndLabels_AnUnscrolledOneAsShown()
        {
            var list = (ComboBox)C("cbFreqList");
            var bar = (TrackBar)C("TrbBaseFre");
            Connect();
            list.SelectedIndex = 3;
            Click("bnFreqSet");
            list.SelectedIndex = 0;
            Click("bnFreqGet");
            Assert.Equal(new object[] { 3, 0, "840.0" }, new object[] { list.SelectedIndex, bar.Value, C("lbBaseFre").Text });

            list.SelectedIndex = 3;
            bar.Value = 13;
            typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, new object[] { EventArgs.Empty });
            Click("bnFreqSet");
            list.SelectedIndex = 0;
            Click("bnFreqGet");
            Assert.Equal(new object[] { 3, 13, "841.625", "841.625 MHz" },
                new object[] { list.SelectedIndex, bar.Value, C("lbBaseFre").Text, C("lbEndFre").Text });
        }

        [Fact]
        public void ScanListsEachTagOnceUntilStopAndClearEmptiesTheList()
        {
            Connect();
            Click("bnEPC");
            Assert.Equal(new[] { "Scanning...", "Stop" }, new[] { C("labelResult").Text, C("bnEPC").Text });
            for (var watch = Stopwatch.StartNew(); watch.ElapsedMilliseconds < 1000; )
                Application.DoEvents();
            Click("bnEPC");
            Assert.Equal(new[] { "Stop Scan", "Scan" }, new[] { C("labelResult").Text, C("bnEPC").Text });
            Assert.Equal(new[] { "E2003411B802011526370494", "300833B2DDD9014000000000", "E28011606000020A4E5C3D12" },
                form.LvControl.Items.Cast<ListViewItem>().Select(i => i.Text));

            Click("bnClear");
            Assert.Equal(new[] { 0, 1 }, new[] { form.LvControl.Items.Count, form.LvControl.Columns.Count });
        }

        [Fact]
        public void StopBeforeAnyConnectionIsHarmlessAndCommandsDoNothing()
        {
            DemoPublic.RmuCloseAndDisconnect(ref DemoPublic.hCom, 0);
            Click("bnPowerGet");
            Click("bnEPC");
            Assert.Equal(new[] { "Stop Scan", "", "Scan" }, new[] { C("labelResult").Text, C("cbPowerList").Text, C("bnEPC").Text });
        }
    }
}
