/*
 * Builds a media call on top of a NativeMediaNetwork. The constructor creates the network from the
 * call's NetworkConfig and the factory's shared network factory, HandleMediaEvents turns each
 * connection's queued raw audio into AudioFramesUpdate call events, and Dispose tears down the
 * network and unregisters the call from its factory.
 */
using System.Linq;
using Braterel.Common;
using Braterel.Net;
using Braterel.Net.Native;
using WebRtcCSharp;

namespace Braterel.Media.Native
{
    public class NativeWebRtcCall : AWebRtcCall
    {
        protected NativeWebRtcCallFactory mFactory;



        public NativeWebRtcCall(NativeWebRtcCallFactory factory, NetworkConfig config = null) : base(config)
        {
            // mFactory must be set before the next line because CreateNetwork reads its
            // NetworkFactory; since CreateNetwork is virtual, an override runs before any subclass
            // constructor body.
            this.mFactory = factory;
            // create and initialize a network after construction is complete
            Initialize(CreateNetwork());
        }        

        protected virtual IMediaNetwork CreateNetwork()
        {
            IceServer[] urls = new IceServer[0];
            if(mNetworkConfig.IceServers != null)
            {
                urls = mNetworkConfig.IceServers.ToArray();
            }

            IBasicNetwork basicNetwork;
            // A null or empty signaling URL selects a LocalNetwork instead of a websocket
            // connection.
            if (string.IsNullOrEmpty(mNetworkConfig.SignalingUrl))
            {
                basicNetwork = new LocalNetwork();
            }
            else
            {
                basicNetwork = new WebsocketNetwork(mNetworkConfig.SignalingUrl);
            }
            SignalingConfig signalingConfig = new Braterel.Net.Native.SignalingConfig(basicNetwork);
            // AllowRenegotiation can only turn KeepSignalingAlive on; otherwise the
            // SignalingConfig default is kept.
            if (mNetworkConfig.AllowRenegotiation)
                signalingConfig.KeepSignalingAlive = true;


            return new NativeMediaNetwork(signalingConfig, urls, mFactory.NetworkFactory);
        }

        protected override void HandleMediaEvents()
        {
            base.HandleMediaEvents();


            if(mNetwork != null)
            {
                foreach (var id in mConnectionIds)
                {                    
                    // handle media connections
                    if (mNetwork != null)
                    {
                        NativeMediaNetwork nnet = mNetwork as NativeMediaNetwork;

                        AudioFrames frame = null;
                        // Drains the whole queue for this connection on every call, raising one
                        // event per AudioFrames block; a handler may dispose the call, so the
                        // check below returns at once in that case.
                        while((frame = nnet.DequeueAudioFrames(id)) != null)
                        {
                            CallEventArgs args = new AudioFramesUpdateEventArgs(id, frame);
                            TriggerCallEvent(args);
                            if (IsDisposed)
                                return;
                        }
                    }
                    


                }
            }

        }

        public void SetVolume(double volume, ConnectionId remoteUserId)
        {
            NativeMediaNetwork network = mNetwork as NativeMediaNetwork;
            if (network != null)
                network.SetVolume(volume, remoteUserId);
            else
                SLog.LE("SetVolume not supported");
        }


        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                // destroy the network. This will close all connections.
                if (mNetwork != null)
                    mNetwork.Dispose();
                mNetwork = null;

                // Notifying the factory removes this call from its list, so a later factory
                // Dispose does not dispose it a second time.
                if (mFactory != null)
                {
                    mFactory.OnCallDisposed(this);                    
                }
                mFactory = null;
            }
        }
    }
}
