/*
 * Wraps a native video capturer that C# code can subclass to supply frames. The public constructor
 * creates the native object and connects Start and Stop overrides through delegates, so native
 * start and stop requests run the C# versions. Frames are pushed in with UpdateFrame, and
 * SetFormat sets the format. Wrappers returned by HLVideoCapturerFactory.Create own nothing and
 * have no delegates connected.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class HLCustomVideoCapturer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal HLCustomVideoCapturer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(HLCustomVideoCapturer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalization and Dispose share one path, and the native capturer is deleted only if this
  /// wrapper owns it.
  /// </summary>
  ~HLCustomVideoCapturer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_HLCustomVideoCapturer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public HLCustomVideoCapturer() : this(WebRtcSwigPINVOKE.new_HLCustomVideoCapturer(), true) {
    SwigDirectorConnect();
  }

  public void SetFormat(VideoFormat format) {
    WebRtcSwigPINVOKE.HLCustomVideoCapturer_SetFormat(swigCPtr, VideoFormat.getCPtr(format));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool Start(VideoFormat capture_format) {
    // An override reaches the Explicit native entry point; otherwise the plain one runs. A native
    // error recorded during either call is rethrown before the result is returned.
    bool ret = (SwigDerivedClassHasMethod("Start", swigMethodTypes0)) ? WebRtcSwigPINVOKE.HLCustomVideoCapturer_StartSwigExplicitHLCustomVideoCapturer(swigCPtr, VideoFormat.getCPtr(capture_format)) : WebRtcSwigPINVOKE.HLCustomVideoCapturer_Start(swigCPtr, VideoFormat.getCPtr(capture_format));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Stop() {
    if (SwigDerivedClassHasMethod("Stop", swigMethodTypes1))
      WebRtcSwigPINVOKE.HLCustomVideoCapturer_StopSwigExplicitHLCustomVideoCapturer(swigCPtr);
    else
      WebRtcSwigPINVOKE.HLCustomVideoCapturer_Stop(swigCPtr);
  }

  public void UpdateFrame(VideoType type, byte[] dataPtr, uint byteLength, int width, int height) {
    unsafe {
      // fixed pins the array so the garbage collector cannot move it while native code reads it.
      // The pointer is valid only inside this block, and a null or empty array gives a null
      // pointer.
      fixed (void* ptr = dataPtr) {
        // The enum goes across as its int value; byteLength, width and height are passed through
        // unchanged.
        WebRtcSwigPINVOKE.HLCustomVideoCapturer_UpdateFrame(swigCPtr, (int)type, (IntPtr)ptr, byteLength, width, height);
      }
    }
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Start", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHLCustomVideoCapturer_0(SwigDirectorStart);
    if (SwigDerivedClassHasMethod("Stop", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHLCustomVideoCapturer_1(SwigDirectorStop);
    // A null delegate means the method is not overridden. The fields keep the others reachable as
    // long as this wrapper is.
    WebRtcSwigPINVOKE.HLCustomVideoCapturer_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Start is looked up with exactly one VideoFormat parameter and Stop with none, so an overload
    // with other parameters is not counted.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HLCustomVideoCapturer));
    return hasDerivedMethod;
  }

  private bool SwigDirectorStart(IntPtr capture_format) {
    // The native format is wrapped without ownership, so disposing it inside the override leaves
    // the native format intact.
    return Start(new VideoFormat(capture_format, false));
  }

  private void SwigDirectorStop() {
    Stop();
  }

  public delegate bool SwigDelegateHLCustomVideoCapturer_0(IntPtr capture_format);
  public delegate void SwigDelegateHLCustomVideoCapturer_1();

  private SwigDelegateHLCustomVideoCapturer_0 swigDelegate0;
  private SwigDelegateHLCustomVideoCapturer_1 swigDelegate1;

  private static Type[] swigMethodTypes0 = new Type[] { typeof(VideoFormat) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
}

}
