/*
 * Holds a native reference holder for an audio track. It exposes the holder's own operations (get,
 * __deref__, release, swap) and the track's methods forwarded through it: sinks, signal level,
 * kind, id, enabled state, ref counting and observers. Instances made by the public constructors
 * own their native holder, and Dispose or the finalizer deletes it once. Track wrappers handed out
 * by get, __deref__ and release never own the track. After Dispose, every call passes a zero
 * handle to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class AudioTrackRef : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native holder. It is cleared before the delete, so a
  /// repeated Dispose cannot free the holder twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal AudioTrackRef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AudioTrackRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only for wrappers that were never disposed, because Dispose calls GC.SuppressFinalize.
  /// </summary>
  ~AudioTrackRef() {
    Dispose();
  }

  /// <summary>
  /// lock(this) stops two threads from deleting the holder together. A non-owning or already
  /// disposed wrapper only has its handle zeroed.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_AudioTrackRef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public AudioTrackRef() : this(WebRtcSwigPINVOKE.new_AudioTrackRef__SWIG_0(), true) {
  }

  /// <summary>
  /// A null track passes a zero handle to the native constructor.
  /// </summary>
  public AudioTrackRef(AudioTrackInterface p) : this(WebRtcSwigPINVOKE.new_AudioTrackRef__SWIG_1(AudioTrackInterface.getCPtr(p)), true) {
  }

  /// <summary>
  /// Native errors are parked as a pending exception and rethrown here, after this(...) has already
  /// stored the new owned handle.
  /// </summary>
  public AudioTrackRef(AudioTrackRef r) : this(WebRtcSwigPINVOKE.new_AudioTrackRef__SWIG_2(AudioTrackRef.getCPtr(r)), true) {
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public AudioTrackInterface get() {
    IntPtr cPtr = WebRtcSwigPINVOKE.AudioTrackRef_get(swigCPtr);
    // Zero becomes null; otherwise the wrapper does not own the track, so disposing it leaves the
    // native track alone.
    return (cPtr == IntPtr.Zero) ? null : new AudioTrackInterface(cPtr, false);
  }

  public AudioTrackInterface __deref__() {
    IntPtr cPtr = WebRtcSwigPINVOKE.AudioTrackRef___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new AudioTrackInterface(cPtr, false);
  }

  public AudioTrackInterface release() {
    IntPtr cPtr = WebRtcSwigPINVOKE.AudioTrackRef_release(swigCPtr);
    // The track comes back in a non-owning wrapper, so C# gets no way to delete it through this
    // result.
    return (cPtr == IntPtr.Zero) ? null : new AudioTrackInterface(cPtr, false);
  }

  public void swap(SWIGTYPE_p_p_webrtc__AudioTrackInterface pp) {
    WebRtcSwigPINVOKE.AudioTrackRef_swap__SWIG_0(swigCPtr, SWIGTYPE_p_p_webrtc__AudioTrackInterface.getCPtr(pp));
  }

  /// <summary>
  /// A null argument passes a zero handle; pending native errors are rethrown after the swap call.
  /// </summary>
  public void swap(AudioTrackRef r) {
    WebRtcSwigPINVOKE.AudioTrackRef_swap__SWIG_1(swigCPtr, AudioTrackRef.getCPtr(r));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public AudioSourceInterface GetSource() {
    IntPtr cPtr = WebRtcSwigPINVOKE.AudioTrackRef_GetSource(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new AudioSourceInterface(cPtr, false);
  }

  public void AddSink(AudioTrackSinkInterface sink) {
    WebRtcSwigPINVOKE.AudioTrackRef_AddSink(swigCPtr, AudioTrackSinkInterface.getCPtr(sink));
  }

  public void RemoveSink(AudioTrackSinkInterface sink) {
    WebRtcSwigPINVOKE.AudioTrackRef_RemoveSink(swigCPtr, AudioTrackSinkInterface.getCPtr(sink));
  }

  public bool GetSignalLevel(SWIGTYPE_p_int level) {
    return WebRtcSwigPINVOKE.AudioTrackRef_GetSignalLevel(swigCPtr, SWIGTYPE_p_int.getCPtr(level));
  }

  public SWIGTYPE_p_rtc__scoped_refptrT_webrtc__AudioProcessorInterface_t GetAudioProcessor() {
    return new SWIGTYPE_p_rtc__scoped_refptrT_webrtc__AudioProcessorInterface_t(WebRtcSwigPINVOKE.AudioTrackRef_GetAudioProcessor(swigCPtr), true);
  }

  /// <summary>
  /// Read from native code on every access through this instance's handle, not cached.
  /// </summary>
  public string kAudioKind {
    get {
      return WebRtcSwigPINVOKE.AudioTrackRef_kAudioKind_get(swigCPtr);
    } 
  }

  public string kVideoKind {
    get {
      return WebRtcSwigPINVOKE.AudioTrackRef_kVideoKind_get(swigCPtr);
    } 
  }

  public string kind() {
    return WebRtcSwigPINVOKE.AudioTrackRef_kind(swigCPtr);
  }

  public string id() {
    return WebRtcSwigPINVOKE.AudioTrackRef_id(swigCPtr);
  }

  public bool enabled() {
    return WebRtcSwigPINVOKE.AudioTrackRef_enabled(swigCPtr);
  }

  /// <summary>
  /// The native int is cast straight to TrackState with no range check, so an unknown value becomes
  /// an unnamed enum value.
  /// </summary>
  public MediaStreamTrackInterface.TrackState state() {
    return (MediaStreamTrackInterface.TrackState)WebRtcSwigPINVOKE.AudioTrackRef_state(swigCPtr);
  }

  public bool set_enabled(bool enable) {
    return WebRtcSwigPINVOKE.AudioTrackRef_set_enabled(swigCPtr, enable);
  }

  /// <summary>
  /// AddRef and Release return the native int result unchanged. Dispose does not call them; it
  /// deletes the holder instead.
  /// </summary>
  public int AddRef() {
    return WebRtcSwigPINVOKE.AudioTrackRef_AddRef(swigCPtr);
  }

  public int Release() {
    return WebRtcSwigPINVOKE.AudioTrackRef_Release(swigCPtr);
  }

  public void RegisterObserver(ObserverInterface observer) {
    WebRtcSwigPINVOKE.AudioTrackRef_RegisterObserver(swigCPtr, ObserverInterface.getCPtr(observer));
  }

  public void UnregisterObserver(ObserverInterface observer) {
    WebRtcSwigPINVOKE.AudioTrackRef_UnregisterObserver(swigCPtr, ObserverInterface.getCPtr(observer));
  }

}

}
