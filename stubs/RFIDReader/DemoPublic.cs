/* Stands in for the UHF reader module's SDK (DEMO.Public: DemoPublic and PublicFunction), with only
 * the members FormRFID calls. Each call frames a command, writes it to the reader's serial line and
 * decodes the reply; UhfReader.cs is the reader on that line. */
using System;
using System.Threading;
using System.Windows.Forms;

namespace DEMO.Public
{
    public static class DemoPublic
    {
        public static string Star_Path;
        public static string sPort;
        public static int Baud;
        public static int flag;
        public static byte[] Version = new byte[1];
        public static bool Enabel_flg;
        public static byte Power;
        public static byte FreMode;
        public static byte FreBase;
        public static byte FreChannel;
        public static byte FreHop;
        public static byte FreSpc;
        public static int sFreI;
        public static int sFreD;
        public static int eFreI;
        public static int eFreD;
        public static Form PublicDM;
        public static IntPtr hCom;
        public static bool LoopRead;
        public static bool LoopWrite;
        public static bool LoopEnable;
        public static string sError;
        public static Thread EPCThread;

        public static int RmuCloseAndDisconnect(ref IntPtr hCom, byte flag)
        {
            hCom = IntPtr.Zero;
            return 0;
        }

        public static string HexSingleByeToString(byte b)
        {
            return b.ToString("X2");
        }
    }

    public static class PublicFunction
    {
        internal const byte CmdHello = 0x01, CmdSetPower = 0x10, CmdGetPower = 0x11, CmdSetFrequency = 0x20,
            CmdGetFrequency = 0x21, CmdInventory = 0x30, CmdTag = 0x31, CmdStop = 0x3F;
        private const int ReplyTimeout = 200;
        private static string port;
        private static int baud;

        // A frame is A0, length, command, data, checksum (the two's complement of the sum of the rest).
        internal static byte[] Frame(byte cmd, params byte[] data)
        {
            byte[] frame = new byte[data.Length + 4];
            frame[0] = 0xA0;
            frame[1] = (byte)(data.Length + 2);
            frame[2] = cmd;
            data.CopyTo(frame, 3);
            byte sum = 0;
            for (int i = 0; i < frame.Length - 1; i++)
                sum += frame[i];
            frame[frame.Length - 1] = (byte)-sum;
            return frame;
        }

        // Returns the command and data of a well-formed frame, or null.
        internal static byte[] Unframe(byte[] frame)
        {
            byte sum = 0;
            foreach (byte b in frame)
                sum += b;
            if (frame.Length < 4 || frame[0] != 0xA0 || frame[1] != frame.Length - 2 || sum != 0)
                return null;
            byte[] body = new byte[frame.Length - 3];
            Array.Copy(frame, 2, body, 0, body.Length);
            return body;
        }

        private static byte[] Receive()
        {
            byte[] frame = UhfReader.Read(port, ReplyTimeout);
            return frame == null ? null : Unframe(frame);
        }

        // Sends a command and waits for its reply (command, status, data); null on timeout or a refusal.
        private static byte[] Send(byte cmd, params byte[] data)
        {
            if (DemoPublic.hCom == IntPtr.Zero)
                return null;
            UhfReader.Write(port, baud, Frame(cmd, data));
            for (byte[] reply = Receive(); reply != null; reply = Receive())
            {
                if (reply[0] == cmd)
                    return reply[1] == 0 ? reply : null;
            }
            return null;
        }

        public static void SelectConnectBaud(int baud)
        {
            PublicFunction.baud = baud;
        }

        public static bool ConnectRMU()
        {
            port = DemoPublic.sPort;
            DemoPublic.hCom = (IntPtr)1;
            if (Send(CmdHello) != null)
                return true;
            DemoPublic.RmuCloseAndDisconnect(ref DemoPublic.hCom, 0);
            return false;
        }

        public static bool SetPower(byte dBm)
        {
            return Send(CmdSetPower, dBm) != null;
        }

        public static bool GetPower()
        {
            byte[] reply = Send(CmdGetPower);
            if (reply == null)
                return false;
            DemoPublic.Power = reply[2];
            return true;
        }

        public static bool SetFrequencyChineseStandard920()
        {
            return SetFrequency(0x00, 0x01, 920, 125, 20, 0x02, 0x00);
        }

        public static bool SetFrequencyChineseStandard840()
        {
            return SetFrequency(0x01, 0x01, 840, 125, 20, 0x02, 0x00);
        }

        public static bool SetFrequencyETSI()
        {
            return SetFrequency(0x02, 0x00, 865, 700, 4, 12, 0x00);
        }

        // fBase is the step of the spacing: 0 = 50 kHz, 1 = 125 kHz; spacing counts steps.
        public static bool SetFrequency(byte mode, byte fBase, int baseMHz, int baseKHz, byte channels, byte spacing, byte hop)
        {
            return Send(CmdSetFrequency, mode, fBase, (byte)(baseMHz >> 8), (byte)baseMHz,
                (byte)(baseKHz >> 8), (byte)baseKHz, channels, spacing, hop) != null;
        }

        public static bool GetFrequency()
        {
            byte[] r = Send(CmdGetFrequency);
            if (r == null)
                return false;
            DemoPublic.FreMode = r[2];
            DemoPublic.FreBase = r[3];
            DemoPublic.sFreI = r[4] << 8 | r[5];
            DemoPublic.sFreD = r[6] << 8 | r[7];
            DemoPublic.FreChannel = r[8];
            DemoPublic.FreSpc = r[9];
            DemoPublic.FreHop = r[10];
            int end = DemoPublic.sFreI * 1000 + DemoPublic.sFreD
                + (DemoPublic.FreChannel - 1) * DemoPublic.FreSpc * (DemoPublic.FreBase == 0 ? 50 : 125);
            DemoPublic.eFreI = end / 1000;
            DemoPublic.eFreD = end % 1000;
            return true;
        }

        public static bool Inventory(byte flagAnti, byte session)
        {
            return Send(CmdInventory, flagAnti, session) != null;
        }

        public static bool Stop()
        {
            return Send(CmdStop) != null;
        }

        public static void GetUiiThread()
        {
            ListView list = ((RFID_Test.FormRFID)DemoPublic.PublicDM).LvControl;
            while (DemoPublic.LoopEnable)
            {
                byte[] report = Receive();
                if (report == null || report[0] != CmdTag)
                    continue;
                DemoPublic.sError = report[1].ToString("X2");
                string epc = BitConverter.ToString(report, 2).Replace("-", "");
                list.BeginInvoke((MethodInvoker)delegate
                {
                    if (!list.Items.ContainsKey(epc))
                        list.Items.Add(epc, epc, -1);
                });
            }
        }
    }
}
