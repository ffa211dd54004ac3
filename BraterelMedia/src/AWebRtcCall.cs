/*
 * Runs one call as a state machine over an IMediaNetwork that a subclass hands in through
 * Initialize. Configure, Call and Listen check mState before acting. Call and Listen start a
 * default configuration when none was given, then either act at once in Configured or store one
 * pending request that OnConfigurationComplete replays. Update, run each frame, pumps the network,
 * polls configuration progress while Configuring, dispatches every queued network event, raises
 * frame events and flushes. Handlers run synchronously inside these calls and may dispose the
 * call, so the code rechecks mIsDisposed after each event and stops.
 */
using Braterel.Common;
using Braterel.Net;
using System;
using System.Collections.Generic;

namespace Braterel.Media
{   
    public abstract class AWebRtcCall : ICall
    {
        /// <summary>
        /// Raised synchronously by TriggerCallEvent from inside Update or the public methods, so a
        /// handler runs before the calling method continues.
        /// </summary>
        public event CallEventHandler CallEvent;
        
        public bool IsDisposed { get { return mIsDisposed; } }

        public CallState State { get { return mState; }  }

        /// <summary>
        /// Last configuration accepted by Configure; it is replaced each time Configure is
        /// accepted.
        /// </summary>
        protected MediaConfig mMediaConfig;
        /// <summary>
        /// Set only by Initialize; while it is null, Update returns without doing anything.
        /// </summary>
        protected IMediaNetwork mNetwork;

        /// <summary>
        /// Replaced by the constructor argument when that is non-null; its AllowRenegotiation flag
        /// decides whether Configure is accepted after the Initialized state.
        /// </summary>
        protected NetworkConfig mNetworkConfig = new NetworkConfig();

        /// <summary>
        /// Peers are added on NewConnection and removed on Disconnected; Send and the remote-frame
        /// polling iterate this list.
        /// </summary>
        protected List<Braterel.Net.ConnectionId> mConnectionIds = new List<Braterel.Net.ConnectionId>();

        /// <summary>
        /// In conference mode, Call throws, new connections are still accepted while InCall, the
        /// server is not stopped, and the state stays InCall after the last peer leaves.
        /// </summary>
        private bool mConferenceMode = false;

        /// <summary>
        /// False from ProcessListen or ServerInitialized until ServerInitFailed or ServerClosed;
        /// Listen throws while it is false.
        /// </summary>
        private bool mServerInactive = true;

        /// <summary>
        /// Starts Invalid, and only Initialize moves it to Initialized, so Configure, Call and
        /// Listen throw until the subclass has called Initialize.
        /// </summary>
        private CallState mState = CallState.Invalid;

        /// <summary>
        /// Incoming path: Initialized, Configuring, Configured, RequestingAddress,
        /// WaitingForIncomingCall, InCall. Outgoing path: Configured, WaitingForOutgoingCall,
        /// InCall. Closed is set when the last peer of a non-conference call disconnects.
        /// </summary>
        public enum CallState
        {
            Invalid,
            Initialized,
            Configuring,
            Configured,
            /// <summary>
            /// Set by ProcessListen and held until the network reports ServerInitialized,
            /// ServerInitFailed or ServerClosed.
            /// </summary>
            RequestingAddress,
            WaitingForIncomingCall,
            WaitingForOutgoingCall,
            InCall,
            Closed
        }

        /// <summary>
        /// A null config keeps the default NetworkConfig, with conference mode and renegotiation
        /// both off.
        /// </summary>
        public AWebRtcCall(NetworkConfig config = null)
        {
            if (config != null)
            {
                mNetworkConfig = config;

                mConferenceMode = config.IsConference;

                if (mNetworkConfig.AllowRenegotiation)
                {
                    SLog.LW("AllowRenegotiation is not yet fully supported (e.g. no Browser support). Use at own risk! ");
                }
            }
            
        }

        /// <summary>
        /// Must run before Configure, Call or Listen, because those reject the Invalid state the
        /// object starts in.
        /// </summary>
        protected void Initialize(IMediaNetwork network)
        {
            mNetwork = network;
            mState = CallState.Initialized;
        }

        /// <summary>
        /// Without AllowRenegotiation, only Initialized is accepted; it moves the state to
        /// Configuring, and Update later detects the result. With AllowRenegotiation, Configured
        /// and InCall also pass the config to the network and leave the state unchanged. Every
        /// other state throws, Configuring included.
        /// </summary>
        public virtual void Configure(MediaConfig config)
        {
            CheckDisposed();

            if (mState != CallState.Initialized && !mNetworkConfig.AllowRenegotiation)
            {
                throw new System.InvalidOperationException("Method can't be used in state " + mState);
            }

            if(mState == CallState.Initialized)
            {
                mState = CallState.Configuring;
                SLog.L("Enter state CallState.Configuring");

                mMediaConfig = config;

                //config media
                mNetwork.Configure(mMediaConfig);
            }
            else if (mState == CallState.InCall && mNetworkConfig.AllowRenegotiation)
            {
                //config media
                mMediaConfig = config;
                mNetwork.Configure(mMediaConfig);
            }
            else if (mState == CallState.Configured)
            {
                mMediaConfig = config;
                mNetwork.Configure(mMediaConfig);
            }
            else
            {
                throw new System.InvalidOperationException("Method can't be used in state " + mState);
            }
        }

        /// <summary>
        /// Throws in conference mode and outside Initialized, Configuring or Configured. Example:
        /// Call("x") while Initialized starts a default configuration (state Configuring) and
        /// stores "x" as pending. A later Update sees Successful, and OnConfigurationComplete then
        /// dials "x", moving the state to WaitingForOutgoingCall.
        /// </summary>
        public virtual void Call(string address)
        {
            CheckDisposed();

            if (mState != CallState.Initialized
            && mState != CallState.Configuring
            && mState != CallState.Configured)
            {
                throw new System.InvalidOperationException("Method can't be used in state " + mState);
            }

            if (mConferenceMode)
            {
                throw new System.InvalidOperationException("Method can't be used in conference calls.");
            }

            SLog.L("Call to " + address);

            // Only has an effect in Initialized; it moves the state to Configuring, so the check
            // below then chooses the pending path.
            EnsureConfiguration();

            if (mState == CallState.Configured)
            {
                ProcessCall(address);
            }
            else
            {
                PendingCall(address);
            }
        }

        /// <summary>
        /// Will listen to the given address. Either a port number is given separated by a ":" that will be allocated for listening on all local addresses.
        /// Example ":1444" will listen on port all local addresses with port 1444. In this case the local address will also contain the port.
        /// An address on which the connection is accepted can be given. Example "192.168.1.5:1444"
        /// </summary>
        /// <param name="address"></param>
        public virtual void Listen(string address = null)
        {
            CheckDisposed();

            if(mState != CallState.Initialized
            && mState != CallState.Configuring
            && mState != CallState.Configured)
            {
                throw new System.InvalidOperationException("Method can't be used in state " + mState);
            }

            if(mServerInactive == false)
            {
                throw new System.InvalidOperationException("Method can't be used in state " + mState + "while trying to accept incoming connections");
            }

            EnsureConfiguration();

            if(mState == CallState.Configured)
            {
                ProcessListen(address);
            }
            else
            {
                PendingListen(address);
            }
        }

       

        /// <summary>
        /// Send a message to the remote device. Needs to be called after Call or WaitForIncomingCall
        /// </summary>
        /// <param name="message"></param>
        public void Send(string message)
        {
            CheckDisposed();
           
            //convert to byte[] array
            byte[] data = System.Text.UTF8Encoding.Unicode.GetBytes(message);

            foreach (var conId in mConnectionIds)
            {
                SLog.L("Send message to " + conId + "! " + message);
                mNetwork.SendData(conId, data, 0, data.Length, true);
            }
        }

        /// <summary>
        /// Needs to be called every frame.
        /// </summary>
        public virtual void Update()
        {
            NetworkEvent evt;
            if (mIsDisposed)
                return;
            if (mNetwork == null)
            {
                return;
            }

            mNetwork.Update();

            if(mState == CallState.Configuring)
            {
                var configState = mNetwork.GetConfigurationState();

                if (configState == MediaConfigurationState.Failed)
                {
                    // This resets the state to Initialized and drops any pending Call or Listen.
                    // ResetConfiguration then lets a later Configure start again.
                    OnConfigurationFailed(mNetwork.GetConfigurationError());
                    if (mIsDisposed)
                        return;

                    if (mNetwork != null)
                    {
                        mNetwork.ResetConfiguration();
                    }
                }
                else if (configState == MediaConfigurationState.Successful)
                {
                    OnConfigurationComplete();
                    if (mIsDisposed)
                        return;
                }
            }

            //all net events
            while (mNetwork != null && mNetwork.Dequeue(out evt))
            {
                HandleNetworkEvent(evt);
            }

            HandleMediaEvents();

            if(mNetwork != null)
                mNetwork.Flush();
        }

        /// <summary>
        /// ConnectionId.INVALID requests the local frame, which produces an event with IsRemote
        /// false. Each peer in mConnectionIds is then polled for at most one frame per Update.
        /// </summary>
        protected virtual void HandleMediaEvents()
        {
            //audio/video
            bool tryingToGetLocalFrames = true;
            bool tryingToGetRemoteFrames = true;

            //local frame
            if (mNetwork != null && tryingToGetLocalFrames)
            {
                var frame = mNetwork.TryGetFrame(ConnectionId.INVALID);                
                if (frame != null)
                {
                    CallEventArgs arg = new FrameUpdateEventArgs(ConnectionId.INVALID, frame);
                    TriggerCallEvent(arg);
                    if (mIsDisposed)
                        return;
                }
            }
            
            //remote frames
            if (mNetwork != null && tryingToGetRemoteFrames)
            {                
                foreach (var id in mConnectionIds)
                {
                    if (mNetwork != null)
                    {
                        var frame = mNetwork.TryGetFrame(id);
                        if (frame != null)
                        {
                            CallEventArgs arg = new FrameUpdateEventArgs(id, frame);
                            TriggerCallEvent(arg);
                            if (mIsDisposed)
                                return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each branch changes mState or the list before or after triggering its event, and returns
        /// if a handler disposed the call.
        /// </summary>
        protected virtual void HandleNetworkEvent(NetworkEvent evt)
        {
            switch (evt.Type)
            {
                case NetEventType.NewConnection:
                    {
                        // Accepts a peer while waiting for an incoming call or, in conference
                        // mode, while already InCall. A one-to-one call stops the server so no
                        // second peer can join.
                        if(mState == CallState.WaitingForIncomingCall || (mConferenceMode && mState == CallState.InCall))
                        {
                            if (!mConferenceMode)
                            {
                                //disallow new clients
                                mNetwork.StopServer();
                            }

                            mState = CallState.InCall;
                            mConnectionIds.Add(evt.ConnectionId);

                            CallEventArgs arg = new CallAcceptedEventArgs(evt.ConnectionId);
                            TriggerCallEvent(arg);
                            if (mIsDisposed)
                                return;
                        }
                        else if(mState == CallState.WaitingForOutgoingCall)
                        {
                            mConnectionIds.Add(evt.ConnectionId);

                            mState = CallState.InCall;
                            CallEventArgs arg = new CallAcceptedEventArgs(evt.ConnectionId);
                            TriggerCallEvent(arg);
                            if (mIsDisposed)
                                return;
                        }
                        else
                        {
                            // In any other state, the connection is only logged and is not added
                            // to mConnectionIds.
                            SLog.LW("Received incoming connection during invalid state " + mState);
                        }
                    }
                    break;
                case NetEventType.ConnectionFailed:
                    {
                        // The state is set back to Configured only after the error event, so
                        // handlers still see WaitingForOutgoingCall.
                        if(mState == CallState.WaitingForOutgoingCall)
                        {
                            CallEventArgs arg = new ErrorEventArgs(CallEventType.ConnectionFailed);
                            TriggerCallEvent(arg);
                            if (mIsDisposed)
                                return;

                            mState = CallState.Configured;
                        }
                        else
                        {
                            SLog.LE("Received ConnectionFailed during " + mState);
                        }
                    }
                    break;
                case NetEventType.Disconnected:
                    {
                        // Disconnects for unknown ids are ignored. Example: in a one-to-one call,
                        // removing the only id leaves a count of 0, so the state becomes Closed
                        // before CallEnded fires.
                        if(mConnectionIds.Contains(evt.ConnectionId))
                        {
                            mConnectionIds.Remove(evt.ConnectionId);
                            if(!mConferenceMode && mConnectionIds.Count == 0)
                            {
                                mState = CallState.Closed;
                            }
                            CallEventArgs arg = new CallEndedEventArgs(evt.ConnectionId);
                            TriggerCallEvent(arg);
                            if (mIsDisposed)
                                return;
                        }
                    }
                    break;
                case NetEventType.ServerInitialized:
                    {
                        // evt.Info is passed on as the address that remote callers can use.
                        mServerInactive = false;

                        mState = CallState.WaitingForIncomingCall;
                        CallEventArgs arg = new WaitForIncomingCallEventArgs(evt.Info);
                        TriggerCallEvent(arg);
                        if (mIsDisposed)
                            return;
                    }
                    break;
                case NetEventType.ServerInitFailed:
                    {
                        //failed to init.. server does not work.
                        mServerInactive = true;
                        // Returning to Configured with the server flag set back to true allows
                        // Listen to be tried again.
                        mState = CallState.Configured;
                        CallEventArgs arg = new ErrorEventArgs(CallEventType.ListeningFailed);
                        TriggerCallEvent(arg);
                        if (mIsDisposed)
                            return;
                    }
                    break;
                case NetEventType.ServerClosed:
                    {
                        mServerInactive = true;

                        // The server flag is cleared in every state, but an error is raised only
                        // while still waiting. After a one-to-one accept, the closing of the
                        // stopped server is silent.
                        if(mState == CallState.WaitingForIncomingCall
                            ||mState == CallState.RequestingAddress)
                        {                            
                            mState = CallState.Configured;
                            CallEventArgs arg = new ErrorEventArgs(CallEventType.ListeningFailed, CallErrorType.Unknown, "Server closed the connection while waiting for incoming calls.");
                            TriggerCallEvent(arg);
                            if (mIsDisposed)
                                return;
                        }
                    }
                    break;
                case NetEventType.ReliableMessageReceived:
                    {
                        //we got a message.
                        string str = evt.MessageData.AsStringUnicode();

                        CallEventArgs arg = new MessageEventArgs(evt.ConnectionId, str);
                        TriggerCallEvent(arg);
                        // The message buffer is disposed after the handlers run but before the
                        // disposal check, so it is released even when a handler disposes the call.
                        evt.MessageData.Dispose();
                        if (mIsDisposed)
                            return;
                    }
                    break;
            }
        }

        /// <summary>
        /// There is a single pending slot; setting the call flag clears the listen flag so that
        /// only one request is replayed.
        /// </summary>
        private void PendingCall(string address)
        {
            mPendingAddress = address;
            mPendingCallCall = true;
            mPendingListenCall = false;
        }

        /// <summary>
        /// The state changes before Connect, so the NewConnection or ConnectionFailed event that
        /// arrives later through Update matches the WaitingForOutgoingCall branch.
        /// </summary>
        private void ProcessCall(string address)
        {
            mState = CallState.WaitingForOutgoingCall;
            mNetwork.Connect(address);

            ClearPending();
        }

        private void PendingListen(string address)
        {
            mPendingAddress = address;
            mPendingCallCall = false;
            mPendingListenCall = true;
        }

        /// <summary>
        /// The server flag is cleared immediately, before the network confirms, so a repeated
        /// Listen throws at once.
        /// </summary>
        private void ProcessListen(string address)
        {
            SLog.L("Listen at " + address);
            mServerInactive = false;
            mState = CallState.RequestingAddress;
            mNetwork.StartServer(address);

            ClearPending();
        }

        /// <summary>
        /// Does nothing when no request is pending. ProcessCall and ProcessListen already clear the
        /// slot themselves.
        /// </summary>
        private void DoPending()
        {
            if (mPendingCallCall)
            {
                ProcessCall(mPendingAddress);
            }
            else if (mPendingListenCall)
            {
                ProcessListen(mPendingAddress);
            }

            ClearPending();
        }

        private void ClearPending()
        {
            mPendingAddress = null;
            mPendingCallCall = false;
            mPendingListenCall = false;
        }

        private void CheckDisposed()
        {
            if(mIsDisposed)
            {
                throw new System.InvalidOperationException("Object is disposed. No method calls possible.");
            }
        }

        private void EnsureConfiguration()
        {
            if(mState == CallState.Initialized)
            {
                //default configuration
                SLog.L("Use default configuration");
                this.Configure(new MediaConfig());
            }
        }

        private bool mPendingListenCall = false;
        private bool mPendingCallCall = false;

        /// <summary>
        /// Can be null when Listen was called without an address.
        /// </summary>
        private string mPendingAddress;

        protected void TriggerCallEvent(CallEventArgs args)
        {
            if (CallEvent != null)
                CallEvent(this, args);
        }

        /// <summary>
        /// The state becomes Configured before the event, so a handler may call Call or Listen
        /// directly. That direct call runs ProcessCall or ProcessListen, which clears the pending
        /// slot, so DoPending then does nothing.
        /// </summary>
        private void OnConfigurationComplete()
        {
            if (mIsDisposed)
            {
                return;
            }

            mState = CallState.Configured;
            SLog.L("Enter state CallState.Configured");
            //trigger config complete event            
            TriggerCallEvent(new CallEventArgs(CallEventType.ConfigurationComplete)); 
            if (mIsDisposed)
            {
                return;
            }

            //handle pending commands
            DoPending();
        }

        /// <summary>
        /// Returns the state to Initialized and discards the pending request, so a failed default
        /// configuration also cancels the queued Call or Listen.
        /// </summary>
        private void OnConfigurationFailed(string error)
        {
            SLog.LW("Configuration failed: " + error);

            if (mIsDisposed)
                return;

            mState = CallState.Initialized;
            TriggerCallEvent(new ErrorEventArgs(CallEventType.ConfigurationFailed, CallErrorType.Unknown, error));

            if (mIsDisposed)
                return;

            ClearPending();            
        }
         
        private bool mIsDisposed = false;

        /// <summary>
        /// Here it only sets the flag. After that, the public methods throw through CheckDisposed,
        /// Update returns immediately, and the rechecks after each event stop further processing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!mIsDisposed)
            {
                mIsDisposed = true;
            }
        }

        /// <summary>
        /// Calling it more than once has no further effect, because of the flag check in
        /// Dispose(bool).
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

    }
}
