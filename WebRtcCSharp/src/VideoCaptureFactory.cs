/*
 * Managed handle on a native factory whose static methods create capture modules and device-info
 * objects; an instance itself is just a handle plus an ownership flag. Both Create overloads wrap
 * their result with ownership true. CreateDeviceInfo returns null for a zero pointer and otherwise
 * wraps the result without ownership.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class VideoCaptureFactory : IDisposable {
  internal VideoCaptureFactory(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VideoCaptureFactory obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Trace: an instance built with the public constructor owns its pointer, so the first Dispose
  /// clears the flag and throws MethodAccessException before resetting the handle. A second Dispose
  /// finds the flag false, zeroes the handle and suppresses finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public static SWIGTYPE_p_rtc__scoped_refptrT_webrtc__VideoCaptureModule_t Create(int id, byte[] deviceUniqueIdUTF8) {
    SWIGTYPE_p_rtc__scoped_refptrT_webrtc__VideoCaptureModule_t ret = new SWIGTYPE_p_rtc__scoped_refptrT_webrtc__VideoCaptureModule_t(WebRtcSwigPINVOKE.VideoCaptureFactory_Create__SWIG_0(id, deviceUniqueIdUTF8), true);
    return ret;
  }

  public static SWIGTYPE_p_rtc__scoped_refptrT_webrtc__VideoCaptureModule_t Create(int id, SWIGTYPE_p_p_VideoCaptureExternal externalCapture) {
    SWIGTYPE_p_rtc__scoped_refptrT_webrtc__VideoCaptureModule_t ret = new SWIGTYPE_p_rtc__scoped_refptrT_webrtc__VideoCaptureModule_t(WebRtcSwigPINVOKE.VideoCaptureFactory_Create__SWIG_1(id, SWIGTYPE_p_p_VideoCaptureExternal.getCPtr(externalCapture)), true);
    // Rethrows an exception left pending by the native call, after the result wrapper has already
    // been built.
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static VideoCaptureModule.DeviceInfo CreateDeviceInfo(int id) {
    global::System.IntPtr cPtr = WebRtcSwigPINVOKE.VideoCaptureFactory_CreateDeviceInfo(id);
    // A zero pointer gives null; otherwise the wrapper is built with ownership false, so it does
    // not take ownership of the native object.
    VideoCaptureModule.DeviceInfo ret = (cPtr == global::System.IntPtr.Zero) ? null : new VideoCaptureModule.DeviceInfo(cPtr, false);
    return ret;
  }

  public VideoCaptureFactory() : this(WebRtcSwigPINVOKE.new_VideoCaptureFactory(), true) {
  }

    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

}

}
