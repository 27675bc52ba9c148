/*
 * Invisible form that holds the global mouse hook: each button press anywhere on the screen is
 * posted to the HotTab window as WM_HOTTAB_CLICK_GLOBAL_MOUSE_HOOK, with its point in
 * FormMain.iGlobalMouseClickX/Y.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace HotTab
{
    public static class FormGlobleClick
    {
        public static bool GlobleMouseEventHookFlag = false;
    }

    public class FormHotTabHook : Form
    {
        private const int WH_MOUSE_LL = 14;
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_RBUTTONDOWN = 0x0204;

        [StructLayout(LayoutKind.Sequential)]
        private struct MSLLHOOKSTRUCT
        {
            public int x;
            public int y;
            public uint mouseData;
            public uint flags;
            public uint time;
            public IntPtr dwExtraInfo;
        }

        private delegate IntPtr HookProc(int nCode, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern IntPtr SetWindowsHookEx(int idHook, HookProc lpfn, IntPtr hMod, uint dwThreadId);
        [DllImport("user32.dll")]
        private static extern IntPtr CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam);
        [DllImport("user32.dll")]
        private static extern bool UnhookWindowsHookEx(IntPtr hhk);

        private HookProc mouseHookProc;
        private IntPtr mouseHook = IntPtr.Zero;

        public FormHotTabHook(bool keyboardHook, bool mouseHook, bool shellHook)
        {
            if (mouseHook)
            {
                mouseHookProc = new HookProc(MouseHookProc);
                this.mouseHook = SetWindowsHookEx(WH_MOUSE_LL, mouseHookProc, IntPtr.Zero, 0);
            }
        }

        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (mouseHook != IntPtr.Zero)
            {
                UnhookWindowsHookEx(mouseHook);
                mouseHook = IntPtr.Zero;
            }
            base.Dispose(disposing);
        }

        private IntPtr MouseHookProc(int nCode, IntPtr wParam, IntPtr lParam)
        {
            if (nCode >= 0 && ((int)wParam == WM_LBUTTONDOWN || (int)wParam == WM_RBUTTONDOWN))
            {
                MSLLHOOKSTRUCT hookInfo = (MSLLHOOKSTRUCT)Marshal.PtrToStructure(lParam, typeof(MSLLHOOKSTRUCT));
                FormMain.iGlobalMouseClickX = hookInfo.x;
                FormMain.iGlobalMouseClickY = hookInfo.y;
                FormGlobleClick.GlobleMouseEventHookFlag = true;
                HotTabDLL.PostMessage(HotTabDLL.FindWindow(null, "HotTab"), HotTabConstant.WM_HOTTAB_CLICK_GLOBAL_MOUSE_HOOK, 0, 0);
            }
            return CallNextHookEx(mouseHook, nCode, wParam, lParam);
        }
    }
}
