/*
 * Exposes three static logging calls, L, LW and LE, each passing its message to its own native
 * function and rethrowing any exception that call left pending. The instance side only owns a
 * native object made by the default constructor and frees it through Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class RTCLog : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RTCLog(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RTCLog obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RTCLog() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_RTCLog(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Callers need no RTCLog instance; the pending check turns an exception recorded on the native
  /// side into a managed throw.
  /// </summary>
  public static void L(string message) {
    WebRtcSwigPINVOKE.RTCLog_L__SWIG_0(message);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void LW(string message) {
    WebRtcSwigPINVOKE.RTCLog_LW(message);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void LE(string message) {
    WebRtcSwigPINVOKE.RTCLog_LE(message);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public RTCLog() : this(WebRtcSwigPINVOKE.new_RTCLog(), true) {
  }
}

}
