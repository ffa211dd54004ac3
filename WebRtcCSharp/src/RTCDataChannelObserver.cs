/*
 * Managed base for data-channel observers that native code can call back into. The public
 * constructor creates a native observer it owns. SwigDirectorConnect then uses reflection to find
 * which of the four virtual handlers a subclass overrides, builds a delegate only for those, and
 * hands all four slots to the native side, with null for the rest. Native events enter through the
 * private SwigDirector methods, which convert raw arguments and call the virtual handler, reaching
 * the subclass override. Handlers that are not overridden call straight into the native
 * implementation instead.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class RTCDataChannelObserver : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Delegates handed to native code are kept in fields so the garbage collector cannot reclaim
  /// them while this object is alive.
  /// </summary>
  private SwigDelegateRTCDataChannelObserver_0 swigDelegate0;
  private SwigDelegateRTCDataChannelObserver_1 swigDelegate1;
  private SwigDelegateRTCDataChannelObserver_2 swigDelegate2;
  private SwigDelegateRTCDataChannelObserver_3 swigDelegate3;

  internal RTCDataChannelObserver(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RTCDataChannelObserver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RTCDataChannelObserver() {
    Dispose();
  }

  /// <summary>
  /// A repeat call finds a zero handle and only suppresses finalization; the native observer is
  /// deleted only if this wrapper owns it.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_RTCDataChannelObserver(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void OnOpen() {
    WebRtcSwigPINVOKE.RTCDataChannelObserver_OnOpen(swigCPtr);
  }

  public virtual void OnMessage(DataBuffer buffer) {
    WebRtcSwigPINVOKE.RTCDataChannelObserver_OnMessage(swigCPtr, DataBuffer.getCPtr(buffer));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnClose() {
    WebRtcSwigPINVOKE.RTCDataChannelObserver_OnClose(swigCPtr);
  }

  public virtual void OnError(string error) {
    WebRtcSwigPINVOKE.RTCDataChannelObserver_OnError(swigCPtr, error);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native construction must come first, because SwigDirectorConnect passes swigCPtr to the native
  /// side along with the delegates.
  /// </summary>
  public RTCDataChannelObserver() : this(WebRtcSwigPINVOKE.new_RTCDataChannelObserver(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnOpen", swigMethodTypes0)) swigDelegate0 = new SwigDelegateRTCDataChannelObserver_0(SwigDirectorOnOpen);
    if (SwigDerivedClassHasMethod("OnMessage", swigMethodTypes1)) swigDelegate1 = new SwigDelegateRTCDataChannelObserver_1(SwigDirectorOnMessage);
    if (SwigDerivedClassHasMethod("OnClose", swigMethodTypes2)) swigDelegate2 = new SwigDelegateRTCDataChannelObserver_2(SwigDirectorOnClose);
    if (SwigDerivedClassHasMethod("OnError", swigMethodTypes3)) swigDelegate3 = new SwigDelegateRTCDataChannelObserver_3(SwigDirectorOnError);
    WebRtcSwigPINVOKE.RTCDataChannelObserver_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3);
  }

  /// <summary>
  /// Looks up the handler with exactly the parameter list in methodTypes. Its DeclaringType is this
  /// base class unless a subclass declares an override, and IsSubclassOf is false for the type
  /// itself. For example, a subclass overriding only OnOpen gets true for OnOpen and false for the
  /// other three.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(RTCDataChannelObserver));
    return hasDerivedMethod;
  }

  private void SwigDirectorOnOpen() {
    OnOpen();
  }

  private void SwigDirectorOnMessage(IntPtr buffer) {
    // Passes false as the ownership flag, which in these wrappers keeps Dispose from deleting the
    // native buffer.
    OnMessage(new DataBuffer(buffer, false));
  }

  /// <summary>
  /// Parameter lists for the reflection lookup, one per handler in the order OnOpen, OnMessage,
  /// OnClose, OnError.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(DataBuffer) };
  private void SwigDirectorOnClose() {
    OnClose();
  }

  private static Type[] swigMethodTypes2 = new Type[] {  };
  private void SwigDirectorOnError(string error) {
    OnError(error);
  }

  private static Type[] swigMethodTypes3 = new Type[] { typeof(string) };
  /// <summary>
  /// Signatures the native side calls; OnMessage's buffer crosses as a raw pointer and is wrapped
  /// in SwigDirectorOnMessage.
  /// </summary>
  public delegate void SwigDelegateRTCDataChannelObserver_0();
  public delegate void SwigDelegateRTCDataChannelObserver_1(IntPtr buffer);
  public delegate void SwigDelegateRTCDataChannelObserver_2();
  public delegate void SwigDelegateRTCDataChannelObserver_3(string error);
}

}
