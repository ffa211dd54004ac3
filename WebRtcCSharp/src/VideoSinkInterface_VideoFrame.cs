/*
 * Lets managed code receive video frames: a subclass overrides OnFrame, and the public constructor
 * creates an owned native sink and registers a callback that forwards each frame pointer to that
 * override. The base class is given the upcast pointer while this class keeps the original one,
 * and Dispose clears this handle before it calls the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class VideoSinkInterface_VideoFrame : VideoSinkInterface_VideoFrame_Base {
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegate passed to native code is kept in a field so it stays referenced while this object
  /// lives.
  /// </summary>
  private SwigDelegateVideoSinkInterface_VideoFrame_0 swigDelegate0;

  internal VideoSinkInterface_VideoFrame(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.VideoSinkInterface_VideoFrame_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VideoSinkInterface_VideoFrame obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VideoSinkInterface_VideoFrame() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_VideoSinkInterface_VideoFrame(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public VideoSinkInterface_VideoFrame() : this(WebRtcSwigPINVOKE.new_VideoSinkInterface_VideoFrame(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // A callback is set only when a subclass overrides OnFrame; otherwise null is passed to
    // director_connect.
    if (SwigDerivedClassHasMethod("OnFrame", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateVideoSinkInterface_VideoFrame_0(SwigDirectorOnFrame);
    WebRtcSwigPINVOKE.VideoSinkInterface_VideoFrame_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // For a subclass that overrides OnFrame, DeclaringType is that subclass and the result is
    // true. Without an override it is VideoSinkInterface_VideoFrame_Base, which is not a subclass
    // of this type, so the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(VideoSinkInterface_VideoFrame));
    return hasDerivedMethod;
  }

  private void SwigDirectorOnFrame(IntPtr frame) {
    // The frame is wrapped without ownership, so disposing the wrapper does not delete the native
    // frame.
    OnFrame(new SWIGTYPE_p_webrtc__VideoFrame(frame, false));
  }

  private static Type[] swigMethodTypes0 = new Type[] { typeof(SWIGTYPE_p_webrtc__VideoFrame) };
  public delegate void SwigDelegateVideoSinkInterface_VideoFrame_0(IntPtr frame);

}

}
