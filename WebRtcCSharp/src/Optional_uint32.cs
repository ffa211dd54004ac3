/*
 * Wraps a native optional 32-bit unsigned value, built with no argument, from a uint, from a
 * native pointer or as a copy. reset, value_or, __deref__ and __ref__ each forward to a matching
 * native call on swigCPtr. Each public constructor creates a native object that this wrapper owns
 * and frees in Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class Optional_uint32 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Optional_uint32(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null source maps to a zero handle, so copying from null passes a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(Optional_uint32 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Optional_uint32() {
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
          WebRtcSwigPINVOKE.delete_Optional_uint32(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Optional_uint32() : this(WebRtcSwigPINVOKE.new_Optional_uint32__SWIG_0(), true) {
  }

  /// <summary>
  /// uint limits the value to 0 through 4294967295 before it reaches native code.
  /// </summary>
  public Optional_uint32(uint value) : this(WebRtcSwigPINVOKE.new_Optional_uint32__SWIG_1(value), true) {
  }

  /// <summary>
  /// A null value passes a zero handle. A pending native exception is rethrown after the owning
  /// wrapper exists, so the finalizer still frees the native object.
  /// </summary>
  public Optional_uint32(SWIGTYPE_p_unsigned_int value) : this(WebRtcSwigPINVOKE.new_Optional_uint32__SWIG_2(SWIGTYPE_p_unsigned_int.getCPtr(value)), true) {
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public Optional_uint32(Optional_uint32 m) : this(WebRtcSwigPINVOKE.new_Optional_uint32__SWIG_3(Optional_uint32.getCPtr(m)), true) {
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reset() {
    WebRtcSwigPINVOKE.Optional_uint32_reset(swigCPtr);
  }

  /// <summary>
  /// The returned wrapper has ownership false and holds no reference to this object, so this object
  /// must outlive it.
  /// </summary>
  public SWIGTYPE_p_unsigned_int __deref__() {
    IntPtr cPtr = WebRtcSwigPINVOKE.Optional_uint32___deref____SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_int(cPtr, false);
  }

  /// <summary>
  /// Takes no fallback, unlike value_or, so the result comes entirely from the native side.
  /// </summary>
  public uint __ref__() {
    return WebRtcSwigPINVOKE.Optional_uint32___ref____SWIG_0(swigCPtr);
  }

  /// <summary>
  /// default_val is handed to the native call, which may return it instead of a stored value.
  /// </summary>
  public uint value_or(uint default_val) {
    return WebRtcSwigPINVOKE.Optional_uint32_value_or(swigCPtr, default_val);
  }

}
}
