/*
 * Holds one text message as event data passed from a sender to its subscribers.
 */
using System;

namespace ClassLibrary1
{
    public class MessageEventArgs : EventArgs
    {
        public string Message { get; set; }

    }
}
