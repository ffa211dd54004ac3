/*
 * Wraps a native media stream that is reference counted through RefCountInterface. It gives the
 * stream's label and its audio and video track lists, finds a track by id, and adds or removes
 * tracks. Each call goes straight to native code with this wrapper's pointer, and only the two
 * lookups check for a pending native exception.
 */
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class MediaStreamInterface : RefCountInterface {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, while this class keeps the original one for its own calls.
  /// </summary>
  internal MediaStreamInterface(System.IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.MediaStreamInterface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MediaStreamInterface obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // As in the other reference-counted wrappers, disposing an owning instance throws before
          // base.Dispose runs.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual string label() {
    return WebRtcSwigPINVOKE.MediaStreamInterface_label(swigCPtr);
  }

  public virtual SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_webrtc__AudioTrackInterface_t_t GetAudioTracks() {
    // Returns an owning wrapper of an opaque type around the native audio track list.
    SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_webrtc__AudioTrackInterface_t_t ret = new SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_webrtc__AudioTrackInterface_t_t(WebRtcSwigPINVOKE.MediaStreamInterface_GetAudioTracks(swigCPtr), true);
    return ret;
  }

  public virtual VideoTrackVector GetVideoTracks() {
    // The returned VideoTrackVector is created as the owner of its native object.
    VideoTrackVector ret = new VideoTrackVector(WebRtcSwigPINVOKE.MediaStreamInterface_GetVideoTracks(swigCPtr), true);
    return ret;
  }

  public virtual AudioTrackRef FindAudioTrack(string track_id) {
    // The returned pointer is wrapped without a zero check, so the result is never null and a
    // missing track cannot be detected by testing for null.
    AudioTrackRef ret = new AudioTrackRef(WebRtcSwigPINVOKE.MediaStreamInterface_FindAudioTrack(swigCPtr, track_id), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual VideoTrackRef FindVideoTrack(string track_id) {
    VideoTrackRef ret = new VideoTrackRef(WebRtcSwigPINVOKE.MediaStreamInterface_FindVideoTrack(swigCPtr, track_id), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool AddTrack(AudioTrackInterface track) {
    // Passes the track's raw pointer, so a null track becomes IntPtr.Zero; the native boolean
    // result is returned unchanged.
    bool ret = WebRtcSwigPINVOKE.MediaStreamInterface_AddTrack__SWIG_0(swigCPtr, AudioTrackInterface.getCPtr(track));
    return ret;
  }

  public virtual bool AddTrack(VideoTrackInterface track) {
    bool ret = WebRtcSwigPINVOKE.MediaStreamInterface_AddTrack__SWIG_1(swigCPtr, VideoTrackInterface.getCPtr(track));
    return ret;
  }

  public virtual bool RemoveTrack(AudioTrackInterface track) {
    bool ret = WebRtcSwigPINVOKE.MediaStreamInterface_RemoveTrack__SWIG_0(swigCPtr, AudioTrackInterface.getCPtr(track));
    return ret;
  }

  public virtual bool RemoveTrack(VideoTrackInterface track) {
    bool ret = WebRtcSwigPINVOKE.MediaStreamInterface_RemoveTrack__SWIG_1(swigCPtr, VideoTrackInterface.getCPtr(track));
    return ret;
  }

}

}
