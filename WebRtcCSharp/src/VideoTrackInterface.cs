/*
 * Wraps a native video track and adds sink management and source lookup to
 * MediaStreamTrackInterface. The base class receives an upcast pointer while this class keeps the
 * original one, and the ownership flag checked in Dispose is inherited from the base.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class VideoTrackInterface : MediaStreamTrackInterface {
  private HandleRef swigCPtr;

  internal VideoTrackInterface(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.VideoTrackInterface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VideoTrackInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // An owned instance throws here instead of deleting, and base.Dispose is then never
          // reached.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void AddOrUpdateSink(VideoSinkInterface_VideoFrame_Base sink, VideoSinkWants wants) {
    WebRtcSwigPINVOKE.VideoTrackInterface_AddOrUpdateSink(swigCPtr, VideoSinkInterface_VideoFrame_Base.getCPtr(sink), VideoSinkWants.getCPtr(wants));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveSink(VideoSinkInterface_VideoFrame_Base sink) {
    WebRtcSwigPINVOKE.VideoTrackInterface_RemoveSink(swigCPtr, VideoSinkInterface_VideoFrame_Base.getCPtr(sink));
  }

  public virtual VideoTrackSourceInterface GetSource() {
    IntPtr cPtr = WebRtcSwigPINVOKE.VideoTrackInterface_GetSource(swigCPtr);
    // The source is wrapped without ownership; a zero pointer from native code yields null.
    return (cPtr == IntPtr.Zero) ? null : new VideoTrackSourceInterface(cPtr, false);
  }

}

}
