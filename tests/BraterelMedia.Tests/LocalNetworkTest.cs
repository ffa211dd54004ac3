/*
 * Tests the LocalNetwork class on three points. It runs the shared listen, connect, send and
 * disconnect check. It shows that a second network can't take a server address that is already
 * held, and that StopServer or Dispose frees the address again. It also checks the failure event
 * when connecting to an address nobody listens on. Each step is driven by
 * NetworkTestHelper.WaitFor, which polls one network until the expected event arrives.
 */
using Braterel.Net;
using Xunit;
using static Braterel.Tests.NetworkTestHelper;

namespace Braterel.Tests
{
    public class LocalNetworkTest
    {
        [Fact]
        public void ListenConnectSendDisconnect()
        {
            using (var server = new LocalNetwork())
            using (var client = new LocalNetwork())
            {
                CheckListenConnectSendDisconnect(server, client, "LocalNetworkTest_listen");
            }
        }

        [Fact]
        public void AddressTakenFailsAndIsFreedByStopServerAndDispose()
        {
            var first = new LocalNetwork();
            using (var second = new LocalNetwork())
            {
                // A null address lets the network choose one. The chosen address comes back in the
                // ServerInitialized event's Info and is reused for every later step.
                first.StartServer(null);
                string address = WaitFor(first, NetEventType.ServerInitialized).Info;

                second.StartServer(address);
                Assert.Equal(address, WaitFor(second, NetEventType.ServerInitFailed).Info);

                first.StopServer();
                WaitFor(first, NetEventType.ServerClosed);
                second.StartServer(address);
                WaitFor(second, NetEventType.ServerInitialized);

                // Dispose frees the address and disconnects the connections.
                var client = new LocalNetwork();
                var id = client.Connect(address);
                WaitFor(second, NetEventType.NewConnection);
                // Disposing the listening network must raise Disconnected at the client with the
                // same id that Connect returned, before the first network claims the address once
                // more.
                second.Dispose();
                Assert.Equal(id, WaitFor(client, NetEventType.Disconnected).ConnectionId);
                first.StartServer(address);
                WaitFor(first, NetEventType.ServerInitialized);
                first.Dispose();
            }
        }

        [Fact]
        public void ConnectWhereNobodyListensFails()
        {
            using (var client = new LocalNetwork())
            {
                var id = client.Connect("LocalNetworkTest_nobody");
                Assert.Equal(id, WaitFor(client, NetEventType.ConnectionFailed).ConnectionId);
            }
        }
    }
}
