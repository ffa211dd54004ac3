/*
 * Wraps a native observer so managed code can fire its change callback or pass it to
 * RegisterObserver and UnregisterObserver.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

// Generic observer interface.
public class ObserverInterface : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ObserverInterface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ObserverInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// There is no finalizer. An owning wrapper throws because the native destructor is not public,
  /// while a non-owning one just zeroes its handle.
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

  public virtual void OnChanged() {
    WebRtcSwigPINVOKE.ObserverInterface_OnChanged(swigCPtr);
  }

}
}
