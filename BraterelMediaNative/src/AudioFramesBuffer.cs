using Braterel.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using WebRtcCSharp;

namespace Braterel.Media.Native
{
    /// <summary>
    /// This is a callback handler for incomming audio data from the native callback handler.
    /// </summary>
    public class AudioFramesBuffer : RTCAudioCallback
    {
        // Warning: the queue can grow a lot when not used. That was the case during a quick test
        // where frames where stored in an object in PeerConnection-> CreateOffer callback which was never called.
        private Queue<AudioFrames> mBufferedFrames = new Queue<AudioFrames>();

        public AudioFramesBuffer():base()
        {
        }

        /// <summary>
        /// This callback is called from the native audio interface
        /// when new audio data arrives
        /// </summary>
        public override void OnData(SWIGTYPE_p_void audio_data, int bits_per_sample, 
            int sample_rate, 
            uint number_of_channels, uint number_of_frames)
        {
            try
            {
                byte[] buffer = null;

                // Bits are divided by 8 first with integer division, so 16-bit stereo with 480
                // frames gives 2 * 2 * 480 = 1920 bytes, and 12 bits would count as 1 byte per
                // sample.
                uint byteSize = (uint)bits_per_sample / 8 * number_of_channels * number_of_frames;
                if(buffer == null || buffer.Length < byteSize)
                {
                    // Each call gets its own array because the queued AudioFrames keeps a
                    // reference to it. A shared array would let later frames overwrite queued
                    // ones.
                    buffer = new byte[byteSize];
                }

                uint actual = CopyBuffer(audio_data, bits_per_sample, sample_rate, number_of_channels, number_of_frames, buffer, (uint)buffer.Length);
                // Only fully copied frames are queued. A short copy drops the whole frame.
                if (actual != byteSize)
                {
                    SLog.LE("Failed to copy all bytes from the audio buffer. Skipping audio frame. Bytes written: " + actual);
                }
                else
                {
                    // Note: this is actually the audio callback thread!
                    lock (mBufferedFrames)
                    {
                        mBufferedFrames.Enqueue(new AudioFrames(buffer, bits_per_sample, sample_rate, number_of_channels, number_of_frames));
                    }
                }

            }catch(Exception ex)
            {
                // Catching everything keeps exceptions from escaping into the native audio thread
                // that invokes this callback.
                SLog.LE("CRITICAL ERROR: Exception during native callback! This can stall the program. Exception" + ex);
            }
        }

        /// <summary>
        /// Returns the oldest queued frame first, or null right away when the queue is empty. It
        /// never waits for data.
        /// </summary>
        public AudioFrames Dequeue()
        {
            // Same lock as OnData, because the two run on different threads.
            lock(mBufferedFrames)
            {
                if (mBufferedFrames.Count == 0)
                {
                    // empty queue.
                    return null;
                }
                return mBufferedFrames.Dequeue();
            }
        }
    }
}
