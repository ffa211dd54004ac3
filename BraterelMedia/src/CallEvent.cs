using System;
using Braterel.Common;

namespace Braterel.Media
{
    /// <summary>
    /// A event triggered by a MediaCall object
    /// </summary>
    public class CallEventArgs
    {
        /// <summary>
        /// Every event carries its type, so a handler can switch on Type before casting to the
        /// matching subclass.
        /// </summary>
        public CallEventType Type { get { return mType; } }
        private CallEventType mType;

        public CallEventArgs(CallEventType type)
        {
            mType = type;
        }
    }

    /// <summary>
    /// A call has been established.
    /// The negotiation phase is complete and all chosen streams are ready.
    /// </summary>
    public class CallAcceptedEventArgs : CallEventArgs
    {
        /// <summary>
        /// Identifies the peer that was accepted. In conference mode several of these arrive, one
        /// per peer.
        /// </summary>
        public Braterel.Net.ConnectionId ConnectionId { get { return mConnectionId; } }
        private Braterel.Net.ConnectionId mConnectionId;

        public CallAcceptedEventArgs(Braterel.Net.ConnectionId connectionId)
            :base(CallEventType.CallAccepted)
        {
            this.mConnectionId = connectionId;
        }
    }

    /// <summary>
    /// A call has ended.
    /// Either no more audio/video is streamed or  a fatal error has occurred -> check for the event for more information
    /// </summary>
    public class CallEndedEventArgs : CallEventArgs
    {
        /// <summary>
        /// Identifies the peer that left. The call only moves to Closed when this was the last peer
        /// of a non-conference call.
        /// </summary>
        public Braterel.Net.ConnectionId ConnectionId { get { return mConnectionId; } }
        private Braterel.Net.ConnectionId mConnectionId;

        public CallEndedEventArgs(Braterel.Net.ConnectionId connectionId)
            :base(CallEventType.CallEnded)
        {
            this.mConnectionId = connectionId;
        }
    }

    /// <summary>
    /// Used for ConnectionFailed, ListeningFailed and ConfigurationFailed events. ErrorType is
    /// currently always Unknown.
    /// </summary>
    public class ErrorEventArgs : CallEventArgs
    {
        public string ErrorMessage { get { return mErrorMessage; } }
        private string mErrorMessage;

        public CallErrorType ErrorType { get { return mErrorType; } }
        private CallErrorType mErrorType;    

        public ErrorEventArgs(CallEventType eventType, CallErrorType errorType = CallErrorType.Unknown, string errorMessage = null)
            :base(eventType)
        {
            this.mErrorMessage = errorMessage;
            this.mErrorType = errorType;

            // A null message is replaced by a fixed text, so ErrorMessage is never null. A
            // ConfigurationFailed event whose error text is null gets "Unknown error.".
            if(this.mErrorMessage == null)
            {
            
                switch (eventType)
                {
                    case CallEventType.ConnectionFailed:
                        this.mErrorMessage = "Connection failed.";
                        break;
                    case CallEventType.ListeningFailed:
                        this.mErrorMessage = "Failed to allow incoming connections. Address already in use or server connection failed.";
                        break;
                    default:
                        this.mErrorMessage = "Unknown error.";
                        break;
                }
            }
           
        }
    }

    /// <summary>
    /// This call can now accept incoming calls.
    /// </summary>
    public class WaitForIncomingCallEventArgs : CallEventArgs
    {
        /// <summary>
        /// Address on which can be listened to
        /// </summary>
        public string Address { get { return mAddress; } }

        /// <summary>
        /// Filled from the Info of the ServerInitialized network event.
        /// </summary>
        private string mAddress;

        public WaitForIncomingCallEventArgs(string address)
            : base(CallEventType.WaitForIncomingCall)
        {
            this.mAddress = address;
        }
    }

    /// <summary>
    /// The call received a message
    /// </summary>
    public class MessageEventArgs : CallEventArgs
    {
        public Braterel.Net.ConnectionId ConnectionId { get { return mConnectionId; } }
        public string Content { get { return mContent;} }

        private Braterel.Net.ConnectionId mConnectionId = Braterel.Net.ConnectionId.INVALID;
        private string mContent;

        /// <summary>
        /// The content has already been decoded from the received bytes. The underlying message
        /// buffer is disposed once the handlers return.
        /// </summary>
        public MessageEventArgs(Braterel.Net.ConnectionId id, string message)
            : base(CallEventType.Message)
        {
            mConnectionId = id;
            this.mContent = message;
        }
    }

    /// <summary>
    /// A received frame from a local or remote device.
    /// </summary>
    public class FrameUpdateEventArgs : CallEventArgs
    {
        public FramePixelFormat Format { get { return mFormat; } }
        public Braterel.Net.ConnectionId ConnectionId { get { return mConnectionId; } }
        public int TrackId { get { return mTrackId; } }
        /// <summary>
        /// Local frames are reported with ConnectionId.INVALID. Any other id marks a frame from
        /// that remote peer.
        /// </summary>
        public bool IsRemote { get { return mConnectionId != Braterel.Net.ConnectionId.INVALID; } }
        public RawFrame Frame { get { return mFrame; } }

        private FramePixelFormat mFormat;
        private Braterel.Net.ConnectionId mConnectionId = Braterel.Net.ConnectionId.INVALID;
        private int mTrackId;
        private RawFrame mFrame;
      
        public FrameUpdateEventArgs(Braterel.Net.ConnectionId conId, RawFrame frame)
            : base(CallEventType.FrameUpdate)
        {
            // Format is always reported as ABGR here, whatever MediaConfig.Format requested.
            mFormat = FramePixelFormat.ABGR;
            mConnectionId = conId;
            this.mFrame = frame;
        }

    }
}
