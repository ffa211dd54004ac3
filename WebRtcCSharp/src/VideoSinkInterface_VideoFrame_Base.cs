/*
 * Holds a native sink pointer, deletes it on Dispose or finalization only when it is owned, and
 * forwards OnFrame to the native sink. Subclasses override the virtual OnFrame to receive frames
 * themselves.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class VideoSinkInterface_VideoFrame_Base : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal VideoSinkInterface_VideoFrame_Base(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VideoSinkInterface_VideoFrame_Base obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VideoSinkInterface_VideoFrame_Base() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_VideoSinkInterface_VideoFrame_Base(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void OnFrame(SWIGTYPE_p_webrtc__VideoFrame frame) {
    WebRtcSwigPINVOKE.VideoSinkInterface_VideoFrame_Base_OnFrame(swigCPtr, SWIGTYPE_p_webrtc__VideoFrame.getCPtr(frame));
    // A failure recorded during the native call is rethrown here as a managed exception as soon as
    // the call returns.
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
