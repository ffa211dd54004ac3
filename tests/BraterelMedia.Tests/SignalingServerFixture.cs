using System;
using System.Net;
using System.Net.Sockets;
using Microsoft.AspNetCore.Builder;

namespace Braterel.Tests
{
    /// <summary>
    /// Runs the stub signaling server on a free loopback port for the tests of a class.
    /// </summary>
    public class SignalingServerFixture : IDisposable
    {
        public string Url { get; private set; }
        private WebApplication mApp;

        public SignalingServerFixture()
        {
            int port = FreePort();
            mApp = Braterel.Stubs.SignalingServer.Create(port);
            mApp.StartAsync().Wait();
            Url = "ws://localhost:" + port;
        }

        public static int FreePort()
        {
            // Port 0 lets the operating system choose a free loopback port. The listener is
            // stopped at once so the signaling server can bind the same port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            mApp.StopAsync().Wait();
        }
    }
}
