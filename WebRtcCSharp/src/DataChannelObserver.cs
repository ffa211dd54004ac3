/*
 * Wraps a native data-channel observer so that native callbacks can run C# overrides. The public
 * constructor creates the native object. SwigDirectorConnect then checks by reflection which of
 * the three callbacks the runtime type overrides and gives native code one delegate per override.
 * Native events come back through the private SwigDirector methods into the virtual methods.
 * Calling a virtual method directly goes the other way, into the native implementation.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class DataChannelObserver : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper cannot be collected while a
  /// native call that uses it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper created the native object and is responsible for it.
  /// </summary>
  protected bool swigCMemOwn;

  internal DataChannelObserver(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DataChannelObserver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      // When the ownership flag is set, Dispose clears it and throws MethodAccessException before
      // the handle is zeroed, so only a second call zeroes the handle. A non-owning wrapper just
      // drops its pointer.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void OnStateChange() {
    WebRtcSwigPINVOKE.DataChannelObserver_OnStateChange(swigCPtr);
  }

  public virtual void OnMessage(DataBuffer buffer) {
    WebRtcSwigPINVOKE.DataChannelObserver_OnMessage(swigCPtr, DataBuffer.getCPtr(buffer));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnBufferedAmountChange(ulong previous_amount) {
    // When a subclass overrides this method, the call goes to the native entry point with Explicit
    // in its name; an instance of this class itself uses the plain one.
    if (SwigDerivedClassHasMethod("OnBufferedAmountChange", swigMethodTypes2))
      WebRtcSwigPINVOKE.DataChannelObserver_OnBufferedAmountChangeSwigExplicitDataChannelObserver(swigCPtr, previous_amount);
    else
      WebRtcSwigPINVOKE.DataChannelObserver_OnBufferedAmountChange(swigCPtr, previous_amount);
  }

  public DataChannelObserver() : this(WebRtcSwigPINVOKE.new_DataChannelObserver(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnStateChange", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDataChannelObserver_0(SwigDirectorOnStateChange);
    if (SwigDerivedClassHasMethod("OnMessage", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDataChannelObserver_1(SwigDirectorOnMessage);
    if (SwigDerivedClassHasMethod("OnBufferedAmountChange", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDataChannelObserver_2(SwigDirectorOnBufferedAmountChange);
    // Delegates for methods the runtime type does not override stay null. The fields keep the
    // others reachable as long as this object is, since native code holds only function pointers
    // to them.
    WebRtcSwigPINVOKE.DataChannelObserver_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the method found for exactly these parameter types is declared in a class
    // derived from DataChannelObserver.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(DataChannelObserver));
    return hasDerivedMethod;
  }

  private void SwigDirectorOnStateChange() {
    OnStateChange();
  }

  private void SwigDirectorOnMessage(IntPtr buffer) {
    // The buffer is wrapped without ownership, so disposing the wrapper never frees the native
    // buffer.
    OnMessage(new DataBuffer(buffer, false));
  }

  private void SwigDirectorOnBufferedAmountChange(ulong previous_amount) {
    OnBufferedAmountChange(previous_amount);
  }

  public delegate void SwigDelegateDataChannelObserver_0();
  public delegate void SwigDelegateDataChannelObserver_1(IntPtr buffer);
  public delegate void SwigDelegateDataChannelObserver_2(ulong previous_amount);

  private SwigDelegateDataChannelObserver_0 swigDelegate0;
  private SwigDelegateDataChannelObserver_1 swigDelegate1;
  private SwigDelegateDataChannelObserver_2 swigDelegate2;

  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(DataBuffer) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(ulong) };
}

}
