/*
 * Contract for a device driver: connect and disconnect, send signatures, and learn of decoded
 * signatures and errors through events.
 */
using System;
using LazerSwarm.LazerTagSignature;

namespace LazerSwarm.Driver
{
    public interface IDriver
    {
        Boolean Connect();
        
        void Disconnect();

        void SendSignature(Signature signature);

        event EventHandler<SignatureReceivedEventArgs> SignatureReceived;

        event EventHandler<DriverErrorEventArgs> DriverError;
    }
}
