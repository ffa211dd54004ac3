/*
 * Acts as the client side of a signaling relay. Requests and data are framed as binary messages
 * and put on an outgoing channel, while a background task connects the socket, sends from that
 * channel and collects received messages in a concurrent queue. Update turns those messages into
 * events on the caller's thread, keeping a map between the server's connection ids and local ones;
 * the maps and the event queue are touched only from the public methods, never by the tasks. When
 * the socket ends, a null entry makes Update fail or close everything pending or open and drop the
 * socket.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;
using Braterel.Common;

namespace Braterel.Net
{
    /// <summary>
    /// An IBasicNetwork that relays through a signaling server over a WebSocket. It has the same
    /// event contract as LocalNetwork.
    ///
    /// Each WebSocket message is binary: one byte NetEventType, an int32 (little-endian) id,
    /// then the payload. Requests reuse the event types: ServerInitialized asks to listen on the
    /// address in the payload, ServerClosed to stop listening, NewConnection to connect to the
    /// address in the payload (the id is the local ConnectionId), Disconnected and the message
    /// types carry the server's id of a connection. The server answers with events; a
    /// NewConnection that answers a request carries the local id as a 4 byte payload.
    /// </summary>
    public class WebsocketNetwork : IBasicNetwork
    {
        private string mUrl;

        /// <summary>
        /// The socket, cancellation source and outgoing channel of the current connection are
        /// replaced together by EnsureSocket; mSocket is null when there is no connection.
        /// </summary>
        private ClientWebSocket mSocket;
        private CancellationTokenSource mCancel;
        private Channel<byte[]> mOutgoing;

        /// <summary>
        /// Filled by the receive loop. A null entry means the socket failed or closed.
        /// </summary>
        private ConcurrentQueue<byte[]> mIncoming = new ConcurrentQueue<byte[]>();

        private Queue<NetworkEvent> mEvents = new Queue<NetworkEvent>();

        /// <summary>
        /// Server id to local id and back for every open connection; the two maps always hold the
        /// same pairs.
        /// </summary>
        private Dictionary<int, ConnectionId> mServerToLocal = new Dictionary<int, ConnectionId>();
        private Dictionary<ConnectionId, int> mLocalToServer = new Dictionary<ConnectionId, int>();
        /// <summary>
        /// Local ids from Connect that are still waiting for NewConnection or ConnectionFailed.
        /// </summary>
        private HashSet<ConnectionId> mPendingConnects = new HashSet<ConnectionId>();
        /// <summary>
        /// Set between a StartServer request and its answer, so a socket that fails in between
        /// reports ServerInitFailed.
        /// </summary>
        private bool mServerPending = false;
        private string mServerAddress;

        /// <summary>
        /// Shared by Connect and by incoming connections, so local ids never collide.
        /// </summary>
        private int mNextId = 1;
        private bool mIsDisposed = false;

        public WebsocketNetwork(string url)
        {
            mUrl = url;
        }

        public void StartServer(string address = null)
        {
            EnsureSocket();
            mServerPending = true;
            // With a null address the request goes out with id 0 and an empty payload.
            Send(NetEventType.ServerInitialized, 0, Encoding.UTF8.GetBytes(address ?? ""));
        }

        public void StopServer()
        {
            if (mSocket != null)
                Send(NetEventType.ServerClosed, 0, new byte[0]);
        }

        public ConnectionId Connect(string address)
        {
            EnsureSocket();
            // The local id travels in the id field so the server can echo it back in its answer.
            ConnectionId id = new ConnectionId(mNextId++);
            mPendingConnects.Add(id);
            Send(NetEventType.NewConnection, id.id, Encoding.UTF8.GetBytes(address ?? ""));
            return id;
        }

        public void Disconnect(ConnectionId id)
        {
            int serverId;
            if (mLocalToServer.TryGetValue(id, out serverId) == false)
                return;
            // The mapping is removed first, so the server's later Disconnected for this id finds
            // nothing and raises no second event; the local event is queued right away without
            // waiting for the server.
            RemoveConnection(serverId);
            Send(NetEventType.Disconnected, serverId, new byte[0]);
            mEvents.Enqueue(new NetworkEvent(NetEventType.Disconnected, id));
        }

        public void SendData(ConnectionId id, byte[] data, int offset, int length, bool reliable)
        {
            int serverId;
            if (mLocalToServer.TryGetValue(id, out serverId) == false)
                return;
            // Copies the slice into a new payload, so the caller can reuse data; data for an
            // unknown id is dropped.
            byte[] payload = new byte[length];
            Buffer.BlockCopy(data, offset, payload, 0, length);
            Send(reliable ? NetEventType.ReliableMessageReceived : NetEventType.UnreliableMessageReceived, serverId, payload);
        }

        /// <summary>
        /// Turns what the socket received since the last call into events.
        /// </summary>
        public void Update()
        {
            byte[] msg;
            while (mIncoming.TryDequeue(out msg))
            {
                // The rest of the queue is not read, because OnSocketClosed replaces mIncoming and
                // discards anything behind the null.
                if (msg == null)
                {
                    OnSocketClosed();
                    return;
                }
                HandleMessage(msg);
            }
        }

        public void Flush()
        {
        }

        public bool Dequeue(out NetworkEvent evt)
        {
            if (mEvents.Count == 0)
            {
                evt = new NetworkEvent();
                return false;
            }
            evt = mEvents.Dequeue();
            return true;
        }

        private void HandleMessage(byte[] msg)
        {
            // Byte 0 is the type, bytes 1 to 4 the id and the rest the payload. Run queues only
            // messages of at least 5 bytes, so these reads stay in range. Example on a
            // little-endian machine: 06 07 00 00 00 03 00 00 00 is NewConnection for server id 7,
            // with a 4 byte payload naming local id 3.
            NetEventType type = (NetEventType)msg[0];
            int id = BitConverter.ToInt32(msg, 1);
            byte[] payload = new byte[msg.Length - 5];
            Buffer.BlockCopy(msg, 5, payload, 0, payload.Length);
            ConnectionId local;
            switch (type)
            {
                case NetEventType.ServerInitialized:
                case NetEventType.ServerInitFailed:
                case NetEventType.ServerClosed:
                    string address = Encoding.UTF8.GetString(payload);
                    // Any of the three answers ends a pending StartServer; only ServerInitialized
                    // leaves an address recorded.
                    mServerPending = false;
                    mServerAddress = type == NetEventType.ServerInitialized ? address : null;
                    mEvents.Enqueue(new NetworkEvent(type, ConnectionId.INVALID, address));
                    break;
                case NetEventType.NewConnection:
                    // A 4 byte payload answers this side's Connect and names its local id; any
                    // other payload marks a connection the server accepted for this side, which
                    // gets a fresh id.
                    if (payload.Length == 4)
                    {
                        local = new ConnectionId(BitConverter.ToInt32(payload, 0));
                        mPendingConnects.Remove(local);
                    }
                    else
                    {
                        local = new ConnectionId(mNextId++);
                    }
                    mServerToLocal[id] = local;
                    mLocalToServer[local] = id;
                    mEvents.Enqueue(new NetworkEvent(NetEventType.NewConnection, local));
                    break;
                case NetEventType.ConnectionFailed:
                    // The id field here holds the local id that was sent with the Connect request.
                    local = new ConnectionId(id);
                    mPendingConnects.Remove(local);
                    mEvents.Enqueue(new NetworkEvent(NetEventType.ConnectionFailed, local));
                    break;
                case NetEventType.Disconnected:
                    // Unknown ids, such as one already removed by Disconnect, are ignored.
                    if (mServerToLocal.TryGetValue(id, out local))
                    {
                        RemoveConnection(id);
                        mEvents.Enqueue(new NetworkEvent(NetEventType.Disconnected, local));
                    }
                    break;
                case NetEventType.ReliableMessageReceived:
                case NetEventType.UnreliableMessageReceived:
                    // Data for an unknown connection is dropped.
                    if (mServerToLocal.TryGetValue(id, out local))
                        mEvents.Enqueue(new NetworkEvent(type, local, new MessageDataBuffer(payload)));
                    break;
            }
        }

        private void RemoveConnection(int serverId)
        {
            ConnectionId local;
            if (mServerToLocal.TryGetValue(serverId, out local))
            {
                mServerToLocal.Remove(serverId);
                mLocalToServer.Remove(local);
            }
        }

        /// <summary>
        /// The server could not be reached or the socket closed: whatever was pending or open ends
        /// here, and the next StartServer or Connect dials again.
        /// </summary>
        private void OnSocketClosed()
        {
            SLog.LW("Connection to the signaling server " + mUrl + " closed.");
            // A pending StartServer fails, while an active server is reported closed with its
            // address.
            if (mServerPending)
                mEvents.Enqueue(new NetworkEvent(NetEventType.ServerInitFailed, ConnectionId.INVALID));
            else if (mServerAddress != null)
                mEvents.Enqueue(new NetworkEvent(NetEventType.ServerClosed, ConnectionId.INVALID, mServerAddress));
            mServerPending = false;
            mServerAddress = null;
            // Every pending Connect fails and every open connection is reported Disconnected; then
            // both maps are emptied.
            foreach (var id in mPendingConnects)
                mEvents.Enqueue(new NetworkEvent(NetEventType.ConnectionFailed, id));
            mPendingConnects.Clear();
            foreach (var id in mLocalToServer.Keys)
                mEvents.Enqueue(new NetworkEvent(NetEventType.Disconnected, id));
            mLocalToServer.Clear();
            mServerToLocal.Clear();
            CloseSocket();
        }

        private void Send(NetEventType type, int id, byte[] payload)
        {
            // Example: ServerClosed with id 0 and no payload is 5 bytes, 05 followed by four zero
            // bytes.
            byte[] msg = new byte[5 + payload.Length];
            msg[0] = (byte)type;
            // BitConverter writes the id in the machine's byte order.
            BitConverter.GetBytes(id).CopyTo(msg, 1);
            payload.CopyTo(msg, 5);
            // The channel is unbounded, so the write does not wait; the background task sends the
            // message once the socket is connected.
            mOutgoing.Writer.TryWrite(msg);
        }

        /// <summary>
        /// Dials the server on first use. Connecting, sending and receiving run as tasks, so
        /// Update never waits for the socket.
        /// </summary>
        private void EnsureSocket()
        {
            // Throws after Dispose, so a disposed network never dials again.
            if (mIsDisposed)
                throw new ObjectDisposedException("WebsocketNetwork");
            if (mSocket != null)
                return;
            mSocket = new ClientWebSocket();
            mCancel = new CancellationTokenSource();
            mOutgoing = Channel.CreateUnbounded<byte[]>();
            // The task gets the socket, reader, queue and token as arguments, so it keeps using
            // its own even after CloseSocket replaces the fields.
            Task.Run(() => Run(mSocket, mOutgoing.Reader, mIncoming, mCancel.Token));
        }

        private async Task Run(ClientWebSocket socket, ChannelReader<byte[]> outgoing, ConcurrentQueue<byte[]> incoming, CancellationToken token)
        {
            try
            {
                // Sending starts only after the connection is up; requests made before that wait
                // in the channel.
                await socket.ConnectAsync(new Uri(mUrl), token);
                Task sending = SendLoop(socket, outgoing, token);
                var buffer = new byte[64 * 1024];
                var message = new System.IO.MemoryStream();
                while (true)
                {
                    // A message may arrive in several parts of up to 64 KiB each; they are joined
                    // in message until EndOfMessage.
                    var result = await socket.ReceiveAsync(new ArraySegment<byte>(buffer), token);
                    if (result.MessageType == WebSocketMessageType.Close)
                        break;
                    message.Write(buffer, 0, result.Count);
                    if (result.EndOfMessage)
                    {
                        // Messages shorter than the 5 byte header are dropped, so HandleMessage
                        // can always read the type and id.
                        if (message.Length >= 5)
                            incoming.Enqueue(message.ToArray());
                        message.SetLength(0);
                    }
                }
            }
            catch (Exception e)
            {
                // A cancelled token means CloseSocket ended the socket on purpose, so nothing is
                // logged.
                if (!token.IsCancellationRequested)
                    SLog.LW("Signaling connection to " + mUrl + " failed: " + e.Message);
            }
            // Reached on every exit: a close from the server, a failed connect or receive, or an
            // abort. The null tells Update the socket is gone; after CloseSocket it lands in the
            // discarded old queue.
            incoming.Enqueue(null);
        }

        private async Task SendLoop(ClientWebSocket socket, ChannelReader<byte[]> outgoing, CancellationToken token)
        {
            try
            {
                // WaitToReadAsync returns false once CloseSocket completes the writer, which ends
                // the loop.
                while (await outgoing.WaitToReadAsync(token))
                {
                    byte[] msg;
                    while (outgoing.TryRead(out msg))
                        await socket.SendAsync(new ArraySegment<byte>(msg), WebSocketMessageType.Binary, true, token);
                }
            }
            catch (Exception)
            {
                // A failed send aborts the socket, so receiving stops as well and Run reports the
                // end through its null entry.
                socket.Abort();
            }
        }

        private void CloseSocket()
        {
            if (mSocket == null)
                return;
            // Completing the writer ends SendLoop, and cancelling stops pending receives and keeps
            // Run from logging. Abort and Dispose release the socket, and the null mSocket makes
            // EnsureSocket dial afresh.
            mOutgoing.Writer.TryComplete();
            mCancel.Cancel();
            mSocket.Abort();
            mSocket.Dispose();
            mSocket = null;
            // Messages of the old socket are dropped.
            mIncoming = new ConcurrentQueue<byte[]>();
        }

        public void Dispose()
        {
            if (mIsDisposed)
                return;
            // From here on EnsureSocket throws, so StartServer and Connect can no longer dial.
            mIsDisposed = true;
            CloseSocket();
        }
    }
}
