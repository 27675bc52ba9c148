using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using GlobalVar;
using Xunit;

namespace HotTab.Tests
{
    // The stand-in DirectShow (stubs/data/DirectShowLib.ini) has the back camera vid_0c45&pid_6713, named
    // AV3850A22_SB_4B0 (device id 6), at index 0 and the front camera vid_05c8&pid_0374 at index 1.
    public class CameraTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "camera-" + Guid.NewGuid().ToString("N"));
        private readonly HotTabRegistry reg = new HotTabRegistry();

        public CameraTests()
        {
            WinFormsHost.Install();
            Directory.CreateDirectory(Pics);
            Directory.CreateDirectory(Videos);
            Environment.SetEnvironmentVariable("HOTTAB_STUB_LOG", Path.Combine(dir, "stubs.log"));
            foreach (string[] kv in new[] { new[] { "CameraPictureStored", Pics }, new[] { "CameraVideoStored", Videos },
                new[] { "CameraPictureResolution", "640 x 480" }, new[] { "CameraPictureQuality", "High" },
                new[] { "CameraShowPreview", "True" }, new[] { "CameraPreviewSecond", "-1" } })
                reg.RegistryWrite(kv[0], kv[1]);
            GlobalVariable.DeviceSupport.Camera = true;
            GlobalVariable.FlashControlType = 1;
            GlobalVariable.CameraBackVideoInput = "vid_0c45&pid_6713";
            GlobalVariable.CameraFrontVideoInput = "vid_05c8&pid_0374";
        }

        public void Dispose()
        {
            if (FormCamera.formCamera != null)
                FormCamera.SwitchFormCamera(reg);
            if (FormCameraFullScreen.formCameraFullScreen != null)
                FormCameraFullScreen.SwitchFormCamera(reg);
            Environment.SetEnvironmentVariable("HOTTAB_STUB_LOG", null);
            Directory.Delete(dir, true);
        }

        private string Pics => Path.Combine(dir, "pics");
        private string Videos => Path.Combine(dir, "videos");
        private string Log => File.ReadAllText(Path.Combine(dir, "stubs.log"));

        private static object Get(object o, string name) =>
            o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).GetValue(o);

        private static void Click(object form, string handler) =>
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });

        private static void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 400 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        // Runs act, answering with answer the first new window it opens (Preview, settings, message box).
        private static void Answering(Action<Form> answer, Action act)
        {
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && !before.Contains(x));
                if (f != null)
                {
                    timer.Stop();
                    answer(f);
                }
            };
            timer.Start();
            act();
            timer.Dispose();
        }

        private FormCamera OpenCamera()
        {
            FormCamera form = FormCamera.SwitchFormCamera(reg);
            WaitFor(() => Get(form, "cam") != null && FormCamera.bSnapshotAllow);
            return form;
        }

        private FormCameraFullScreen OpenFullScreen()
        {
            FormCameraFullScreen form = FormCameraFullScreen.SwitchFormCamera(reg);
            WaitFor(() => Get(form, "cam") != null && FormCameraFullScreen.bSnapshotAllow);
            return form;
        }

        [Fact]
        public void CameraButtonOpensLivePictureAndSecondPressOrExitCloses()
        {
            FormCamera form = OpenCamera();
            var cam = (HotTabCamera)Get(form, "cam");
            Assert.True(form.Visible);
            Assert.Equal(new[] { 640, 480, 2560 }, new[] { cam.Width, cam.Height, cam.Stride });
            Assert.Contains("Run AV3850A22_SB_4B0 640 x 480", Log);

            Assert.Null(FormCamera.SwitchFormCamera(reg));
            Assert.True(form.IsDisposed);
            Assert.Contains("ALC_UnInitialization", Log);

            Click(OpenCamera(), "bgBoxExit_Click");
            Assert.Null(FormCamera.formCamera);
        }

        [Fact]
        public void SnapshotSavesTimestampedJpegThatPreviewDeletesOrKeeps()
        {
            FormCamera form = OpenCamera();
            Answering(f => ((Preview)f).bgBoxDelete_Click(null, EventArgs.Empty), () => form.bgBoxSnapshot_Click(null, EventArgs.Empty));
            Assert.Empty(Directory.GetFiles(Pics));

            WaitFor(() => (int)Get(form, "CameraClickSecond") <= 0);
            Answering(f => ((Preview)f).bgBoxReturn_Click(null, EventArgs.Empty), () => form.bgBoxSnapshot_Click(null, EventArgs.Empty));
            string photo = Directory.GetFiles(Pics).Single();
            Assert.Matches(new Regex(@"^\d{16,17}\.jpg$"), Path.GetFileName(photo));
            using (var image = System.Drawing.Image.FromFile(photo))
                Assert.Equal(new System.Drawing.Size(640, 480), image.Size);
            Assert.True(form.Enabled);
        }

        [Fact]
        public void InPortraitOnACameraThatTurnsItsPhotoATimedPreviewShowsItAndKeepsIt()
        {
            string rotation = "0";
            reg.RegistryRead("RotationState", ref rotation);
            reg.RegistryWrite("CameraPreviewSecond", "1");
            reg.RegistryWrite("RotationState", "1");
            GlobalVariable.CameraRotateSupport = 3;
            try
            {
                FormCamera form = OpenCamera();
                WaitFor(() => (int)Get(form, "CameraClickSecond") <= 0);
                form.bgBoxSnapshot_Click(null, EventArgs.Empty);
                WaitFor(() => !Preview.IsCameraPreviewing);
                Assert.Single(Directory.GetFiles(Pics));
            }
            finally
            {
                GlobalVariable.CameraRotateSupport = 0;
                reg.RegistryWrite("RotationState", rotation);
            }
        }

        [Fact]
        public void WithoutSavedFoldersPhotoAndVideoGoToTheDefaultFolder()
        {
            using (var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\HotTab", true))
            {
                key.DeleteValue("CameraPictureStored");
                key.DeleteValue("CameraVideoStored");
            }
            try
            {
                FormCamera form = OpenCamera();
                WaitFor(() => (int)Get(form, "CameraClickSecond") <= 0);
                Answering(f => ((Preview)f).bgBoxReturn_Click(null, EventArgs.Empty), () => form.bgBoxSnapshot_Click(null, EventArgs.Empty));
                Click(form, "bgBoxRecord_Click");
                Click(form, "bgBoxRecord_Click");
                Assert.Equal(new[] { ".jpg", ".wmv" }, Directory.GetFiles("C:/Webcam").Select(Path.GetExtension).OrderBy(e => e));
            }
            finally
            {
                Directory.Delete("C:", true);
            }
        }

        [Fact]
        public void QualityNamesMapToJpegQuality()
        {
            FormCamera form = OpenCamera();
            foreach (var q in new[] { Tuple.Create("Low", 30), Tuple.Create("Medium", 50), Tuple.Create("Best", 100), Tuple.Create("Other", 80) })
            {
                reg.RegistryWrite("CameraPictureQuality", q.Item1);
                form.GetType().GetMethod("InitializePicQuality", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                Assert.Equal(q.Item2, Get(form, "VIDEOQUALITY"));
            }
        }

        [Fact]
        public void RecordWritesVideoInVideoFolderThenLivePictureReturns()
        {
            FormCamera form = OpenCamera();
            Click(form, "bgBoxRecord_Click");
            Assert.Equal(playmode.record, FormCamera.currentStatus);
            Thread.Sleep(1000);
            Click(form, "bgBoxRecord_Click");

            Assert.True(new FileInfo(Directory.GetFiles(Videos, "*.wmv").Single()).Length > 0);
            Assert.Equal(playmode.play, FormCamera.currentStatus);
            Assert.True(FormCamera.bSnapshotAllow);
            Assert.Contains("VideoRecordStop: ", Log);
        }

        [Fact]
        public void FlashButtonCyclesOffOnPhotoflashThroughTheCamera()
        {
            FormCamera form = OpenCamera();
            Click(form, "bgBoxFlashLight_Click");
            Assert.Equal("flashOn", Get(form, "currentFlashStatus").ToString());
            Assert.Contains("Flash 1", Log);
            Click(form, "bgBoxFlashLight_Click");
            Assert.Equal("photoflash", Get(form, "currentFlashStatus").ToString());
            Click(form, "bgBoxFlashLight_Click");
            Assert.Equal("flashOff", Get(form, "currentFlashStatus").ToString());
        }

        [Fact]
        public void SettingsSaveResolutionAndQualityAndRefuseAFolderWithoutDrive()
        {
            FormCamera form = OpenCamera();
            Answering(f =>
            {
                ((ComboBox)Get(f, "cbPicRes")).Text = "1600 x 1200";
                ((ComboBox)Get(f, "cbPicQuality")).Text = "Low";
                ((TextBox)Get(f, "videopath")).Text = "missing";
                Answering(box => box.Close(), () => Click(f, "buttonOK_Click"));
                Assert.True(f.Visible);
                ((TextBox)Get(f, "videopath")).Text = Videos;
                Click(f, "buttonOK_Click");
            }, () => Click(form, "bgBoxSetting_Click"));

            WaitFor(() => Get(form, "cam") != null && FormCamera.bSnapshotAllow);
            Assert.Equal(1600, ((HotTabCamera)Get(form, "cam")).Width);
            Assert.Equal(30, Get(form, "VIDEOQUALITY"));
        }

        [Fact]
        public void ResolutionListFollowsTheDeviceId()
        {
            using (var back = new FormCameraSetting(reg, 0))
            using (var front = new FormCameraSetting(reg, 1))
            {
                Assert.Equal(new[] { "640 x 480", "1600 x 1200", "2592 x 1944" }, ((ComboBox)Get(back, "cbPicRes")).Items.Cast<string>());
                Assert.Equal(new[] { "640 x 480", "1600 x 1200" }, ((ComboBox)Get(front, "cbPicRes")).Items.Cast<string>());
            }
        }

        [Fact]
        public void SwitchGoesToTheFrontCameraAt1600x1200WithoutFlashAndRecordsThroughV1()
        {
            FormCamera form = OpenCamera();
            Click(form, "bgBoxMainCameraSwitch_Click");
            Assert.Equal(1, Get(form, "VIDEODEVICE"));
            Assert.Equal(0u, GlobalVariable.FlashControlType);
            Assert.Contains("Run Integrated Front Camera 1600 x 1200", Log);

            Click(form, "bgBoxRecord_Click");
            Click(form, "bgBoxRecord_Click");
            Assert.Contains("InitFilterGraphV1 device=1", Log);
            Click(form, "bgBoxMainCameraSwitch_Click");
            Assert.Equal(1u, GlobalVariable.FlashControlType);
        }

        [Fact]
        public void FullScreenThumbnailOpensReviewWhoseDeleteRemovesThePhoto()
        {
            FormCameraFullScreen form = OpenFullScreen();
            form.bgBoxSnapshot_Click(null, EventArgs.Empty);
            Assert.Single(Directory.GetFiles(Pics));

            Click(form, "pictureBoxPreviewICON_Click");
            Assert.Equal(playmode.preview, FormCameraFullScreen.currentStatus);
            Click(form, "bgBoxSetting_Click");
            Assert.Empty(Directory.GetFiles(Pics));
            Assert.Equal(playmode.play, FormCameraFullScreen.currentStatus);
        }

        [Fact]
        public void FullScreenVideoModeRecordsWithTheSnapshotButton()
        {
            FormCameraFullScreen form = OpenFullScreen();
            Click(form, "bgBoxCameraSwitch_Click");
            form.bgBoxSnapshot_Click(null, EventArgs.Empty);
            Assert.Equal(playmode.record, FormCameraFullScreen.currentStatus);
            Thread.Sleep(500);
            form.bgBoxSnapshot_Click(null, EventArgs.Empty);

            Assert.Single(Directory.GetFiles(Videos, "*.wmv"));
            Assert.Equal(playmode.stop, FormCameraFullScreen.currentStatus);
        }

        [Fact]
        public void FullScreenFlashPopupAndResolutionPopupAndInlineSettings()
        {
            FormCameraFullScreen form = OpenFullScreen();
            Click(form, "bgBoxFlashOn_Click");
            Assert.Contains("Flash 1", Log);

            Click(form, "bgBoxMainResolution_Click");
            Assert.True(((Control)Get(form, "bgBoxResolution2592x1944")).Visible);
            Click(form, "bgBoxResolution1600x1200_Click");
            WaitFor(() => Get(form, "cam") != null && FormCameraFullScreen.bSnapshotAllow);
            Assert.Equal(1200, ((HotTabCamera)Get(form, "cam")).Height);

            Click(form, "bgBoxSetting_Click");
            ((ComboBox)Get(form, "cbPicQuality")).Text = "Best";
            Click(form, "buttonOK_Click");
            Assert.Equal(playmode.play, FormCameraFullScreen.currentStatus);
            string quality = "";
            reg.RegistryRead("CameraPictureQuality", ref quality);
            Assert.Equal("Best", quality);
        }
    }
}
