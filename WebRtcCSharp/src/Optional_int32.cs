/*
 * Wraps a native optional 32-bit signed int, built with no argument, from an int, from a native
 * int pointer or as a copy. reset, value_or, __deref__ and __ref__ each forward to a matching
 * native call on swigCPtr. Each public constructor creates a native object owned by this wrapper,
 * which Dispose or the finalizer frees.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class Optional_int32 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Optional_int32(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null source maps to a zero handle, so copying from null passes a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(Optional_int32 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Optional_int32() {
    Dispose();
  }

  /// <summary>
  /// Deletes the owned object once and zeroes the handle. Repeated calls do nothing further.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_Optional_int32(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Optional_int32() : this(WebRtcSwigPINVOKE.new_Optional_int32__SWIG_0(), true) {
  }

  /// <summary>
  /// Accepts any int from -2147483648 to 2147483647 with no managed check.
  /// </summary>
  public Optional_int32(int value) : this(WebRtcSwigPINVOKE.new_Optional_int32__SWIG_1(value), true) {
  }

  /// <summary>
  /// A null value passes a zero handle. A pending native exception is rethrown after the owning
  /// wrapper exists, so the finalizer still frees the native object.
  /// </summary>
  public Optional_int32(SWIGTYPE_p_int value) : this(WebRtcSwigPINVOKE.new_Optional_int32__SWIG_2(SWIGTYPE_p_int.getCPtr(value)), true) {
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public Optional_int32(Optional_int32 m) : this(WebRtcSwigPINVOKE.new_Optional_int32__SWIG_3(Optional_int32.getCPtr(m)), true) {
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reset() {
    WebRtcSwigPINVOKE.Optional_int32_reset(swigCPtr);
  }

  /// <summary>
  /// Returns a wrapper with ownership false that holds no reference to this object, so keep this
  /// object alive while it is in use.
  /// </summary>
  public SWIGTYPE_p_int __deref__() {
    IntPtr cPtr = WebRtcSwigPINVOKE.Optional_int32___deref____SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
  }

  /// <summary>
  /// Takes no fallback, unlike value_or, so its result comes entirely from the native side.
  /// </summary>
  public int __ref__() {
    return WebRtcSwigPINVOKE.Optional_int32___ref____SWIG_0(swigCPtr);
  }

  /// <summary>
  /// default_val goes to the native call, which may return it instead of a stored value.
  /// </summary>
  public int value_or(int default_val) {
    return WebRtcSwigPINVOKE.Optional_int32_value_or(swigCPtr, default_val);
  }

}
}
