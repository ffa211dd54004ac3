using System;
using Braterel.Common;
using WebRtcCSharp;

namespace Braterel.Net.Native
{
    /// <summary>
    /// Owns the native peer connection factory that every network, peer and media stream of a
    /// call factory uses.
    /// </summary>
    public class NativeWebRtcNetworkFactory : IDisposable
    {
        private RTCPeerConnectionFactory mNativeFactory;
        public RTCPeerConnectionFactory NativeFactory { get { return mNativeFactory; } }

        public void Initialize()
        {
            mNativeFactory = new RTCPeerConnectionFactory();
            if (mNativeFactory.Initialize() == false)
            {
                SLog.LE("Failed to initialize the native peer connection factory.");
            }
        }

        public void Dispose()
        {
            if (mNativeFactory != null)
            {
                mNativeFactory.Dispose();
                mNativeFactory = null;
            }
        }
    }
}
