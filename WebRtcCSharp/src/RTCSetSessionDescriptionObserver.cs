/*
 * Director wrapper that lets native code call back into managed overrides of OnSuccess and
 * OnFailure. The constructor creates the native object and then SwigDirectorConnect uses
 * reflection to find which of the two methods a subclass overrides. It passes a delegate for each
 * overridden method and null for the others, so native code calls back only where managed code has
 * something to run. The base OnSuccess and OnFailure call native code, choosing the explicit entry
 * point when an override exists.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {
  public class RTCSetSessionDescriptionObserver : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// The delegates are kept in fields so they stay reachable while native code holds them; a
    /// delegate known only to native code could be collected.
    /// </summary>
    private SwigDelegateRTCSetSessionDescriptionObserver_0 swigDelegate0;
    private SwigDelegateRTCSetSessionDescriptionObserver_1 swigDelegate1;

    public delegate void SwigDelegateRTCSetSessionDescriptionObserver_0();
    public delegate void SwigDelegateRTCSetSessionDescriptionObserver_1(string error);

    internal RTCSetSessionDescriptionObserver(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(RTCSetSessionDescriptionObserver obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    ~RTCSetSessionDescriptionObserver() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            WebRtcSwigPINVOKE.delete_RTCSetSessionDescriptionObserver(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public RTCSetSessionDescriptionObserver() : this(WebRtcSwigPINVOKE.new_RTCSetSessionDescriptionObserver(), true) {
      SwigDirectorConnect();
    }

    public virtual void OnSuccess() {
      // With an override present, the explicit entry point runs the native base behaviour instead
      // of dispatching back through the director into the override again.
      if (SwigDerivedClassHasMethod("OnSuccess", swigMethodTypes0))
        WebRtcSwigPINVOKE.RTCSetSessionDescriptionObserver_OnSuccessSwigExplicitRTCSetSessionDescriptionObserver(swigCPtr);
      else 
        WebRtcSwigPINVOKE.RTCSetSessionDescriptionObserver_OnSuccess(swigCPtr);
    }

    public virtual void OnFailure(string error) {
      if (SwigDerivedClassHasMethod("OnFailure", swigMethodTypes1))
        WebRtcSwigPINVOKE.RTCSetSessionDescriptionObserver_OnFailureSwigExplicitRTCSetSessionDescriptionObserver(swigCPtr, error);
      else 
        WebRtcSwigPINVOKE.RTCSetSessionDescriptionObserver_OnFailure(swigCPtr, error);
      // Only OnFailure checks for a pending native exception, since it marshals a string.
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    }

    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("OnSuccess", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateRTCSetSessionDescriptionObserver_0(SwigDirectorOnSuccess);
      if (SwigDerivedClassHasMethod("OnFailure", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateRTCSetSessionDescriptionObserver_1(SwigDirectorOnFailure);
      // This call must come after the native object exists, so it happens in the public
      // constructor after the chained one.
      WebRtcSwigPINVOKE.RTCSetSessionDescriptionObserver_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
    }

    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // GetMethod matches exact parameter types and returns the most-derived declaration. For a
      // subclass that overrides OnSuccess, DeclaringType is that subclass and the check is true.
      // Without an override, DeclaringType is this class itself, and IsSubclassOf is false because
      // a type is not its own subclass.
      MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
      bool hasDerived = (methodInfo.DeclaringType.IsSubclassOf(typeof(RTCSetSessionDescriptionObserver)));
      return hasDerived;
    }

    private void SwigDirectorOnSuccess() {
      OnSuccess();
    }

    private void SwigDirectorOnFailure(string error) {
      OnFailure(error);
    }

    /// <summary>
    /// Parameter lists used for the lookups: none for OnSuccess, and one string for OnFailure.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] {  };
    private static Type[] swigMethodTypes1 = new Type[] { typeof(string) };
  }
}
