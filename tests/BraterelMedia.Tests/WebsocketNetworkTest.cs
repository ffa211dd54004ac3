/*
 * Tests WebsocketNetwork against the stub signaling server from the class fixture. It covers the
 * shared connection check, a taken address and its release when the holder goes away, a
 * three-member conference under the /conference path, and failure events when nothing listens at
 * the URL. Each network is driven with NetworkTestHelper.WaitFor.
 */
using System.Collections.Generic;
using System.Linq;
using Braterel.Net;
using Xunit;
using static Braterel.Tests.NetworkTestHelper;

namespace Braterel.Tests
{
    public class WebsocketNetworkTest : IClassFixture<SignalingServerFixture>
    {
        private SignalingServerFixture mServer;

        public WebsocketNetworkTest(SignalingServerFixture server)
        {
            mServer = server;
        }

        [Fact]
        public void ListenConnectSendDisconnect()
        {
            using (var server = new WebsocketNetwork(mServer.Url))
            using (var client = new WebsocketNetwork(mServer.Url))
            {
                CheckListenConnectSendDisconnect(server, client, "WebsocketNetworkTest_listen");
            }
        }

        [Fact]
        public void TakenAddressAndNobodyListeningFail()
        {
            using (var first = new WebsocketNetwork(mServer.Url))
            using (var second = new WebsocketNetwork(mServer.Url))
            {
                // With a null address the server picks one and reports it in Info. The second
                // network's attempt to listen on the same address must then fail.
                first.StartServer(null);
                string address = WaitFor(first, NetEventType.ServerInitialized).Info;
                second.StartServer(address);
                WaitFor(second, NetEventType.ServerInitFailed);

                // The network whose server failed to start can still connect as a client, and gets
                // ConnectionFailed for an address nobody holds.
                var id = second.Connect("WebsocketNetworkTest_nobody");
                Assert.Equal(id, WaitFor(second, NetEventType.ConnectionFailed).ConnectionId);

                // A client that goes away frees its address and ends its connections.
                var otherId = second.Connect(address);
                WaitFor(second, NetEventType.NewConnection);
                // Disposing the first network must end the connection to it and also free its
                // address, so second can then claim it.
                first.Dispose();
                Assert.Equal(otherId, WaitFor(second, NetEventType.Disconnected).ConnectionId);
                second.StartServer(address);
                WaitFor(second, NetEventType.ServerInitialized);
            }
        }

        [Fact]
        public void ConferenceOfThree()
        {
            var nets = new List<WebsocketNetwork>();
            var ids = new List<List<ConnectionId>>();
            for (int i = 0; i < 3; i++)
            {
                var net = new WebsocketNetwork(mServer.Url + "/conference");
                nets.Add(net);
                ids.Add(new List<ConnectionId>());
                net.StartServer("WebsocketNetworkTest_conference");
                Assert.Equal("WebsocketNetworkTest_conference", WaitFor(net, NetEventType.ServerInitialized).Info);
                // Member i waits for one NewConnection per earlier member j, and j waits for the
                // matching event on its side. Afterwards each ids list holds a member's ids for
                // its two peers, e.g. ids[0] holds its connections to members 1 and 2.
                for (int j = 0; j < i; j++)
                {
                    ids[i].Add(WaitFor(net, NetEventType.NewConnection).ConnectionId);
                    ids[j].Add(WaitFor(nets[j], NetEventType.NewConnection).ConnectionId);
                }
            }
            // the first one reaches both others
            byte[] data = new byte[] { 42 };
            // One send per id in ids[0] delivers the byte once to each of the other two members.
            foreach (var id in ids[0])
                nets[0].SendData(id, data, 0, 1, true);
            Assert.Equal(42, WaitFor(nets[1], NetEventType.ReliableMessageReceived).MessageData.Buffer[0]);
            Assert.Equal(42, WaitFor(nets[2], NetEventType.ReliableMessageReceived).MessageData.Buffer[0]);
            foreach (var net in nets)
                net.Dispose();
        }

        [Fact]
        public void UnreachableServerFailsListenAndConnect()
        {
            // FreePort returns a port that nothing listens on, so both StartServer and Connect
            // against this URL must fail.
            string url = "ws://localhost:" + SignalingServerFixture.FreePort();
            using (var net = new WebsocketNetwork(url))
            {
                net.StartServer("WebsocketNetworkTest_unreachable");
                WaitFor(net, NetEventType.ServerInitFailed);
            }
            using (var net = new WebsocketNetwork(url))
            {
                var id = net.Connect("WebsocketNetworkTest_unreachable");
                Assert.Equal(id, WaitFor(net, NetEventType.ConnectionFailed).ConnectionId);
            }
        }
    }
}
