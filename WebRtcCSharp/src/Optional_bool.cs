/*
 * Wraps a native optional bool, built with no argument, from a bool, from a native bool pointer or
 * as a copy of another wrapper. reset, value_or, __deref__ and __ref__ each forward to a matching
 * native call on swigCPtr. Every public constructor creates a native object owned by this wrapper,
 * which Dispose or the finalizer frees.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class Optional_bool : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Optional_bool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null source maps to a zero handle, so copying from null hands the native side a null
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(Optional_bool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Optional_bool() {
    Dispose();
  }

  /// <summary>
  /// Deletes the owned object once and zeroes the handle. Later calls do nothing further.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_Optional_bool(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Optional_bool() : this(WebRtcSwigPINVOKE.new_Optional_bool__SWIG_0(), true) {
  }

  public Optional_bool(bool value) : this(WebRtcSwigPINVOKE.new_Optional_bool__SWIG_1(value), true) {
  }

  /// <summary>
  /// A null value passes a zero handle. A pending native exception is rethrown after the owning
  /// wrapper exists, so the finalizer still frees any native object that was created.
  /// </summary>
  public Optional_bool(SWIGTYPE_p_bool value) : this(WebRtcSwigPINVOKE.new_Optional_bool__SWIG_2(SWIGTYPE_p_bool.getCPtr(value)), true) {
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public Optional_bool(Optional_bool m) : this(WebRtcSwigPINVOKE.new_Optional_bool__SWIG_3(Optional_bool.getCPtr(m)), true) {
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reset() {
    WebRtcSwigPINVOKE.Optional_bool_reset(swigCPtr);
  }

  /// <summary>
  /// The returned wrapper has ownership false and holds no reference to this object, so this object
  /// must outlive it.
  /// </summary>
  public SWIGTYPE_p_bool __deref__() {
    IntPtr cPtr = WebRtcSwigPINVOKE.Optional_bool___deref____SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_bool(cPtr, false);
  }

  /// <summary>
  /// Unlike value_or, this call takes no fallback, so its result comes entirely from the native
  /// side.
  /// </summary>
  public bool __ref__() {
    return WebRtcSwigPINVOKE.Optional_bool___ref____SWIG_0(swigCPtr);
  }

  /// <summary>
  /// default_val is handed to the native call, which may return it in place of a stored value.
  /// </summary>
  public bool value_or(bool default_val) {
    return WebRtcSwigPINVOKE.Optional_bool_value_or(swigCPtr, default_val);
  }

}
}
