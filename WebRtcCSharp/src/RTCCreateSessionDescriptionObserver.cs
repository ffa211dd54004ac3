/*
 * Session-description observer whose two callbacks can be implemented in managed subclasses. The
 * constructor creates the native object, then connects delegates for whichever of OnSuccess and
 * OnFailure a subclass overrides. Native calls arrive through the SwigDirector methods and
 * dispatch to those virtual methods. The base implementations call back into native code and
 * choose the explicit entry point when the method is overridden. Dispose deletes an owned native
 * object once.
 */
namespace WebRtcCSharp {
using System;
using System.Runtime.InteropServices;

public class RTCCreateSessionDescriptionObserver : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RTCCreateSessionDescriptionObserver(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RTCCreateSessionDescriptionObserver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RTCCreateSessionDescriptionObserver() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_RTCCreateSessionDescriptionObserver(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public RTCCreateSessionDescriptionObserver() : this(WebRtcSwigPINVOKE.new_RTCCreateSessionDescriptionObserver(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// With an override that calls base.OnSuccess, the reflection check is true and the explicit
  /// entry point is used; on a plain instance it is false and the regular entry point is used.
  /// </summary>
  public virtual void OnSuccess(RTCSessionDescription desc) {
    if (SwigDerivedClassHasMethod("OnSuccess", swigMethodTypes0)) WebRtcSwigPINVOKE.RTCCreateSessionDescriptionObserver_OnSuccessSwigExplicitRTCCreateSessionDescriptionObserver(swigCPtr, RTCSessionDescription.getCPtr(desc));
    else WebRtcSwigPINVOKE.RTCCreateSessionDescriptionObserver_OnSuccess(swigCPtr, RTCSessionDescription.getCPtr(desc));
  }

  /// <summary>
  /// Same choice as OnSuccess, but only this method rethrows a pending native exception afterwards.
  /// </summary>
  public virtual void OnFailure(string error) {
    if (SwigDerivedClassHasMethod("OnFailure", swigMethodTypes1)) WebRtcSwigPINVOKE.RTCCreateSessionDescriptionObserver_OnFailureSwigExplicitRTCCreateSessionDescriptionObserver(swigCPtr, error);
    else WebRtcSwigPINVOKE.RTCCreateSessionDescriptionObserver_OnFailure(swigCPtr, error);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public delegate void SwigDelegateRTCCreateSessionDescriptionObserver_0(IntPtr desc);
  public delegate void SwigDelegateRTCCreateSessionDescriptionObserver_1(string error);
  /// <summary>
  /// Fields keep the delegates alive while native code holds them.
  /// </summary>
  private SwigDelegateRTCCreateSessionDescriptionObserver_0 swigDelegate0;
  private SwigDelegateRTCCreateSessionDescriptionObserver_1 swigDelegate1;

  /// <summary>
  /// Each delegate is created only for an overridden method; null is registered for the other.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnSuccess", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateRTCCreateSessionDescriptionObserver_0(SwigDirectorOnSuccess);
    if (SwigDerivedClassHasMethod("OnFailure", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateRTCCreateSessionDescriptionObserver_1(SwigDirectorOnFailure);
    WebRtcSwigPINVOKE.RTCCreateSessionDescriptionObserver_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  /// <summary>
  /// True only when the method with these parameter types is declared in a subclass of
  /// RTCCreateSessionDescriptionObserver.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName,
        System.Reflection.BindingFlags.Instance |
        System.Reflection.BindingFlags.Public |
        System.Reflection.BindingFlags.NonPublic,
        null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(RTCCreateSessionDescriptionObserver));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The description is wrapped as owning, so disposing it deletes the native description; a zero
  /// pointer becomes null.
  /// </summary>
  private void SwigDirectorOnSuccess(IntPtr desc) {
    OnSuccess((desc == IntPtr.Zero) ? null : new RTCSessionDescription(desc, true));
  }

  private void SwigDirectorOnFailure(string error) {
    OnFailure(error);
  }

  /// <summary>
  /// Parameter lists used for the exact-signature lookups of OnSuccess and OnFailure.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(RTCSessionDescription) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(string) };
}

}
