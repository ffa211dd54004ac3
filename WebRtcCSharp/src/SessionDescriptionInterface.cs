/*
 * Wraps a native session description and forwards each instance call to it. It offers the session
 * id, version and type, candidate add and remove, a media section count, and per-section candidate
 * collections. The static kOffer, kPrAnswer and kAnswer getters read native constants on every
 * access. Objects returned by description() and candidates() are wrapped without ownership, so
 * disposing them never deletes native memory.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {
  public class SessionDescriptionInterface : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    internal SessionDescriptionInterface(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(SessionDescriptionInterface obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    ~SessionDescriptionInterface() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            WebRtcSwigPINVOKE.delete_SessionDescriptionInterface(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Each access makes a native call and returns a new managed string; nothing is cached.
    /// </summary>
    public static string kOffer {
      get {
        string ret = WebRtcSwigPINVOKE.SessionDescriptionInterface_kOffer_get();
        return ret;
      } 
    }

    public static string kPrAnswer {
      get {
        string ret = WebRtcSwigPINVOKE.SessionDescriptionInterface_kPrAnswer_get();
        return ret;
      } 
    }

    public static string kAnswer {
      get {
        string ret = WebRtcSwigPINVOKE.SessionDescriptionInterface_kAnswer_get();
        return ret;
      } 
    }

    public virtual SWIGTYPE_p_cricket__SessionDescription description() {
      IntPtr cPtr = WebRtcSwigPINVOKE.SessionDescriptionInterface_description__SWIG_0(swigCPtr);
      // A zero pointer gives null; the wrapper does not own the object.
      SWIGTYPE_p_cricket__SessionDescription ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_cricket__SessionDescription(cPtr, false);
      return ret;
    }

    public virtual string session_id() {
      string ret = WebRtcSwigPINVOKE.SessionDescriptionInterface_session_id(swigCPtr);
      return ret;
    }

    public virtual string session_version() {
      string ret = WebRtcSwigPINVOKE.SessionDescriptionInterface_session_version(swigCPtr);
      return ret;
    }

    public virtual string type() {
      string ret = WebRtcSwigPINVOKE.SessionDescriptionInterface_type(swigCPtr);
      return ret;
    }

    public virtual bool AddCandidate(IceCandidateInterface candidate) {
      // A null candidate is passed to native code as a zero pointer through getCPtr; the bool
      // comes straight from native code.
      bool ret = WebRtcSwigPINVOKE.SessionDescriptionInterface_AddCandidate(swigCPtr, IceCandidateInterface.getCPtr(candidate));
      return ret;
    }

    public virtual uint RemoveCandidates(SWIGTYPE_p_std__vectorT_cricket__Candidate_t candidates) {
      uint ret = WebRtcSwigPINVOKE.SessionDescriptionInterface_RemoveCandidates(swigCPtr, SWIGTYPE_p_std__vectorT_cricket__Candidate_t.getCPtr(candidates));
      // Only this call and no other in this class checks for a pending native exception after
      // returning.
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual uint number_of_mediasections() {
      uint ret = WebRtcSwigPINVOKE.SessionDescriptionInterface_number_of_mediasections(swigCPtr);
      return ret;
    }

    public virtual IceCandidateCollection candidates(uint mediasection_index) {
      IntPtr cPtr = WebRtcSwigPINVOKE.SessionDescriptionInterface_candidates(swigCPtr, mediasection_index);
      // A zero pointer gives null. The index goes to native code unchanged and is not checked
      // against number_of_mediasections here.
      IceCandidateCollection ret = (cPtr == IntPtr.Zero) ? null : new IceCandidateCollection(cPtr, false);
      return ret;
    }

    public virtual bool ToString(SWIGTYPE_p_std__string arg0) {
      // Passes the pointer held by the string wrapper, and returns native code's bool unchanged.
      bool ret = WebRtcSwigPINVOKE.SessionDescriptionInterface_ToString(swigCPtr, SWIGTYPE_p_std__string.getCPtr(arg0));
      return ret;
    }

  }
}
