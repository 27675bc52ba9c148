/* Stand-in for the UHF RFID reader module (a device) and its serial line, in-process because Mono
 * cannot open a serial port on a pty. It starts from RFIDReader.ini beside the program (or in
 * $HOTTAB_STUBS): the port and baud it is on, its power, its frequency and the EPCs of the tags in
 * its field. It answers command frames sent on its port at its baud, reports the tags one by one
 * while an inventory runs, and logs what it is asked to stubs.log there (or $HOTTAB_STUB_LOG). */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace DEMO.Public
{
    internal static class UhfReader
    {
        private static readonly string dir = Environment.GetEnvironmentVariable("HOTTAB_STUBS") is string e && e != ""
            ? e : Path.GetDirectoryName(typeof(UhfReader).Assembly.Location);
        private static readonly Dictionary<string, string> ini = File.ReadAllLines(Path.Combine(dir, "RFIDReader.ini"))
            .Where(l => l.Contains("=") && !l.StartsWith("#"))
            .ToDictionary(l => l.Substring(0, l.IndexOf('=')), l => l.Substring(l.IndexOf('=') + 1).Trim());
        private static readonly object sync = new object();
        private static readonly Queue<byte[]> output = new Queue<byte[]>();
        private static byte power = byte.Parse(ini["Power"]);
        // mode, step code, start MHz (2 bytes), start kHz (2 bytes), channels, spacing, hopping
        private static byte[] frequency = ini["Frequency"].Split(',').Select(int.Parse)
            .SelectMany((v, i) => i == 2 || i == 3 ? new[] { (byte)(v >> 8), (byte)v } : new[] { (byte)v }).ToArray();
        private static readonly string[] tags = ini["Tags"].Split(',');
        private static bool inventory;
        private static int next;

        private static void Log(string text)
        {
            string log = Environment.GetEnvironmentVariable("HOTTAB_STUB_LOG");
            File.AppendAllText(string.IsNullOrEmpty(log) ? Path.Combine(dir, "stubs.log") : log, "RFIDReader: " + text + "\n");
        }

        public static void Write(string port, int baud, byte[] frame)
        {
            if (port != ini["Port"])
                return;
            lock (sync)
            {
                byte[] c = baud.ToString() == ini["Baud"] ? PublicFunction.Unframe(frame) : null;
                Log(c == null ? "unreadable frame at " + baud + " baud" : "command " + BitConverter.ToString(c));
                if (c == null)
                    return;
                byte[] data = new byte[0];
                bool ok = true;
                switch (c[0])
                {
                    case PublicFunction.CmdSetPower:
                        ok = c[1] >= 10 && c[1] <= 30;
                        if (ok)
                            power = c[1];
                        break;
                    case PublicFunction.CmdGetPower:
                        data = new[] { power };
                        break;
                    case PublicFunction.CmdSetFrequency:
                        int start = (c[3] << 8 | c[4]) * 1000 + (c[5] << 8 | c[6]);
                        ok = start >= 840000 && start <= 960000;
                        if (ok)
                            frequency = c.Skip(1).ToArray();
                        break;
                    case PublicFunction.CmdGetFrequency:
                        data = frequency;
                        break;
                    case PublicFunction.CmdInventory:
                        inventory = true;
                        break;
                    case PublicFunction.CmdStop:
                        inventory = false;
                        break;
                }
                output.Enqueue(PublicFunction.Frame(c[0], new[] { (byte)(ok ? 0 : 1) }.Concat(data).ToArray()));
            }
        }

        // The next frame the reader sends on the line, or null when none comes within the timeout.
        public static byte[] Read(string port, int timeout)
        {
            if (port != ini["Port"])
            {
                Thread.Sleep(timeout);
                return null;
            }
            lock (sync)
            {
                if (output.Count > 0)
                    return output.Dequeue();
            }
            Thread.Sleep(inventory ? 50 : timeout);
            lock (sync)
            {
                if (output.Count > 0 || !inventory)
                    return output.Count > 0 ? output.Dequeue() : null;
                string epc = tags[next++ % tags.Length];
                return PublicFunction.Frame(PublicFunction.CmdTag, new byte[] { 0 }.Concat(
                    Enumerable.Range(0, epc.Length / 2).Select(i => Convert.ToByte(epc.Substring(i * 2, 2), 16))).ToArray());
            }
        }
    }
}
