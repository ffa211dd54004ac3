/*
 * Wraps a native video format built from w, h, interval_ns and cc, and offers static helpers that
 * convert between frame rate and interval through native calls. Each public constructor creates a
 * new native object owned by this wrapper, while the base VideoFormatPod wrapper holds the
 * converted pointer. Dispose deletes the native format once and then disposes the base.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class VideoFormat : VideoFormatPod {
  private HandleRef swigCPtr;

  internal VideoFormat(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.VideoFormat_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VideoFormat obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VideoFormat() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_VideoFormat(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public VideoFormat() : this(WebRtcSwigPINVOKE.new_VideoFormat__SWIG_0(), true) {
  }

  public VideoFormat(int w, int h, long interval_ns, uint cc) : this(WebRtcSwigPINVOKE.new_VideoFormat__SWIG_1(w, h, interval_ns, cc), true) {
  }

  /// <summary>
  /// The native copy exists before the pending check runs. If that check throws, the partly built
  /// wrapper already owns a native object that only its finalizer will delete.
  /// </summary>
  public VideoFormat(VideoFormatPod format) : this(WebRtcSwigPINVOKE.new_VideoFormat__SWIG_2(VideoFormatPod.getCPtr(format)), true) {
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls into the native object this wrapper already holds, so the wrapper and its ownership stay
  /// the same.
  /// </summary>
  public void Construct(int w, int h, long interval_ns, uint cc) {
    WebRtcSwigPINVOKE.VideoFormat_Construct(swigCPtr, w, h, interval_ns, cc);
  }

  /// <summary>
  /// These static conversions run natively without an instance: intervals are long, and frame rates
  /// are int or float.
  /// </summary>
  public static long FpsToInterval(int fps) {
    return WebRtcSwigPINVOKE.VideoFormat_FpsToInterval(fps);
  }

  public static int IntervalToFps(long interval) {
    return WebRtcSwigPINVOKE.VideoFormat_IntervalToFps(interval);
  }

  public static float IntervalToFpsFloat(long interval) {
    return WebRtcSwigPINVOKE.VideoFormat_IntervalToFpsFloat(interval);
  }

  public int framerate() {
    return WebRtcSwigPINVOKE.VideoFormat_framerate(swigCPtr);
  }

  public bool IsSize0x0() {
    return WebRtcSwigPINVOKE.VideoFormat_IsSize0x0(swigCPtr);
  }

  /// <summary>
  /// format is passed by native pointer, and any exception left pending by the native side is
  /// rethrown before the result is returned.
  /// </summary>
  public bool IsPixelRateLess(VideoFormat format) {
    bool ret = WebRtcSwigPINVOKE.VideoFormat_IsPixelRateLess(swigCPtr, VideoFormat.getCPtr(format));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string ToString() {
    return WebRtcSwigPINVOKE.VideoFormat_ToString(swigCPtr);
  }

  /// <summary>
  /// Read once from native code during type initialization and then fixed for the rest of the
  /// process.
  /// </summary>
  public readonly static long kMinimumInterval = WebRtcSwigPINVOKE.VideoFormat_kMinimumInterval_get();
}

}
