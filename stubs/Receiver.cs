// Stand-in for the audio/video receiver on the serial port, not the device itself: it reads the
// frames 33 zone cmd len data… 13 that reach it and answers each, after a short pause and on a
// thread of its own, with 33 zone cmd 0 len data… 13. It keeps, for each zone, the data that each
// command's answer carries, and starts with the receiver off.
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Threading;

namespace Stubs
{
    public sealed class Receiver
    {
        // RC5 system * 256 + code of each source, to the source number that the module's SETSOURCEFB reads.
        static readonly Dictionary<int, int> sources = new Dictionary<int, int>
        {
            [16 * 256 + 7] = 1, [16 * 256 + 4] = 2, [16 * 256 + 2] = 3, [16 * 256 + 0] = 4, [16 * 256 + 34] = 5,
            [16 * 256 + 6] = 6, [16 * 256 + 5] = 7, [16 * 256 + 8] = 8, [16 * 256 + 1] = 9, [17 * 256 + 53] = 10,
            [17 * 256 + 52] = 11, [17 * 256 + 126] = 12, [16 * 256 + 9] = 13, [16 * 256 + 11] = 14, [16 * 256 + 18] = 15,
        };

        readonly BlockingCollection<string> answers = new BlockingCollection<string>();
        readonly object gate = new object();
        readonly Dictionary<int, Zone> zones = new Dictionary<int, Zone>();
        string unread = "";

        // Answers go out in order, each after a short pause, from a thread of the receiver's own.
        public Receiver(Action<string> answer)
        {
            new Thread(() =>
            {
                foreach (string frame in answers.GetConsumingEnumerable())
                {
                    Thread.Sleep(20);
                    answer(frame);
                }
            }) { IsBackground = true }.Start();
        }

        sealed class Zone
        {
            // Volume in half steps, 0 to 198; zones 2 and 3 report whole steps only.
            public int HalfSteps = 60;
            // Set by the store key (16/28): the next 16/n stores the station as preset n.
            public bool Storing;
            public readonly Dictionary<int, string> Data = new Dictionary<int, string>
            {
                [0] = "\x00", [14] = "\x01", [15] = "\x00", [16] = "\x01", [17] = "\x02", [19] = "\x01", [21] = "\x01", [29] = "\x01",
                [18] = "Radio text", [24] = "Station one", [25] = "Pop", [26] = "Now playing", [28] = "Connected",
            };
        }

        public void Write(string bytes)
        {
            lock (gate)
            {
                unread += bytes;
                while (true)
                {
                    int start = unread.IndexOf('!');
                    unread = start < 0 ? "" : unread.Substring(start);
                    if (unread.Length < 4 || unread.Length < unread[3] + 5) break;
                    string frame = unread.Substring(0, unread[3] + 5);
                    unread = unread.Substring(frame.Length);
                    if (frame[frame.Length - 1] == '\r') answers.Add(Answer(frame[1], frame[2], frame.Substring(4, frame[3])));
                }
            }
        }

        // A query is answered with the command's data, a change with the frame of the state it
        // changed, and any other request with its own command and data.
        string Answer(int zoneNumber, int command, string data)
        {
            if (!zones.TryGetValue(zoneNumber, out Zone zone)) zones[zoneNumber] = zone = new Zone();
            bool query = data == "\xF0" || command == 15;
            int? changed = null;
            if (command == 13 && !query) { zone.HalfSteps = zoneNumber == 1 ? data[0] : data[0] * 2; changed = 13; }
            else if (command == 21 && !query) { zone.Data[21] = data.Substring(0, 1); changed = 21; }
            else if (command == 8 && data.Length == 2) changed = Press(zone, data[0], data[1]);
            int reported = changed ?? command;
            string state = query || changed != null ? StateOf(zone, zoneNumber, reported) : null;
            return Frame(zoneNumber, reported, state ?? data);
        }

        // Applies an RC5 code; gives the command whose state it changed, or null.
        static int? Press(Zone zone, int system, int code)
        {
            if (zone.Storing && system == 16) { zone.Storing = false; zone.Data[21] = ((char)code).ToString(); return 21; }
            zone.Storing = system == 16 && code == 28;
            if (sources.TryGetValue(system * 256 + code, out int source)) { zone.Data[29] = ((char)source).ToString(); return 29; }
            if (system != 16) return null;
            switch (code)
            {
                case 123: zone.Data[0] = "\x01"; return 0;
                case 124: zone.Data[0] = "\x00"; return 0;
                case 119: zone.Data[14] = "\x00"; return 14;
                case 120: zone.Data[14] = "\x01"; return 14;
                case 16: zone.HalfSteps = Math.Min(zone.HalfSteps + 2, 198); return 13;
                case 17: zone.HalfSteps = Math.Max(zone.HalfSteps - 2, 0); return 13;
                case 10: zone.Data[15] = ((char)(1 - zone.Data[15][0])).ToString(); return 15;
                case 32: zone.Data[16] = ((char)((zone.Data[16][0] + 1) % 9)).ToString(); return 16;
                case 47: zone.Data[19] = ((char)((zone.Data[19][0] + 1) % 5)).ToString(); return 19;
                default: return null;
            }
        }

        static string StateOf(Zone zone, int zoneNumber, int command)
        {
            if (command == 13)
                return zoneNumber == 1 ? $"{(char)(zone.HalfSteps / 2)}{(char)(zone.HalfSteps % 2 * 5)}" : ((char)(zone.HalfSteps / 2)).ToString();
            if (command == 22) return zone.Data[29] == "\x0A" ? "\x0A\x35" : "\x62\x05";
            return zone.Data.TryGetValue(command, out string data) ? data : null;
        }

        static string Frame(int zone, int command, string data) => $"!{(char)zone}{(char)command}\x00{(char)data.Length}{data}\r";
    }
}
