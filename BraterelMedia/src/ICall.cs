using Braterel.Common;


namespace Braterel.Media
{
    /// <summary>
    /// ICall is the main interface for most of the functionality needed for video and audio transmission.
    /// </summary>
    public interface ICall : System.IDisposable
    {
        /// <summary>
        /// Return the event for state changes.
        /// </summary>
        event CallEventHandler CallEvent;

        /// <summary>
        /// Configure the media for the next call.
        /// </summary>
        /// <param name="config"></param>
        void Configure(MediaConfig config);

        /// <summary>
        /// Listen to a given address.
        /// </summary>
        /// <param name="address"></param>
        void Listen(string address);

        /// <summary>
        /// Call the given target address.
        /// </summary>
        /// <param name="address"></param>
        void Call(string address);

        /// <summary>
        /// Send a message to the remote device. Needs to be called after Call or WaitForIncomingCall
        /// </summary>
        /// <param name="message"></param>
        void Send(string message);

        /// <summary>
        /// Needs to be called every frame.
        /// </summary>
        void Update();
    }
}
