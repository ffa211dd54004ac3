/*
 * Creates NativeWebRtcCall instances that share one NativeWebRtcNetworkFactory, initialized in the
 * constructor, and tracks each created call and added video capturer factory so Dispose can
 * release them. Calls remove themselves from the list through OnCallDisposed when they are
 * disposed. Dispose releases the calls first, then the capturer factories, and the network factory
 * last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Braterel.Net;
using Braterel.Net.Native;
using Braterel.Common;
using WebRtcCSharp;

namespace Braterel.Media.Native
{
    public class NativeWebRtcCallFactory : ICallFactory, IDisposable
    {


        /// <summary>
        /// Holds only calls created by Create that are not yet disposed; OnCallDisposed keeps it in
        /// sync.
        /// </summary>
        protected List<NativeWebRtcCall> mCall = new List<NativeWebRtcCall>();

        protected List<HLVideoCapturerFactory> mVideoFactories = new List<HLVideoCapturerFactory>();
        #region properties

        private NativeWebRtcNetworkFactory mNetworkFactory;
        /// <summary>
        /// Provides access to the internal network factory. Can be used to
        /// introduce a additional camera factory to the internal factory.
        /// </summary>
        public NativeWebRtcNetworkFactory NetworkFactory { get { return mNetworkFactory; } }        
        
        #endregion
        public NativeWebRtcCallFactory()
        {
            mNetworkFactory = new NativeWebRtcNetworkFactory();
            // start the internal factory.
            mNetworkFactory.Initialize();
            
        }

        public string[] GetVideoDevices()
        {
            return mNetworkFactory.NativeFactory.GetVideoDevices().ToArray();
        }
        public virtual ICall Create(NetworkConfig config = null)
        {
            var call = new NativeWebRtcCall(this, config);
            mCall.Add(call);
            return call;

        }

        public virtual void AddVideoCapturerFactory(HLVideoCapturerFactory factory)
        {
            // Kept in mVideoFactories, so Dispose here disposes it too.
            mVideoFactories.Add(factory);
            mNetworkFactory.NativeFactory.AddVideoCaptureFactory(factory);
        }

        protected internal virtual void OnCallDisposed(NativeWebRtcCall call)
        {
            mCall.Remove(call);
        }


        protected virtual void Dispose(bool disposing)
        {
            if(disposing)
            {
                // Iterating over a copy is required: each call's Dispose invokes OnCallDisposed,
                // which removes it from mCall, and changing a List during foreach would throw.
                foreach (var c in mCall.ToArray())
                {
                    c.Dispose();
                }
                mCall.Clear();

                foreach (var f in mVideoFactories.ToArray())
                {
                    f.Dispose();
                }
                mVideoFactories.Clear();

                // Disposed after the calls and capturer factories, all of which were set up
                // against this factory.
                if(mNetworkFactory != null)
                {
                    mNetworkFactory.Dispose();
                    mNetworkFactory = null;
                }
            }
        }
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Is camera selection supported on this platform.
        /// </summary>
        public bool CanSelectVideoDevice()
        {
            // Returns true unconditionally in this implementation.
            return true;
        }

        public void SetGlobalMute(bool mute)
        {
            // Acts on the audio device module of the shared native factory rather than on a single
            // call.
            NetworkFactory.NativeFactory.GetAudioDeviceModule().SetSpeakerMute(mute);
        }
    }
}
