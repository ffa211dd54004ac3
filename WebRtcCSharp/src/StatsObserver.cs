/*
 * Wraps a ref-counted native stats observer. OnComplete passes a native reports pointer to it and
 * then rethrows any pending native exception. Only the internal constructor exists here, so
 * instances are created inside this assembly.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {
  public class StatsObserver : RefCountInterface {
    private HandleRef swigCPtr;
    /// <summary>
    /// The base keeps the pointer converted to the base type, and swigCPtr keeps the derived
    /// pointer used by OnComplete.
    /// </summary>
    internal StatsObserver(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.StatsObserver_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(StatsObserver obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            // The flag is cleared before the throw, so a repeat Dispose zeroes the handle and
            // reaches base.Dispose.
            throw new MethodAccessException("C++ destructor does not have public access");
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public virtual void OnComplete(SWIGTYPE_p_StatsReports reports) {
      WebRtcSwigPINVOKE.StatsObserver_OnComplete(swigCPtr, SWIGTYPE_p_StatsReports.getCPtr(reports));
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    }

  }
}
