using Braterel.Common;
using Braterel.Net;
using System.Collections.Generic;
namespace Braterel.Media
{
    public class NetworkConfig
    {
        /// <summary>
        /// List with TURN and STUN servers to use. If no server is given the default will be used.
        /// </summary>
        [System.Obsolete]
        public List<string> IceUrls { get { return mIceUrls; } set {
                if(value == null)
                {
                    throw new System.NullReferenceException("IceUrls is not allowed to be null.");
                }
                mIceUrls = value;
            } }
        private List<string> mIceUrls = new List<string>();

        /// <summary>
        /// List with TURN and STUN servers to use. If no server is given the default will be used.
        /// </summary>
        public List<IceServer> IceServers { get { return mIceServers; } set {
                // The list may be empty, but never null.
                if (value == null)
                {
                    throw new System.NullReferenceException("IceServers is not allowed to be null.");
                }
                mIceServers = value;
            } }
        private List<IceServer> mIceServers = new List<IceServer>();

        /// <summary>
        /// The websocket signaling server used for establishing a connect.
        /// Example: "ws://localhost:8086" or "wss://localhost:8086".
        /// If set to null or not set at all the default server will be used.
        /// </summary>
        public string SignalingUrl { get { return mSignalingUrl; } set { mSignalingUrl = value;  } }
        /// <summary>
        /// Null may be assigned. The default server is used in that case.
        /// </summary>
        private string mSignalingUrl = DefaultValues.DefaultSignalingServer;

        /// <summary>
        /// Should renegotiation be allowed? If this is set to true the configuration  (media) can be changed after the call has started.
        /// This is currently not working with Mozilla browsers! But it should work with Chrome.
        /// </summary>
        public bool AllowRenegotiation { get { return mAllowRenegotiation; } set { mAllowRenegotiation = value; } }
        /// <summary>
        /// AWebRtcCall reads this on every Configure, so it also affects calls already created with
        /// this config object.
        /// </summary>
        private bool mAllowRenegotiation = false;

        /// <summary>
        /// Make this a conference call. Conference calls require alot of bandwidth and will not work when used in a normal call with 2 participants only!
        /// </summary>
        public bool IsConference { get { return mIsConference; } set {
                mIsConference = value;
            } }
        /// <summary>
        /// AWebRtcCall copies this only at construction, and in conference mode Call throws, so
        /// peers join only through Listen.
        /// </summary>
        private bool mIsConference = false;
    }
}
