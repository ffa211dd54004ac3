/*
 * Wraps a native ICE candidate and reads its media identification, line index and candidate data
 * through native calls. When it owns the native object, Dispose or the finalizer deletes it once.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class IceCandidateInterface : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IceCandidateInterface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IceCandidateInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IceCandidateInterface() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_IceCandidateInterface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual string sdp_mid() {
    return WebRtcSwigPINVOKE.IceCandidateInterface_sdp_mid(swigCPtr);
  }

  public virtual int sdp_mline_index() {
    return WebRtcSwigPINVOKE.IceCandidateInterface_sdp_mline_index(swigCPtr);
  }

  public virtual SWIGTYPE_p_cricket__Candidate candidate() {
    // Unlike IceCandidateCollection.at, there is no zero check here, so a wrapper is returned even
    // for a zero pointer. The wrapper does not own the native candidate.
    return new SWIGTYPE_p_cricket__Candidate(WebRtcSwigPINVOKE.IceCandidateInterface_candidate(swigCPtr), false);
  }

  public virtual bool ToString(SWIGTYPE_p_std__string arg0) {
    // The text is written into the native string behind arg0; the bool is the native call's
    // result.
    return WebRtcSwigPINVOKE.IceCandidateInterface_ToString(swigCPtr, SWIGTYPE_p_std__string.getCPtr(arg0));
  }

}

}
