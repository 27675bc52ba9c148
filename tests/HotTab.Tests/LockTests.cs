using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using GUIComponentLib;
using Xunit;

namespace HotTab.Tests
{
    // The lock cover, the virtual mouse, the global click hook and the keyboard box of FormMain.
    public class LockTests
    {
        static readonly string Log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stubs.log");

        static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Call(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        static int LogLength()
        {
            return File.Exists(Log) ? File.ReadAllText(Log).Length : 0;
        }

        static void Pump(int ms)
        {
            for (DateTime end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(20))
                Application.DoEvents();
        }

        static void Drag(Control bar, int from, int to)
        {
            foreach (var step in new[] { Tuple.Create("OnMouseDown", from), Tuple.Create("OnMouseMove", to), Tuple.Create("OnMouseUp", to) })
                Call(bar, step.Item1, new MouseEventArgs(MouseButtons.Left, 1, step.Item2, 5, 0));
        }

        static FormMain Start()
        {
            WinFormsHost.Install();
            var main = new FormMain();
            main.Show();
            return main;
        }

        [Fact]
        public void LockCoversTheScreenUntilTheTabReachesTheEndOfTheBar()
        {
            using (FormMain main = Start())
            {
                int mark = LogLength();
                Call(main, "bgBoxFunctionButtonLock_Click", Get<BGBox>(main, "bgBoxFunctionButtonLock"), EventArgs.Empty);
                var cover = Get<ScreenUnlockBarForm>(main, "screenUnlockBarForm");
                Assert.True(cover.Visible && !main.Visible);
                Drag(cover.screenUnlockBar, 10, cover.screenUnlockBar.Width / 2);
                Assert.Same(cover, Get<ScreenUnlockBarForm>(main, "screenUnlockBarForm"));
                Drag(cover.screenUnlockBar, 10, cover.screenUnlockBar.Width);
                Assert.Null(Get<ScreenUnlockBarForm>(main, "screenUnlockBarForm"));
                Assert.True(cover.IsDisposed);
                Assert.Matches("command 0x5A data 0x01(.|\n)*command 0x5C data 0x00(.|\n)*command 0x5A data 0x00", File.ReadAllText(Log).Substring(mark));

                string board = FormMain.sECMBVersion;
                FormMain.sECMBVersion = "I98H";
                Call(main, "WndProc", Message.Create(main.Handle, HotTabConstant.WM_HOTTAB_MENU_IN_LOCK_ENABLE, IntPtr.Zero, IntPtr.Zero));
                Assert.NotNull(Get<ScreenUnlockBarForm>(main, "screenUnlockBarForm"));
                Call(main, "WndProc", Message.Create(main.Handle, HotTabConstant.WM_HOTTAB_MENU_IN_LOCK_DISABLE, IntPtr.Zero, IntPtr.Zero));
                Assert.Null(Get<ScreenUnlockBarForm>(main, "screenUnlockBarForm"));
                FormMain.sECMBVersion = board;
            }
        }

        [Fact]
        public void VirtualMouseBoxTogglesCornerButtonsThatReachMouseEvent()
        {
            using (FormMain main = Start())
            {
                BGBox box = Get<BGBox>(main, "bgBoxF1ApplicationVirtualMouse");
                Call(main, "bgBoxF1ApplicationVirtualMouse_Click", box, EventArgs.Empty);
                var mouse = Get<FormVirtualMouse>(main, "virtualMouseForm");
                Assert.True(mouse.Visible);
                Assert.Equal(new Point(Screen.PrimaryScreen.Bounds.Width - 150, Screen.PrimaryScreen.Bounds.Height - 150), mouse.Location);
                int mark = LogLength();
                foreach (Control button in mouse.Controls)
                    Call(button, "OnClick", EventArgs.Empty);
                Assert.Matches("flags 0x2 .*\n.*flags 0x4 .*\n.*flags 0x8 .*\n.*flags 0x10 ", File.ReadAllText(Log).Substring(mark));
                Call(main, "bgBoxF1ApplicationVirtualMouse_Click", box, EventArgs.Empty);
                Assert.True(mouse.IsDisposed);
                Assert.Null(Get<FormVirtualMouse>(main, "virtualMouseForm"));
            }
        }

        [Fact]
        public void GlobalClickOutsideAPopupHidesItAndAClickInsideKeepsIt()
        {
            using (FormMain main = Start())
            {
                FormHotTabHook hook = null;
                for (DateTime end = DateTime.Now.AddSeconds(5); hook == null && DateTime.Now < end; Pump(50))
                    hook = Get<FormHotTabHook>(main, "formHotTabHook");
                var popup = Get<FormBrightness>(main, "formBrightness");
                popup.ShowBrightness(3);
                IntPtr point = Marshal.AllocHGlobal(32);
                foreach (int offset in new[] { 5, -50 })
                {
                    Marshal.WriteInt32(point, 0, popup.Left + offset);
                    Marshal.WriteInt32(point, 4, popup.Top + offset);
                    Call(hook, "MouseHookProc", 0, (IntPtr)0x0201, point);
                    for (DateTime end = DateTime.Now.AddSeconds(5); (FormMain.iGlobalMouseClickX | FormMain.iGlobalMouseClickY) != 0 && DateTime.Now < end; )
                        Pump(50);
                    Assert.Equal(offset > 0, popup.Visible);
                }
                Marshal.FreeHGlobal(point);
            }
        }

        [Fact]
        public void KeyboardBoxStartsOskFromThePathOrShowsTheCodesError()
        {
            using (FormMain main = Start())
            {
                BGBox box = Get<BGBox>(main, "bgBoxF1ApplicationKeyboard");
                Assert.Equal("OSK Start Error", BarcodeTests.Answer(() => Call(main, "bgBoxF1ApplicationKeyboard_Click", box, EventArgs.Empty)));

                string dir = Path.Combine(Path.GetTempPath(), "osk-" + Guid.NewGuid()), path = Environment.GetEnvironmentVariable("PATH");
                Directory.CreateDirectory(dir);
                File.WriteAllText(Path.Combine(dir, "osk.exe"), "#!/bin/sh\ntouch \"$0.ran\"\n");
                Process.Start("chmod", "+x " + Path.Combine(dir, "osk.exe")).WaitForExit();
                Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
                try
                {
                    Call(main, "bgBoxF1ApplicationKeyboard_Click", box, EventArgs.Empty);
                    for (DateTime end = DateTime.Now.AddSeconds(5); !File.Exists(Path.Combine(dir, "osk.exe.ran")) && DateTime.Now < end; )
                        Thread.Sleep(50);
                    Assert.True(File.Exists(Path.Combine(dir, "osk.exe.ran")));
                }
                finally
                {
                    Environment.SetEnvironmentVariable("PATH", path);
                    Directory.Delete(dir, true);
                }
            }
        }
    }
}
