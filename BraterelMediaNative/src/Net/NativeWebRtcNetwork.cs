/*
 * Builds peer-to-peer connections on top of a signaling network. Each signaling connection gets a
 * WebRtcDataPeer whose negotiation messages are relayed over that connection, and the application
 * sees the connection only once the peer reports Connected. Update runs in a fixed order: the
 * signaling network's Update, then UpdatePeers for negotiation, announcement, data and closing,
 * then the signaling events that create peers and feed them messages. Connection ids are the
 * signaling network's ids, so one id names both the signaling and the peer connection.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Braterel.Common;

namespace Braterel.Net.Native
{
    /// <summary>
    /// A network whose connections are peer connections. Listening and connecting go through the
    /// signaling network; each signaling connection gets a peer, negotiated over it, and the
    /// application sees the connection once the peer's channels are open.
    /// 
    /// Signaling messages are UTF-16 strings: "d" and a session description as JSON, or "n" and
    /// a random number. The side that called Connect offers. When neither did (a conference),
    /// both send a number and the side with the larger one offers.
    /// </summary>
    public class NativeWebRtcNetwork : IWebRtcNetwork
    {
        /// <summary>
        /// A negotiation that takes longer fails.
        /// </summary>
        public static readonly TimeSpan SignalingTimeout = TimeSpan.FromSeconds(20);

        /// <summary>
        /// The signaling network comes from the config, and the ICE servers are handed to every
        /// peer created.
        /// </summary>
        private SignalingConfig mSignalingConfig;
        private IBasicNetwork mSignalingNetwork;
        private IceServer[] mIceServers;

        public NativeWebRtcNetworkFactory Factory { get { return mFactory; } }
        private NativeWebRtcNetworkFactory mFactory;

        /// <summary>
        /// Every peer, negotiating or connected, by the id of its connection.
        /// </summary>
        public Dictionary<ConnectionId, WebRtcDataPeer> IdToConnection { get { return mIdToConnection; } }
        private Dictionary<ConnectionId, WebRtcDataPeer> mIdToConnection = new Dictionary<ConnectionId, WebRtcDataPeer>();

        /// <summary>
        /// Connections this side asked for with Connect.
        /// </summary>
        private HashSet<ConnectionId> mOutgoing = new HashSet<ConnectionId>();
        /// <summary>
        /// Connections the application has been told about with NewConnection.
        /// </summary>
        private HashSet<ConnectionId> mAnnounced = new HashSet<ConnectionId>();
        /// <summary>
        /// The number sent on each incoming connection that waits to learn who offers.
        /// </summary>
        private Dictionary<ConnectionId, int> mOwnNumber = new Dictionary<ConnectionId, int>();

        private Queue<NetworkEvent> mEvents = new Queue<NetworkEvent>();
        /// <summary>
        /// Static, so all instances draw their numbers from one generator.
        /// </summary>
        private static Random sRandom = new Random();
        private bool mIsDisposed = false;

        public NativeWebRtcNetwork(SignalingConfig signalingConfig, IceServer[] urls, NativeWebRtcNetworkFactory factory)
        {
            mSignalingConfig = signalingConfig;
            mSignalingNetwork = signalingConfig.Network;
            mIceServers = urls;
            mFactory = factory;
        }

        /// <summary>
        /// Called for each new signaling connection; a subclass can return its own peer type.
        /// </summary>
        protected virtual WebRtcDataPeer CreatePeer(ConnectionId peerId, IceServer[] urls, NativeWebRtcNetworkFactory factory)
        {
            return new WebRtcDataPeer(peerId, urls, factory);
        }

        public void StartServer(string address = null)
        {
            mSignalingNetwork.StartServer(address);
        }

        public void StopServer()
        {
            mSignalingNetwork.StopServer();
        }

        public ConnectionId Connect(string address)
        {
            // The signaling id is returned as the connection id and remembered in mOutgoing, so
            // this side offers once the signaling connection opens.
            ConnectionId id = mSignalingNetwork.Connect(address);
            mOutgoing.Add(id);
            return id;
        }

        public void Disconnect(ConnectionId id)
        {
            // Only announced connections can be closed here; one still negotiating is left to its
            // timeout or failure.
            if (mAnnounced.Contains(id))
            {
                RemovePeer(id);
                mEvents.Enqueue(new NetworkEvent(NetEventType.Disconnected, id));
            }
        }

        public void SendData(ConnectionId id, byte[] data, int offset, int length, bool reliable)
        {
            WebRtcDataPeer peer;
            // Data for connections not yet announced is dropped.
            if (mAnnounced.Contains(id) && mIdToConnection.TryGetValue(id, out peer))
                peer.SendData(data, offset, length, reliable);
        }

        public void Update()
        {
            if (mIsDisposed)
                return;
            // Peers are updated before new signaling events are read, so a peer created in this
            // call first runs its Update on the next call.
            mSignalingNetwork.Update();
            UpdatePeers();

            NetworkEvent evt;
            while (mSignalingNetwork.Dequeue(out evt))
            {
                HandleSignalingEvent(evt);
            }
        }

        private void HandleSignalingEvent(NetworkEvent evt)
        {
            WebRtcDataPeer peer;
            switch (evt.Type)
            {
                case NetEventType.ServerInitialized:
                case NetEventType.ServerInitFailed:
                case NetEventType.ServerClosed:
                    mEvents.Enqueue(evt);
                    break;
                case NetEventType.ConnectionFailed:
                    // The connection never reached the peer stage, so only mOutgoing needs
                    // clearing before the failure is passed on.
                    mOutgoing.Remove(evt.ConnectionId);
                    mEvents.Enqueue(evt);
                    break;
                case NetEventType.NewConnection:
                    peer = CreatePeer(evt.ConnectionId, mIceServers, mFactory);
                    mIdToConnection[evt.ConnectionId] = peer;
                    // The side that called Connect offers at once; the other side sends a random
                    // number, such as "n12345", and waits.
                    if (mOutgoing.Contains(evt.ConnectionId))
                    {
                        peer.StartOffer();
                    }
                    else
                    {
                        int number = sRandom.Next();
                        mOwnNumber[evt.ConnectionId] = number;
                        SendSignaling(evt.ConnectionId, "n" + number);
                    }
                    break;
                case NetEventType.ReliableMessageReceived:
                case NetEventType.UnreliableMessageReceived:
                    // The bytes are decoded as UTF-16 and released; messages for a connection
                    // without a peer are dropped.
                    string msg = evt.MessageData.AsStringUnicode();
                    evt.MessageData.Dispose();
                    if (mIdToConnection.TryGetValue(evt.ConnectionId, out peer) == false)
                        break;
                    int own;
                    if (msg.StartsWith("n"))
                    {
                        // Only a side still waiting with its own number compares. With own 500
                        // against a received "n300", this side offers and forgets its number,
                        // while the side that sent 300 finds 300 > 500 false and waits for the
                        // offer. A side that called Connect has no number and ignores "n".
                        if (mOwnNumber.TryGetValue(evt.ConnectionId, out own) && own > int.Parse(msg.Substring(1)))
                        {
                            mOwnNumber.Remove(evt.ConnectionId);
                            peer.StartOffer();
                        }
                    }
                    else if (msg.StartsWith("d"))
                    {
                        // A description means negotiation is under way, so this side no longer
                        // decides by number and a late "n" cannot start a second offer.
                        mOwnNumber.Remove(evt.ConnectionId);
                        peer.AddSignalingMessage(msg.Substring(1));
                    }
                    break;
                case NetEventType.Disconnected:
                    // A negotiating peer ends by its timeout; a connected one when its channels
                    // close.
                    break;
            }
        }

        private void UpdatePeers()
        {
            // The keys are copied because failed or closed peers are removed during the loop.
            foreach (var id in new List<ConnectionId>(mIdToConnection.Keys))
            {
                WebRtcDataPeer peer = mIdToConnection[id];
                peer.Update();

                string msg;
                // Each outgoing negotiation message of the peer goes over signaling with the "d"
                // prefix.
                while (peer.DequeueSignalingMessage(out msg))
                    SendSignaling(id, "d" + msg);

                if (mAnnounced.Contains(id) == false)
                {
                    if (peer.State == WebRtcDataPeer.PeerState.Connected)
                    {
                        mAnnounced.Add(id);
                        mOutgoing.Remove(id);
                        mEvents.Enqueue(new NetworkEvent(NetEventType.NewConnection, id));
                        // Unless the config keeps it, the signaling connection is closed once the
                        // peer is up; the resulting Disconnected event is ignored by
                        // HandleSignalingEvent.
                        if (mSignalingConfig.KeepSignalingAlive == false)
                            mSignalingNetwork.Disconnect(id);
                    }
                    else if (peer.State == WebRtcDataPeer.PeerState.Failed
                        || peer.State == WebRtcDataPeer.PeerState.Closed
                        || peer.SignalingTime > SignalingTimeout)
                    {
                        SLog.LW("Connection " + id + " failed during signaling.");
                        // Only a connection this side asked for reports ConnectionFailed; an
                        // incoming one was never announced, so it just disappears.
                        bool outgoing = mOutgoing.Remove(id);
                        RemovePeer(id);
                        mSignalingNetwork.Disconnect(id);
                        if (outgoing)
                            mEvents.Enqueue(new NetworkEvent(NetEventType.ConnectionFailed, id));
                    }
                }
                else
                {
                    NetworkEvent evt;
                    // Once announced, the peer's received messages are passed on as they are.
                    while (peer.DequeueMessage(out evt))
                        mEvents.Enqueue(evt);
                    if (peer.State == WebRtcDataPeer.PeerState.Closed)
                    {
                        // A closed peer is removed together with its signaling connection and
                        // reported Disconnected.
                        RemovePeer(id);
                        mSignalingNetwork.Disconnect(id);
                        mEvents.Enqueue(new NetworkEvent(NetEventType.Disconnected, id));
                    }
                }
            }
        }

        private void SendSignaling(ConnectionId id, string msg)
        {
            // Encoded as UTF-16 little-endian and sent reliably, matching AsStringUnicode on the
            // receiving side.
            byte[] data = Encoding.Unicode.GetBytes(msg);
            mSignalingNetwork.SendData(id, data, 0, data.Length, true);
        }

        private void RemovePeer(ConnectionId id)
        {
            WebRtcDataPeer peer;
            // Disposes the peer and clears its announcement and pending number; mOutgoing is left
            // to the caller.
            if (mIdToConnection.TryGetValue(id, out peer))
            {
                mIdToConnection.Remove(id);
                peer.Dispose();
            }
            mAnnounced.Remove(id);
            mOwnNumber.Remove(id);
        }

        public void Flush()
        {
            mSignalingNetwork.Flush();
        }

        public bool Dequeue(out NetworkEvent evt)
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

        protected virtual void Dispose(bool disposing)
        {
            if (mIsDisposed)
                return;
            mIsDisposed = true;
            if (disposing)
            {
                // Every peer is disposed before the signaling network it negotiated over, and
                // Update does nothing afterwards.
                foreach (var id in new List<ConnectionId>(mIdToConnection.Keys))
                    RemovePeer(id);
                mSignalingNetwork.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }
}
