/*
 * Event data holding one signature decoded from the device, passed to SignatureReceived handlers.
 */
using System;
using LazerSwarm.LazerTagSignature;

namespace LazerSwarm.Driver
{
    public class SignatureReceivedEventArgs : EventArgs
    {
        public SignatureReceivedEventArgs(Signature signature)
        {
            Signature = signature;
        }

        public Signature Signature { get; set; }
    }
}
