/*
 * Managed handle to a native audio option set with three optional flags, for echo cancellation and
 * two further echo-canceller settings. Each getter wraps the native field pointer in an
 * Optional_bool that does not own it, and each setter passes the given value's native pointer.
 * Dispose deletes the native object only when this wrapper owns it, then zeroes the handle. The
 * finalizer calls the same Dispose, so an owned object is freed even if Dispose was skipped.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class AudioOptions : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive for the length of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AudioOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AudioOptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AudioOptions() {
    Dispose();
  }

  /// <summary>
  /// The lock and the zeroed handle make a second call, or the finalizer after Dispose, do nothing.
  /// A non-owning wrapper only drops its handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_AudioOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once disposed, the object no longer needs finalizing.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Objects built with this constructor own their native object and delete it on Dispose.
  /// </summary>
  public AudioOptions() : this(WebRtcSwigPINVOKE.new_AudioOptions(), true) {
  }

  public Optional_bool echo_cancellation {
    set {
      // A null value is passed as a zero pointer by getCPtr.
      WebRtcSwigPINVOKE.AudioOptions_echo_cancellation_set(swigCPtr, Optional_bool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = WebRtcSwigPINVOKE.AudioOptions_echo_cancellation_get(swigCPtr);
      // A zero pointer yields null. Otherwise the wrapper is created without ownership, so
      // disposing it frees nothing.
      Optional_bool ret = (cPtr == IntPtr.Zero) ? null : new Optional_bool(cPtr, false);
      return ret;
    } 
  }

  public Optional_bool extended_filter_aec {
    set {
      WebRtcSwigPINVOKE.AudioOptions_extended_filter_aec_set(swigCPtr, Optional_bool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = WebRtcSwigPINVOKE.AudioOptions_extended_filter_aec_get(swigCPtr);
      Optional_bool ret = (cPtr == IntPtr.Zero) ? null : new Optional_bool(cPtr, false);
      return ret;
    } 
  }

  public Optional_bool delay_agnostic_aec {
    set {
      WebRtcSwigPINVOKE.AudioOptions_delay_agnostic_aec_set(swigCPtr, Optional_bool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = WebRtcSwigPINVOKE.AudioOptions_delay_agnostic_aec_get(swigCPtr);
      Optional_bool ret = (cPtr == IntPtr.Zero) ? null : new Optional_bool(cPtr, false);
      return ret;
    } 
  }

}

}
