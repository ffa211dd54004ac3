namespace Braterel.Net.Native
{
    /// <summary>
    /// The network used to negotiate peer connections.
    /// </summary>
    public class SignalingConfig
    {
        public IBasicNetwork Network { get { return mNetwork; } }
        private IBasicNetwork mNetwork;

        /// <summary>
        /// Keeps the signaling connection of a peer open after its peer connection is
        /// established, so that it can negotiate again. Off by default.
        /// </summary>
        public bool KeepSignalingAlive { get { return mKeepSignalingAlive; } set { mKeepSignalingAlive = value; } }
        private bool mKeepSignalingAlive = false;

        public SignalingConfig(IBasicNetwork network)
        {
            mNetwork = network;
        }
    }
}
