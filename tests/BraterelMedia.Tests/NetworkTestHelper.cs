/*
 * Helpers that drive IBasicNetwork implementations in tests. WaitFor repeatedly updates one
 * network and drains its event queue until an event of the wanted type arrives or the time runs
 * out. CheckListenConnectSendDisconnect uses it to run one connection's whole life between a
 * server and a client: start, connect, a reliable message one way, an unreliable sliced message
 * back, and a disconnect seen on both ends. The network test classes call the check with their own
 * network types.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Threading;
using Braterel.Net;
using Xunit;

namespace Braterel.Tests
{
    /// <summary>
    /// Drives networks as an application does: Update, Dequeue, Flush, until an event arrives.
    /// </summary>
    public static class NetworkTestHelper
    {
        public static NetworkEvent WaitFor(IBasicNetwork net, NetEventType type, int timeoutMs = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < timeoutMs)
            {
                net.Update();
                NetworkEvent evt;
                // Dequeue drains the queue, and events of other types are discarded. A later wait
                // for one of those types will therefore not see it.
                while (net.Dequeue(out evt))
                {
                    if (evt.Type == type)
                        return evt;
                }
                // Flush runs once per polling round, after the event queue has been drained.
                net.Flush();
                Thread.Sleep(5);
            }
            throw new TimeoutException("No " + type + " within " + timeoutMs + " ms");
        }

        /// <summary>
        /// What every IBasicNetwork must do: listen, connect, a message each way, disconnect.
        /// </summary>
        public static void CheckListenConnectSendDisconnect(IBasicNetwork server, IBasicNetwork client, string address)
        {
            server.StartServer(address);
            var init = WaitFor(server, NetEventType.ServerInitialized);
            // Info must always carry a usable address. When an address was given, it must be
            // exactly that one.
            Assert.False(string.IsNullOrEmpty(init.Info));
            if (!string.IsNullOrEmpty(address))
                Assert.Equal(address, init.Info);

            ConnectionId clientId = client.Connect(init.Info);
            // The client's NewConnection carries the id returned by Connect. The server gets its
            // own id for the same connection, which the later asserts use.
            Assert.Equal(clientId, WaitFor(client, NetEventType.NewConnection).ConnectionId);
            ConnectionId serverId = WaitFor(server, NetEventType.NewConnection).ConnectionId;

            byte[] hello = Encoding.Unicode.GetBytes("hello");
            client.SendData(clientId, hello, 0, hello.Length, true);
            var received = WaitFor(server, NetEventType.ReliableMessageReceived);
            Assert.Equal(serverId, received.ConnectionId);
            Assert.Equal("hello", received.MessageData.AsStringUnicode());

            byte[] data = new byte[] { 9, 1, 2, 3, 9 };
            // Offset 1 and length 3 send only the middle of {9, 1, 2, 3, 9}, so the client must
            // receive exactly {1, 2, 3}. This shows that the offset and length are honoured.
            server.SendData(serverId, data, 1, 3, false);
            var back = WaitFor(client, NetEventType.UnreliableMessageReceived);
            Assert.Equal(clientId, back.ConnectionId);
            Assert.Equal(new byte[] { 1, 2, 3 }, back.MessageData.Buffer);

            client.Disconnect(clientId);
            Assert.Equal(clientId, WaitFor(client, NetEventType.Disconnected).ConnectionId);
            // A disconnect started by the client must reach both ends, each under its own id.
            Assert.Equal(serverId, WaitFor(server, NetEventType.Disconnected).ConnectionId);
        }
    }
}
