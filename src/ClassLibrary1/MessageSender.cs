/*
 * Publishes text messages to subscribed handlers through an event.
 */
using System;

namespace ClassLibrary1
{
    public class MessageSender
    {
        public event EventHandler<MessageEventArgs> MessageSent;

        public void SendMessage(string message)
        {
            // With no subscribers the event is null, so the null check turns the send into a
            // no-op.
            MessageSent?.Invoke(this, new MessageEventArgs { Message = message });
        }
    }
}
