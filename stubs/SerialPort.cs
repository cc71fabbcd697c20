// Stand-in for System.IO.Ports.SerialPort, whose Mono build cannot run this program here (Open on a
// pseudo-terminal fails with "Inappropriate ioctl for device", the ReceivedBytesThreshold setter
// throws NotImplementedException, DataReceived is never raised). Compiled into the program on
// non-Windows builds only, with just the members ClsSerial, FrmMain and its designer call. It opens
// the device file named by PortName in raw mode, and a reader thread raises DataReceived as bytes
// arrive; Close stops that reader before the file is closed, so no reader is left to take bytes
// meant for the next Open.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace System.IO.Ports
{
    public delegate void SerialDataReceivedEventHandler(object sender, SerialDataReceivedEventArgs e);

    public class SerialDataReceivedEventArgs : EventArgs
    {
        public SerialDataReceivedEventArgs(SerialData eventType) { EventType = eventType; }
        public SerialData EventType { get; }
    }

    public class SerialPort : Component
    {
        const int O_RDWR = 2, O_NOCTTY = 0x100, O_NONBLOCK = 0x800;
        const short POLLIN = 1;

        [StructLayout(LayoutKind.Sequential)]
        struct PollFd { public int fd; public short events; public short revents; }

        [DllImport("libc", SetLastError = true)] static extern int open(string path, int flags);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc", SetLastError = true)] static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern int poll([In, Out] PollFd[] fds, UIntPtr nfds, int timeout);
        [DllImport("libc")] static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] static extern int tcsetattr(int fd, int actions, byte[] termios);
        [DllImport("libc")] static extern void cfmakeraw(byte[] termios);

        readonly List<byte> inBuffer = new List<byte>();
        int fd = -1;
        volatile bool reading;
        Thread reader;

        public SerialPort() { }

        public SerialPort(IContainer container) { container.Add(this); }

        public event SerialDataReceivedEventHandler DataReceived;
#pragma warning disable 67  // a device file reports no line errors
        public event SerialErrorReceivedEventHandler ErrorReceived;
#pragma warning restore 67

        public string PortName { get; set; } = "/dev/ttyUSB0";
        public int BaudRate { get; set; } = 9600;
        public int DataBits { get; set; } = 8;
        public Parity Parity { get; set; } = Parity.None;
        public StopBits StopBits { get; set; } = StopBits.One;
        public bool DiscardNull { get; set; }
        public int ReceivedBytesThreshold { get; set; } = 1;
        public bool IsOpen { get { return fd >= 0; } }

        public int BytesToRead
        {
            get { lock (inBuffer) return inBuffer.Count; }
        }

        /// <summary>The terminals a USB serial adapter or modem appears as.</summary>
        public static string[] GetPortNames()
        {
            return Directory.GetFiles("/dev", "ttyUSB*").Concat(Directory.GetFiles("/dev", "ttyACM*"))
                .OrderBy(p => p, StringComparer.Ordinal).ToArray();
        }

        public void Open()
        {
            if (IsOpen) throw new InvalidOperationException("The port is already open.");
            int f = open(PortName, O_RDWR | O_NOCTTY | O_NONBLOCK);
            if (f < 0) throw new IOException("Cannot open " + PortName + " (errno " + Marshal.GetLastWin32Error() + ").");
            byte[] termios = new byte[256];
            if (tcgetattr(f, termios) == 0)
            {
                cfmakeraw(termios);
                tcsetattr(f, 0, termios);
            }
            fd = f;
            lock (inBuffer) inBuffer.Clear();
            reading = true;
            reader = new Thread(() => ReadLoop(f)) { IsBackground = true, Name = "SerialPort " + PortName };
            reader.Start();
        }

        public void Close()
        {
            if (!IsOpen) return;
            reading = false;
            if (reader != Thread.CurrentThread) reader.Join();
            close(fd);
            fd = -1;
        }

        public void DiscardInBuffer()
        {
            lock (inBuffer) inBuffer.Clear();
        }

        /// <summary>Writes go straight to the device, so there is nothing waiting to discard.</summary>
        public void DiscardOutBuffer() { }

        public int Read(byte[] buffer, int offset, int count)
        {
            lock (inBuffer)
            {
                int n = Math.Min(count, inBuffer.Count);
                inBuffer.CopyTo(0, buffer, offset, n);
                inBuffer.RemoveRange(0, n);
                return n;
            }
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            if (!IsOpen) throw new InvalidOperationException("The port is closed.");
            byte[] rest = new byte[count];
            Array.Copy(buffer, offset, rest, 0, count);
            DateTime end = DateTime.Now.AddSeconds(1);
            while (rest.Length > 0)
            {
                long n = (long)write(fd, rest, (IntPtr)rest.Length);
                if (n < 0)
                {
                    int errno = Marshal.GetLastWin32Error();
                    if (errno != 11 || DateTime.Now > end) throw new IOException("Write to " + PortName + " failed (errno " + errno + ").");
                    Thread.Sleep(5);  // EAGAIN: the device has not taken the last bytes yet
                    continue;
                }
                rest = rest.Skip((int)n).ToArray();
            }
        }

        /// <summary>
        /// Polls with a short timeout, so that Close can stop it; a hung-up device (its other end
        /// closed) is polled slowly until the port is closed.
        /// </summary>
        void ReadLoop(int f)
        {
            byte[] buf = new byte[512];
            PollFd[] p = { new PollFd { fd = f, events = POLLIN } };
            while (reading)
            {
                p[0].revents = 0;
                if (poll(p, (UIntPtr)1, 50) <= 0) continue;
                long n = (long)read(f, buf, (IntPtr)buf.Length);
                if (n <= 0)
                {
                    Thread.Sleep(50);
                    continue;
                }
                lock (inBuffer) inBuffer.AddRange(buf.Take((int)n));
                DataReceived?.Invoke(this, new SerialDataReceivedEventArgs(SerialData.Chars));
            }
        }

        protected override void Dispose(bool disposing)
        {
            Close();
            base.Dispose(disposing);
        }
    }
}
