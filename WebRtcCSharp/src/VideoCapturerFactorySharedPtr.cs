/*
 * Holds a native shared-pointer object for a capturer factory, whose handle is what AddFactory
 * passes to the native side. The public constructor creates it as owned, and it is deleted when an
 * owning wrapper is disposed or finalized.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class VideoCapturerFactorySharedPtr : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal VideoCapturerFactorySharedPtr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VideoCapturerFactorySharedPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VideoCapturerFactorySharedPtr() {
    Dispose();
  }

  /// <summary>
  /// Clearing the ownership flag before the native delete and zeroing the handle after it make
  /// later calls, including the finalizer's, do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_VideoCapturerFactorySharedPtr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public VideoCapturerFactorySharedPtr() : this(WebRtcSwigPINVOKE.new_VideoCapturerFactorySharedPtr(), true) {
  }

}

}
