/*
 * Exposes the fields of a native media-constraints object as managed properties: the audio and
 * video flags, the video device name, and the ideal, minimum and maximum frame width and height.
 * Each get and set is a separate native call on the wrapped pointer, so nothing is cached in
 * managed code. Only the string property checks for a pending native exception. The public
 * constructor creates a native object owned by this wrapper, and Dispose deletes it once.
 */
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class MediaConstraints : System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MediaConstraints(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MediaConstraints obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~MediaConstraints() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_MediaConstraints(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Reads and writes go straight to the native field; the wrapper keeps no copy of the value.
  /// </summary>
  public bool audio {
    set {
      WebRtcSwigPINVOKE.MediaConstraints_audio_set(swigCPtr, value);
    } 
    get {
      bool ret = WebRtcSwigPINVOKE.MediaConstraints_audio_get(swigCPtr);
      return ret;
    } 
  }

  public bool video {
    set {
      WebRtcSwigPINVOKE.MediaConstraints_video_set(swigCPtr, value);
    } 
    get {
      bool ret = WebRtcSwigPINVOKE.MediaConstraints_video_get(swigCPtr);
      return ret;
    } 
  }

  public string videoDeviceName {
    set {
      // The string is marshalled into native memory, and a native exception raised while setting
      // it is rethrown here.
      WebRtcSwigPINVOKE.MediaConstraints_videoDeviceName_set(swigCPtr, value);
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The value is marshalled back from native memory on every read.
      string ret = WebRtcSwigPINVOKE.MediaConstraints_videoDeviceName_get(swigCPtr);
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Width and height values pass through unchecked; this wrapper enforces no range and no ordering
  /// between the ideal, min and max values.
  /// </summary>
  public int idealWidth {
    set {
      WebRtcSwigPINVOKE.MediaConstraints_idealWidth_set(swigCPtr, value);
    } 
    get {
      int ret = WebRtcSwigPINVOKE.MediaConstraints_idealWidth_get(swigCPtr);
      return ret;
    } 
  }

  public int idealHeight {
    set {
      WebRtcSwigPINVOKE.MediaConstraints_idealHeight_set(swigCPtr, value);
    } 
    get {
      int ret = WebRtcSwigPINVOKE.MediaConstraints_idealHeight_get(swigCPtr);
      return ret;
    } 
  }

  public int minWidth {
    set {
      WebRtcSwigPINVOKE.MediaConstraints_minWidth_set(swigCPtr, value);
    } 
    get {
      int ret = WebRtcSwigPINVOKE.MediaConstraints_minWidth_get(swigCPtr);
      return ret;
    } 
  }

  public int minHeight {
    set {
      WebRtcSwigPINVOKE.MediaConstraints_minHeight_set(swigCPtr, value);
    } 
    get {
      int ret = WebRtcSwigPINVOKE.MediaConstraints_minHeight_get(swigCPtr);
      return ret;
    } 
  }

  public int maxWidth {
    set {
      WebRtcSwigPINVOKE.MediaConstraints_maxWidth_set(swigCPtr, value);
    } 
    get {
      int ret = WebRtcSwigPINVOKE.MediaConstraints_maxWidth_get(swigCPtr);
      return ret;
    } 
  }

  public int maxHeight {
    set {
      WebRtcSwigPINVOKE.MediaConstraints_maxHeight_set(swigCPtr, value);
    } 
    get {
      int ret = WebRtcSwigPINVOKE.MediaConstraints_maxHeight_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The new native object is owned by this wrapper.
  /// </summary>
  public MediaConstraints() : this(WebRtcSwigPINVOKE.new_MediaConstraints(), true) {
  }

}

}
