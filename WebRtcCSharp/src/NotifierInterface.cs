/*
 * Owns a native notifier and forwards observer registration and removal to it, passing each
 * ObserverInterface's native pointer. Unlike the observer and track wrappers, this class has a
 * finalizer and deletes an owned native object on Dispose instead of throwing.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class NotifierInterface : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal NotifierInterface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NotifierInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NotifierInterface() {
    Dispose();
  }

  /// <summary>
  /// Deletes an owned notifier once and zeroes the handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_NotifierInterface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A null observer passes a zero handle. There is no managed check for duplicates or missing
  /// observers.
  /// </summary>
  public virtual void RegisterObserver(ObserverInterface observer) {
    WebRtcSwigPINVOKE.NotifierInterface_RegisterObserver(swigCPtr, ObserverInterface.getCPtr(observer));
  }

  public virtual void UnregisterObserver(ObserverInterface observer) {
    WebRtcSwigPINVOKE.NotifierInterface_UnregisterObserver(swigCPtr, ObserverInterface.getCPtr(observer));
  }

}
}
