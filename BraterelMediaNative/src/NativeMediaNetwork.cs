using Braterel.Net;
using Braterel.Net.Native;
using System;
using System.Collections.Generic;
using System.Linq;
using WebRtcCSharp;

using Braterel.Common;

namespace Braterel.Media.Native
{
    /// <summary>
    /// Local user mediapeer.
    /// Acts as a normal peer connection but additionally handles media.
    /// </summary>
    public class NativeMediaNetwork : NativeWebRtcNetwork, IMediaNetwork, IDisposable
    {
        /// <summary>
        /// Local stream that is send to all peers.
        /// </summary>
        protected RTCMediaStream mLocalStream;

        /// <summary>
        /// A small buffer that holds the last received local frame.
        /// </summary>
        protected FrameBuffer mLocalFrameBuffer;

        /// <summary>
        /// The internal configuration based on the given config.
        /// </summary>
        protected MediaConfig mConfig;

        /// <summary>
        /// Moves NoConfiguration -&gt; InProgress -&gt; Successful or Failed within Configure.
        /// ResetConfiguration sets it back to NoConfiguration.
        /// </summary>
        protected MediaConfigurationState mConfigurationState;

        protected string mConfigurationError;

        public NativeMediaNetwork(SignalingConfig signalingConfig,
            IceServer[] urls, NativeWebRtcNetworkFactory factory) : base(signalingConfig, urls, factory)
        {
            this.mConfigurationState = MediaConfigurationState.NoConfiguration;
        }

        /// <summary>
        /// Creates a local media stream with the given configuration.
        /// </summary>
        public virtual void Configure(MediaConfig config)
        {
            SLog.L("NativeMediaCall.Configure");
            // The config is stored before any checks, and CreatePeer reads it even when
            // configuration fails.
            this.mConfig = config;
            this.mConfigurationState = MediaConfigurationState.InProgress;

            // remove old configuration if there is any
            if (mLocalStream != null)
            {
                // The stream is removed from every peer before it is disposed, so no connection
                // keeps a disposed stream.
                OnLocalStreamRemoval();
                mLocalStream.Dispose();
                mLocalStream = null;
            }

            // With neither audio nor video requested, no stream is created and the state still
            // ends Successful.
            bool failed = false;
            // create a local stream if audio or video are on
            if (config.Audio || config.Video)
            {
                // A new buffer on every configuration, so an unread local frame from before is
                // lost.
                mLocalFrameBuffer = new FrameBuffer(mConfig.Format);
                mLocalStream = CreateLocalStream(mConfig);
                if (mLocalStream != null)
                {
                    SLog.L("CreateLocalStream");

                    // register frame callback for processing
                    mLocalStream.OnFrame = new Action<RTCVideoFrame>(LocalStream_OnFrame);
                    // Attaches the stream to peers that already exist. Peers created later receive
                    // it in CreatePeer.
                    OnLocalStreamAdded();
                }
                else
                {
                    failed = true;
                }
            }

            if (failed)
            {
                SLog.L("MediaConfigurationState.Failed");
                mConfigurationState = MediaConfigurationState.Failed;
                mConfigurationError = "Failed to create a local media stream. No audio or video device found that satisfies the given configuration.";
            }
            else
            {
                SLog.L("MediaConfigurationState.Successful");
                mConfigurationState = MediaConfigurationState.Successful;
            }
        }

        /// <summary>
        /// Creates the local media stream.
        /// </summary>
        protected virtual RTCMediaStream CreateLocalStream(MediaConfig config)
        {
            // set the native audio options
            var audioOptions = new WebRtcCSharp.AudioOptions();
            // Only a NativeMediaConfig carries audio options. Any other config uses the native
            // defaults.
            if(config is NativeMediaConfig)
            {
                var nativeOptions = config as NativeMediaConfig;
                if(nativeOptions.AudioOptions != null)
                {
                    SLog.LW("Using custom audio options echo_cancellation:" + nativeOptions.AudioOptions.echo_cancellation
                        + " extended_filter_aec" + nativeOptions.AudioOptions.extended_filter_aec
                        + " delay_agnostic_aec:" + nativeOptions.AudioOptions.delay_agnostic_aec);  

                    if(nativeOptions.AudioOptions.echo_cancellation.HasValue)
                    {
                        audioOptions.echo_cancellation = new Optional_bool(nativeOptions.AudioOptions.echo_cancellation.Value);
                    }
                    if (nativeOptions.AudioOptions.extended_filter_aec.HasValue)
                    {
                        audioOptions.extended_filter_aec = new Optional_bool(nativeOptions.AudioOptions.extended_filter_aec.Value);
                    }
                    if (nativeOptions.AudioOptions.delay_agnostic_aec.HasValue)
                    {
                        audioOptions.delay_agnostic_aec = new Optional_bool(nativeOptions.AudioOptions.delay_agnostic_aec.Value);
                    }



                }
            }

            
            SLog.L("Calling CreateMediaStream");
            // Can return null, which Configure treats as a failure.
            RTCMediaStream stream = Factory.NativeFactory.CreateMediaStream(ConfigToConstraints(config), audioOptions);

            if (stream == null)
            {
                SLog.LW("CreateMediaStream failed with the given options");
            }

            return stream;
        }

        protected virtual void LocalStream_OnFrame(RTCVideoFrame frame)
        {
            if (mLocalFrameBuffer != null)
                mLocalFrameBuffer.OnFrame(frame);
        }

        public MediaPeer GetConnectedPeer(ConnectionId id)
        {
            WebRtcDataPeer peer = null;
            // Null for an unknown id or for a peer that is not a MediaPeer.
            if (IdToConnection.TryGetValue(id, out peer))
            {
                var media = peer as MediaPeer;
                return media;
            }
            return null;
        }

        /// <summary>
        /// Adds the local stream to all active connections
        /// </summary>
        protected virtual void OnLocalStreamAdded()
        {
            foreach (KeyValuePair<ConnectionId, WebRtcDataPeer> p in IdToConnection)
            {
                MediaPeer peer = p.Value as MediaPeer;
                peer.AddLocalStream(mLocalStream);
            }
        }

        /// <summary>
        /// Remove the local stream from all active connections.
        /// </summary>
        protected virtual void OnLocalStreamRemoval()
        {
            foreach (KeyValuePair<ConnectionId, WebRtcDataPeer> p in IdToConnection)
            {
                MediaPeer peer = p.Value as MediaPeer;
                peer.RemoveLocalStream(mLocalStream);
            }
        }

        public MediaConfigurationState GetConfigurationState()
        {
            return mConfigurationState;
        }

        public string GetConfigurationError()
        {
            return mConfigurationError;
        }
        /// <summary>
        /// Clears only the state and error. The local stream and config stay as they are.
        /// </summary>
        public void ResetConfiguration()
        {
            mConfigurationError = null;
            mConfigurationState = MediaConfigurationState.NoConfiguration;
        }

        /// <summary>
        /// Helper function to convert a media config to media constraints
        /// </summary>
        /// <param name="config">the config</param>
        /// <returns>Media constraints usable for the native stream creating</returns>
        protected MediaConstraints ConfigToConstraints(MediaConfig config)
        {
            MediaConstraints constraints = new MediaConstraints();
            constraints.audio = config.Audio;
            constraints.video = config.Video;

            // -1 means unset, and unset fields keep the native defaults. For example, IdealWidth
            // 1280 with everything else -1 sets only idealWidth.
            if (config.IdealWidth != -1)
              constraints.idealWidth = config.IdealWidth;
            if (config.IdealHeight != -1)
                constraints.idealHeight = config.IdealHeight;
            if (config.MinWidth != -1)
              constraints.minWidth = config.MinWidth;
            if (config.MinHeight != -1)
                constraints.minHeight = config.MinHeight;
            if (config.MaxWidth != -1)
              constraints.maxWidth = config.MaxWidth;
            if (config.MaxHeight != -1)
                constraints.maxHeight = config.MaxHeight;
            // A null device name leaves videoDeviceName unset.
            if (config.VideoDeviceName != null)
                constraints.videoDeviceName = config.VideoDeviceName;
  
            return constraints;
        }


        protected override WebRtcDataPeer CreatePeer(ConnectionId peerId, IceServer[] urls,
            NativeWebRtcNetworkFactory factory)
        {
            if (urls == null)
                throw new ArgumentNullException("urls must not be null");

            // The raw audio setting is read when the peer is created. Changing the config later
            // does not affect existing peers.
            bool rawAudioAccess = false;
            NativeMediaConfig nativeConfig = mConfig as NativeMediaConfig;
            if (nativeConfig != null && nativeConfig.AudioOptions != null)
            {
                rawAudioAccess = nativeConfig.AudioOptions.rawAudioAccess;
            }

            // Before Configure there is no config yet, and the peer uses the default format.
            var val = new MediaPeer(peerId, urls, factory, (mConfig ?? new MediaConfig()).Format, rawAudioAccess);
            
            // A peer created after Configure starts with the current local stream.
            if(mLocalStream != null)
            {
                val.AddLocalStream(mLocalStream);
            }
            return val;
        }
        #region frame retrieval

        /// <summary>
        /// Returns the next frame if there is an unread one available.
        /// The id specifies whether it will be the local or a remote frame.
        /// </summary>
        public virtual RawFrame TryGetFrame(ConnectionId id)
        {
            // INVALID selects the local camera buffer. Any other id selects that peer's remote
            // buffer.
            if(id == ConnectionId.INVALID)
            { 
                if (mLocalFrameBuffer != null)
                    return mLocalFrameBuffer.TryGetFrame();
            }else
            {
                WebRtcDataPeer peer = null;
                if (IdToConnection.TryGetValue(id, out peer))
                {
                    MediaPeer media = peer as MediaPeer;
                    if (media != null)                        
                        return media.TryGetRemoteFrame();
                }
            }
            return null;
        }

        /// <summary>
        /// Null when the id is unknown, the peer is not a MediaPeer, raw audio is off or the queue
        /// is empty.
        /// </summary>
        public virtual AudioFrames DequeueAudioFrames(ConnectionId id)
        {
            
            WebRtcDataPeer peer = null;
            if (IdToConnection.TryGetValue(id, out peer))
            {
                MediaPeer media = peer as MediaPeer;
                if (media != null)
                    return media.DequeueRemoteAudioFrames();
            }
            return null;
        }

        /// <summary>
        /// Sets the volume of a peer.
        /// </summary>
        /// <param name="volume">0 = no audio. 1 = max</param>
        /// <param name="id">connection of the remote peer or INVALID for the local stream</param>
        public virtual void SetVolume(double volume, ConnectionId id)
        {
            WebRtcDataPeer peer = null;
            if (IdToConnection.TryGetValue(id, out peer))
            {
                MediaPeer media = peer as MediaPeer;
                if (media != null)
                    media.SetVolume(volume);
            }

            // INVALID adjusts the local stream. Any other id affects only the matching remote
            // peer.
            if(id == ConnectionId.INVALID && mLocalStream != null)
            {
                mLocalStream.SetVolume(volume);
            }

        }
        #endregion


        #region disposable interface
        protected override void Dispose(bool disposing)
        {
            // The base is disposed first, then the local stream.
            base.Dispose(disposing);
            if (disposing)
            {
                DisposeLocalStream();
            }
        }

        private void DisposeLocalStream()
        {
            if (mLocalStream != null)
            {
                // The frame callback is detached before Dispose so that no further frames reach
                // LocalStream_OnFrame.
                mLocalStream.OnFrame = null;
                mLocalStream.Dispose();
                mLocalStream = null;
            }
        }
        #endregion

    }
}
