using System;
using System.Collections.Concurrent;
using System.Data;
using System.Net;
using System.Net.Sockets;
using Pager;
using Xunit;

namespace Pager.Tests
{
    /// <summary>
    /// Under Mono the TE505NA transmitter cannot be made (System.IO.Ports' DiscardNull setter is not
    /// implemented there, and ptys and plain files are refused), so these tests page with a
    /// transmitter code that no transmitter answers to.
    /// </summary>
    public class PagerManagerTests
    {
        private class Terminal
        {
            public readonly BlockingCollection<Tuple<bool, string>> Messages = new BlockingCollection<Tuple<bool, string>>();
            public readonly PagerManager Manager;

            public Terminal(DataTable posUnits = null)
            {
                Manager = new PagerManager((ok, message) => Messages.Add(Tuple.Create(ok, message)), query => null, query => posUnits ?? new DataTable());
            }

            public Tuple<bool, string> Next()
            {
                Assert.True(Messages.TryTake(out var message, 15000), "no message");
                return message;
            }
        }

        /// <summary>
        /// Both managers live in this process: the first listens on the remoting port, the second,
        /// created last, is the one that pages for remote calls.
        /// </summary>
        [Fact]
        public void PageIsForwardedToTheOtherTerminalAndItsRefusalReported()
        {
            var sender = new Terminal();
            var receiver = new Terminal();
            try
            {
                Assert.Equal(Tuple.Create(false, "Error while initializing remote pager transmitter"), receiver.Next());

                sender.Manager.CallPager("5", "XX000");
                Assert.Equal(Tuple.Create(false, "The pager is not recongized"), sender.Next());

                sender.Manager.SendPagerRequestToPOS("127.0.0.1", "5", "XX000");
                Assert.Equal(Tuple.Create(false, "Cannot send to pager due to error in remote side"), sender.Next());
                Assert.Empty(receiver.Messages);

                sender.Manager.Dispose();
                sender.Manager.SendPagerRequestToPOS("127.0.0.1", "5", "XX000");
                Assert.False(sender.Next().Item1);
            }
            finally
            {
                sender.Manager.Dispose();
                receiver.Manager.Dispose();
            }
        }

        /// <summary>
        /// This terminal's pager port has incomplete settings, so making its transmitter throws on
        /// the thread that serves a page asked for by another terminal.
        /// </summary>
        [Fact]
        public void RemotePageWithBadPortSettingsIsRefused()
        {
            var posUnits = new DataTable();
            posUnits.Columns.Add("PORT");
            posUnits.Columns.Add("PORTPROPERTY");
            posUnits.Rows.Add("COM9", "9600");
            // The remoting port is held while this terminal starts, so that it registers nothing
            // the other test's terminals register; the remote call is then served directly.
            var port = new TcpListener(IPAddress.Loopback, 46892);
            port.Start();
            try
            {
                new Terminal(posUnits);
            }
            finally
            {
                port.Stop();
            }

            var watch = System.Diagnostics.Stopwatch.StartNew();
            Assert.False(new RemoteReceiver().CallPager("5", "MD603"));
            // Unanswered, the call waits out its 10 seconds: the paging thread died on an
            // unhandled exception, which outside the test host ends the POS.
            Assert.True(watch.ElapsedMilliseconds < 5000, "the paging thread never answered");
        }
    }
}
