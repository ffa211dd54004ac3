using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

/// <summary>
/// Wrapper over a native module. It has no finalizer, and Dispose throws when the wrapper was
/// created as owner, so managed code never deletes the module.
/// </summary>
public class Module : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Module(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Module obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    // Ownership is cleared before the throw, so a second Dispose only zeroes the handle.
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

  // Returns the number of milliseconds until the module want a worker thread to call Process.
  public virtual long TimeUntilNextProcess() {
    return WebRtcSwigPINVOKE.Module_TimeUntilNextProcess(swigCPtr);
  }

  // Process any pending tasks such as timeouts
  public virtual void Process() {
    WebRtcSwigPINVOKE.Module_Process(swigCPtr);
  }

  // This method is called when the module is attached to a *running* process thread
  // or detached from one. In the case of a detach, |process_thread| will
  // be nullptr.
  //
  // This method will be called from the worker thread that the module is attached to.
  public virtual void ProcessThreadAttached(SWIGTYPE_p_webrtc__ProcessThread process_thread) {
    // A null process_thread wrapper becomes a zero handle, which is the null pointer expected on
    // detach.
    WebRtcSwigPINVOKE.Module_ProcessThreadAttached(swigCPtr, SWIGTYPE_p_webrtc__ProcessThread.getCPtr(process_thread));
  }

}
}
