/*
 * Connects instances of this class inside one process. StartServer registers an address in a
 * static table, Connect looks it up and links both sides at once, and SendData puts a copy of the
 * bytes into the other side's event queue. Every call queues its events immediately, so Update and
 * Flush do nothing and Dequeue just drains the queue. The static table is locked through sServers
 * and each connection table through its own dictionary; when both are needed, sServers is taken
 * first.
 */
using System;
using System.Collections.Generic;

namespace Braterel.Net
{
    /// <summary>
    /// A network within one process. Servers are kept in a process-wide table of addresses, and
    /// data goes straight to the queue of the other side.
    /// </summary>
    public class LocalNetwork : IBasicNetwork
    {
        /// <summary>
        /// Maps each address to the network listening on it and is shared by all instances;
        /// sNextAddress numbers the generated addresses.
        /// </summary>
        private static Dictionary<string, LocalNetwork> sServers = new Dictionary<string, LocalNetwork>();
        private static int sNextAddress = 0;

        /// <summary>
        /// The address this network listens on, or null.
        /// </summary>
        private string mServerAddress;

        /// <summary>
        /// Both the ids Connect returns and the ids given to incoming connections come from this
        /// counter, so they never collide within one network.
        /// </summary>
        private int mNextId = 1;

        /// <summary>
        /// Own id -> the other network and its id for the same connection.
        /// </summary>
        private Dictionary<ConnectionId, KeyValuePair<LocalNetwork, ConnectionId>> mConnections
            = new Dictionary<ConnectionId, KeyValuePair<LocalNetwork, ConnectionId>>();

        private Queue<NetworkEvent> mEvents = new Queue<NetworkEvent>();

        private bool mIsDisposed = false;

        public void StartServer(string address = null)
        {
            lock (sServers)
            {
                if (string.IsNullOrEmpty(address))
                {
                    // A null or empty address gets a generated one: the first in the process
                    // becomes "local0_" followed by the 32 hex digits of a new GUID.
                    address = "local" + (sNextAddress++) + "_" + Guid.NewGuid().ToString("N");
                }
                // Fails if this network already listens or another one holds the address; the
                // failure event still carries the address that was tried.
                if (mServerAddress != null || sServers.ContainsKey(address))
                {
                    Enqueue(new NetworkEvent(NetEventType.ServerInitFailed, ConnectionId.INVALID, address));
                    return;
                }
                sServers[address] = this;
                mServerAddress = address;
                Enqueue(new NetworkEvent(NetEventType.ServerInitialized, ConnectionId.INVALID, address));
            }
        }

        public void StopServer()
        {
            lock (sServers)
            {
                if (mServerAddress == null)
                    return;
                string address = mServerAddress;
                // Existing connections keep their entries; only new Connect calls to this address
                // fail.
                sServers.Remove(mServerAddress);
                mServerAddress = null;
                Enqueue(new NetworkEvent(NetEventType.ServerClosed, ConnectionId.INVALID, address));
            }
        }

        public ConnectionId Connect(string address)
        {
            lock (sServers)
            {
                // The id is taken before the lookup, so a failed connect still uses up a number
                // and reports ConnectionFailed under it.
                ConnectionId id = NextId();
                LocalNetwork server;
                if (address == null || sServers.TryGetValue(address, out server) == false)
                {
                    Enqueue(new NetworkEvent(NetEventType.ConnectionFailed, id));
                    return id;
                }
                // Both directions are registered before any event is queued, so data sent right
                // after Connect returns already reaches the server side.
                ConnectionId serverId = server.NextId();
                lock (mConnections)
                {
                    mConnections[id] = new KeyValuePair<LocalNetwork, ConnectionId>(server, serverId);
                }
                lock (server.mConnections)
                {
                    server.mConnections[serverId] = new KeyValuePair<LocalNetwork, ConnectionId>(this, id);
                }
                server.Enqueue(new NetworkEvent(NetEventType.NewConnection, serverId));
                Enqueue(new NetworkEvent(NetEventType.NewConnection, id));
                return id;
            }
        }

        public void Disconnect(ConnectionId id)
        {
            KeyValuePair<LocalNetwork, ConnectionId> other;
            lock (mConnections)
            {
                // An unknown or already closed id does nothing, so a second Disconnect from either
                // side raises no further event.
                if (mConnections.TryGetValue(id, out other) == false)
                    return;
                mConnections.Remove(id);
            }
            Enqueue(new NetworkEvent(NetEventType.Disconnected, id));
            // The other side removes its entry and gets its own Disconnected event under its own
            // id.
            other.Key.OnRemoteDisconnect(other.Value);
        }

        private void OnRemoteDisconnect(ConnectionId id)
        {
            bool removed;
            lock (mConnections)
            {
                removed = mConnections.Remove(id);
            }
            if (removed)
                Enqueue(new NetworkEvent(NetEventType.Disconnected, id));
        }

        public void SendData(ConnectionId id, byte[] data, int offset, int length, bool reliable)
        {
            KeyValuePair<LocalNetwork, ConnectionId> other;
            lock (mConnections)
            {
                if (mConnections.TryGetValue(id, out other) == false)
                    return;
            }
            // Copies the slice, so the caller may reuse data once SendData returns; data for an
            // unknown id is dropped silently.
            byte[] copy = new byte[length];
            Buffer.BlockCopy(data, offset, copy, 0, length);
            NetEventType type = reliable ? NetEventType.ReliableMessageReceived : NetEventType.UnreliableMessageReceived;
            other.Key.Enqueue(new NetworkEvent(type, other.Value, new MessageDataBuffer(copy)));
        }

        public void Update()
        {
        }

        public void Flush()
        {
        }

        public bool Dequeue(out NetworkEvent evt)
        {
            lock (mEvents)
            {
                if (mEvents.Count == 0)
                {
                    // An empty queue yields a default event, whose type is Invalid.
                    evt = new NetworkEvent();
                    return false;
                }
                evt = mEvents.Dequeue();
                return true;
            }
        }

        private ConnectionId NextId()
        {
            // Locked on mConnections because another network's Connect calls this as
            // server.NextId.
            lock (mConnections)
            {
                return new ConnectionId(mNextId++);
            }
        }

        private void Enqueue(NetworkEvent evt)
        {
            lock (mEvents)
            {
                mEvents.Enqueue(evt);
            }
        }

        public void Dispose()
        {
            if (mIsDisposed)
                return;
            mIsDisposed = true;
            lock (sServers)
            {
                if (mServerAddress != null)
                {
                    sServers.Remove(mServerAddress);
                    mServerAddress = null;
                }
            }
            List<ConnectionId> ids;
            lock (mConnections)
            {
                // The keys are copied first, since Disconnect removes entries from the dictionary.
                ids = new List<ConnectionId>(mConnections.Keys);
            }
            foreach (var id in ids)
            {
                // Each other side gets Disconnected as if the connection had been closed from
                // here.
                Disconnect(id);
            }
        }
    }
}
