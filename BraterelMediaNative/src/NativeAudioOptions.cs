using System.Linq;

namespace Braterel.Media.Native
{
    public class NativeAudioOptions
    {
        /// <summary>
        /// A null value leaves the native default in place. Only options that have a value are
        /// forwarded by CreateLocalStream.
        /// </summary>
        public bool? echo_cancellation { get; set; }
        public bool? extended_filter_aec { get; set; }
        public bool? delay_agnostic_aec { get; set; }

        /// <summary>
        /// The incoming samples from this peer will be available through 
        /// MediaPeer.DequeueRemoteAudioFrames.
        /// 
        /// This is an experimental feature, use it only if you know what you are doing
        /// and accept that it may change in the future.
        /// 
        /// Default is off.
        /// </summary>
        public bool rawAudioAccess = false;
        public NativeAudioOptions()
        {

        }
        /// <summary>
        /// All fields are value types, so copying each field yields an independent copy.
        /// </summary>
        protected NativeAudioOptions(NativeAudioOptions other)
        {
            echo_cancellation = other.echo_cancellation;
            extended_filter_aec = other.extended_filter_aec;
            delay_agnostic_aec = other.delay_agnostic_aec;
            rawAudioAccess = other.rawAudioAccess;

        }
        public NativeAudioOptions DeepClone()
        {
            return new NativeAudioOptions(this);
        }
    }
}
