/*
 * Wraps one native peer connection that carries two data channels and moves it through the
 * PeerState machine. The owner calls StartOffer on the offering side, or feeds AddSignalingMessage
 * on the answering side. It then forwards whatever DequeueSignalingMessage returns and calls
 * Update regularly. Native callbacks go through Post into mCallbacks, and Update is the only place
 * that runs them and moves the peer to Connected. Received bytes skip that queue and go straight
 * into mReceived for DequeueMessage. mCallbacks also serves as the lock for all three queues and
 * for the two channel fields, because native threads write to them while the owner's thread reads
 * them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Braterel.Common;
using WebRtcCSharp;

namespace Braterel.Net.Native
{
    /// <summary>
    /// One peer connection with a reliable and an unreliable data channel. The network hands it
    /// the signaling messages of its connection and sends those it produces.
    /// 
    /// Native callbacks arrive on a native thread. They are queued and handled in Update, except
    /// for received messages, whose bytes are copied while the callback runs.
    /// </summary>
    public class WebRtcDataPeer : IDisposable
    {
        /// <summary>
        /// Invalid lasts only until the constructor finishes. Failed is set there when no native
        /// connection is created, and later by OnSignalingFailed. Closed is set by OnChannelClosed
        /// or Dispose.
        /// </summary>
        public enum PeerState
        {
            Invalid,
            Created,
            Signaling,
            Connected,
            Failed,
            Closed
        }

        /// <summary>
        /// AddChannel treats a channel labelled "reliable" as the reliable one and any other label
        /// as unreliable. That includes channels opened by the other side.
        /// </summary>
        private const string sReliableLabel = "reliable";
        private const string sUnreliableLabel = "unreliable";

        protected RTCPeerConnection mPeer;
        /// <summary>
        /// Passed unchanged to both CreateOffer and CreateAnswer. Nothing in this class assigns it.
        /// </summary>
        protected PeerConnectionInterface.RTCOfferAnswerOptions mOfferOptions;

        public ConnectionId ConnectionId { get { return mConnectionId; } }
        private ConnectionId mConnectionId;

        public PeerState State { get { return mState; } }
        private PeerState mState = PeerState.Invalid;

        /// <summary>
        /// Time since the peer started to negotiate.
        /// </summary>
        public TimeSpan SignalingTime { get { return mSignalingTime.Elapsed; } }
        /// <summary>
        /// Started by BeginSignaling and stopped when Update reaches Connected. After that,
        /// SignalingTime holds the negotiation duration. A failed negotiation leaves it running.
        /// </summary>
        private Stopwatch mSignalingTime = new Stopwatch();

        private RTCDataChannel mReliable;
        private RTCDataChannel mUnreliable;

        /// <summary>
        /// Actions posted from native threads that wait for Update. Its lock also guards
        /// mSignalingOut, mReceived, mReliable and mUnreliable.
        /// </summary>
        private Queue<Action> mCallbacks = new Queue<Action>();
        /// <summary>
        /// JSON descriptions waiting to be sent. OnIceGatheringChange fills it once gathering
        /// completes.
        /// </summary>
        private Queue<string> mSignalingOut = new Queue<string>();
        private Queue<NetworkEvent> mReceived = new Queue<NetworkEvent>();

        private bool mIsDisposed = false;

        /// <summary>
        /// Builds the ICE server list, creates the native connection and wires its callbacks. If
        /// the factory returns null, the peer stays Failed with no callbacks and OnSetup is never
        /// called.
        /// </summary>
        public WebRtcDataPeer(ConnectionId ownConnectionId, IceServer[] urls, NativeWebRtcNetworkFactory factory)
        {
            mConnectionId = ownConnectionId;

            var config = new PeerConnectionInterface.RTCConfiguration();
            foreach (var server in urls)
            {
                var nativeServer = new PeerConnectionInterface.IceServer();
                var serverUrls = new StringVector();
                foreach (var url in server.Urls)
                    serverUrls.Add(url);
                nativeServer.urls = serverUrls;
                // A missing username or credential is passed as an empty string.
                nativeServer.username = server.Username ?? "";
                nativeServer.password = server.Credential ?? "";
                config.servers.Add(nativeServer);
            }
            mPeer = factory.NativeFactory.CreatePeerConnection(config);
            if (mPeer == null)
            {
                mState = PeerState.Failed;
                return;
            }
            mState = PeerState.Created;
            // Gathering and connection changes are posted to run later in Update. Channels opened
            // by the other side are registered right away on the native thread, which is why
            // AddChannel takes the lock.
            mPeer.OnIceGatheringChange = (state) => Post(() => OnIceGatheringChange(state));
            mPeer.OnIceConnectionChange = (state) => Post(() => OnIceConnectionChange(state));
            mPeer.OnDataChannel = (channel) => AddChannel(channel);
            OnSetup();
        }

        /// <summary>
        /// Called once the peer connection exists. Subclasses register further handlers here.
        /// </summary>
        protected virtual void OnSetup()
        {
        }

        /// <summary>
        /// Called on Dispose. Closes the channels and the peer connection.
        /// </summary>
        protected virtual void OnCleanup()
        {
            // The channel fields are cleared under the lock because AddChannel may set them from a
            // native thread.
            lock (mCallbacks)
            {
                if (mReliable != null)
                    mReliable.Dispose();
                if (mUnreliable != null)
                    mUnreliable.Dispose();
                mReliable = null;
                mUnreliable = null;
            }
            if (mPeer != null)
            {
                mPeer.Close();
                mPeer.Dispose();
                mPeer = null;
            }
        }

        /// <summary>
        /// True once both data channels are open.
        /// </summary>
        protected virtual bool IsRtcReady()
        {
            lock (mCallbacks)
            {
                // Both channels must exist and report kOpen. One open channel is not enough for
                // Connected.
                return mReliable != null && mUnreliable != null
                    && mReliable.state() == DataChannelInterface.DataState.kOpen
                    && mUnreliable.state() == DataChannelInterface.DataState.kOpen;
            }
        }

        /// <summary>
        /// Starts the negotiation as the offering side: creates the data channels and the offer.
        /// </summary>
        public void StartOffer()
        {
            // Only a freshly created peer can offer. A peer that is Failed, already negotiating or
            // Connected ignores the call.
            if (mState != PeerState.Created)
                return;
            BeginSignaling();
            // The reliable channel is ordered and reliable. The unreliable one is unordered with
            // zero retransmits, so a lost message is not resent.
            var reliable = new DataChannelInit();
            reliable.ordered = true;
            reliable.reliable = true;
            AddChannel(mPeer.CreateDataChannel(sReliableLabel, reliable));
            var unreliable = new DataChannelInit();
            unreliable.ordered = false;
            unreliable.maxRetransmits = 0;
            AddChannel(mPeer.CreateDataChannel(sUnreliableLabel, unreliable));
            // The channels are created before the offer so that the offer describes them.
            CreateOffer();
        }

        /// <summary>
        /// A new offer for the streams added or removed since the last one. Needs a signaling
        /// connection that stays open.
        /// </summary>
        public void CreateOffer()
        {
            // The description arrives on a native thread and is posted. Update then sets it as the
            // local description, which starts ICE gathering; when gathering completes, the JSON is
            // queued for sending.
            mPeer.CreateOffer((desc) => Post(() => OnDescriptionCreated(desc)), (error) => Post(() => OnSignalingFailed(error)), mOfferOptions);
        }

        /// <summary>
        /// Handles a description that the other side sent: an offer is answered.
        /// </summary>
        public void AddSignalingMessage(string json)
        {
            // After cleanup mPeer is null, so incoming messages are ignored.
            if (mPeer == null)
                return;
            // A peer that receives before it offers becomes the answering side and starts its
            // timer here.
            if (mState == PeerState.Created)
                BeginSignaling();
            RTCSessionDescription desc = RTCSessionDescription.FromJson(json);
            // An unparsable message moves a Created or Signaling peer to Failed, and no remote
            // description is set.
            if (desc == null)
            {
                OnSignalingFailed("Invalid description received: " + json);
                return;
            }
            // Only an offer is answered. A received answer just completes the exchange once it is
            // set.
            bool isOffer = desc.type() == "offer";
            mPeer.SetRemoteDescription(desc, () => Post(() =>
            {
                // mPeer is checked again because this runs later in Update, when the peer may have
                // been cleaned up.
                if (isOffer && mPeer != null)
                    mPeer.CreateAnswer((answer) => Post(() => OnDescriptionCreated(answer)), (error) => Post(() => OnSignalingFailed(error)), mOfferOptions);
            }), (error) => Post(() => OnSignalingFailed(error)));
        }

        public bool DequeueSignalingMessage(out string msg)
        {
            lock (mCallbacks)
            {
                // Returns false with msg set to null when nothing is queued.
                msg = mSignalingOut.Count > 0 ? mSignalingOut.Dequeue() : null;
                return msg != null;
            }
        }

        public void SendData(byte[] data, int offset, int length, bool reliable)
        {
            // The data is dropped when the chosen channel has not been registered yet. Offset and
            // length are cast to uint, so they must be non-negative.
            RTCDataChannel channel = reliable ? mReliable : mUnreliable;
            if (channel != null)
                channel.Send(data, (uint)offset, (uint)length);
        }

        public bool DequeueMessage(out NetworkEvent evt)
        {
            lock (mCallbacks)
            {
                if (mReceived.Count == 0)
                {
                    // On false, evt is a default NetworkEvent.
                    evt = new NetworkEvent();
                    return false;
                }
                evt = mReceived.Dequeue();
                return true;
            }
        }

        /// <summary>
        /// Handles the queued native callbacks and updates the state.
        /// </summary>
        public void Update()
        {
            while (true)
            {
                Action action;
                // Each action is dequeued under the lock but run outside it. This way native
                // threads are not blocked while it runs, and any action it posts is handled in
                // this same loop.
                lock (mCallbacks)
                {
                    if (mCallbacks.Count == 0)
                        break;
                    action = mCallbacks.Dequeue();
                }
                // Stops as soon as the peer is disposed, even partway through the queue, and
                // leaves the remaining actions unrun.
                if (mIsDisposed)
                    return;
                action();
            }
            // Connected is reached only from Signaling, by polling the channel states here after
            // each batch of callbacks.
            if (mState == PeerState.Signaling && IsRtcReady())
            {
                L("Connected");
                mState = PeerState.Connected;
                mSignalingTime.Stop();
            }
        }

        private void BeginSignaling()
        {
            mState = PeerState.Signaling;
            mSignalingTime.Start();
        }

        private void OnDescriptionCreated(RTCSessionDescription desc)
        {
            if (mPeer == null)
                return;
            mPeer.SetLocalDescription(desc, null, (error) => Post(() => OnSignalingFailed(error)));
        }

        /// <summary>
        /// The candidates are part of the local description once gathering is complete, so the
        /// description is sent then.
        /// </summary>
        private void OnIceGatheringChange(PeerConnectionInterface.IceGatheringState state)
        {
            // Only the kIceGatheringComplete state produces a message. Earlier gathering states
            // are ignored.
            if (state != PeerConnectionInterface.IceGatheringState.kIceGatheringComplete || mPeer == null)
                return;
            // The description is read back from the native connection because only now does it
            // include the gathered candidates. The managed wrapper is released right after
            // serializing.
            var local = new RTCSessionDescription(mPeer.GetInternal().local_description());
            string json = local.ToJson();
            local.Dispose();
            lock (mCallbacks)
            {
                mSignalingOut.Enqueue(json);
            }
        }

        private void OnIceConnectionChange(PeerConnectionInterface.IceConnectionState state)
        {
            L("Ice connection state " + state);
            // An ICE failure after Connected is only logged, because OnSignalingFailed changes the
            // state only from Created or Signaling.
            if (state == PeerConnectionInterface.IceConnectionState.kIceConnectionFailed)
                OnSignalingFailed("Ice connection failed");
        }

        private void OnSignalingFailed(string error)
        {
            LW("Signaling failed: " + error);
            if (mState == PeerState.Signaling || mState == PeerState.Created)
                mState = PeerState.Failed;
        }

        /// <summary>
        /// Registers the handlers of a channel this side created or that the other side opened.
        /// May run on a native thread.
        /// </summary>
        private void AddChannel(RTCDataChannel channel)
        {
            // A null channel, for example one the native side failed to create, is ignored.
            if (channel == null)
                return;
            // A second channel with the same label replaces the stored one.
            bool reliable = channel.label() == sReliableLabel;
            lock (mCallbacks)
            {
                if (reliable)
                    mReliable = channel;
                else
                    mUnreliable = channel;
            }
            NetEventType type = reliable ? NetEventType.ReliableMessageReceived : NetEventType.UnreliableMessageReceived;
            channel.OnMessage = (buffer) =>
            {
                // The array is sized from buffer.size(). A zero-length message still queues an
                // event, with an empty array.
                byte[] data = new byte[buffer.size()];
                buffer.GetData(data, (uint)data.Length);
                lock (mCallbacks)
                {
                    // Messages bypass mCallbacks, so DequeueMessage sees them without waiting for
                    // Update.
                    mReceived.Enqueue(new NetworkEvent(type, mConnectionId, new MessageDataBuffer(data)));
                }
            };
            channel.OnClose = () => Post(() => OnChannelClosed());
        }

        private void OnChannelClosed()
        {
            // Only a Connected peer becomes Closed. A channel closing during negotiation leaves
            // the state unchanged.
            if (mState == PeerState.Connected)
            {
                L("Channel closed");
                mState = PeerState.Closed;
            }
        }

        private void Post(Action action)
        {
            // Native threads and the owner's thread both enqueue here.
            lock (mCallbacks)
            {
                mCallbacks.Enqueue(action);
            }
        }

        protected void L(string msg)
        {
            SLog.L("Peer " + mConnectionId + ": " + msg);
        }

        protected void LW(string msg)
        {
            SLog.LW("Peer " + mConnectionId + ": " + msg);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Repeated calls do nothing.
            if (mIsDisposed)
                return;
            mIsDisposed = true;
            // OnCleanup runs only when disposing is true. The state becomes Closed either way.
            if (disposing)
            {
                OnCleanup();
            }
            mState = PeerState.Closed;
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }
}
