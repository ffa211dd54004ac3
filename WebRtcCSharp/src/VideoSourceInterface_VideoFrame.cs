/*
 * Wraps a native video source that sinks can be attached to or detached from. The only constructor
 * is internal and there is no finalizer, so instances come only from wrapping existing pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class VideoSourceInterface_VideoFrame : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal VideoSourceInterface_VideoFrame(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VideoSourceInterface_VideoFrame obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }


  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // An owned wrapper cannot delete its native object, so Dispose throws
          // MethodAccessException. The flag is cleared first, so a later Dispose clears the handle
          // without throwing.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void AddOrUpdateSink(VideoSinkInterface_VideoFrame_Base sink, VideoSinkWants wants) {
    WebRtcSwigPINVOKE.VideoSourceInterface_VideoFrame_AddOrUpdateSink(swigCPtr, VideoSinkInterface_VideoFrame_Base.getCPtr(sink), VideoSinkWants.getCPtr(wants));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RemoveSink(VideoSinkInterface_VideoFrame_Base sink) {
    // Unlike AddOrUpdateSink, this call is not followed by a pending-exception check.
    WebRtcSwigPINVOKE.VideoSourceInterface_VideoFrame_RemoveSink(swigCPtr, VideoSinkInterface_VideoFrame_Base.getCPtr(sink));
  }

}

}
