using System;
using System.Windows.Forms;

namespace HotTabRFID
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new RFID_Test.FormRFID());
        }
    }
}
