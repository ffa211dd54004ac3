/*
 * Director wrapper over a ref-counted native observer. It lets subclasses override AddRef,
 * Release, OnSuccess and OnFailure and have native code call them. The public constructor creates
 * the native object and then connects a delegate for each override found by reflection, passing
 * null for the rest. Dispose throws MethodAccessException when the wrapper owns the native object.
 * Otherwise it zeroes its pointer and calls base.Dispose. Unlike RTCSetSessionDescriptionObserver,
 * OnSuccess and OnFailure always call the ordinary native entry points.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {
  public class SetSessionDescriptionObserver : RefCountInterface {
    private HandleRef swigCPtr;
    private SwigDelegateSetSessionDescriptionObserver_0 swigDelegate0;
    private SwigDelegateSetSessionDescriptionObserver_1 swigDelegate1;
    private SwigDelegateSetSessionDescriptionObserver_2 swigDelegate2;
    private SwigDelegateSetSessionDescriptionObserver_3 swigDelegate3;

    /// <summary>
    /// The int return types match AddRef and Release, whose results go back to native code.
    /// </summary>
    public delegate int SwigDelegateSetSessionDescriptionObserver_0();
    public delegate int SwigDelegateSetSessionDescriptionObserver_1();
    public delegate void SwigDelegateSetSessionDescriptionObserver_2();
    public delegate void SwigDelegateSetSessionDescriptionObserver_3(string error);

    internal SetSessionDescriptionObserver(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.SetSessionDescriptionObserver_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(SetSessionDescriptionObserver obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            // The flag is cleared before the throw, so a second Dispose skips this branch. It then
            // zeroes the handle and reaches base.Dispose.
            throw new MethodAccessException("C++ destructor does not have public access");
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public virtual void OnSuccess() {
      WebRtcSwigPINVOKE.SetSessionDescriptionObserver_OnSuccess(swigCPtr);
    }

    public virtual void OnFailure(string error) {
      WebRtcSwigPINVOKE.SetSessionDescriptionObserver_OnFailure(swigCPtr, error);
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    }

    public SetSessionDescriptionObserver() : this(WebRtcSwigPINVOKE.new_SetSessionDescriptionObserver(), true) {
      SwigDirectorConnect();
    }

    private void SwigDirectorConnect() {
      // AddRef and Release are inherited. Unless a subclass overrides them, their DeclaringType is
      // not a subclass of this class and no delegate is made.
      if (SwigDerivedClassHasMethod("AddRef", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateSetSessionDescriptionObserver_0(SwigDirectorAddRef);
      if (SwigDerivedClassHasMethod("Release", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateSetSessionDescriptionObserver_1(SwigDirectorRelease);
      if (SwigDerivedClassHasMethod("OnSuccess", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateSetSessionDescriptionObserver_2(SwigDirectorOnSuccess);
      if (SwigDerivedClassHasMethod("OnFailure", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateSetSessionDescriptionObserver_3(SwigDirectorOnFailure);
      // All four delegates go in one call, and null entries leave those methods to native code.
      WebRtcSwigPINVOKE.SetSessionDescriptionObserver_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3);
    }

    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
      // If an override is found, the DeclaringType is the subclass and the result is true. If none
      // is found, the DeclaringType is this class or its base and the result is false.
      bool hasDerived = (methodInfo.DeclaringType.IsSubclassOf(typeof(SetSessionDescriptionObserver)));
      return hasDerived;
    }

    private int SwigDirectorAddRef() {
      return AddRef();
    }

    private int SwigDirectorRelease() {
      return Release();
    }

    private void SwigDirectorOnSuccess() {
      OnSuccess();
    }

    private void SwigDirectorOnFailure(string error) {
      OnFailure(error);
    }

    /// <summary>
    /// swigMethodTypes0, 1 and 2 are separate empty arrays that describe parameterless signatures,
    /// and swigMethodTypes3 describes one string parameter.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] {  };
    private static Type[] swigMethodTypes1 = new Type[] {  };
    private static Type[] swigMethodTypes2 = new Type[] {  };
    private static Type[] swigMethodTypes3 = new Type[] { typeof(string) };
  }
}
