using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Elnelia.Devices;
using Elnelia.Extensions.EventHandlerExtensions;
using Elnelia.Logging;
using Elnelia.Serial.Events;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;

namespace Elnelia.Serial {
    /// <summary>
    /// Wraps System.IO.Ports.SerialPort with a queued write thread, a line-splitting read thread,
    /// and device-removal and resume handling.
    /// </summary>
    public class SerialPort : ISerialPort {
        private string _port;
        private readonly object _serialPortLock = new object();
        private System.IO.Ports.SerialPort _serialPort;
        private IntPtr _deviceHandle;
        private readonly BlockingCollection<byte[]> _writeQueue;
        private readonly DeviceRemovalNotifier _deviceRemovalNotifier;
        private string _readBuffer;
        private ManualResetEvent _threadStopEvent;
        private Thread _readThread;
        private Thread _writeThread;
        private bool _disposed;

        /// <summary>
        /// Subscribes to SystemEvents.PowerModeChanged, a static event that holds a reference to
        /// this instance until Dispose unsubscribes.
        /// </summary>
        public SerialPort() {
            _writeQueue = new BlockingCollection<byte[]>();

            _deviceRemovalNotifier = new DeviceRemovalNotifier();
            _deviceRemovalNotifier.DeviceRemoved += DeviceRemoved;

            SystemEvents.PowerModeChanged += PowerModeChanged;
        }
        
        public SerialPort(string port)
            : this() {
            _port = port;
        }

        ~SerialPort() {
            Dispose(false);
        }
        
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs once; the finalizer path only sets the flag, because the port, notifier and queue
        /// may already be finalized.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (_disposed) {
                return;
            }

            if (disposing) {
                SystemEvents.PowerModeChanged -= PowerModeChanged;
                Disconnect();
                _threadStopEvent?.Dispose();
                _deviceRemovalNotifier?.Dispose();
                _writeQueue?.Dispose();
            }

            _disposed = true;
        }

        /// <summary>
        /// Returns false for an empty or whitespace port name or on any failure, so callers get a
        /// result instead of an exception; only a disposed instance throws.
        /// </summary>
        public bool Connect() {
            if (_disposed) {
                throw new ObjectDisposedException(typeof(SerialPort).FullName);
            }

            try {
                if (string.IsNullOrWhiteSpace(_port)) {
                    return false;
                }

                // An open port is torn down first, so calling Connect twice restarts cleanly
                // rather than leaking the old port and threads. This runs outside the lock, which
                // the worker threads need in order to see the stop request and leave.
                if (_serialPort != null) {
                    Disconnect();
                    Thread.Sleep(5);
                }

                lock (_serialPortLock) {
                    // Note: BaudRate goes unused by the IMU.
                    _serialPort = new System.IO.Ports.SerialPort(_port, 115200, Parity.None, 8, StopBits.One) {
                        Handshake = Handshake.None,
                        DtrEnable = true,
                        RtsEnable = true
                    };

                    _serialPort.ErrorReceived += SerialErrorReceived;
                    _serialPort.Open();
                }

                // A failed lookup yields IntPtr.Zero, so removal notification is requested for a
                // zero handle and DeviceRemoved never matches it.
                _deviceHandle = GetDeviceHandle();
                _deviceRemovalNotifier.RequestDeviceRemovalNotification(GetDeviceHandle());

                // A fresh, unsignalled event per connection, because Disconnect leaves the
                // previous one set; the previous one's threads have been joined.
                _threadStopEvent?.Dispose();
                _threadStopEvent = new ManualResetEvent(false);

                _readThread = new Thread(ReadThread);
                _readThread.IsBackground = true;
                _readThread.Start();

                _writeThread = new Thread(WriteThread);
                _writeThread.IsBackground = true;
                _writeThread.Start();
            } catch (Exception ex) {
                Log.Add("Connect() failed.", ex);
                Disconnect();
                return false;
            }

            Connected.Raise(this, new ConnectedEventArgs(Port));
            return true;
        }

        /// <summary>
        /// Each step is wrapped separately so one failure still lets the remaining teardown run,
        /// and Disconnected is raised even if nothing was open.
        /// </summary>
        public void Disconnect() {
            if (_disposed) {
                throw new ObjectDisposedException(typeof(SerialPort).FullName);
            }

            try {
                _deviceRemovalNotifier.CancelDeviceRemovalNotification(_deviceHandle);
            } catch (Exception ex) {
                Log.Add("CancelDeviceRemovalNotification() failed in SerialPort.Disconnect().", ex);
            }

            lock (_serialPortLock) {
                if (_serialPort?.IsOpen == true) {
                    // Avoid garbage write data fault on Maestro after subsequent reconnects.
                    // https://sparkfun.com/tutorials/337#troubleshooting
                    // http://forum.pololu.com/viewtopic.php?f=15&t=3115#p15770
                    // http://msdn.microsoft.com/en-us/library/ms810467.aspx#gbconn_topic7
                    try {
                        _serialPort.DiscardOutBuffer();
                    } catch (Exception ex) {
                        Log.Add("DiscardOutBuffer() failed in SerialPort.Disconnect().", ex);
                    }
                }
            }

            try {
                // Signalled before Close so that the worker loops see the stop request on their
                // next lock check and leave.
                _threadStopEvent.Set();
            } catch (Exception ex) {
                Log.Add("Stopping threads failed in SerialPort.Disconnect().", ex);
            }

            lock (_serialPortLock) {
                try {
                    // Close also unblocks a pending EndRead in the read thread, which is why
                    // threads are joined only after this.
                    _serialPort?.Close();
                } catch (Exception ex) {
                    Log.Add("Close() failed in SerialPort.Disconnect().", ex);
                }
                _serialPort = null;
            }

            // Joins are capped at 2000 ms each, so Disconnect can take up to four seconds when a
            // thread is stuck.
            try {
                if ((_readThread != null) && (_readThread.ThreadState != ThreadState.Unstarted)) {
                    _readThread.Join(2000);
                }
                if ((_writeThread != null) && (_writeThread.ThreadState != ThreadState.Unstarted)) {
                    _writeThread.Join(2000);
                }
            } catch (Exception ex) {
                Log.Add("Stopping threads failed in SerialPort.Disconnect().", ex);
            }

            try {
                Disconnected.Raise(this, new DisconnectedEventArgs(Port));
            } catch (Exception ex) {
                Log.Add("Disconnected.Raise() failed in SerialPort.Disconnect().", ex);
            }
        }

        /// <summary>
        /// Reconnects when the port is not open; if Connect fails the bytes are dropped silently.
        /// </summary>
        public void Send(byte[] bytes) {
            if (_disposed) {
                throw new ObjectDisposedException(typeof(SerialPort).FullName);
            }

            bool open;
            lock (_serialPortLock) {
                open = (_serialPort != null) && _serialPort.IsOpen;
            }
            // Connect runs outside the lock, since its teardown joins threads that need it.
            if (!open) {
                // When _serialPort is not connected, attempt to connect, then send.
                // This removes the requirement to call Connect() followed by Send()
                // and removes a potential race condition where Disconnect() is somehow 
                // called in between Connect() and Send().
                if (!Connect()) {
                    return;
                }
            }

            // Added outside the lock; the write thread picks it up on its next pass.
            _writeQueue.Add(bytes);
        }

        /// <summary>
        /// Returns an empty array rather than throwing when the port list cannot be read.
        /// </summary>
        public static string[] Ports {
            get {
                try {
                    return System.IO.Ports.SerialPort.GetPortNames();
                } catch (Exception ex) {
                    Log.Add("SerialPorts.get_Ports() failed.", ex);
                }

                return new string[] {};
            }
        }

        public string Port {
            get {
                if (_disposed) {
                    throw new ObjectDisposedException(typeof(SerialPort).FullName);
                }
                return _port;
            }
            // Changing the name drops any existing connection; the new port is opened only by a
            // later Connect or Send. Disconnect runs outside the lock, which the worker threads
            // need in order to leave.
            set {
                if (_disposed) {
                    throw new ObjectDisposedException(typeof(SerialPort).FullName);
                }

                if (_serialPort != null) {
                    Disconnect();
                }

                _port = value;
            }
        }

        public bool IsConnected {
            get {
                if (_disposed) {
                    throw new ObjectDisposedException(typeof(SerialPort).FullName);
                }
                // True while a port object exists, even if it has not opened or was closed
                // underneath.
                return _serialPort != null;
            }
        }
        
        public event EventHandler<ConnectedEventArgs> Connected;
        public event EventHandler<DisconnectedEventArgs> Disconnected;
        public event EventHandler<DataReceivedEventArgs> DataReceived;
        public event EventHandler<ErrorOccurredEventArgs> ErrorOccurred;
        
        private void SerialErrorReceived(object sender, SerialErrorReceivedEventArgs e) {
            if (_disposed) {
                return;
            }

            Log.Add(Severity.Debug, "SerialErrorReceived(): {0}", e.EventType);
            ErrorType errorType;
            // Maps System.IO.Ports error kinds onto this library's ErrorType; anything else
            // becomes Unknown.
            switch (e.EventType) {
                case SerialError.TXFull: errorType = ErrorType.SendBufferFull; break;
                case SerialError.RXOver: errorType = ErrorType.ReceiveBufferFull; break;
                case SerialError.Overrun: errorType = ErrorType.CharacterBufferFull; break;
                case SerialError.RXParity: errorType = ErrorType.ReceiveParity; break;
                case SerialError.Frame: errorType = ErrorType.Framing; break;
                default: errorType = ErrorType.Unknown; break;
            }
            ErrorOccurred.Raise(this, new ErrorOccurredEventArgs(errorType));
        }

        private void DeviceRemoved(object sender, DeviceRemovedEventArgs e) {
            if (_disposed) {
                return;
            }

            // This thread comes from DeviceRemovalNotifier, but Disconnect() can only kill threads started by Connect().
            // Therefore, we can call Disconnect() without blocking or worrying about ThreadAbortExceptions.
            if (e.DeviceHandle == _deviceHandle) {
                Disconnect();
            }
        }

        private void PowerModeChanged(object sender, PowerModeChangedEventArgs e) {
            if (_disposed) {
                return;
            }

            Log.Add(Severity.Debug, "Serial.PowerModeChanged(): {0}", e.Mode);
            // Only Resume triggers a reconnect; suspend is logged and otherwise ignored.
            if (e.Mode == PowerModes.Resume) {
                // Attempt to reconnect.
                // Upon waking, the Maestro may not have _CDC_DevHandle properly set, so GetDeviceHandle() may
                // fail on the first call to Connect().
                Connect();
            }
        }

        /// <summary>
        /// Loops until the port closes or the stop event is set, appending ASCII text and raising
        /// one DataReceived per complete line.
        /// </summary>
        private void ReadThread() {
            if (_disposed) {
                return;
            }

            try {
                var readBytes = new byte[1024];
                while (true) {
                    var bytesRead = 0;
                    IOException exception = null;
                    lock (_serialPortLock) {
                        // Need to hold the lock while testing the IsOpen property.
                        // Real race condition when closing connections because Close() is being
                        // called while the test is in progress.
                        if ((_serialPort == null) || !_serialPort.IsOpen || _threadStopEvent.WaitOne(0)) {
                            break;
                        }
                    }
                    try {
                        // Need to periodically release the lock while reading.
                        // BeginRead will block until the length has been read.
                        var readResult = _serialPort.BaseStream.BeginRead(readBytes, 0, readBytes.Length, null, null);
                        bytesRead = _serialPort.BaseStream.EndRead(readResult);
                    } catch (IOException ex) {
                        exception = ex;
                    }

                    if (exception != null) {
                        Log.Add("An I/O error occurred.", exception);
                        ErrorOccurred.Raise(this, new ErrorOccurredEventArgs(ErrorType.Exception, exception));
                    }
                    // After an I/O error bytesRead is still zero, so nothing is appended but
                    // buffered lines are rechecked.
                    _readBuffer += Encoding.ASCII.GetString(readBytes, 0, bytesRead);
                    // read a string from _readBuffer that ends with \n or \r\n or \r into readString, then remove it from _readBuffer
                    foreach (var line in SplitBufferLines(_readBuffer, out _readBuffer)) {
                        DataReceived.Raise(this, new DataReceivedEventArgs(line));
                    }
                }
            } catch (ThreadAbortException) {
                Log.Add(Severity.Debug, "Serial.ReadThread() abort requested.");
            } catch (Exception ex) {
                Log.Add("Serial.ReadThread() failed.", ex);
            }
            Log.Add(Severity.Debug, "Serial.ReadThread() exiting.");
        }

        /// <summary>
        /// Spins without waiting while the queue is empty, holding and releasing the lock on every
        /// pass.
        /// </summary>
        private void WriteThread() {
            if (_disposed) {
                return;
            }

            try {
                while (true) {
                    lock (_serialPortLock) {
                        if ((_serialPort == null) || !_serialPort.IsOpen || _threadStopEvent.WaitOne(0)) {
                            break;
                        }

                        byte[] bytes;
                        if (!_writeQueue.TryTake(out bytes)) {
                            continue;
                        }
                        
                        // Write and Flush stay under the lock so Close cannot run between them.
                        _serialPort.Write(bytes, 0, bytes.Length);
                        _serialPort.BaseStream.Flush();
                    }
                }
            } catch (ThreadAbortException) {
                Log.Add(Severity.Debug, "Serial.WriteThread() abort requested.");
            } catch (Exception ex) {
                Log.Add("Serial.WriteThread() failed.", ex);
                ErrorOccurred.Raise(this, new ErrorOccurredEventArgs(ErrorType.Exception, ex));
            }
            Log.Add(Severity.Debug, "Serial.WriteThread() exiting.");
        }

        /// <summary>
        /// Returns complete lines without terminators and leaves any unterminated tail in
        /// remainingBuffer. Example: "a\r\nb\rc" gives lines "a", "b" and remainder "c". Empty
        /// lines produce no entry, because the pattern needs at least one character that is no line ending before the
        /// terminator.
        /// </summary>
        private static IEnumerable<string> SplitBufferLines(string buffer, out string remainingBuffer) {
            var lines = new List<string>();
            var rx = new Regex("([^\\r\\n]+)(\\r?\\n|\\r)");
            var match = rx.Match(buffer);
            var endIndex = 0;
            while (match.Success) {
                if (match.Groups.Count < 2) {
                    continue;
                }
                lines.Add(match.Groups[1].Value);
                endIndex = match.Index + match.Length;
                match = match.NextMatch();
            }
            // With no match endIndex stays 0, so the whole buffer is kept for the next read.
            remainingBuffer = buffer.Substring(endIndex);
            return lines;
        }

        /// <summary>
        /// Reads the native handle through the private fields internalSerialStream and _handle by
        /// reflection, which depends on the framework's internal layout; any failure is logged and
        /// returns IntPtr.Zero.
        /// </summary>
        private IntPtr GetDeviceHandle() {
            if (_disposed) {
                throw new ObjectDisposedException(typeof(SerialPort).FullName);
            }

            // The Maestro doesn't have a dedicated proper driver to install, using the free one that comes with it,
            // so we arent able to use DeviceRemovalNotifier.GetDeviceHandle(DeviceRemovalNotifier.StandardSerialInterfaceGuid, _port)
            // to get the Device Handle. The Class GUID its best guess out about is correct, but theres no way to know the Interface GUID.
            // So instead, try to pull the device handle out of the System.IO.Ports.SerialPort object.
            try {
                object serialStream;
                // Only the field lookup on _serialPort needs the lock; the stream object is
                // inspected after release.
                lock (_serialPortLock) {
                    if (_serialPort == null) {
                        throw new InvalidOperationException("The _serialPort field cannot be null");
                    }
                    var internalSerialStreamField = _serialPort.GetType().GetField("internalSerialStream", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (internalSerialStreamField == null) {
                        throw new Exception("Unable to locate the SerialPort.internalSerialStream field.");
                    }
                    serialStream = internalSerialStreamField.GetValue(_serialPort);
                    if (serialStream == null) {
                        throw new Exception("Unable to get the value of the SerialPort.internalSerialStream field.");
                    }
                }

                var handleField = serialStream.GetType().GetField("_handle", BindingFlags.NonPublic | BindingFlags.Instance);
                if (handleField == null) {
                    throw new Exception("Unable to locate the SerialStream._handle field.");
                }
                var handleObject = handleField.GetValue(serialStream);
                if (handleObject == null) {
                    throw new Exception("Unable to get the value of the SerialStream._handle field.");
                }
                var handle = handleObject as SafeFileHandle;
                if (handle == null) {
                    throw new Exception("Unable to cast handleObject to SafeFileHandle.");
                }
                if (handle.IsClosed || handle.IsInvalid) {
                    throw new Exception("The device handle is either closed or invalid.");
                }
                return handle.DangerousGetHandle();
            } catch (Exception ex) {
                Log.Add("SerialPort.GetDeviceHandle() failed.", ex);
                return IntPtr.Zero;
            }
        }
    }
}
