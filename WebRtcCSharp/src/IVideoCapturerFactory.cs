/*
 * Wraps a native video-capturer factory so managed code can call it and can also supply its own
 * implementation by subclassing. The public constructor creates and owns the native object, then
 * connects callbacks. Reflection finds which of GetVideoDevices and Create a subclass overrides,
 * and only those get delegates handed to native code, which routes its calls through the private
 * director methods into the overrides. Dispose deletes the native object at most once, and only if
 * this wrapper owns it.
 */
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class IVideoCapturerFactory : System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IVideoCapturerFactory(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties this wrapper to the pointer, so the wrapper stays reachable while a native
    // call is using it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IVideoCapturerFactory obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IVideoCapturerFactory() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock. Zeroing the handle makes repeat calls do nothing, and the native delete
  /// runs only while the wrapper still owns the pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_IVideoCapturerFactory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public IVideoCapturerFactory() : this(WebRtcSwigPINVOKE.new_IVideoCapturerFactory(), true) {
    SwigDirectorConnect();
  }

  public virtual StringVector GetVideoDevices() {
    return new StringVector(WebRtcSwigPINVOKE.IVideoCapturerFactory_GetVideoDevices(swigCPtr), true);
  }

  public virtual VideoCapturer Create(string deviceName) {
    System.IntPtr cPtr = WebRtcSwigPINVOKE.IVideoCapturerFactory_Create(swigCPtr, deviceName);
    // A zero pointer yields null. Otherwise the capturer wrapper is created with ownership false,
    // so disposing it does not delete the native capturer.
    VideoCapturer ret = (cPtr == System.IntPtr.Zero) ? null : new VideoCapturer(cPtr, false);
    // Rethrows in managed code an exception that the native side recorded during the call.
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("GetVideoDevices", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIVideoCapturerFactory_0(SwigDirectorGetVideoDevices);
    if (SwigDerivedClassHasMethod("Create", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIVideoCapturerFactory_1(SwigDirectorCreate);
    // A delegate that was not created stays null, and null is what native code receives for each
    // method the subclass did not override.
    WebRtcSwigPINVOKE.IVideoCapturerFactory_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the method found is declared in a subclass, meaning it was overridden; for a
    // plain IVideoCapturerFactory instance both checks are false.
    return methodInfo.DeclaringType.IsSubclassOf(typeof(IVideoCapturerFactory));
  }

  private static System.Type[] swigMethodTypes0 = new System.Type[] {  };
  public delegate System.IntPtr SwigDelegateIVideoCapturerFactory_0();
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(string) };
  public delegate System.IntPtr SwigDelegateIVideoCapturerFactory_1(string deviceName);

  private System.IntPtr SwigDirectorGetVideoDevices() {
    // Hands native code the raw pointer of the managed result; a null result becomes IntPtr.Zero
    // through getCPtr.
    return StringVector.getCPtr(GetVideoDevices()).Handle;
  }

  private System.IntPtr SwigDirectorCreate(string deviceName) {
    return VideoCapturer.getCPtr(Create(deviceName)).Handle;
  }

  /// <summary>
  /// Held as fields so the delegates given to native code stay reachable for as long as this
  /// wrapper does.
  /// </summary>
  private SwigDelegateIVideoCapturerFactory_0 swigDelegate0;
  private SwigDelegateIVideoCapturerFactory_1 swigDelegate1;
}

}
