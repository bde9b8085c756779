/*
 * Contract for a serial connection that sends raw bytes and reports received lines, connection
 * changes and errors through events; in SerialPort, Connect signals failure by returning false and
 * Send connects on demand.
 */
using System;
using Elnelia.Serial.Events;
 
namespace Elnelia.Serial {
    public interface ISerialPort : IDisposable {
        string Port { get; set; }
        bool IsConnected { get; }
        bool Connect();
        void Disconnect();
        void Send(byte[] bytes);

        event EventHandler<ConnectedEventArgs> Connected;
        event EventHandler<DisconnectedEventArgs> Disconnected;
        event EventHandler<DataReceivedEventArgs> DataReceived;
        event EventHandler<ErrorOccurredEventArgs> ErrorOccurred;
    }
}
