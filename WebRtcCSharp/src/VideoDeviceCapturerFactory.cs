/*
 * Wraps a native factory that turns a Device into a VideoCapturer. Its only constructor is
 * internal, so instances come from other code in this assembly with whatever ownership flag it
 * passes. Dispose deletes the native factory only when that flag is set, and the finalizer calls
 * the same Dispose.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class VideoDeviceCapturerFactory : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal VideoDeviceCapturerFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VideoDeviceCapturerFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VideoDeviceCapturerFactory() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_VideoDeviceCapturerFactory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The device is passed by native pointer. A zero result becomes null, and any other result is a
  /// capturer that does not own its native object. A pending exception is rethrown only after that
  /// wrapper is built.
  /// </summary>
  public virtual VideoCapturer Create(Device device) {
    IntPtr cPtr = WebRtcSwigPINVOKE.VideoDeviceCapturerFactory_Create(swigCPtr, Device.getCPtr(device));
    VideoCapturer ret = (cPtr == IntPtr.Zero) ? null : new VideoCapturer(cPtr, false);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
