/*
 * Wraps a native session description behind a HandleRef so managed code can build one from a
 * SessionDescriptionInterface or from JSON, read its type and SDP text, and serialize it back to
 * JSON. Only an owning wrapper deletes the native object, and both Dispose and the finalizer go
 * through the same guarded path.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {
  public class RTCSessionDescription : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// When true, Dispose deletes the native object; it is cleared before the delete so the delete
    /// cannot run twice.
    /// </summary>
    protected bool swigCMemOwn;
    internal RTCSessionDescription(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(RTCSessionDescription obj) {
      // A null wrapper becomes a zero handle, so native code receives a null pointer instead of
      // managed code throwing.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    ~RTCSessionDescription() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            WebRtcSwigPINVOKE.delete_RTCSessionDescription(swigCPtr);
          }
          // Zeroing the handle turns any later Dispose, including the finalizer's, into a no-op.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public RTCSessionDescription(SessionDescriptionInterface arg0) : this(WebRtcSwigPINVOKE.new_RTCSessionDescription(SessionDescriptionInterface.getCPtr(arg0)), true) {
    }

    public static RTCSessionDescription FromJson(string arg0) {
      IntPtr cPtr = WebRtcSwigPINVOKE.RTCSessionDescription_FromJson(arg0);
      // A zero native pointer yields null; the pending-exception check runs after wrapping, so a
      // native error still throws here.
      RTCSessionDescription ret = (cPtr == IntPtr.Zero) ? null : new RTCSessionDescription(cPtr, true);
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string ToJson() {
      string ret = WebRtcSwigPINVOKE.RTCSessionDescription_ToJson(swigCPtr);
      return ret;
    }

    public string type() {
      string ret = WebRtcSwigPINVOKE.RTCSessionDescription_type(swigCPtr);
      return ret;
    }

    public string sdp() {
      string ret = WebRtcSwigPINVOKE.RTCSessionDescription_sdp(swigCPtr);
      return ret;
    }

  }
}
