/*
 * Wraps a native reference-counted interface and exposes only AddRef and Release. It has no
 * finalizer and no public constructor, so instances come only from the internal constructor.
 * Dispose can never delete the native object.
 */
namespace WebRtcCSharp {
using System;
using System.Runtime.InteropServices;

public class RefCountInterface : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RefCountInterface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RefCountInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owning wrapper with a non-zero handle, this clears ownership and throws
  /// MethodAccessException before the handle is zeroed and before SuppressFinalize runs. A second
  /// call then sees ownership false and only zeroes the handle. A non-owning wrapper just has its
  /// handle zeroed.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Returns the native count unchanged; Release below does the same.
  /// </summary>
  public virtual int AddRef() {
    return WebRtcSwigPINVOKE.RefCountInterface_AddRef(swigCPtr);
  }

  public virtual int Release() {
    return WebRtcSwigPINVOKE.RefCountInterface_Release(swigCPtr);
  }

}

}
