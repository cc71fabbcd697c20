// Stand-in for the cooler itself, which is not on this machine. It serves one board, KSM (51-byte
// frames) or ALX (43-byte frames), over its standard input and output, which stubs/device.sh joins
// to a pseudo-terminal linked as /dev/ttyUSB0 with socat. Every request (CF 01 08) is answered with
// a status frame built from its state, the checksum computed as ClsSerial.MfChkSum checks it. The
// readings come from a text file read again on each request; the unit, fan mode, pump level, flow
// meter, thresholds and level setting start from that file (or the defaults below), and a KSM
// takes them from a CF 04 frame, which it answers with its new status.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Exos.Device
{
    static class Device
    {
        static readonly Dictionary<string, string> Defaults = new Dictionary<string, string>
        {
            { "liq", "40.0" }, { "ch1", "35.5" }, { "ch2", "30.0" }, { "fan", "1200" }, { "pump", "2400" },
            { "flow", "5.5" }, { "level", "ok" }, { "unit", "C" }, { "fanmode", "LIQ" }, { "fanvalue", "45" },
            { "pumplevel", "5" }, { "flowmeter", "0582" }, { "levelout", "alarm" },
            { "alarm.liq", "45" }, { "alarm.ch1", "50" }, { "alarm.ch2", "50" }, { "alarm.flow", "1.5" },
            { "alarm.fan", "500" }, { "alarm.pump", "500" }, { "relay.liq", "50" }, { "relay.ch1", "55" },
            { "relay.ch2", "55" }, { "relay.flow", "off" }, { "relay.fan", "off" }, { "relay.pump", "300" },
        };
        static readonly string[] Channels = { "liq", "ch1", "ch2", "flow", "fan", "pump" };
        static readonly string[] FanModes = { "duty", "liq", "ch1", "ch2" };
        static readonly string[] LevelOuts = { "none", "alarm", "relay", "both" };

        static bool ksm;
        static string file;
        static byte[] frame;
        // Positions in the status frame: the ALX one is shorter and has no fan or pump thresholds.
        static int unitAt, levelAt, levelOutAt;
        static int[] alarmAt, relayAt;

        static void Main(string[] args)
        {
            ksm = args.Length < 1 || args[0].ToUpperInvariant() != "ALX";
            file = args.Length > 1 ? args[1] : null;
            frame = new byte[ksm ? 51 : 43];
            frame[0] = 0xCF;
            frame[1] = 0x02;
            if (ksm)
            {
                unitAt = 45; levelAt = 47; levelOutAt = 49;
                alarmAt = new[] { 20, 22, 24, 26, 28, 30 };
                relayAt = new[] { 32, 34, 36, 38, 40, 42 };
            }
            else
            {
                unitAt = 37; levelAt = 39; levelOutAt = 41;
                alarmAt = new[] { 20, 22, 24, 26 };
                relayAt = new[] { 28, 30, 32, 34 };
            }
            SetUp(ReadState());
            Serve(Console.OpenStandardInput(), Console.OpenStandardOutput());
        }

        static void Serve(Stream input, Stream output)
        {
            List<byte> buf = new List<byte>();
            byte[] chunk = new byte[256];
            int n;
            while ((n = input.Read(chunk, 0, chunk.Length)) > 0)
            {
                buf.AddRange(chunk.Take(n));
                while (true)
                {
                    int start = buf.IndexOf(0xCF);
                    if (start < 0) { buf.Clear(); break; }
                    buf.RemoveRange(0, start);
                    if (buf.Count < 2) break;
                    int length = buf[1] == 0x01 ? 3 : (buf[1] == 0x04 && ksm ? 51 : 1);
                    if (buf.Count < length) break;
                    byte[] request = buf.Take(length).ToArray();
                    buf.RemoveRange(0, length);
                    if (length == 1) continue;
                    if (length == 51)
                    {
                        if (Checksum(request, 50) != request[50]) continue;
                        TakeSettings(request);
                    }
                    byte[] reply = Status();
                    output.Write(reply, 0, reply.Length);
                    output.Flush();
                }
            }
        }

        static Dictionary<string, string> ReadState()
        {
            Dictionary<string, string> state = new Dictionary<string, string>(Defaults);
            if (file == null || !File.Exists(file)) return state;
            foreach (string raw in File.ReadAllLines(file))
            {
                string line = raw.Split('#')[0];
                int eq = line.IndexOf('=');
                if (eq > 0) state[line.Substring(0, eq).Trim().ToLowerInvariant()] = line.Substring(eq + 1).Trim();
            }
            return state;
        }

        /// <summary>The settings from the file, taken once at start into the device's own unit.</summary>
        static void SetUp(Dictionary<string, string> s)
        {
            bool f = s["unit"].ToUpperInvariant() == "F";
            frame[unitAt] = (byte)(f ? 2 : 1);
            int mode = Array.IndexOf(FanModes, s["fanmode"].ToLowerInvariant());
            if (mode < 0) mode = 0;
            int fan = (int)Math.Round(mode == 0 ? Number(s["fanvalue"]) : Temp(Number(s["fanvalue"]), f));
            if (ksm)
            {
                Put(14, fan + 300 * mode);
            }
            else
            {
                frame[14] = (byte)(mode + 1);
                frame[15] = (byte)fan;
            }
            frame[17] = (byte)Number(s["pumplevel"]);
            Put(18, Convert.ToInt32(s["flowmeter"], 16));
            frame[levelOutAt] = (byte)(Math.Max(0, Array.IndexOf(LevelOuts, s["levelout"].ToLowerInvariant())) + 1);
            for (int i = 0; i < alarmAt.Length; i++)
            {
                Put(alarmAt[i], Threshold(i, s["alarm." + Channels[i]], f));
                Put(relayAt[i], Threshold(i, s["relay." + Channels[i]], f));
            }
        }

        /// <summary>
        /// KSM temperatures are t × 10 + 2000 in the device unit, whole degrees, AAAA when off; ALX
        /// ones stay in °C, 0BB8 when off. Flows are tenths in the device unit (ALX off: 0000), fan
        /// and pump plain RPM.
        /// </summary>
        static int Threshold(int channel, string value, bool f)
        {
            if (value.ToLowerInvariant() == "off") return ksm ? 0xAAAA : (channel < 3 ? 0x0BB8 : 0x0000);
            double v = Number(value);
            if (channel < 3) return ksm ? (int)Math.Round(Temp(v, f)) * 10 + 2000 : (int)Math.Round(v * 10) + 2000;
            if (channel == 3) return (int)Math.Round(Flow(v, f) * 10);
            return (int)v;
        }

        /// <summary>The bytes a KSM takes from a CF 04 frame: 14–15, 17, 18–19, 20–43, 45 and 49.</summary>
        static void TakeSettings(byte[] request)
        {
            foreach (int i in new[] { 14, 15, 17, 18, 19, 45, 49 }.Concat(Enumerable.Range(20, 24)))
                frame[i] = request[i];
        }

        static byte[] Status()
        {
            Dictionary<string, string> s = ReadState();
            bool f = frame[unitAt] == 2;
            for (int i = 0; i < 3; i++) Put(2 + 2 * i, Reading(s[Channels[i]]));
            Put(8, (int)Number(s["fan"]));
            Put(10, (int)Number(s["pump"]));
            Put(12, (int)Math.Round(Flow(Number(s["flow"]), f) * 10));
            frame[levelAt] = (byte)(s["level"].ToLowerInvariant() == "low" ? 2 : 1);
            frame[frame.Length - 1] = Checksum(frame, frame.Length - 1);
            return (byte[])frame.Clone();
        }

        /// <summary>Temperatures are always sent in °C, as t × 10 + 2000, or as a sensor code.</summary>
        static int Reading(string value)
        {
            switch (value.ToLowerInvariant())
            {
                case "over": return 0x0FAC;
                case "disconnected": return 0x0FA3;
                case "short": return 0x0FA4;
                default: return (int)Math.Round(Number(value) * 10) + 2000;
            }
        }

        /// <summary>The sum of the bytes before the checksum; its last two decimal digits, as one byte.</summary>
        static byte Checksum(byte[] b, int count)
        {
            return (byte)(b.Take(count).Sum(x => x) % 100);
        }

        static double Temp(double celsius, bool f) { return f ? celsius * 1.8 + 32 : celsius; }
        static double Flow(double lpm, bool f) { return f ? lpm / 3.7853 : lpm; }
        static double Number(string s) { return double.Parse(s, CultureInfo.InvariantCulture); }

        static void Put(int at, int value)
        {
            frame[at] = (byte)(value >> 8);
            frame[at + 1] = (byte)value;
        }
    }
}
