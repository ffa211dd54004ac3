using Braterel.Common;
using Braterel.Net;

namespace Braterel.Media
{
    /// <summary>
    /// AWebRtcCall treats a null NetworkConfig as a default one.
    /// </summary>
    public interface ICallFactory : System.IDisposable
    {

        /// <summary>
        /// Create a new call object.
        /// </summary>
        /// <returns></returns>
        ICall Create(NetworkConfig config = null);

        /// <summary>
        /// Get a list with all video devices.
        /// </summary>
        /// <returns></returns>
        string[] GetVideoDevices();

        /// <summary>
        /// Is it possible to select the video device manually.
        /// </summary>
        /// <returns></returns>
        bool CanSelectVideoDevice();
     }
}
