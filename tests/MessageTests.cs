/*
 * Tests that MessageSender's MessageSent event reaches its subscribers: a MessageReceiver prints
 * each message to the console, later handlers see changes made to the shared event argument by
 * earlier ones, and sending with no subscriber does not throw.
 */
using System;
using System.IO;
using ClassLibrary1;
using Xunit;

namespace ClassLibrary1.Tests
{
    public class MessageTests
    {
        [Fact]
        public void ReceiverPrintsEachSentMessageOnItsOwnLine()
        {
            var sender = new MessageSender();
            new MessageReceiver().StartListening(sender);
            var output = new StringWriter();
            var original = Console.Out;
            // Console output is redirected only around the sends and restored in finally, so a
            // failed send cannot leave Console.Out pointing at the StringWriter.
            Console.SetOut(output);
            try
            {
                sender.SendMessage("first");
                sender.SendMessage("second");
            }
            finally
            {
                Console.SetOut(original);
            }
            Assert.Equal("first" + Environment.NewLine + "second" + Environment.NewLine, output.ToString());
        }

        [Fact]
        public void LaterHandlerSeesMessageChangedByEarlierHandler()
        {
            var sender = new MessageSender();
            string seen = null;
            sender.MessageSent += (s, e) => e.Message = "changed";
            // This handler reads the same event-argument object the first handler already changed.
            sender.MessageSent += (s, e) => seen = e.Message;
            sender.SendMessage("original");
            Assert.Equal("changed", seen);
        }

        [Fact]
        public void SendMessageWithoutSubscriberThrowsNothing()
        {
            // There is no assertion; the test passes as long as no exception escapes.
            new MessageSender().SendMessage("nobody listens");
        }
    }
}
