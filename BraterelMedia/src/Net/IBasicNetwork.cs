using System;

namespace Braterel.Net
{
    /// <summary>
    /// A network that can listen on an address, connect to addresses and send data. Results
    /// arrive as events: call Update, then Dequeue until it returns false, then Flush.
    /// </summary>
    public interface IBasicNetwork : IDisposable
    {
        /// <summary>
        /// Listens on the address, or on a generated one if it is null or empty.
        /// Result: ServerInitialized with the address in Info, or ServerInitFailed.
        /// </summary>
        void StartServer(string address = null);

        /// <summary>
        /// Stops listening. Result: ServerClosed. Existing connections stay open.
        /// </summary>
        void StopServer();

        /// <summary>
        /// Connects to the address. Result: NewConnection or ConnectionFailed with the returned id.
        /// </summary>
        ConnectionId Connect(string address);

        void Disconnect(ConnectionId id);

        void SendData(ConnectionId id, byte[] data, int offset, int length, bool reliable);

        void Update();

        void Flush();

        bool Dequeue(out NetworkEvent evt);
    }

    /// <summary>
    /// A network whose connections are WebRTC peer connections.
    /// </summary>
    public interface IWebRtcNetwork : IBasicNetwork
    {
    }
}
