using System;
using System.Windows.Forms;

namespace HotTab
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormMain());
        }
    }
}
