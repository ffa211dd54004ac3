/*
 * Wraps a native capturer factory that lists video device names and builds capturers by name, and
 * AddFactory can give it further factories. The public constructor creates and owns a new native
 * factory, which Dispose or the finalizer deletes once. Capturers returned by Create do not own
 * their native objects.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class VideoCapturerFactory : IVideoCapturerFactory {
  private HandleRef swigCPtr;

  internal VideoCapturerFactory(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.VideoCapturerFactory_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VideoCapturerFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VideoCapturerFactory() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_VideoCapturerFactory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native factory and marks it owned, so disposal deletes it.
  /// </summary>
  public VideoCapturerFactory() : this(WebRtcSwigPINVOKE.new_VideoCapturerFactory(), true) {
  }

  /// <summary>
  /// The device-name vector is wrapped with ownership true, so disposing it deletes its native
  /// object.
  /// </summary>
  public override StringVector GetVideoDevices() {
    return new StringVector(WebRtcSwigPINVOKE.VideoCapturerFactory_GetVideoDevices(swigCPtr), true);
  }

  /// <summary>
  /// A zero native pointer becomes null. Any other result is a non-owning capturer, so disposing it
  /// leaves the native capturer in place.
  /// </summary>
  public override VideoCapturer Create(string deviceName) {
    IntPtr cPtr = WebRtcSwigPINVOKE.VideoCapturerFactory_Create(swigCPtr, deviceName);
    VideoCapturer ret = (cPtr == IntPtr.Zero) ? null : new VideoCapturer(cPtr, false);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddFactory(VideoCapturerFactorySharedPtr subFactory) {
    WebRtcSwigPINVOKE.VideoCapturerFactory_AddFactory(swigCPtr, VideoCapturerFactorySharedPtr.getCPtr(subFactory));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
