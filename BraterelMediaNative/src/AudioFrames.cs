using System;
using WebRtcCSharp;

namespace Braterel.Media.Native
{
    /// <summary>
    /// This is a collection of frames that contain raw PCM data.
    /// This is the format that is send when the sound card would produce sound.
    /// This for example can be used to calculate loudness.
    /// Warning: this class is work in progress.
    /// </summary>
    public class AudioFrames : IDisposable
    {


        /// <summary>
        /// Values are stored as received from the native callback and are not validated.
        /// </summary>
        public int BitsPerSample { get { return mBitsPerSample; } }
        public int SampleRate { get { return mSampleRate; } }
        public uint NumberOfChannels { get { return mNumberOfChannels; } }
        public uint NumberOfFrames { get { return mNumberOfFrames; } }
        /// <summary>
        /// The array passed to the constructor, not a copy. From AudioFramesBuffer its length is
        /// BitsPerSample / 8 * NumberOfChannels * NumberOfFrames, e.g. 16 bits, 2 channels, 480
        /// frames gives 1920 bytes.
        /// </summary>
        public byte[] Buffer { get { return mBuffer; } }

        private Int32 mBitsPerSample;
        private Int32 mSampleRate;
        private uint mNumberOfChannels;
        private byte[] mBuffer;
        #region IDisposable Support
        private bool disposedValue = false; // To detect redundant calls
        private uint mNumberOfFrames;

        /// <summary>
        /// Internal, so instances are only created inside this assembly.
        /// </summary>
        internal AudioFrames(byte[] data, Int32 bits_per_sample, Int32 sample_rate,
            uint number_of_channels, uint number_of_frames)
        {
            this.mBuffer = data;
            this.mBitsPerSample = bits_per_sample;
            this.mSampleRate = sample_rate;
            this.mNumberOfChannels = number_of_channels;
            this.mNumberOfFrames = number_of_frames;
        }

        protected virtual void Dispose(bool disposing)
        {
            // The flag makes every call after the first a no-op.
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }

}
