using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GlobalVar;
using Xunit;

namespace HotTab.Tests
{
    public class BarcodeTests
    {
        static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;

        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        // Runs action, answering the first message box it shows; returns that box's text.
        internal static string Answer(Action action)
        {
            string text = null;
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        text = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                        timer.Stop();
                        f.Close();
                        break;
                    }
            };
            timer.Start();
            action();
            timer.Dispose();
            return text;
        }

        // Runs action with a stand-in data file changed.
        static string With(string file, string from, string to, Action action)
        {
            string path = Path.Combine(Dir, file), original = File.ReadAllText(path);
            File.WriteAllText(path, original.Replace(from, to));
            try
            {
                return Answer(action);
            }
            finally
            {
                File.WriteAllText(path, original);
            }
        }

        [Fact]
        public void ShowOpensTheFormTitledWithTheReaderName()
        {
            using (var form = new FormBarcode())
            {
                form.ShowForm();
                Assert.True(form.Visible);
                Assert.Equal("HotTab Barcode(2D)", form.Text);
            }
        }

        [Fact]
        public void AbsentReaderEndsInTheCodesMessageAndHides()
        {
            using (var form = new FormBarcode())
            {
                string text = With("HotTabDLLV5.ini", "BarCode2D=1", "BarCode2D=0", form.ShowForm);
                Assert.Equal("BarCodeReader is instable, please relogin Windows", text);
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void ScanMovesTheLastCodeToTheListAndShowsTheNewOne()
        {
            using (var form = new FormBarcode())
            {
                form.ShowForm();
                form.bnScan_Click(null, EventArgs.Empty);
                string first = Find<RichTextBox>(form, "rtbRecMsg").Text;
                form.bnScan_Click(null, EventArgs.Empty);
                Assert.NotEqual("", first);
                Assert.Equal(first + "\n\n", Find<RichTextBox>(form, "rtbMsgList").Text);
                Assert.Equal(FormBarcode.receMsg, Find<RichTextBox>(form, "rtbRecMsg").Text);
                Assert.NotEqual(first, FormBarcode.receMsg);
            }
        }

        [Fact]
        public void IscpScanReadsThePostedFrameAndStopsAfterThreeSeconds()
        {
            GlobalVariable.BarcodeType = 4;
            try
            {
                using (var form = new FormBarcode())
                {
                    form.ShowForm();
                    Assert.Equal("HotTab Barcode(ISCP)", form.Text);
                    form.StartScan();
                    for (DateTime end = DateTime.Now.AddSeconds(5); Find<RichTextBox>(form, "rtbRecMsg").Text == "" && DateTime.Now < end; )
                        Pump(50);
                    string code = Find<RichTextBox>(form, "rtbRecMsg").Text;
                    Assert.Equal(FormBarcode.receMsg, code);
                    With("IsdcRs.ini", "DecodeMs=300", "DecodeMs=3500", delegate
                    {
                        form.StartScan();
                        Pump(4500);
                    });
                    Assert.Equal("", Find<RichTextBox>(form, "rtbRecMsg").Text);
                    Assert.Equal(code + "\n\n", Find<RichTextBox>(form, "rtbMsgList").Text);
                }
            }
            finally
            {
                GlobalVariable.BarcodeType = 0;
            }
        }

        [Fact]
        public void ClearCopyAndExit()
        {
            using (var form = new FormBarcode())
            {
                form.ShowForm();
                form.StartScan();
                form.StartScan();
                Find<Button>(form, "bnCopyRecMsg").PerformClick();
                Assert.Equal(FormBarcode.receMsg, Clipboard.GetText());
                Find<Button>(form, "bnCopyMsgList").PerformClick();
                Assert.Equal(Find<RichTextBox>(form, "rtbMsgList").Text, Clipboard.GetText());
                Find<Button>(form, "bnClear").PerformClick();
                Assert.Equal("", Find<RichTextBox>(form, "rtbRecMsg").Text + Find<RichTextBox>(form, "rtbMsgList").Text);
                Find<Button>(form, "bnExit").PerformClick();
                Assert.False(form.Visible);
            }
        }
    }
}
