/*
 * Wraps a native collection of ICE candidates, read by count, membership test and index. When the
 * wrapper owns its native object, Dispose or the finalizer deletes it once.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class IceCandidateCollection : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IceCandidateCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IceCandidateCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IceCandidateCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_IceCandidateCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint count() {
    return WebRtcSwigPINVOKE.IceCandidateCollection_count(swigCPtr);
  }

  public virtual bool HasCandidate(IceCandidateInterface candidate) {
    // A null candidate is passed as a zero handle through getCPtr.
    return WebRtcSwigPINVOKE.IceCandidateCollection_HasCandidate(swigCPtr, IceCandidateInterface.getCPtr(candidate));
  }

  public virtual IceCandidateInterface at(uint index) {
    // The index is passed through without a managed range check. A zero pointer gives null;
    // otherwise the wrapper owns nothing, so disposing it leaves the native candidate in place.
    IntPtr cPtr = WebRtcSwigPINVOKE.IceCandidateCollection_at(swigCPtr, index);
    return (cPtr == IntPtr.Zero) ? null : new IceCandidateInterface(cPtr, false);
  }

}

}
