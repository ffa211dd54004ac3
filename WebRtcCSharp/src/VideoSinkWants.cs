/*
 * Wraps a native record of two flags and two optional pixel counts, which is passed together with
 * a sink to the AddOrUpdateSink methods of the track and source wrappers. Each property reads or
 * writes the native field directly, so no value is cached on the managed side.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class VideoSinkWants : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal VideoSinkWants(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VideoSinkWants obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VideoSinkWants() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_VideoSinkWants(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public bool rotation_applied {
    set {
      WebRtcSwigPINVOKE.VideoSinkWants_rotation_applied_set(swigCPtr, value);
    } 
    get {
      return WebRtcSwigPINVOKE.VideoSinkWants_rotation_applied_get(swigCPtr);
    } 
  }

  public bool black_frames {
    set {
      WebRtcSwigPINVOKE.VideoSinkWants_black_frames_set(swigCPtr, value);
    } 
    get {
      return WebRtcSwigPINVOKE.VideoSinkWants_black_frames_get(swigCPtr);
    } 
  }

  public Optional_int32 max_pixel_count {
    set {
      // A null value is sent as a zero pointer through getCPtr.
      WebRtcSwigPINVOKE.VideoSinkWants_max_pixel_count_set(swigCPtr, Optional_int32.getCPtr(value));
    } 
    get {
      IntPtr cPtr = WebRtcSwigPINVOKE.VideoSinkWants_max_pixel_count_get(swigCPtr);
      // The returned Optional_int32 does not own its pointer, so disposing it leaves the native
      // field alone; a zero pointer gives null.
      return (cPtr == IntPtr.Zero) ? null : new Optional_int32(cPtr, false);
    } 
  }

  public Optional_int32 max_pixel_count_step_up {
    set {
      WebRtcSwigPINVOKE.VideoSinkWants_max_pixel_count_step_up_set(swigCPtr, Optional_int32.getCPtr(value));
    } 
    get {
      IntPtr cPtr = WebRtcSwigPINVOKE.VideoSinkWants_max_pixel_count_step_up_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Optional_int32(cPtr, false);
    } 
  }

  public VideoSinkWants() : this(WebRtcSwigPINVOKE.new_VideoSinkWants(), true) {
  }

}

}
