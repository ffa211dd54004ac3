using Braterel.Common;
using Braterel.Net;

namespace Braterel.Media
{
    /// <summary>
    /// A network implementation that allows video streaming
    /// </summary>
    public interface IMediaNetwork : IWebRtcNetwork
    {
        /// <summary>
        /// Configuration finishes asynchronously. The caller polls GetConfigurationState to learn
        /// the result.
        /// </summary>
        void Configure(MediaConfig config);
        MediaConfigurationState GetConfigurationState();
        string GetConfigurationError();

        void ResetConfiguration();

        //audio/video
        RawFrame TryGetFrame(Braterel.Net.ConnectionId id);        
    }
}
