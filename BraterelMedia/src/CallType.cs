namespace Braterel.Media
{
    /// <summary>
    /// Sender is the call object that raised the event.
    /// </summary>
    public delegate void CallEventHandler(object sender, CallEventArgs args);

    public enum CallEventType
    {
        /// <summary>
        /// Default value of the enum. No event in the shown code uses it.
        /// </summary>
        Invalid,

        /// <summary>
        /// This call can now accept incoming calls.
        /// </summary>
        WaitForIncomingCall,

        /// <summary>
        /// A call has been established.
        /// The negotiation phase is complete and all chosen streams are ready.
        /// </summary>
        CallAccepted,

        /// <summary>
        /// A call has ended.
        /// Either no more audio/video is streamed or  a fatal error has occurred -> check for the event for more information
        /// </summary>
        CallEnded,

        /// <summary>
        /// A new (video)frame is available.        
        /// </summary>
        FrameUpdate,

        /// <summary>
        /// A message was received.
        /// </summary>
        Message,

        /// <summary>
        /// Connecting to the remote device failed.
        /// </summary>
        ConnectionFailed,

        /// <summary>
        /// Trying to listen to incoming calls failed. 
        /// This typically happens because of a wrong address or because the address is already in use.
        /// </summary>
        ListeningFailed,

        /// <summary>
        /// Configuration phase is complete.
        /// </summary>
        ConfigurationComplete,


        /// <summary>
        /// Configuration failed.
        /// This happens for example because permission for the microphone is lacking.
        /// </summary>
        ConfigurationFailed,

        /// <summary>
        /// New raw audio frames of a remote peer are available.
        /// </summary>
        AudioFramesUpdate
    }    

    /// <summary>
    /// A list for all errors that can be returned.
    /// This list might be extended at any moment!
    /// </summary>
    public enum CallErrorType
    {
        /// <summary>
        /// There is an unknown error.
        /// </summary>
        Unknown
    }

    /// <summary>
    /// Format in which the raw frame data is saved.
    /// </summary>
    public enum FramePixelFormat
    {
        /// <summary>
        /// Zero and default value. It never describes real frame data.
        /// </summary>
        Invalid,

        /// <summary>
        /// Integer type format with 4 channels ( R, G, B and Alpha) with 0-255 range.
        /// </summary>
        ABGR,

        /// <summary>
        /// Integer type format with 4 channels (Y, Cb, Y, Cr) with 0-255 range.
        /// See: https://en.wikipedia.org/wiki/YUV#Y.E2.80.B2UV422
        /// </summary>
        YUY2,
    }

}
