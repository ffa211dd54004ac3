/*
 * Wraps a native video frame sink that receives frames through OnFrame. It lets managed code read
 * the frame size and copy pixel data into a caller-supplied byte array. The wrapper keeps its own
 * pointer, and hands an upcast pointer to the base class. Dispose clears this layer first and then
 * calls base.Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {
  public class RTCVideoFrame : VideoSinkInterface_VideoFrame_Base {
    private HandleRef swigCPtr;
    /// <summary>
    /// The base stores the pointer converted to the base type, while swigCPtr keeps the derived
    /// pointer for the calls made in this class.
    /// </summary>
    internal RTCVideoFrame(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.RTCVideoFrame_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(RTCVideoFrame obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    ~RTCVideoFrame() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            // The ownership flag is inherited, and it is cleared here before base.Dispose runs.
            swigCMemOwn = false;
            WebRtcSwigPINVOKE.delete_RTCVideoFrame(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public virtual void OnFrame(SWIGTYPE_p_cricket__VideoFrame video_frame) {
      WebRtcSwigPINVOKE.RTCVideoFrame_OnFrame(swigCPtr, SWIGTYPE_p_cricket__VideoFrame.getCPtr(video_frame));
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Lock() {
      WebRtcSwigPINVOKE.RTCVideoFrame_Lock(swigCPtr);
    }

    public void Unlock() {
      WebRtcSwigPINVOKE.RTCVideoFrame_Unlock(swigCPtr);
    }

    public int GetByteSize32Bit() {
      int ret = WebRtcSwigPINVOKE.RTCVideoFrame_GetByteSize32Bit(swigCPtr);
      return ret;
    }

    public uint CalculateByteSize(VideoType type) {
      uint ret = WebRtcSwigPINVOKE.RTCVideoFrame_CalculateByteSize(swigCPtr, (int)type);
      return ret;
    }

    /// <summary>
    /// fixed pins the array for the duration of the native call so the GC cannot move it. A null or
    /// empty array gives a null pointer. bufferByteLength is passed as given rather than taken from
    /// the array's length, and the returned count comes from native code.
    /// </summary>
    public uint GetImageData(VideoType type, byte[] ptrToBuffer, uint bufferByteLength) {
      unsafe{
        fixed(byte* ptrToBuffer_ = ptrToBuffer) {
          uint ret = WebRtcSwigPINVOKE.RTCVideoFrame_GetImageData(swigCPtr, (int)type, (IntPtr)ptrToBuffer_, bufferByteLength);
          return ret;
        }
      }
    }

    public int GetWidth() {
      int ret = WebRtcSwigPINVOKE.RTCVideoFrame_GetWidth(swigCPtr);
      return ret;
    }

    public int GetHeight() {
      int ret = WebRtcSwigPINVOKE.RTCVideoFrame_GetHeight(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Same pinning and length rules as GetImageData, without a VideoType argument.
    /// </summary>
    public uint GetImageDataABGR(byte[] ptrToBuffer, uint bufferByteLength) {
      unsafe{
        fixed(byte* ptrToBuffer_ = ptrToBuffer) {
          uint ret = WebRtcSwigPINVOKE.RTCVideoFrame_GetImageDataABGR(swigCPtr, (IntPtr)ptrToBuffer_, bufferByteLength);
          return ret;
        }
      }
    }

  }
}
