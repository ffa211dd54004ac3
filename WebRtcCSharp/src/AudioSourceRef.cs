/*
 * Managed handle to a native audio source reference. Dispose, or the finalizer if Dispose was
 * skipped, deletes the native object only when this wrapper owns it. It then zeroes the handle so
 * later calls do nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class AudioSourceRef : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AudioSourceRef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AudioSourceRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AudioSourceRef() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the object was already released or never set.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_AudioSourceRef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

}
