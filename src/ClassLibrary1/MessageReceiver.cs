/*
 * Subscribes to a sender's event and writes each delivered message to the console.
 */
using System;

namespace ClassLibrary1
{
    public class MessageReceiver
    {
        public void StartListening(MessageSender sender)
        {
            // Each call adds one more handler, so calling this twice on the same sender prints
            // every message twice.
            sender.MessageSent += MessageReceived;
        }

        private void MessageReceived(object sender, MessageEventArgs e)
        {
            Console.WriteLine(e.Message);
        }
    }
}
