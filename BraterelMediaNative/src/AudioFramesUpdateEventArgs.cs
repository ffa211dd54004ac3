/*
 * Event arguments carrying one block of raw audio frames together with the connection it came
 * from, raised as an AudioFramesUpdate call event.
 */
using Braterel.Net;
using System;
using WebRtcCSharp;

namespace Braterel.Media.Native
{
    /// <summary>
    /// This class contains new RAW audio data.
    /// </summary>
    public class AudioFramesUpdateEventArgs : CallEventArgs
    {
        public AudioFrames Frame { get { return mFrame; } }
        public ConnectionId ConnectionId { get { return mConnectionId; } }
        public Int32 TrackId { get { return mTrackId; } }

        /// <summary>
        /// Any valid connection id counts as remote; only ConnectionId.INVALID, which is also the
        /// field's default, makes this false.
        /// </summary>
        public bool IsRemote { get { return mConnectionId != ConnectionId.INVALID; } }


        private ConnectionId mConnectionId = ConnectionId.INVALID;
        private AudioFrames mFrame;
        private Int32 mTrackId;
        public AudioFramesUpdateEventArgs( ConnectionId conId, AudioFrames frames)
             : base( CallEventType.AudioFramesUpdate)
        {
            mConnectionId = conId;
            mFrame = frames;
        }
    }
}
