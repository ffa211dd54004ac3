using Braterel.Common;
using Braterel.Net;
using System;

namespace Braterel.Media
{
    /// <summary>
    /// Raw image representation always using RGBA colors and 32 bits per pixel.
    /// </summary>
    public class RawFrame
    {
        public byte[] Buffer { get { return mBuffer; } }
        public int Width { get { return mWidth; } }
        public int Height { get { return mHeight; } }

        private byte[] mBuffer;
        private int mWidth;
        private int mHeight;

        /// <summary>
        /// At 32 bits per pixel a 320x240 frame needs 320*240*4 = 307,200 bytes. The constructor
        /// does not check buffer length against Width and Height.
        /// </summary>
        public RawFrame(byte[] buffer, int width, int height)
        {
            this.mBuffer = buffer;
            this.mWidth = width;
            this.mHeight = height;
        }
    }    
}
