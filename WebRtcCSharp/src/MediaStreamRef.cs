/*
 * Wraps a native reference to a media stream so managed code can read its label, list and look up
 * its audio and video tracks, add or remove tracks, adjust the native reference count and attach
 * observers. Every method passes swigCPtr to a matching WebRtcSwigPINVOKE entry point, and only
 * Dispose zeroes that handle. The public constructors create native objects that this wrapper owns
 * and frees in Dispose or the finalizer. get, __deref__ and release instead return
 * MediaStreamInterface wrappers built with ownership false.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class MediaStreamRef : IDisposable {
  /// <summary>
  /// HandleRef keeps this managed object reachable for the length of each P/Invoke call, so the
  /// finalizer cannot free the native object while a call is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while Dispose must delete the native object. It is cleared before the delete call, so a
  /// repeated Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether this wrapper frees the native object. Every public constructor
  /// below passes true.
  /// </summary>
  internal MediaStreamRef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
  /// managed code throwing.
  /// </summary>
  internal static HandleRef getCPtr(MediaStreamRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~MediaStreamRef() {
    Dispose();
  }

  /// <summary>
  /// The first call deletes an owned native object and zeroes the handle. Later calls find a zero
  /// handle and only suppress finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_MediaStreamRef(swigCPtr);
        }
        // The handle is zeroed even when the object is not owned, so later calls pass a null
        // pointer rather than a stale address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public MediaStreamRef() : this(WebRtcSwigPINVOKE.new_MediaStreamRef__SWIG_0(), true) {
  }

  public MediaStreamRef(MediaStreamInterface p) : this(WebRtcSwigPINVOKE.new_MediaStreamRef__SWIG_1(MediaStreamInterface.getCPtr(p)), true) {
  }

  /// <summary>
  /// A null r passes a zero handle. A pending native exception is rethrown only after the owning
  /// wrapper is already built, so its finalizer still frees whatever native object was created.
  /// </summary>
  public MediaStreamRef(MediaStreamRef r) : this(WebRtcSwigPINVOKE.new_MediaStreamRef__SWIG_2(MediaStreamRef.getCPtr(r)), true) {
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new wrapper with ownership false, or null when the native pointer is zero.
  /// The result holds no reference to this object.
  /// </summary>
  public MediaStreamInterface get() {
    IntPtr cPtr = WebRtcSwigPINVOKE.MediaStreamRef_get(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new MediaStreamInterface(cPtr, false);
  }

  public MediaStreamInterface __deref__() {
    IntPtr cPtr = WebRtcSwigPINVOKE.MediaStreamRef___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new MediaStreamInterface(cPtr, false);
  }

  /// <summary>
  /// Returns a wrapper with ownership false, mapping null to null in the same way as get.
  /// </summary>
  public MediaStreamInterface release() {
    IntPtr cPtr = WebRtcSwigPINVOKE.MediaStreamRef_release(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new MediaStreamInterface(cPtr, false);
  }

  public void swap(SWIGTYPE_p_p_webrtc__MediaStreamInterface pp) {
    WebRtcSwigPINVOKE.MediaStreamRef_swap__SWIG_0(swigCPtr, SWIGTYPE_p_p_webrtc__MediaStreamInterface.getCPtr(pp));
  }

  /// <summary>
  /// Unlike the pointer overload, this overload rethrows any exception the native side left
  /// pending.
  /// </summary>
  public void swap(MediaStreamRef r) {
    WebRtcSwigPINVOKE.MediaStreamRef_swap__SWIG_1(swigCPtr, MediaStreamRef.getCPtr(r));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public string label() {
    return WebRtcSwigPINVOKE.MediaStreamRef_label(swigCPtr);
  }

  /// <summary>
  /// Each call returns a new wrapper that owns a native vector, so the caller disposes it to free
  /// that vector.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_webrtc__AudioTrackInterface_t_t GetAudioTracks() {
    SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_webrtc__AudioTrackInterface_t_t ret = new SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_webrtc__AudioTrackInterface_t_t(WebRtcSwigPINVOKE.MediaStreamRef_GetAudioTracks(swigCPtr), true);
    return ret;
  }

  public VideoTrackVector GetVideoTracks() {
    VideoTrackVector ret = new VideoTrackVector(WebRtcSwigPINVOKE.MediaStreamRef_GetVideoTracks(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// A new owning wrapper is returned in every case, including when no track matches the id, so the
  /// result is never null. A pending native exception is rethrown after the wrapper is built.
  /// </summary>
  public AudioTrackRef FindAudioTrack(string track_id) {
    AudioTrackRef ret = new AudioTrackRef(WebRtcSwigPINVOKE.MediaStreamRef_FindAudioTrack(swigCPtr, track_id), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VideoTrackRef FindVideoTrack(string track_id) {
    VideoTrackRef ret = new VideoTrackRef(WebRtcSwigPINVOKE.MediaStreamRef_FindVideoTrack(swigCPtr, track_id), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null track passes a zero handle. The native bool result is returned unchanged.
  /// </summary>
  public bool AddTrack(AudioTrackInterface track) {
    return WebRtcSwigPINVOKE.MediaStreamRef_AddTrack__SWIG_0(swigCPtr, AudioTrackInterface.getCPtr(track));
  }

  public bool AddTrack(VideoTrackInterface track) {
    return WebRtcSwigPINVOKE.MediaStreamRef_AddTrack__SWIG_1(swigCPtr, VideoTrackInterface.getCPtr(track));
  }

  public bool RemoveTrack(AudioTrackInterface track) {
    return WebRtcSwigPINVOKE.MediaStreamRef_RemoveTrack__SWIG_0(swigCPtr, AudioTrackInterface.getCPtr(track));
  }

  public bool RemoveTrack(VideoTrackInterface track) {
    return WebRtcSwigPINVOKE.MediaStreamRef_RemoveTrack__SWIG_1(swigCPtr, VideoTrackInterface.getCPtr(track));
  }

  /// <summary>
  /// AddRef and Release act on the native count directly and return the native int result. They are
  /// separate from Dispose, which deletes only this wrapper's own native object.
  /// </summary>
  public int AddRef() {
    return WebRtcSwigPINVOKE.MediaStreamRef_AddRef(swigCPtr);
  }

  public int Release() {
    return WebRtcSwigPINVOKE.MediaStreamRef_Release(swigCPtr);
  }

  /// <summary>
  /// A null observer passes a zero handle. The managed side does no checks of its own.
  /// </summary>
  public void RegisterObserver(ObserverInterface observer) {
    WebRtcSwigPINVOKE.MediaStreamRef_RegisterObserver(swigCPtr, ObserverInterface.getCPtr(observer));
  }

  public void UnregisterObserver(ObserverInterface observer) {
    WebRtcSwigPINVOKE.MediaStreamRef_UnregisterObserver(swigCPtr, ObserverInterface.getCPtr(observer));
  }

}

}
