/*
 * Wraps a native optional 16-bit unsigned value, built with no argument, from a ushort, from a
 * native pointer or as a copy. reset, value_or, __deref__ and __ref__ each forward to a matching
 * native call on swigCPtr. Every public constructor creates a native object owned by this wrapper,
 * freed by Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class Optional_uint16 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Optional_uint16(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null source maps to a zero handle, so copying from null passes a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(Optional_uint16 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Optional_uint16() {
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
          WebRtcSwigPINVOKE.delete_Optional_uint16(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Optional_uint16() : this(WebRtcSwigPINVOKE.new_Optional_uint16__SWIG_0(), true) {
  }

  /// <summary>
  /// ushort limits the value to 0 through 65535 before it reaches native code.
  /// </summary>
  public Optional_uint16(ushort value) : this(WebRtcSwigPINVOKE.new_Optional_uint16__SWIG_1(value), true) {
  }

  /// <summary>
  /// A null value passes a zero handle. A pending native exception is rethrown once the owning
  /// wrapper exists, so its finalizer still frees the native object.
  /// </summary>
  public Optional_uint16(SWIGTYPE_p_unsigned_short value) : this(WebRtcSwigPINVOKE.new_Optional_uint16__SWIG_2(SWIGTYPE_p_unsigned_short.getCPtr(value)), true) {
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public Optional_uint16(Optional_uint16 m) : this(WebRtcSwigPINVOKE.new_Optional_uint16__SWIG_3(Optional_uint16.getCPtr(m)), true) {
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reset() {
    WebRtcSwigPINVOKE.Optional_uint16_reset(swigCPtr);
  }

  /// <summary>
  /// The result has ownership false and holds no reference to this object, so this object must stay
  /// alive while the result is used.
  /// </summary>
  public SWIGTYPE_p_unsigned_short __deref__() {
    IntPtr cPtr = WebRtcSwigPINVOKE.Optional_uint16___deref____SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
  }

  /// <summary>
  /// There is no fallback here, unlike value_or, so the returned value is whatever the native side
  /// reads.
  /// </summary>
  public ushort __ref__() {
    return WebRtcSwigPINVOKE.Optional_uint16___ref____SWIG_0(swigCPtr);
  }

  /// <summary>
  /// default_val is passed to the native call, which may return it in place of a stored value.
  /// </summary>
  public ushort value_or(ushort default_val) {
    return WebRtcSwigPINVOKE.Optional_uint16_value_or(swigCPtr, default_val);
  }

}
}
