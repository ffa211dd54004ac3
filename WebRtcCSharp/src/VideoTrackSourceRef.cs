/*
 * Owns a native object that is built from nothing, from a VideoTrackSourceInterface, or from
 * another VideoTrackSourceRef, and deletes it on Dispose or finalization. Its other methods pass
 * this handle to matching WebRtcSwigPINVOKE calls for source, media source, observer and sink
 * operations, the same layout VideoTrackRef uses for tracks. get, __deref__ and release return
 * non-owning VideoTrackSourceInterface wrappers, while needs_denoising returns an owning
 * Optional_bool.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class VideoTrackSourceRef : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal VideoTrackSourceRef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VideoTrackSourceRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VideoTrackSourceRef() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_VideoTrackSourceRef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public VideoTrackSourceRef() : this(WebRtcSwigPINVOKE.new_VideoTrackSourceRef__SWIG_0(), true) {
  }

  /// <summary>
  /// A null p is passed across as a zero pointer.
  /// </summary>
  public VideoTrackSourceRef(VideoTrackSourceInterface p) : this(WebRtcSwigPINVOKE.new_VideoTrackSourceRef__SWIG_1(VideoTrackSourceInterface.getCPtr(p)), true) {
  }

  public VideoTrackSourceRef(VideoTrackSourceRef r) : this(WebRtcSwigPINVOKE.new_VideoTrackSourceRef__SWIG_2(VideoTrackSourceRef.getCPtr(r)), true) {
    // Only this copying constructor rethrows a failure recorded during the native call.
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public VideoTrackSourceInterface get() {
    IntPtr cPtr = WebRtcSwigPINVOKE.VideoTrackSourceRef_get(swigCPtr);
    // get and __deref__ both wrap the pointer without ownership, and a zero pointer gives null.
    return (cPtr == IntPtr.Zero) ? null : new VideoTrackSourceInterface(cPtr, false);
  }

  public VideoTrackSourceInterface __deref__() {
    IntPtr cPtr = WebRtcSwigPINVOKE.VideoTrackSourceRef___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new VideoTrackSourceInterface(cPtr, false);
  }

  public VideoTrackSourceInterface release() {
    IntPtr cPtr = WebRtcSwigPINVOKE.VideoTrackSourceRef_release(swigCPtr);
    // The released pointer is wrapped without ownership, so no managed object will delete it.
    return (cPtr == IntPtr.Zero) ? null : new VideoTrackSourceInterface(cPtr, false);
  }

  public void swap(SWIGTYPE_p_p_webrtc__VideoTrackSourceInterface pp) {
    WebRtcSwigPINVOKE.VideoTrackSourceRef_swap__SWIG_0(swigCPtr, SWIGTYPE_p_p_webrtc__VideoTrackSourceInterface.getCPtr(pp));
  }

  public void swap(VideoTrackSourceRef r) {
    WebRtcSwigPINVOKE.VideoTrackSourceRef_swap__SWIG_1(swigCPtr, VideoTrackSourceRef.getCPtr(r));
    // Unlike the pointer overload above, this swap rethrows a recorded native failure.
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool is_screencast() {
    return WebRtcSwigPINVOKE.VideoTrackSourceRef_is_screencast(swigCPtr);
  }

  public Optional_bool needs_denoising() {
    // The result is created with the owning flag set, unlike the wrappers returned by get and
    // release.
    Optional_bool ret = new Optional_bool(WebRtcSwigPINVOKE.VideoTrackSourceRef_needs_denoising(swigCPtr), true);
    return ret;
  }

  public bool GetStats(VideoTrackSourceInterface.Stats stats) {
    // A caller-created Stats is passed by handle and read afterwards through its properties; a
    // null stats is sent as a zero pointer.
    return WebRtcSwigPINVOKE.VideoTrackSourceRef_GetStats(swigCPtr, VideoTrackSourceInterface.Stats.getCPtr(stats));
  }

  public MediaSourceInterface.SourceState state() {
    // The value is cast straight to SourceState, so an unknown native value yields an unnamed enum
    // value.
    return (MediaSourceInterface.SourceState)WebRtcSwigPINVOKE.VideoTrackSourceRef_state(swigCPtr);
  }

  public bool remote() {
    return WebRtcSwigPINVOKE.VideoTrackSourceRef_remote(swigCPtr);
  }

  public int AddRef() {
    // The count comes straight from native code, and Dispose does not consult it.
    return WebRtcSwigPINVOKE.VideoTrackSourceRef_AddRef(swigCPtr);
  }

  public int Release() {
    return WebRtcSwigPINVOKE.VideoTrackSourceRef_Release(swigCPtr);
  }

  public void RegisterObserver(ObserverInterface observer) {
    WebRtcSwigPINVOKE.VideoTrackSourceRef_RegisterObserver(swigCPtr, ObserverInterface.getCPtr(observer));
  }

  public void UnregisterObserver(ObserverInterface observer) {
    WebRtcSwigPINVOKE.VideoTrackSourceRef_UnregisterObserver(swigCPtr, ObserverInterface.getCPtr(observer));
  }

  public void AddOrUpdateSink(VideoSinkInterface_VideoFrame_Base sink, VideoSinkWants wants) {
    WebRtcSwigPINVOKE.VideoTrackSourceRef_AddOrUpdateSink(swigCPtr, VideoSinkInterface_VideoFrame_Base.getCPtr(sink), VideoSinkWants.getCPtr(wants));
    // Adding a sink is followed by a pending-exception check; RemoveSink below has none.
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveSink(VideoSinkInterface_VideoFrame_Base sink) {
    WebRtcSwigPINVOKE.VideoTrackSourceRef_RemoveSink(swigCPtr, VideoSinkInterface_VideoFrame_Base.getCPtr(sink));
  }

}

}
