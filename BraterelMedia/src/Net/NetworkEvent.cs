using System;

namespace Braterel.Net
{
    public enum NetEventType : byte
    {
        Invalid = 0,
        UnreliableMessageReceived = 1,
        ReliableMessageReceived = 2,
        ServerInitialized = 3,
        ServerInitFailed = 4,
        ServerClosed = 5,
        NewConnection = 6,
        ConnectionFailed = 7,
        Disconnected = 8
    }

    /// <summary>
    /// The bytes of a received message.
    /// </summary>
    public class MessageDataBuffer : IDisposable
    {
        public byte[] Buffer { get { return mBuffer; } }
        public int ContentLength { get { return mBuffer.Length; } }

        private byte[] mBuffer;

        public MessageDataBuffer(byte[] buffer)
        {
            mBuffer = buffer;
        }

        /// <summary>
        /// Decodes the content as UTF-16 little-endian, the encoding AWebRtcCall.Send uses.
        /// </summary>
        public string AsStringUnicode()
        {
            return System.Text.Encoding.Unicode.GetString(mBuffer);
        }

        public void Dispose()
        {
            mBuffer = null;
        }
    }

    /// <summary>
    /// An event of a network, returned by IBasicNetwork.Dequeue.
    /// </summary>
    public struct NetworkEvent
    {
        public NetEventType Type { get { return mType; } }
        public ConnectionId ConnectionId { get { return mConnectionId; } }
        /// <summary>
        /// The address for ServerInitialized, ServerInitFailed and ServerClosed.
        /// </summary>
        public string Info { get { return mInfo; } }
        /// <summary>
        /// The received bytes for ReliableMessageReceived and UnreliableMessageReceived.
        /// </summary>
        public MessageDataBuffer MessageData { get { return mMessageData; } }

        private NetEventType mType;
        private ConnectionId mConnectionId;
        private string mInfo;
        private MessageDataBuffer mMessageData;

        public NetworkEvent(NetEventType type, ConnectionId id, string info = null)
        {
            mType = type;
            mConnectionId = id;
            mInfo = info;
            mMessageData = null;
        }

        public NetworkEvent(NetEventType type, ConnectionId id, MessageDataBuffer data)
        {
            mType = type;
            mConnectionId = id;
            mInfo = null;
            mMessageData = data;
        }

        public override string ToString()
        {
            return mType + " " + mConnectionId + " " + mInfo;
        }
    }
}
