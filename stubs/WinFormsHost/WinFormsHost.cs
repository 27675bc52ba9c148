/*
 * Stand-in for what Windows gives a WinForms program and Mono's X11 driver lacks:
 * SystemInformation.PowerStatus (it throws NotImplementedException under Mono; here it answers from
 * WinFormsHost.ini) and SystemInformation.ScreenOrientation (always Angle0 under Mono; here it is the
 * orientation of the current display mode, as the user32 stand-in keeps it), the backslash as a
 * path separator in the file names GDI+ opens and saves, in the managed file calls (through
 * Path.GetFullPath; MONO_IOMAP leaves drive paths such as C:\Webcam as they are) and in the programs it
 * starts (MONO_IOMAP reaches neither libgdiplus nor the started program's .config), a folder started
 * as a program opened by the desktop's opener (xdg-open), as Windows' shell opens it, and
 * the end of a modal loop when its form is disposed (Mono's loop would go on with the other forms
 * disabled; here the form is closed and disposed once ShowDialog returns).
 * Install() patches these with Harmony; Main installs them and runs the program named on its
 * command line in this process:
 *   mono WinFormsHost.exe HotTab.exe
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using HarmonyLib;

public static class WinFormsHost
{
    [DllImport("user32.dll")]
    static extern bool EnumDisplaySettings(string deviceName, int modeNum, byte[] devMode);

    const int ENUM_CURRENT_SETTINGS = -1;
    const int DisplayOrientationOffset = 52;

    static bool installed;
    static readonly List<Form> disposedWhileModal = new List<Form>();

    public static void Install()
    {
        if (installed)
            return;
        installed = true;
        var harmony = new Harmony("WinFormsHost");
        var driver = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIDriver");
        harmony.Patch(driver.GetProperty("PowerStatus", BindingFlags.NonPublic | BindingFlags.Instance).GetGetMethod(true),
            new HarmonyMethod(typeof(WinFormsHost), nameof(PowerStatus)));
        harmony.Patch(typeof(SystemInformation).GetProperty("ScreenOrientation").GetGetMethod(),
            new HarmonyMethod(typeof(WinFormsHost), nameof(ScreenOrientation)));
        harmony.Patch(typeof(Image).GetMethod("Save", new[] { typeof(string), typeof(ImageCodecInfo), typeof(EncoderParameters) }),
            new HarmonyMethod(typeof(WinFormsHost), nameof(WindowsPath)));
        harmony.Patch(typeof(Bitmap).GetConstructor(new[] { typeof(string) }), new HarmonyMethod(typeof(WinFormsHost), nameof(WindowsPath)));
        harmony.Patch(typeof(Path).GetMethod("GetFullPath", new[] { typeof(string) }), new HarmonyMethod(typeof(WinFormsHost), nameof(WindowsPath)));
        harmony.Patch(typeof(Process).GetMethod("Start", Type.EmptyTypes), new HarmonyMethod(typeof(WinFormsHost), nameof(WindowsProgramPath)));
        harmony.Patch(typeof(Form).GetMethod("Dispose", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(bool) }, null),
            new HarmonyMethod(typeof(WinFormsHost), nameof(ModalDispose)));
        harmony.Patch(typeof(Form).GetMethod("ShowDialog", new[] { typeof(IWin32Window) }),
            postfix: new HarmonyMethod(typeof(WinFormsHost), nameof(DisposeAfterModalLoop)));
    }

    static void WindowsProgramPath(Process __instance)
    {
        __instance.StartInfo.FileName = __instance.StartInfo.FileName.Replace('\\', '/');
        if (Directory.Exists(__instance.StartInfo.FileName))
        {
            __instance.StartInfo.Arguments = "\"" + __instance.StartInfo.FileName + "\"";
            __instance.StartInfo.FileName = "xdg-open";
        }
    }

    static bool ModalDispose(Form __instance, bool disposing)
    {
        if (!disposing || !__instance.Modal)
            return true;
        disposedWhileModal.Add(__instance);
        __instance.DialogResult = DialogResult.Cancel;
        return false;
    }

    static void DisposeAfterModalLoop(Form __instance)
    {
        if (disposedWhileModal.Remove(__instance))
            __instance.Dispose();
    }

    static void WindowsPath(ref string __0)
    {
        __0 = __0?.Replace('\\', '/');
    }

    static bool PowerStatus(ref PowerStatus __result)
    {
        var settings = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WinFormsHost.ini"));
        Func<string, string> value = key => Array.Find(settings, l => l.StartsWith(key + "=")).Substring(key.Length + 1);
        int percent = int.Parse(value("BatteryLifePercent"));
        __result = (PowerStatus)Activator.CreateInstance(typeof(PowerStatus), BindingFlags.NonPublic | BindingFlags.Instance, null,
            new object[] { percent > 33 ? BatteryChargeStatus.High : BatteryChargeStatus.Low, int.Parse(value("BatteryFullLifetime")),
                percent / 100f, int.Parse(value("BatteryLifeRemaining")),
                (PowerLineStatus)Enum.Parse(typeof(PowerLineStatus), value("PowerLineStatus")) }, null);
        return false;
    }

    static bool ScreenOrientation(ref ScreenOrientation __result)
    {
        var devMode = new byte[256];
        EnumDisplaySettings(null, ENUM_CURRENT_SETTINGS, devMode);
        __result = (ScreenOrientation)BitConverter.ToInt32(devMode, DisplayOrientationOffset);
        return false;
    }

    [STAThread]
    static int Main(string[] args)
    {
        Install();
        var programArgs = new string[args.Length - 1];
        Array.Copy(args, 1, programArgs, 0, programArgs.Length);
        return AppDomain.CurrentDomain.ExecuteAssembly(Path.GetFullPath(args[0]), programArgs);
    }
}
