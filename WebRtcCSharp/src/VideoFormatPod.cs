/*
 * Wraps a native video format record with width, height, interval and fourcc fields, and reads or
 * writes each field through WebRtcSwigPINVOKE calls on the stored handle. The public constructor
 * creates and owns a new native record. The internal constructor wraps an existing pointer with
 * whatever ownership the caller picks, and Dispose or the finalizer deletes the record only when
 * it is owned.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class VideoFormatPod : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable for the
  /// length of each native call that uses it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal VideoFormatPod(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VideoFormatPod obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VideoFormatPod() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete and the handle is zeroed after it, so repeated
          // calls from code and from the finalizer delete the native record at most once.
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_VideoFormatPod(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int width {
    set {
      WebRtcSwigPINVOKE.VideoFormatPod_width_set(swigCPtr, value);
    } 
    get {
      return WebRtcSwigPINVOKE.VideoFormatPod_width_get(swigCPtr);
    } 
  }

  public int height {
    set {
      WebRtcSwigPINVOKE.VideoFormatPod_height_set(swigCPtr, value);
    } 
    get {
      return WebRtcSwigPINVOKE.VideoFormatPod_height_get(swigCPtr);
    } 
  }

  public long interval {
    set {
      WebRtcSwigPINVOKE.VideoFormatPod_interval_set(swigCPtr, value);
    } 
    get {
      return WebRtcSwigPINVOKE.VideoFormatPod_interval_get(swigCPtr);
    } 
  }

  public uint fourcc {
    set {
      WebRtcSwigPINVOKE.VideoFormatPod_fourcc_set(swigCPtr, value);
    } 
    get {
      return WebRtcSwigPINVOKE.VideoFormatPod_fourcc_get(swigCPtr);
    } 
  }

  public VideoFormatPod() : this(WebRtcSwigPINVOKE.new_VideoFormatPod(), true) {
  }

}

}
