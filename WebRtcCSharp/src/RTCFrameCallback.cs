/*
 * Managed base for a per-frame video callback that native code can invoke. The public constructor
 * creates an owned native callback. It connects a delegate to SwigDirectorOnFrame only if a
 * subclass overrides OnFrame, and incoming native frames are then wrapped and passed to that
 * override. Dispose deletes the native object when owned and zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class RTCFrameCallback : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept in a field so the delegate given to native code stays reachable for the life of this
  /// object.
  /// </summary>
  private SwigDelegateRTCFrameCallback_0 swigDelegate0;

  internal RTCFrameCallback(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RTCFrameCallback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RTCFrameCallback() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_RTCFrameCallback(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Chooses the explicit native entry when a subclass overrides OnFrame, otherwise the ordinary
  /// native call; the reflection check runs on every call.
  /// </summary>
  public virtual void OnFrame(RTCVideoFrame frame) {
    if (SwigDerivedClassHasMethod("OnFrame", swigMethodTypes0)) WebRtcSwigPINVOKE.RTCFrameCallback_OnFrameSwigExplicitRTCFrameCallback(swigCPtr, RTCVideoFrame.getCPtr(frame));
    else WebRtcSwigPINVOKE.RTCFrameCallback_OnFrame(swigCPtr, RTCVideoFrame.getCPtr(frame));
  }

  public RTCFrameCallback() : this(WebRtcSwigPINVOKE.new_RTCFrameCallback(), true) {
    SwigDirectorConnect();
  }

  public bool IsValid() {
    return WebRtcSwigPINVOKE.RTCFrameCallback_IsValid(swigCPtr);
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnFrame", swigMethodTypes0)) swigDelegate0 = new SwigDelegateRTCFrameCallback_0(SwigDirectorOnFrame);
    WebRtcSwigPINVOKE.RTCFrameCallback_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(RTCFrameCallback));
    return hasDerivedMethod;
  }

  private void SwigDirectorOnFrame(IntPtr frame) {
    // A zero native pointer reaches OnFrame as null; any other pointer is wrapped with ownership
    // flag false, so disposing the frame wrapper skips the native delete.
    OnFrame((frame == IntPtr.Zero) ? null : new RTCVideoFrame(frame, false));
  }

  private static Type[] swigMethodTypes0 = new Type[] { typeof(RTCVideoFrame) };
  public delegate void SwigDelegateRTCFrameCallback_0(IntPtr frame);
}

}
