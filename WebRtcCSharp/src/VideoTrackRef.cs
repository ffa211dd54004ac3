/*
 * Owns a native object that is built from nothing, from a VideoTrackInterface, or from another
 * VideoTrackRef, and deletes it on Dispose or finalization. Its other methods pass this handle to
 * matching WebRtcSwigPINVOKE calls that cover track, sink, source and observer operations. get,
 * __deref__ and release hand out non-owning VideoTrackInterface wrappers, and AddRef and Release
 * return the native counts.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class VideoTrackRef : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal VideoTrackRef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VideoTrackRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VideoTrackRef() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_VideoTrackRef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an owned native object with no track argument, so get may then return null.
  /// </summary>
  public VideoTrackRef() : this(WebRtcSwigPINVOKE.new_VideoTrackRef__SWIG_0(), true) {
  }

  /// <summary>
  /// A null track is passed as a zero pointer.
  /// </summary>
  public VideoTrackRef(VideoTrackInterface p) : this(WebRtcSwigPINVOKE.new_VideoTrackRef__SWIG_1(VideoTrackInterface.getCPtr(p)), true) {
  }

  public VideoTrackRef(VideoTrackRef r) : this(WebRtcSwigPINVOKE.new_VideoTrackRef__SWIG_2(VideoTrackRef.getCPtr(r)), true) {
    // Of the three constructors, only this copying one rethrows a failure recorded during the
    // native call.
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public VideoTrackInterface get() {
    IntPtr cPtr = WebRtcSwigPINVOKE.VideoTrackRef_get(swigCPtr);
    // The wrapper is non-owning, so disposing it does not delete the track.
    return (cPtr == IntPtr.Zero) ? null : new VideoTrackInterface(cPtr, false);
  }

  public VideoTrackInterface __deref__() {
    IntPtr cPtr = WebRtcSwigPINVOKE.VideoTrackRef___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new VideoTrackInterface(cPtr, false);
  }

  public VideoTrackInterface release() {
    // As with get, the result does not own the native pointer, so no managed object will delete
    // what release returns.
    IntPtr cPtr = WebRtcSwigPINVOKE.VideoTrackRef_release(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new VideoTrackInterface(cPtr, false);
  }

  /// <summary>
  /// This overload takes the handle of a raw pointer-slot wrapper; the overload below takes another
  /// VideoTrackRef and also rethrows a recorded native failure.
  /// </summary>
  public void swap(SWIGTYPE_p_p_webrtc__VideoTrackInterface pp) {
    WebRtcSwigPINVOKE.VideoTrackRef_swap__SWIG_0(swigCPtr, SWIGTYPE_p_p_webrtc__VideoTrackInterface.getCPtr(pp));
  }

  public void swap(VideoTrackRef r) {
    WebRtcSwigPINVOKE.VideoTrackRef_swap__SWIG_1(swigCPtr, VideoTrackRef.getCPtr(r));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddOrUpdateSink(VideoSinkInterface_VideoFrame_Base sink, VideoSinkWants wants) {
    WebRtcSwigPINVOKE.VideoTrackRef_AddOrUpdateSink(swigCPtr, VideoSinkInterface_VideoFrame_Base.getCPtr(sink), VideoSinkWants.getCPtr(wants));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveSink(VideoSinkInterface_VideoFrame_Base sink) {
    WebRtcSwigPINVOKE.VideoTrackRef_RemoveSink(swigCPtr, VideoSinkInterface_VideoFrame_Base.getCPtr(sink));
  }

  public VideoTrackSourceInterface GetSource() {
    IntPtr cPtr = WebRtcSwigPINVOKE.VideoTrackRef_GetSource(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new VideoTrackSourceInterface(cPtr, false);
  }

  /// <summary>
  /// Both kind strings are read from native code on every access and are not stored here.
  /// </summary>
  public string kAudioKind { get {  return WebRtcSwigPINVOKE.VideoTrackRef_kAudioKind_get(swigCPtr); } }

  public string kVideoKind { get {  return WebRtcSwigPINVOKE.VideoTrackRef_kVideoKind_get(swigCPtr); } }

  public string kind() {
    return WebRtcSwigPINVOKE.VideoTrackRef_kind(swigCPtr);
  }

  public string id() {
    return WebRtcSwigPINVOKE.VideoTrackRef_id(swigCPtr);
  }

  public bool enabled() {
    return WebRtcSwigPINVOKE.VideoTrackRef_enabled(swigCPtr);
  }

  public MediaStreamTrackInterface.TrackState state() {
    // The native int is cast straight to TrackState, so a value outside that enum gives an unnamed
    // enum value rather than an error.
    return (MediaStreamTrackInterface.TrackState)WebRtcSwigPINVOKE.VideoTrackRef_state(swigCPtr);
  }

  public bool set_enabled(bool enable) {
    return WebRtcSwigPINVOKE.VideoTrackRef_set_enabled(swigCPtr, enable);
  }

  public int AddRef() {
    // AddRef and Release return the native integer unchanged, and Dispose deletes this wrapper's
    // native object without consulting that count.
    return WebRtcSwigPINVOKE.VideoTrackRef_AddRef(swigCPtr);
  }

  public int Release() {
    return WebRtcSwigPINVOKE.VideoTrackRef_Release(swigCPtr);
  }

  public void RegisterObserver(ObserverInterface observer) {
    // A null observer is passed as a zero pointer.
    WebRtcSwigPINVOKE.VideoTrackRef_RegisterObserver(swigCPtr, ObserverInterface.getCPtr(observer));
  }

  public void UnregisterObserver(ObserverInterface observer) {
    WebRtcSwigPINVOKE.VideoTrackRef_UnregisterObserver(swigCPtr, ObserverInterface.getCPtr(observer));
  }

}

}
