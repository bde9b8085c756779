/*
 * Invokes event delegates after a null check, so an event with no subscribers can be raised
 * without a test at the call site. The delegate is passed as an argument, so the instance that was
 * checked is the one invoked.
 */
namespace Elnelia.Extensions.EventHandlerExtensions
{
    using System;
    using System.ComponentModel;

    public static class EventHandlerExtensions
    {
        public static void Raise(this EventHandler handler, object sender, EventArgs e)
        {
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        public static void Raise(this EventHandler handler, object sender)
        {
            // Supplies a new EventArgs for handlers that need no event data.
            Raise(handler, sender, new EventArgs());
        }

        public static void Raise<T>(this EventHandler<T> handler, object sender, T e)
            where T : EventArgs
        {
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        public static void Raise(this PropertyChangedEventHandler handler, object sender, PropertyChangedEventArgs e)
        {
            if (handler != null)
            {
                handler(sender, e);
            }
        }
    }
}
