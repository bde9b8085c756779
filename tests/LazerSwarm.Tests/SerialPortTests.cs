using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Xunit;

namespace LazerSwarm.Tests
{
    /// <summary>
    /// Elnelia's SerialPort on a pseudo-terminal (needs the stand-ins of stubs/build.sh: the modem-line
    /// shim preloaded and the user32 stand-in beside the assembly).
    /// </summary>
    public class SerialPortTests : IDisposable
    {
        [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
        [DllImport("libc")] private static extern int grantpt(int fd);
        [DllImport("libc")] private static extern int unlockpt(int fd);
        [DllImport("libc")] private static extern IntPtr ptsname(int fd);
        [DllImport("libc")] private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] private static extern int close(int fd);

        private readonly int _master;
        private readonly string _slave;
        private readonly StringBuilder _written = new StringBuilder();

        public SerialPortTests()
        {
            _master = posix_openpt(0x0002 | 0x0100);
            Assert.True(_master >= 0 && grantpt(_master) == 0 && unlockpt(_master) == 0);
            _slave = Marshal.PtrToStringAnsi(ptsname(_master));
            Process.Start(new ProcessStartInfo("stty", "-F " + _slave + " raw -echo") { UseShellExecute = false }).WaitForExit();
            new Thread(() =>
            {
                var buffer = new byte[256];
                while (!_disposed)
                {
                    // Until the slave side is opened, reading the master fails.
                    var count = (int)read(_master, buffer, (IntPtr)buffer.Length);
                    if (count <= 0)
                    {
                        Thread.Sleep(10);
                        continue;
                    }
                    lock (_written) _written.Append(Encoding.ASCII.GetString(buffer, 0, count));
                }
            }) { IsBackground = true }.Start();
        }

        private volatile bool _disposed;

        public void Dispose()
        {
            _disposed = true;
            close(_master);
        }

        private void Write(string text)
        {
            var bytes = Encoding.ASCII.GetBytes(text);
            write(_master, bytes, (IntPtr)bytes.Length);
            Thread.Sleep(100);
        }

        [Fact]
        public void SendsBytesAndRaisesOneDataReceivedPerLine()
        {
            var lines = new List<string>();
            using (var port = new Elnelia.Serial.SerialPort(_slave))
            {
                port.DataReceived += (s, e) => { lock (lines) lines.Add(e.Data); };
                var connected = 0;
                port.Connected += (s, e) => connected++;
                Assert.True(port.Connect());
                Assert.Equal(1, connected);

                // Reconnecting and changing the port tear the old connection down without stalling.
                // Blank lines keep arriving meanwhile and a little after: Mono's Close does not wake a
                // pending read, which would otherwise take the next data.
                var reconnected = false;
                var blankLines = new Thread(() => { while (!Volatile.Read(ref reconnected)) { write(_master, new byte[] { 13, 10 }, (IntPtr)2); Thread.Sleep(20); } });
                blankLines.Start();
                var watch = Stopwatch.StartNew();
                Assert.True(port.Connect());
                port.Port = _slave;
                Assert.True(port.Connect());
                watch.Stop();
                Thread.Sleep(300);
                Volatile.Write(ref reconnected, true);
                blankLines.Join();
                // A teardown whose stop request cannot reach the threads waits out both joins (2000 ms
                // each), over 4 s for each of the two teardowns here; a slow, busy machine took up to
                // 2.1 s (a read join can wait its 2 s under Mono), well under this bound.
                Assert.InRange(watch.ElapsedMilliseconds, 0, 3500);
                Assert.Equal(3, connected);

                port.Send(Encoding.ASCII.GetBytes("CMD 10 4E 7 0\r\n"));
                Write("RCV 1 9 0\r\nRCV 2 9 0\nRCV 3 9 0\r");
                Write("RCV 4");
                Write(" 9 0\r\n\r\n");
                for (var i = 0; i < 250 && (_written.Length == 0 || lines.Count < 4); i++) Thread.Sleep(20);
                port.Disconnect();
            }

            Assert.Equal("CMD 10 4E 7 0\r\n", _written.ToString());
            Assert.Equal(new[] { "RCV 1 9 0", "RCV 2 9 0", "RCV 3 9 0", "RCV 4 9 0" }, lines);
        }
    }
}
