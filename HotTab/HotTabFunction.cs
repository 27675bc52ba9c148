using System.Diagnostics;
using System.Windows.Forms;

namespace HotTab
{
    public static class HotTabFunction
    {
        public static bool Process_KillDuplicate(string name)
        {
            bool killed = false;
            int self = Process.GetCurrentProcess().Id;
            foreach (Process p in Process.GetProcessesByName(name))
            {
                if (p.Id != self)
                {
                    p.Kill();
                    killed = true;
                }
            }
            return killed;
        }

        public static void S3Thread()
        {
            Application.SetSuspendState(PowerState.Suspend, false, false);
        }
    }
}
