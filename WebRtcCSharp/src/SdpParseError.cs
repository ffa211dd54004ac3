/*
 * Wraps a native structure with two string fields, line and description, exposed as read-write
 * properties. Each property access goes to native memory rather than to a managed copy. After each
 * native call, a pending native exception is rethrown as a managed one. The public constructor
 * allocates an owned native instance, which Dispose deletes.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {
  public class SdpParseError : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    internal SdpParseError(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(SdpParseError obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    ~SdpParseError() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            WebRtcCSharp.WebRtcSwigPINVOKE.delete_SdpParseError(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// There is no caching: every get and set crosses into native code, so a value read twice may
    /// differ if native code changes it in between.
    /// </summary>
    public string line {
      set {
        WebRtcCSharp.WebRtcSwigPINVOKE.SdpParseError_line_set(swigCPtr, value);
        // The setter checks for a pending exception because passing a managed string into native
        // code can raise one.
        if (WebRtcCSharp.WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcCSharp.WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = WebRtcCSharp.WebRtcSwigPINVOKE.SdpParseError_line_get(swigCPtr);
        if (WebRtcCSharp.WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcCSharp.WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string description {
      set {
        WebRtcCSharp.WebRtcSwigPINVOKE.SdpParseError_description_set(swigCPtr, value);
        if (WebRtcCSharp.WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcCSharp.WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = WebRtcCSharp.WebRtcSwigPINVOKE.SdpParseError_description_get(swigCPtr);
        if (WebRtcCSharp.WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcCSharp.WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Passes true for ownership, so this wrapper's Dispose deletes the structure it allocated.
    /// </summary>
    public SdpParseError() : this(WebRtcCSharp.WebRtcSwigPINVOKE.new_SdpParseError(), true) {
    }

  }
}
