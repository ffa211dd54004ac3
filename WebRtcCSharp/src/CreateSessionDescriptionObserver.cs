/*
 * Lets C# code receive the result of creating a session description. The public constructor
 * creates the native observer and connects callbacks, so native calls to AddRef, Release,
 * OnSuccess and OnFailure run C# methods. Reflection picks which callbacks get delegates: only
 * methods a subclass declares are connected, and the rest go to native code as null. The delegates
 * live in instance fields, which keeps them reachable for as long as the observer is.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class CreateSessionDescriptionObserver : RefCountInterface {
  private HandleRef swigCPtr;

  internal CreateSessionDescriptionObserver(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.CreateSessionDescriptionObserver_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CreateSessionDescriptionObserver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The public constructor passes ownership true, so the first Dispose of such an instance
          // throws here. A second call proceeds to base.Dispose.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The base implementation forwards to native code. The callback path below calls this virtual
  /// method, so a subclass override runs instead.
  /// </summary>
  public virtual void OnSuccess(SessionDescriptionInterface desc) {
    WebRtcSwigPINVOKE.CreateSessionDescriptionObserver_OnSuccess(swigCPtr, SessionDescriptionInterface.getCPtr(desc));
  }

  public virtual void OnFailure(string error) {
    WebRtcSwigPINVOKE.CreateSessionDescriptionObserver_OnFailure(swigCPtr, error);
    // An error string is marshalled to native code; any pending native exception is rethrown
    // afterwards.
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public CreateSessionDescriptionObserver() : this(WebRtcSwigPINVOKE.new_CreateSessionDescriptionObserver(), true) {
    // Must run after the native observer exists, because connecting needs swigCPtr.
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("AddRef", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCreateSessionDescriptionObserver_0(SwigDirectorAddRef);
    if (SwigDerivedClassHasMethod("Release", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCreateSessionDescriptionObserver_1(SwigDirectorRelease);
    if (SwigDerivedClassHasMethod("OnSuccess", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCreateSessionDescriptionObserver_2(SwigDirectorOnSuccess);
    if (SwigDerivedClassHasMethod("OnFailure", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCreateSessionDescriptionObserver_3(SwigDirectorOnFailure);
    // All four delegates are passed together; any left unassigned is null, so native code keeps
    // its own behaviour for that method.
    WebRtcSwigPINVOKE.CreateSessionDescriptionObserver_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3);
  }

  /// <summary>
  /// Finds the method by name and exact parameter types on the runtime type, including non-public
  /// members. For example, a subclass overriding OnSuccess(SessionDescriptionInterface) has that
  /// subclass as the declaring type, so the check is true. AddRef found on RefCountInterface gives
  /// false, because RefCountInterface is not a subclass of this type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CreateSessionDescriptionObserver));
    return hasDerivedMethod;
  }

  private int SwigDirectorAddRef() {
    return AddRef();
  }

  private int SwigDirectorRelease() {
    return Release();
  }

  private void SwigDirectorOnSuccess(IntPtr desc) {
    // The native description is wrapped without ownership; a zero pointer becomes null.
    OnSuccess((desc == IntPtr.Zero) ? null : new SessionDescriptionInterface(desc, false));
  }

  private void SwigDirectorOnFailure(string error) {
    OnFailure(error);
  }

  public delegate int SwigDelegateCreateSessionDescriptionObserver_0();
  public delegate int SwigDelegateCreateSessionDescriptionObserver_1();
  public delegate void SwigDelegateCreateSessionDescriptionObserver_2(IntPtr desc);
  public delegate void SwigDelegateCreateSessionDescriptionObserver_3(string error);

  private SwigDelegateCreateSessionDescriptionObserver_0 swigDelegate0;
  private SwigDelegateCreateSessionDescriptionObserver_1 swigDelegate1;
  private SwigDelegateCreateSessionDescriptionObserver_2 swigDelegate2;
  private SwigDelegateCreateSessionDescriptionObserver_3 swigDelegate3;

  /// <summary>
  /// These type lists must match each method's parameters exactly, or GetMethod would not find the
  /// override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(SessionDescriptionInterface) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(string) };
}

}
