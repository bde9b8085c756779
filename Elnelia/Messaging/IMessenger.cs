/*
 * Contract for type-keyed messaging: actions register or unregister per message type, and Send
 * publishes a message of that type.
 */
namespace Elnelia.Messaging
{
    using System;

    public interface IMessenger
    {
        void Register<TMessage>(Action<TMessage> action);
        void Unregister<TMessage>(Action<TMessage> action);
        void Send<TMessage>(TMessage message);
    }
}
