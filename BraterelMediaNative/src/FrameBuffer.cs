/*
 * Double-buffers decoded video frames between a producer calling OnFrame and a consumer calling
 * TryGetFrame, using two reusable RawFrame slots. OnFrame writes into the slot the consumer is not
 * holding and raises a flag, and TryGetFrame switches the in-use index to that slot and clears the
 * flag. Slot byte arrays are reused and only reallocated when the frame's width, height or byte
 * length changes.
 */
using Braterel.Common;
using System;
using WebRtcCSharp;

namespace Braterel.Media.Native
{
    /// <summary>
    /// A small buffer that requires no GC heap allocations at runtime
    /// </summary>
    public class FrameBuffer
    {
        private RawFrame[] mSlot = new RawFrame[2];
        private int mSlotInUse = 0;
        private bool mHasNew = false;
        private FramePixelFormat format;

        public FrameBuffer(FramePixelFormat format)
        {
            this.format = format;
        }

        public void OnFrame(RTCVideoFrame frame)
        {
            // While an unread frame is waiting, later frames are dropped, so the consumer receives
            // the oldest unread frame rather than the newest one.
            if(mHasNew == false)
            {
                // check if the current slot is in use
                int slotToUse = 0;
                // Example: with mSlotInUse at 0 the frame goes into slot 1, the next TryGetFrame
                // hands out slot 1, and the following frame then goes into slot 0.
                if (mSlotInUse == 0)
                    slotToUse = 1;
                else
                    slotToUse = 0;

                FrameToBuffer(frame, slotToUse);
                mHasNew = true;
            }
        }

        /// <summary>
        /// Copies the frame into the slot using the ABGR format.
        /// </summary>
        private void FrameToBuffer_ABGR(RTCVideoFrame frame, int slot)
        {
            int frameWidth = frame.GetWidth();
            int frameHeight = frame.GetHeight();
            int frameSize = frame.GetByteSize32Bit();
            if (mSlot[slot] == null || mSlot[slot].Width != frameWidth
                || mSlot[slot].Height != frameHeight || mSlot[slot].Buffer == null
                || mSlot[slot].Buffer.Length != frameSize)
            {
                byte[] buffer = new byte[frameSize];
                mSlot[slot] = new RawFrame(buffer, frame.GetWidth(), frame.GetHeight());
            }
            frame.GetImageDataABGR(mSlot[slot].Buffer, (uint)mSlot[slot].Buffer.Length);
        }

        /// <summary>
        /// Copies the frame into the slot using the RGBA format.
        /// </summary>
        private void FrameToBuffer_New(RTCVideoFrame frame, int slot)
        {
            VideoType newFormat = VideoType.kRGBA;
            int frameWidth = frame.GetWidth();
            int frameHeight = frame.GetHeight();
            uint frameSize = frame.CalculateByteSize(newFormat);
            if (mSlot[slot] == null || mSlot[slot].Width != frameWidth
                || mSlot[slot].Height != frameHeight || mSlot[slot].Buffer == null
                || mSlot[slot].Buffer.Length != frameSize)
            {
                byte[] buffer = new byte[frameSize];
                mSlot[slot] = new RawFrame(buffer, frame.GetWidth(), frame.GetHeight());
            }
            frame.GetImageData(newFormat, mSlot[slot].Buffer, (uint)mSlot[slot].Buffer.Length);
        }

        private void FrameToBuffer(RTCVideoFrame frame, int slot)
        {
            if(format == FramePixelFormat.ABGR)
            {
                FrameToBuffer_ABGR(frame, slot);
            }else
            {
                FrameToBuffer_New(frame, slot);
            }
        }

        public RawFrame TryGetFrame()
        {
            if (mHasNew)
            {
                // use the new buffer
                if (mSlotInUse == 0)
                    mSlotInUse = 1;
                else
                    mSlotInUse = 0;
                mHasNew = false;

                // The returned RawFrame stays owned by this buffer: once the consumer calls
                // TryGetFrame again and a further frame arrives, its bytes are overwritten in
                // place, so copy it if it must outlive that.
                return mSlot[mSlotInUse];
            }
            return null;
        }

    }
}
