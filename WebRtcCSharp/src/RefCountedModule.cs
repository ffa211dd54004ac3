/*
 * Wraps a reference-counted native module that derives from Module. The base receives the upcast
 * pointer, and this class keeps its own handle for AddRef and Release. Dispose cannot delete the
 * native object and chains to Module's Dispose.
 */
namespace WebRtcCSharp {
using System;
using System.Runtime.InteropServices;

public class RefCountedModule : Module {
  private HandleRef swigCPtr;

  internal RefCountedModule(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.RefCountedModule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RefCountedModule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// An owning wrapper throws MethodAccessException after clearing the inherited ownership flag, so
  /// base.Dispose is skipped on that call. A non-owning wrapper, or a repeat call, zeroes the
  /// handle and reaches base.Dispose.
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
  /// Returns the native count unchanged; Release below does the same.
  /// </summary>
  public virtual int AddRef() {
    return WebRtcSwigPINVOKE.RefCountedModule_AddRef(swigCPtr);
  }

  public virtual int Release() {
    return WebRtcSwigPINVOKE.RefCountedModule_Release(swigCPtr);
  }

}

}
