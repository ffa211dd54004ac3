/*
 * Wraps a native video capturer that acts as a frame source, forwarding format negotiation, start
 * and stop, state queries and sink management through WebRtcSwigPINVOKE. VideoFormat wrappers are
 * passed by native pointer, and formats read back from the capturer come as non-owning wrappers.
 * The class keeps its own handle while the base source wrapper holds a converted one. Dispose
 * deletes the native capturer only if this wrapper owns it, then disposes the base. Calls taking
 * wrapped arguments rethrow pending native exceptions, except GetInputSize and RemoveSink.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class VideoCapturer : VideoSourceInterface_VideoFrame {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by VideoCapturer_SWIGUpcast, and this class stores the
  /// unconverted one for its own calls.
  /// </summary>
  internal VideoCapturer(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.VideoCapturer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VideoCapturer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer and an explicit Dispose share one path, so the native delete runs at most once.
  /// </summary>
  ~VideoCapturer() {
    Dispose();
  }

  /// <summary>
  /// The flag is cleared before delete_VideoCapturer and the handle is zeroed after it, so a repeat
  /// call skips both. The base class's Dispose runs last, inside the same lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_VideoCapturer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public string GetId() {
    return WebRtcSwigPINVOKE.VideoCapturer_GetId(swigCPtr);
  }

  /// <summary>
  /// Returns a non-owning wrapper for the format list, or null for a zero pointer. Disposing it
  /// does not free the native list.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_cricket__VideoFormat_t GetSupportedFormats() {
    global::System.IntPtr cPtr = WebRtcSwigPINVOKE.VideoCapturer_GetSupportedFormats(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_cricket__VideoFormat_t(cPtr, false);
  }

  /// <summary>
  /// best_format is passed by native pointer rather than returned, so any result the native call
  /// writes lands in that wrapper's native object.
  /// </summary>
  public virtual bool GetBestCaptureFormat(VideoFormat desired, VideoFormat best_format) {
    bool ret = WebRtcSwigPINVOKE.VideoCapturer_GetBestCaptureFormat(swigCPtr, VideoFormat.getCPtr(desired), VideoFormat.getCPtr(best_format));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool StartCapturing(VideoFormat capture_format) {
    bool ret = WebRtcSwigPINVOKE.VideoCapturer_StartCapturing(swigCPtr, VideoFormat.getCPtr(capture_format));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CaptureState Start(VideoFormat capture_format) {
    // The native int is cast straight to CaptureState, so a value with no named member is kept as
    // its bare number.
    CaptureState ret = (CaptureState)WebRtcSwigPINVOKE.VideoCapturer_Start(swigCPtr, VideoFormat.getCPtr(capture_format));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned format does not own its native object. The result is null when the native pointer
  /// is zero.
  /// </summary>
  public VideoFormat GetCaptureFormat() {
    global::System.IntPtr cPtr = WebRtcSwigPINVOKE.VideoCapturer_GetCaptureFormat(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new VideoFormat(cPtr, false);
  }

  public virtual void Stop() {
    WebRtcSwigPINVOKE.VideoCapturer_Stop(swigCPtr);
  }

  public virtual bool IsRunning() {
    return WebRtcSwigPINVOKE.VideoCapturer_IsRunning(swigCPtr);
  }

  public CaptureState capture_state() {
    return (CaptureState)WebRtcSwigPINVOKE.VideoCapturer_capture_state(swigCPtr);
  }

  public virtual bool apply_rotation() {
    return WebRtcSwigPINVOKE.VideoCapturer_apply_rotation(swigCPtr);
  }

  public virtual bool IsScreencast() {
    return WebRtcSwigPINVOKE.VideoCapturer_IsScreencast(swigCPtr);
  }

  public void ConstrainSupportedFormats(VideoFormat max_format) {
    WebRtcSwigPINVOKE.VideoCapturer_ConstrainSupportedFormats(swigCPtr, VideoFormat.getCPtr(max_format));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_enable_camera_list(bool enable_camera_list) {
    WebRtcSwigPINVOKE.VideoCapturer_set_enable_camera_list(swigCPtr, enable_camera_list);
  }

  public bool enable_camera_list() {
    return WebRtcSwigPINVOKE.VideoCapturer_enable_camera_list(swigCPtr);
  }

  /// <summary>
  /// The getter wraps the returned pointer with ownership true, so disposing the result deletes
  /// that native object. The setter passes the value by native pointer.
  /// </summary>
  public SWIGTYPE_p_sigslot__signal2T_cricket__VideoCapturer_p_cricket__CaptureState_t SignalStateChange {
    set {
      WebRtcSwigPINVOKE.VideoCapturer_SignalStateChange_set(swigCPtr, SWIGTYPE_p_sigslot__signal2T_cricket__VideoCapturer_p_cricket__CaptureState_t.getCPtr(value));
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_sigslot__signal2T_cricket__VideoCapturer_p_cricket__CaptureState_t ret = new SWIGTYPE_p_sigslot__signal2T_cricket__VideoCapturer_p_cricket__CaptureState_t(WebRtcSwigPINVOKE.VideoCapturer_SignalStateChange_get(swigCPtr), true);
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool enable_video_adapter() {
    return WebRtcSwigPINVOKE.VideoCapturer_enable_video_adapter(swigCPtr);
  }

  public void set_enable_video_adapter(bool enable_video_adapter) {
    WebRtcSwigPINVOKE.VideoCapturer_set_enable_video_adapter(swigCPtr, enable_video_adapter);
  }

  /// <summary>
  /// width and height are passed as native int pointers, and no pending-exception check follows
  /// this call.
  /// </summary>
  public bool GetInputSize(SWIGTYPE_p_int width, SWIGTYPE_p_int height) {
    return WebRtcSwigPINVOKE.VideoCapturer_GetInputSize(swigCPtr, SWIGTYPE_p_int.getCPtr(width), SWIGTYPE_p_int.getCPtr(height));
  }

  /// <summary>
  /// Overrides the base source's sink registration, passing sink and wants each by native pointer,
  /// with null giving a zero pointer.
  /// </summary>
  public override void AddOrUpdateSink(VideoSinkInterface_VideoFrame_Base sink, VideoSinkWants wants) {
    WebRtcSwigPINVOKE.VideoCapturer_AddOrUpdateSink(swigCPtr, VideoSinkInterface_VideoFrame_Base.getCPtr(sink), VideoSinkWants.getCPtr(wants));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void RemoveSink(VideoSinkInterface_VideoFrame_Base sink) {
    WebRtcSwigPINVOKE.VideoCapturer_RemoveSink(swigCPtr, VideoSinkInterface_VideoFrame_Base.getCPtr(sink));
  }

}

}
