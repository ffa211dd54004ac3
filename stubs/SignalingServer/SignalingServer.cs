// STAND-IN: the signaling server that calls dial can't be had, so this small server replaces it.
// It relays between the WebSocket clients (Braterel.Net.WebsocketNetwork) on loopback.
//
// Start: dotnet run --project stubs/SignalingServer [port]   (default: the port of
// DefaultValues.DefaultSignalingServer, 8086)
//
// Paths: "/" gives each address to one listening client; "/conference" lets several clients
// listen on the same address, and connects each newcomer to every client already there.
//
// Wire format, one binary WebSocket message each way:
//   [1 byte NetEventType][int32 little-endian id][payload]
// Client -> server:
//   ServerInitialized  listen on the UTF-8 address in the payload (empty: a generated one)
//   ServerClosed       stop listening
//   NewConnection      connect to the address in the payload; id = the client's own id (tag)
//   Disconnected       close the connection with this server id
//   Reliable/UnreliableMessageReceived  send the payload on the connection with this server id
// Server -> client:
//   ServerInitialized, ServerInitFailed, ServerClosed   payload = the address
//   NewConnection      id = the server's connection id; payload = the 4 byte tag when it answers
//                      the client's own request, empty for an incoming connection
//   ConnectionFailed   id = the tag of the request
//   Disconnected, Reliable/UnreliableMessageReceived    id = the server's connection id
using System;
using System.Collections.Generic;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace Braterel.Stubs
{
    public class SignalingServer
    {
        private const byte Unreliable = 1, Reliable = 2, ServerInitialized = 3, ServerInitFailed = 4,
            ServerClosed = 5, NewConnection = 6, ConnectionFailed = 7, Disconnected = 8;

        private class Client
        {
            public bool Conference;
            public string Address;
            public Channel<byte[]> Outgoing = Channel.CreateUnbounded<byte[]>();
        }

        private object mLock = new object();
        /// <summary>
        /// "/" or "/conference" + address -> the clients listening there.
        /// </summary>
        private Dictionary<string, List<Client>> mListeners = new Dictionary<string, List<Client>>();
        private Dictionary<int, Client[]> mConnections = new Dictionary<int, Client[]>();
        private int mNextId = 1;

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : new Uri(Braterel.Common.DefaultValues.DefaultSignalingServer).Port;
            var app = Create(port);
            Console.WriteLine("Signaling server listening on ws://localhost:" + port + " and ws://localhost:" + port + "/conference");
            app.Run();
        }

        public static WebApplication Create(int port)
        {
            var builder = WebApplication.CreateBuilder();
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            var app = builder.Build();
            app.Urls.Add("http://localhost:" + port);
            app.UseWebSockets();
            var server = new SignalingServer();
            app.Run(context => server.Handle(context));
            return app;
        }

        private async Task Handle(HttpContext context)
        {
            if (!context.WebSockets.IsWebSocketRequest)
            {
                context.Response.StatusCode = 400;
                return;
            }
            var socket = await context.WebSockets.AcceptWebSocketAsync();
            var client = new Client { Conference = context.Request.Path.Value.TrimEnd('/') == "/conference" };
            Task sending = SendLoop(socket, client);
            try
            {
                var buffer = new byte[64 * 1024];
                var message = new System.IO.MemoryStream();
                while (true)
                {
                    var result = await socket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                    if (result.MessageType == WebSocketMessageType.Close)
                        break;
                    message.Write(buffer, 0, result.Count);
                    if (result.EndOfMessage)
                    {
                        if (message.Length >= 5)
                            lock (mLock) { OnMessage(client, message.ToArray()); }
                        message.SetLength(0);
                    }
                }
            }
            catch (WebSocketException)
            {
            }
            lock (mLock) { OnGone(client); }
            client.Outgoing.Writer.TryComplete();
            await sending;
        }

        private static async Task SendLoop(WebSocket socket, Client client)
        {
            try
            {
                await foreach (var msg in client.Outgoing.Reader.ReadAllAsync())
                    await socket.SendAsync(new ArraySegment<byte>(msg), WebSocketMessageType.Binary, true, CancellationToken.None);
                if (socket.State == WebSocketState.CloseReceived)
                    await socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, null, CancellationToken.None);
            }
            catch (Exception)
            {
            }
        }

        private static void Send(Client client, byte type, int id, byte[] payload)
        {
            byte[] msg = new byte[5 + payload.Length];
            msg[0] = type;
            BitConverter.GetBytes(id).CopyTo(msg, 1);
            payload.CopyTo(msg, 5);
            client.Outgoing.Writer.TryWrite(msg);
        }

        private static string Key(Client client, string address)
        {
            return (client.Conference ? "/conference " : "/ ") + address;
        }

        private void OnMessage(Client client, byte[] msg)
        {
            byte type = msg[0];
            int id = BitConverter.ToInt32(msg, 1);
            byte[] payload = new byte[msg.Length - 5];
            Buffer.BlockCopy(msg, 5, payload, 0, payload.Length);
            switch (type)
            {
                case ServerInitialized:
                    Listen(client, Encoding.UTF8.GetString(payload));
                    break;
                case ServerClosed:
                    if (client.Address != null)
                    {
                        string address = client.Address;
                        StopListening(client);
                        Send(client, ServerClosed, 0, Encoding.UTF8.GetBytes(address));
                    }
                    break;
                case NewConnection:
                    List<Client> listeners;
                    if (mListeners.TryGetValue(Key(client, Encoding.UTF8.GetString(payload)), out listeners))
                    {
                        int connectionId = Join(client, listeners[0]);
                        Send(listeners[0], NewConnection, connectionId, new byte[0]);
                        Send(client, NewConnection, connectionId, BitConverter.GetBytes(id));
                    }
                    else
                    {
                        Send(client, ConnectionFailed, id, new byte[0]);
                    }
                    break;
                case Disconnected:
                    Client other = Other(client, id);
                    if (other != null)
                    {
                        mConnections.Remove(id);
                        Send(other, Disconnected, id, new byte[0]);
                    }
                    break;
                case Reliable:
                case Unreliable:
                    Client receiver = Other(client, id);
                    if (receiver != null)
                        Send(receiver, type, id, payload);
                    break;
            }
        }

        private void Listen(Client client, string address)
        {
            if (string.IsNullOrEmpty(address))
                address = Guid.NewGuid().ToString("N");
            List<Client> listeners;
            mListeners.TryGetValue(Key(client, address), out listeners);
            if (client.Address != null || (listeners != null && !client.Conference))
            {
                Send(client, ServerInitFailed, 0, Encoding.UTF8.GetBytes(address));
                return;
            }
            if (listeners == null)
            {
                listeners = new List<Client>();
                mListeners[Key(client, address)] = listeners;
            }
            client.Address = address;
            Send(client, ServerInitialized, 0, Encoding.UTF8.GetBytes(address));
            // conference: the newcomer is connected to everybody already there
            foreach (var member in listeners)
            {
                int connectionId = Join(client, member);
                Send(member, NewConnection, connectionId, new byte[0]);
                Send(client, NewConnection, connectionId, new byte[0]);
            }
            listeners.Add(client);
        }

        private void StopListening(Client client)
        {
            string key = Key(client, client.Address);
            mListeners[key].Remove(client);
            if (mListeners[key].Count == 0)
                mListeners.Remove(key);
            client.Address = null;
        }

        private int Join(Client a, Client b)
        {
            int connectionId = mNextId++;
            mConnections[connectionId] = new Client[] { a, b };
            return connectionId;
        }

        private Client Other(Client client, int connectionId)
        {
            Client[] pair;
            if (mConnections.TryGetValue(connectionId, out pair) == false)
                return null;
            if (pair[0] == client)
                return pair[1];
            if (pair[1] == client)
                return pair[0];
            return null;
        }

        private void OnGone(Client client)
        {
            if (client.Address != null)
                StopListening(client);
            foreach (var pair in new List<KeyValuePair<int, Client[]>>(mConnections))
            {
                Client other = Other(client, pair.Key);
                if (other != null)
                {
                    mConnections.Remove(pair.Key);
                    Send(other, Disconnected, pair.Key, new byte[0]);
                }
            }
        }
    }
}
