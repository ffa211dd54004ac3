namespace Braterel.Common
{
    public static class DefaultValues
    {
        /// <summary>
        /// Signaling server used by a NetworkConfig that is left unchanged. The stub signaling
        /// server in stubs/SignalingServer listens here by default.
        /// </summary>
        public static readonly string DefaultSignalingServer = "ws://localhost:8086";
    }
}
