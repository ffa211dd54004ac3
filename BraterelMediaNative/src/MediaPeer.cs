using Braterel.Net;
using Braterel.Net.Native;
using System;
using System.Linq;
using WebRtcCSharp;
using Braterel.Common;

namespace Braterel.Media.Native
{
    /// <summary>
    /// This class implements a data peer that can do media streaming.
    /// This means it provides a gateway from the C++ objects to the
    /// native C# interface.
    /// </summary>
    public class MediaPeer : WebRtcDataPeer
    {

        /// <summary>
        /// Null until the remote side adds a stream, and null again after OnCleanup.
        /// </summary>
        protected RTCMediaStream mRemoteStream;
        /// <summary>
        /// Buffer for received video frames.
        /// 
        /// </summary>
        protected FrameBuffer mBuffer;

        protected AudioFramesBuffer mAudioBuffer;
        

        public MediaPeer(ConnectionId ownConnectionId, IceServer [] urls, 
            NativeWebRtcNetworkFactory factory, 
            FramePixelFormat format, bool rawAudioAccess = false) 
            : base(ownConnectionId, urls, factory)
        {
            this.mOfferOptions = new PeerConnectionInterface.RTCOfferAnswerOptions();
            // The offer asks to receive audio and video even when no local stream has been added.
            mOfferOptions.offer_to_receive_audio = 1;
            mOfferOptions.offer_to_receive_video = 1;


            mBuffer = new FrameBuffer(format);

            // Without this buffer, DequeueRemoteAudioFrames always returns null.
            if(rawAudioAccess)
            {
                mAudioBuffer = new AudioFramesBuffer();
            }
        }

        protected override void OnSetup()
        {
            base.OnSetup();

            // Remote streams reach OnAddStream only once this handler is assigned.
            mPeer.OnAddStream = OnAddStream;
        }

        public void AddLocalStream(RTCMediaStream stream)
        {
            mPeer.AddStream(stream);
        }



        public void RemoveLocalStream(RTCMediaStream stream)
        {
            mPeer.RemoveStream(stream);
        }



        /// <summary>
        /// Only works on the remote stream, since local is modified directly.
        /// </summary>
        public void SetVolume(double volume)
        {
            // No-op before a remote stream exists. The volume is not remembered for a stream that
            // arrives later.
            if(mRemoteStream != null)
              mRemoteStream.SetVolume(volume);        
        }

        



        protected virtual void OnAddStream(RTCMediaStream stream)
        {
            mRemoteStream = stream;
            mRemoteStream.OnFrame = RemoteStream_OnFrame;

            // Raw audio is registered only when it was requested when the peer was constructed.
            if (mAudioBuffer != null)
            {
                LW("Using custom Audio Callback. This functionality is experimental.");
                mRemoteStream.RegisterAudioCallback(mAudioBuffer);
            }
        }



        protected override bool IsRtcReady()
        {
            return base.IsRtcReady();
        }



        /// <summary>
        /// Callback from the library.
        /// Run in a different thread. Called for every received frame.
        /// 
        /// The argument is only valid inside the callback! Make sure you make a copy if you need it later.
        /// </summary>
        protected virtual void RemoteStream_OnFrame(RTCVideoFrame frame)
        {
            // Called on a library thread for every received frame. The frame is copied into
            // mBuffer because it is only valid during the call.
            if(mBuffer != null)
                mBuffer.OnFrame(frame);
        }

        public RawFrame TryGetRemoteFrame()
        {
            return mBuffer.TryGetFrame();
        }


        public AudioFrames DequeueRemoteAudioFrames()
        {
            if (mAudioBuffer == null)
                return null;
            // Null when the queue is empty.
            return mAudioBuffer.Dequeue();
        }

        protected override void OnCleanup()
        {
            base.OnCleanup();

            if (mRemoteStream != null)
            {
                // Both callbacks are detached before Dispose so that no frames or audio reach this
                // peer through a disposed stream.
                mRemoteStream.OnFrame = null;

                if (mAudioBuffer != null)
                {
                    mRemoteStream.UnregisterAudioCallback(mAudioBuffer);
                }

                L("Dispose remote stream.");


                mRemoteStream.Dispose();
                mRemoteStream = null;
            }

        }
    }
}
