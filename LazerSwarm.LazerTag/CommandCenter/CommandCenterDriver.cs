/*
 * Drives a serial-attached device: outgoing signatures are queued and written one at a time as CMD
 * lines, and incoming text lines are parsed into signatures or log entries. The serial port's
 * DataReceived event feeds DecodeLine, and its ErrorOccurred event is passed on as DriverError.
 * Sending is paced by _clearToSend. When acknowledgments are supported, an OK reply reopens
 * sending after 25 ms, and a one-second timeout covers a missing reply. Otherwise each send sleeps
 * 50 ms before the next.
 */
using System;
using System.Collections.Concurrent;
using System.Text;
using System.Threading;
using Elnelia.Extensions.EventHandlerExtensions;
using Elnelia.Extensions.IEnumerableCharExtensions;
using Elnelia.Logging;
using Elnelia.Scheduling;
using Elnelia.Serial;
using Elnelia.Serial.Events;
using LazerSwarm.Driver;
using LazerSwarm.LazerTagSignature;

namespace LazerSwarm.CommandCenter
{
    public class CommandCenterDriver : IDriver
    {
        private readonly ISerialPort _serialPort;
        /// <summary>
        /// Signatures wait here until SendFromQueue may write them; the concurrent queue lets
        /// callers on different threads enqueue and dequeue safely.
        /// </summary>
        private readonly ConcurrentQueue<Signature> _sendQueue;
        /// <summary>
        /// Pending 25 ms delay started by an OK; it is cancelled and replaced on each OK, so only
        /// the latest one reopens sending.
        /// </summary>
        private DelayedAction _clearToSendAction;
        /// <summary>
        /// False only while a sent command awaits its acknowledgment; it starts true so the first
        /// signature goes out at once.
        /// </summary>
        private Boolean _clearToSend;
        /// <summary>
        /// One-second wait for an OK after a send; DecodeLine cancels it when the OK arrives.
        /// </summary>
        private DelayedAction _timeOutAction;

        public CommandCenterDriver(ISerialPort serialPort)
        {
            _serialPort = serialPort;
            _serialPort.DataReceived += SerialPortDataReceived;
            _serialPort.ErrorOccurred += SerialPortErrorOccurred;
            _sendQueue = new ConcurrentQueue<Signature>();
            _clearToSend = true;
        }

        /// <summary>
        /// The finalizer closes the port if the owner never called Disconnect.
        /// </summary>
        ~CommandCenterDriver()
        {
            try
            {
                Disconnect();
            }
            catch (ObjectDisposedException)
            {
                // The serial port disposed itself, somehow...
            }
        }

        public Boolean Connect()
        {
            // If the port fails to open, this returns false without writing anything; otherwise a
            // bare CR LF is written before returning true.
            if (!_serialPort.Connect()) return false;

            _serialPort.Send(Encoding.ASCII.GetBytes("\r\n"));

            return true;
        }

        public void Disconnect()
        {
            _serialPort.Disconnect();
        }

        public void SendSignature(Signature signature)
        {
            // Enqueues first and then tries to drain, so a signature sent while an acknowledgment
            // is pending stays queued until SetClearToSend runs.
            _sendQueue.Enqueue(signature);
            SendFromQueue();
        }

        public event EventHandler<SignatureReceivedEventArgs> SignatureReceived;

        public event EventHandler<DriverErrorEventArgs> DriverError;

        public Version ProtocolVersion
        {
            // Fixed at 1.0, so SendCompleteSupported is false and Commands builds its legacy
            // format for this driver.
            get { return new Version(1, 0); }
        }

        private void SerialPortDataReceived(Object sender, DataReceivedEventArgs e)
        {
            if (String.IsNullOrEmpty(e.Data)) return;

            Signature signature = null;
            // Decode failures, such as a line of only spaces that leaves no tokens[0], are logged
            // here rather than thrown back into the serial port's event.
            try
            {
                signature = DecodeLine(e.Data);
            }
            catch (Exception ex)
            {
                Log.Add("CommandCenterDriver.DecodeLine() failed.", ex);
            }

            // Handler exceptions are caught separately, so a subscriber's failure is logged and
            // does not escape this callback.
            try
            {
                if (signature != null)
                    SignatureReceived.Raise(this, new SignatureReceivedEventArgs(signature));
            }
            catch (Exception ex)
            {
                Log.Add("CommandCenterDriver.SignatureReceived.Raise() failed.", ex);
            }
        }

        private void SerialPortErrorOccurred(Object sender, ErrorOccurredEventArgs e)
        {
            DriverError.Raise(this, new DriverErrorEventArgs(e.Exception));
        }

        private Signature DecodeLine(String line)
        {
            // Split the line.
            String[] tokens = line.Split(new Char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // OK is the device's acknowledgment: sending reopens 25 ms later, and the pending
            // timeout is cancelled so TimeOut does not also fire.
            if ("OK".Equals(tokens[0], StringComparison.InvariantCultureIgnoreCase))
            {
                if (_clearToSendAction != null) _clearToSendAction.Cancel();
                _clearToSendAction = new DelayedAction(TimeSpan.FromMilliseconds(25), SetClearToSend);
                
                if (_timeOutAction != null) _timeOutAction.Cancel();
                return null;
            }
            else if ("RCV".Equals(tokens[0], StringComparison.InvariantCultureIgnoreCase))
            {
                // We expect four items: "RCV", signature, bitCount, signatureB.
                if (tokens.Length < 4)
                {
                    Log.Add(Severity.Information, "Received truncated response, \"{0}\".{1}{2}", line, Environment.NewLine, line.GetHexString(Encoding.ASCII));
                    return null;
                }

                try
                {
                    // Fields are hexadecimal, so "RCV 1A 8 0" gives data 0x1A, 8 bits and
                    // signatureB false. Any nonzero fourth token means true, and a value too large
                    // for its type throws and is logged as malformed.
                    UInt16 signature = Convert.ToUInt16(tokens[1], 16);
                    Byte bitCount = Convert.ToByte(tokens[2], 16);
                    Boolean signatureB = Convert.ToUInt16(tokens[3], 16) != 0;
                    return new Signature(signature, bitCount, signatureB);
                }
                catch (Exception ex)
                {
                    Log.Add(String.Format("Received malformed response, \"{0}\".{1}{2}", line, Environment.NewLine, line.GetHexString(Encoding.ASCII)), ex);
                    return null;
                }
            }
            else if ("ERROR".Equals(tokens[0], StringComparison.InvariantCultureIgnoreCase) ||
                     "RAW".Equals(tokens[0], StringComparison.InvariantCultureIgnoreCase))
            {
                // ERROR and RAW lines are only logged verbatim.
                Log.Add(Severity.Information, line);
                return null;
            }
            else
            {
                Log.Add(Severity.Information, "Received unrecognized response, \"{0}\".{1}{2}", line, Environment.NewLine, line.GetHexString(Encoding.ASCII));
                return null;
            }
        }

        /// <summary>
        /// Shared end point for the post-OK delay and the timeout: it reopens sending and
        /// immediately tries the next queued signature.
        /// </summary>
        private void SetClearToSend()
        {
            _clearToSend = true;
            SendFromQueue();
        }

        private void TimeOut()
        {
            // Without an OK within one second the queue moves on anyway, so one lost
            // acknowledgment does not stall sending.
            Log.Add(Severity.Warning, "Timed out waiting for acknowledgment.");
            SetClearToSend();
        }

        private void SendFromQueue()
        {
            // Returns with the queue untouched while an acknowledgment is pending.
            if (!_clearToSend) return;

            Signature queuedSignature;
            if (!_sendQueue.TryDequeue(out queuedSignature)) return;

            // Cleared before the write, so no other send starts until an OK or the timeout.
            if (SendCompleteSupported) _clearToSend = false;
            _serialPort.Send(Commands.SendSignature(ProtocolVersion, queuedSignature));

            // On the non-acknowledged path, recursion drains the whole queue on the calling
            // thread, blocking 50 ms per signature.
            if (SendCompleteSupported)
                _timeOutAction = new DelayedAction(TimeSpan.FromSeconds(1), TimeOut);
            else
            {
                // Delay to allow the device to finish spooling out the IR, or to begin receiving an incoming packet.
                Thread.Sleep(50);
                SendFromQueue();
            }
        }

        private Boolean SendCompleteSupported
        {
            // Acknowledgment pacing needs protocol 1.1 or later.
            get { return ProtocolVersion >= new Version(1, 1); }
        }
    }
}
