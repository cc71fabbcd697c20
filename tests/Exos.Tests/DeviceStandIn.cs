using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Exos.Tests
{
    /// <summary>
    /// Runs the device stand-in (stubs/Device) on a pseudo-terminal that socat links as
    /// /dev/ttyUSB90, as stubs/device.sh does, with its readings in a file of the test's own.
    /// </summary>
    public sealed class DeviceStandIn : IDisposable
    {
        public const string Link = "/dev/ttyUSB90";
        public readonly string Readings = Path.GetTempFileName();
        readonly string board;
        Process socat;

        public DeviceStandIn(string board, string readings = "")
        {
            this.board = board;
            File.WriteAllText(Readings, readings);
            Start();
        }

        public void Start()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
            string exe = Path.Combine(root, "stubs/Device/bin/Debug/net48/Device.exe");
            socat = Process.Start(new ProcessStartInfo("socat",
                "PTY,link=" + Link + ",raw,echo=0 \"EXEC:mono " + exe + " " + board + " " + Readings + "\"") { UseShellExecute = false });
            WaitFor(() => File.Exists(Link));
            Thread.Sleep(500);
        }

        /// <summary>Ends socat as Ctrl+C would, so that it removes the link.</summary>
        public void Stop()
        {
            if (socat == null) return;
            Process.Start("kill", "-INT " + socat.Id).WaitForExit();
            socat.WaitForExit();
            socat = null;
            WaitFor(() => !File.Exists(Link));
        }

        /// <summary>Stops or resumes socat: the port stays open, but nothing answers.</summary>
        public void Pause(bool pause)
        {
            Process.Start("kill", (pause ? "-STOP " : "-CONT ") + socat.Id).WaitForExit();
        }

        static void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++) Thread.Sleep(50);
        }

        public void Dispose()
        {
            Stop();
            File.Delete(Readings);
        }
    }
}
