/*
 * The barcode reader behind FormBarcode: the 2D scan engine of HotTabDLLV5 is checked and read
 * through checkBarCode2D/readBarCode2D; an ISCP reader (type 4) is triggered through its driver,
 * which posts WM_ISCP_FRAME/WM_RAW_DATA when a code is decoded. A read code is kept in
 * FormBarcode.receMsg and typed into the focused text box, as a keyboard wedge does.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using GlobalVar;

namespace HotTab
{
    public class OpticonBarCode
    {
        private const int MDI3100 = 3;
        private const int ISCP = 4;

        public int type = 0;
        private bool comportReady = false;
        private bool portOpen = false;

        [DllImport("IsdcRs.dll")]
        private static extern bool IsdcRsTrigger(bool on);

        public void initinalBarCode()
        {
            type = (int)GlobalVariable.BarcodeType;
            comportReady = HotTabDLL.checkBarCode2D();
        }

        public string GetBarcodeName()
        {
            if (type == ISCP)
                return "ISCP";
            if (type == MDI3100)
                return "Opticon MDI3100";
            return "2D";
        }

        public bool IsComportReady()
        {
            return comportReady;
        }

        public bool IsSupportBarCode()
        {
            return type >= 0 && type <= ISCP;
        }

        public bool IsForceOpticonMDI3100()
        {
            type = MDI3100;
            return true;
        }

        public bool isOpen()
        {
            return portOpen;
        }

        public bool openPort()
        {
            portOpen = comportReady;
            return portOpen;
        }

        public bool closePort()
        {
            portOpen = false;
            return true;
        }

        public bool free()
        {
            comportReady = false;
            return true;
        }

        public bool barCodeScan()
        {
            if (type == ISCP)
                return IsdcRsTrigger(true);
            return ReadCode();
        }

        public bool barCodeScanStop()
        {
            return IsdcRsTrigger(false);
        }

        public bool GetBarcodeDataIsdcRs()
        {
            return ReadCode();
        }

        public bool GetRawDataIsdcRs()
        {
            return ReadCode();
        }

        private unsafe bool ReadCode()
        {
            byte[] message = new byte[256];
            int len = message.Length;
            fixed (byte* p = message)
            {
                if (!HotTabDLL.readBarCode2D(p, ref len))
                    return false;
            }
            FormBarcode.receMsg = Encoding.ASCII.GetString(message, 0, len);

            foreach (Form form in Application.OpenForms)
            {
                TextBoxBase box = form.ActiveControl as TextBoxBase;
                if (form.ContainsFocus && box != null)
                    box.SelectedText = FormBarcode.receMsg;
            }
            return true;
        }
    }
}
