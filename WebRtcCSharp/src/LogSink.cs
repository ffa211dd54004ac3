/*
 * Lets managed code receive log messages from native code by subclassing and overriding
 * OnLogMessage. The public constructor creates and owns a native sink, then registers a delegate
 * for OnLogMessage only when a subclass overrides it. Native calls then reach the override through
 * SwigDirectorOnLogMessage.
 */
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class LogSink : System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LogSink(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LogSink obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~LogSink() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_LogSink(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public LogSink() : this(WebRtcSwigPINVOKE.new_LogSink(), true) {
    SwigDirectorConnect();
  }

  public virtual void OnLogMessage(string message) {
    // The base implementation forwards the message to the native sink.
    WebRtcSwigPINVOKE.LogSink_OnLogMessage(swigCPtr, message);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnLogMessage", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateLogSink_0(SwigDirectorOnLogMessage);
    // If OnLogMessage is not overridden, swigDelegate0 stays null, and null is what gets passed.
    WebRtcSwigPINVOKE.LogSink_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(LogSink));
  }

  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(string) };
  public delegate void SwigDelegateLogSink_0(string message);

  private void SwigDirectorOnLogMessage(string message) {
    // Virtual dispatch sends the native call to the subclass override.
    OnLogMessage(message);
  }

  /// <summary>
  /// Kept as a field so the delegate stays reachable while native code may call it.
  /// </summary>
  private SwigDelegateLogSink_0 swigDelegate0;
}

}
