/*
 * Exposes a native media track's kind, id, enabled flag and live-or-ended state, plus static kind
 * strings read from native values. The wrapper keeps its own pointer to the track, while the
 * RefCountInterface base receives the pointer converted to the base type. Dispose clears this
 * class's handle before handing off to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class MediaStreamTrackInterface : RefCountInterface {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer because the two native pointers may differ. This class keeps
  /// the original for its own calls.
  /// </summary>
  internal MediaStreamTrackInterface(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.MediaStreamTrackInterface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MediaStreamTrackInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// An owning wrapper throws here because the native destructor is not public. The flag is cleared
  /// first, so a second Dispose zeroes the handle and reaches base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each read makes a native call and marshals a new string.
  /// </summary>
  public static string kAudioKind {
    get {
      return WebRtcSwigPINVOKE.MediaStreamTrackInterface_kAudioKind_get();
    } 
  }

  public static string kVideoKind {
    get {
      return WebRtcSwigPINVOKE.MediaStreamTrackInterface_kVideoKind_get();
    } 
  }

  /// <summary>
  /// state() casts the native int directly, so this order must match the native values: 0 is kLive
  /// and 1 is kEnded.
  /// </summary>
  public enum TrackState {
    kLive,
    kEnded
  }

  public virtual string kind() {
    return WebRtcSwigPINVOKE.MediaStreamTrackInterface_kind(swigCPtr);
  }

  public virtual string id() {
    return WebRtcSwigPINVOKE.MediaStreamTrackInterface_id(swigCPtr);
  }

  public virtual bool enabled() {
    return WebRtcSwigPINVOKE.MediaStreamTrackInterface_enabled(swigCPtr);
  }

  public virtual MediaStreamTrackInterface.TrackState state() {
    return (MediaStreamTrackInterface.TrackState)WebRtcSwigPINVOKE.MediaStreamTrackInterface_state(swigCPtr);
  }

  /// <summary>
  /// The native bool result is returned unchanged.
  /// </summary>
  public virtual bool set_enabled(bool enable) {
    return WebRtcSwigPINVOKE.MediaStreamTrackInterface_set_enabled(swigCPtr, enable);
  }

}
}
