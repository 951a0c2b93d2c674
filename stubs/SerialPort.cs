// Stand-in for System.IO.Ports.SerialPort, compiled into each program as source (it wins over the framework's
// type, warning CS0436). Mono 6.8's SerialPort never raises DataReceived, cannot open a pseudo-terminal and throws
// from ReadExisting on an empty buffer; this one opens PortName as a file path (a pty that socat links there),
// reads it on a background thread into a buffer and raises DataReceived after each read.
// Only the members that the three programs call are here.
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Threading;

namespace System.IO.Ports
{
    public delegate void SerialDataReceivedEventHandler(object sender, SerialDataReceivedEventArgs e);

    public class SerialDataReceivedEventArgs : EventArgs
    {
    }

    public class SerialPort : Component
    {
        public const int InfiniteTimeout = -1;

        // A pty closes on the device side when its last reader goes, so each path is opened once per process,
        // with one reader thread, and handed to whichever port has it open.
        private class Line
        {
            public FileStream Stream;
            public SerialPort Owner;
        }

        private static readonly Dictionary<string, Line> lines = new Dictionary<string, Line>();
        private readonly List<byte> buffer = new List<byte>();
        private Line line;

        public SerialPort()
        {
            PortName = "COM1";
            BaudRate = 9600;
            ReadTimeout = InfiniteTimeout;
            WriteTimeout = InfiniteTimeout;
        }

        public SerialPort(IContainer container) : this()
        {
            container.Add(this);
        }

        public event SerialDataReceivedEventHandler DataReceived;

        public string PortName { get; set; }
        /// <summary>
        /// Only stored: nothing here reads it, so the line runs at whatever rate the pty has,
        /// unlike .NET, where the value sets the port's speed.
        /// </summary>
        public int BaudRate { get; set; }
        /// <summary>
        /// Both sizes start at 0 here and nothing reads them, unlike .NET, where they start at 4096
        /// and 2048 and set the size of the driver's buffers.
        /// </summary>
        public int ReadBufferSize { get; set; }
        public int WriteBufferSize { get; set; }
        public int ReadTimeout { get; set; }
        public int WriteTimeout { get; set; }

        public bool IsOpen
        {
            get { return line != null; }
        }

        public int BytesToRead
        {
            get { lock (buffer) return buffer.Count; }
        }

        public static string[] GetPortNames()
        {
            List<string> names = new List<string>();
            foreach (string pattern in new[] { "ttyS*", "ttyUSB*", "ttyACM*" })
                names.AddRange(Directory.GetFiles("/dev", pattern));
            return names.ToArray();
        }

        public void Open()
        {
            if (IsOpen)
                throw new InvalidOperationException("The port is already open.");
            string path = Path.GetFullPath(PortName);
            Line l;
            lock (lines)
            {
                if (!lines.TryGetValue(path, out l))
                {
                    l = new Line();
                    l.Stream = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
                    lines[path] = l;
                    Thread reader = new Thread(Receive);
                    reader.IsBackground = true;
                    reader.Start(l);
                }
                if (l.Owner != null)
                    throw new UnauthorizedAccessException("Access to the port '" + PortName + "' is denied.");
                l.Owner = this;
            }
            lock (buffer) buffer.Clear();
            line = l;
        }

        /// <summary>
        /// Only gives up ownership. The FileStream and its reader thread stay for the life of the
        /// process, and bytes that arrive while no port owns the line are dropped. .NET closes the
        /// handle.
        /// </summary>
        public void Close()
        {
            if (line == null)
                return;
            lock (lines) line.Owner = null;
            line = null;
        }

        protected override void Dispose(bool disposing)
        {
            Close();
            base.Dispose(disposing);
        }

        private static void Receive(object state)
        {
            Line l = (Line)state;
            byte[] chunk = new byte[256];
            while (true)
            {
                int n;
                try
                {
                    n = l.Stream.Read(chunk, 0, chunk.Length);
                }
                catch (IOException)
                {
                    n = 0;
                }
                if (n <= 0)
                {
                    Thread.Sleep(20);
                    continue;
                }
                SerialPort owner;
                lock (lines) owner = l.Owner;
                if (owner == null)
                    continue;
                lock (owner.buffer)
                {
                    for (int i = 0; i < n; i++)
                        owner.buffer.Add(chunk[i]);
                    Monitor.PulseAll(owner.buffer);
                }
                SerialDataReceivedEventHandler handler = owner.DataReceived;
                if (handler != null && owner.IsOpen)
                    handler(owner, new SerialDataReceivedEventArgs());
            }
        }

        private Line OpenLine()
        {
            Line l = line;
            if (l == null)
                throw new InvalidOperationException("The port is closed.");
            return l;
        }

        // Waits until the buffer holds at least 'count' bytes or ReadTimeout passes; the caller holds the lock.
        private void WaitFor(int count)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ReadTimeout);
            while (buffer.Count < count)
            {
                OpenLine();
                int left = ReadTimeout == InfiniteTimeout ? 100 : (int)(end - DateTime.Now).TotalMilliseconds;
                if (left <= 0)
                    throw new TimeoutException("The operation has timed out.");
                Monitor.Wait(buffer, Math.Min(left, 100));
            }
        }

        /// <summary>
        /// Checks no arguments, and for a count of 0 it still waits for a byte. .NET throws on a
        /// null array or a bad offset or count, and returns 0 at once for a count of 0.
        /// </summary>
        public int Read(byte[] data, int offset, int count)
        {
            lock (buffer)
            {
                WaitFor(1);
                int n = Math.Min(count, buffer.Count);
                buffer.CopyTo(0, data, offset, n);
                buffer.RemoveRange(0, n);
                return n;
            }
        }

        public int ReadByte()
        {
            lock (buffer)
            {
                WaitFor(1);
                byte b = buffer[0];
                buffer.RemoveAt(0);
                return b;
            }
        }

        public string ReadExisting()
        {
            OpenLine();
            lock (buffer)
            {
                string text = Encoding.ASCII.GetString(buffer.ToArray());
                buffer.Clear();
                return text;
            }
        }

        public string ReadLine()
        {
            lock (buffer)
            {
                int end;
                while ((end = buffer.IndexOf((byte)'\n')) < 0)
                    WaitFor(buffer.Count + 1);
                string text = Encoding.ASCII.GetString(buffer.ToArray(), 0, end);
                buffer.RemoveRange(0, end + 1);
                return text;
            }
        }

        public void DiscardInBuffer()
        {
            OpenLine();
            lock (buffer) buffer.Clear();
        }

        /// <summary>
        /// WriteTimeout is ignored, so the write blocks for as long as the pty does. .NET throws
        /// TimeoutException once that timeout passes.
        /// </summary>
        public void Write(byte[] data, int offset, int count)
        {
            FileStream stream = OpenLine().Stream;
            stream.Write(data, offset, count);
            stream.Flush();
        }
    }
}
