/*
 * Lets C# code act as a native video capturer factory. A subclass overrides GetVideoDevices and
 * Create, and the constructor gives native code delegates for those overrides. Native requests
 * come back through SwigDirectorGetVideoDevices and SwigDirectorCreate, which return only the raw
 * pointers of the managed results. The nested InternalVideoCaptureFactory is a separate native
 * object with its own device list and Create, and its mExternal property points it at an
 * HLVideoCapturerFactory.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class HLVideoCapturerFactory : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal HLVideoCapturerFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(HLVideoCapturerFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HLVideoCapturerFactory() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_HLVideoCapturerFactory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public HLVideoCapturerFactory() : this(WebRtcSwigPINVOKE.new_HLVideoCapturerFactory(), true) {
    SwigDirectorConnect();
  }

  public virtual StringVector GetVideoDevices() {
    // The device list wrapper is created as owner of its native vector.
    return new StringVector(WebRtcSwigPINVOKE.HLVideoCapturerFactory_GetVideoDevices(swigCPtr), true);
  }

  public virtual HLCustomVideoCapturer Create(string deviceName) {
    IntPtr cPtr = WebRtcSwigPINVOKE.HLVideoCapturerFactory_Create(swigCPtr, deviceName);
    // A zero pointer gives null. Otherwise the capturer wrapper owns nothing and has no C#
    // overrides connected, because the internal constructor skips SwigDirectorConnect.
    HLCustomVideoCapturer ret = (cPtr == IntPtr.Zero) ? null : new HLCustomVideoCapturer(cPtr, false);
    // The pending-error check runs after the wrapper is built, so a recorded native error still
    // throws even when a capturer pointer came back.
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("GetVideoDevices", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHLVideoCapturerFactory_0(SwigDirectorGetVideoDevices);
    if (SwigDerivedClassHasMethod("Create", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHLVideoCapturerFactory_1(SwigDirectorCreate);
    // A null delegate tells native code the method is not overridden. The fields keep the others
    // reachable as long as this factory is.
    WebRtcSwigPINVOKE.HLVideoCapturerFactory_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // The match needs the exact parameter list from the type arrays, so an overload with different
    // parameters does not count as an override.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HLVideoCapturerFactory));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorGetVideoDevices() {
    return StringVector.getCPtr(GetVideoDevices()).Handle;
  }

  private IntPtr SwigDirectorCreate(string deviceName) {
    // If the override returns null, getCPtr yields a zero handle, so native code receives
    // IntPtr.Zero.
    return HLCustomVideoCapturer.getCPtr(Create(deviceName)).Handle;
  }

  public delegate IntPtr SwigDelegateHLVideoCapturerFactory_0();
  public delegate IntPtr SwigDelegateHLVideoCapturerFactory_1(string deviceName);

  private SwigDelegateHLVideoCapturerFactory_0 swigDelegate0;
  private SwigDelegateHLVideoCapturerFactory_1 swigDelegate1;

  private static Type[] swigMethodTypes0 = new Type[] {  };
  /// <summary>
  /// Create is matched by a single string parameter and GetVideoDevices by none.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] { typeof(string) };

  /// <summary>
  /// Owns its native object when built with the public constructor. Its GetVideoDevices and Create
  /// are plain native calls with no managed override path.
  /// </summary>
  public class InternalVideoCaptureFactory : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal InternalVideoCaptureFactory(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(HLVideoCapturerFactory.InternalVideoCaptureFactory obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~InternalVideoCaptureFactory() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            WebRtcSwigPINVOKE.delete_HLVideoCapturerFactory_InternalVideoCaptureFactory(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public InternalVideoCaptureFactory() : this(WebRtcSwigPINVOKE.new_HLVideoCapturerFactory_InternalVideoCaptureFactory(), true) {
    }

    public StringVector GetVideoDevices() {
      return new StringVector(WebRtcSwigPINVOKE.HLVideoCapturerFactory_InternalVideoCaptureFactory_GetVideoDevices(swigCPtr), true);
    }

    public VideoCapturer Create(string deviceName) {
      IntPtr cPtr = WebRtcSwigPINVOKE.HLVideoCapturerFactory_InternalVideoCaptureFactory_Create(swigCPtr, deviceName);
      // A zero pointer gives null; otherwise the result is a non-owning VideoCapturer wrapper.
      VideoCapturer ret = (cPtr == IntPtr.Zero) ? null : new VideoCapturer(cPtr, false);
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public HLVideoCapturerFactory mExternal {
      set {
        // Only the native pointer is stored. A null value stores a zero pointer through getCPtr.
        WebRtcSwigPINVOKE.HLVideoCapturerFactory_InternalVideoCaptureFactory_mExternal_set(swigCPtr, HLVideoCapturerFactory.getCPtr(value));
      } 
      get {
        IntPtr cPtr = WebRtcSwigPINVOKE.HLVideoCapturerFactory_InternalVideoCaptureFactory_mExternal_get(swigCPtr);
        // Each get builds a new non-owning wrapper, so the object read back is never the instance
        // that was set, and disposing it does not delete the factory.
        return (cPtr == IntPtr.Zero) ? null : new HLVideoCapturerFactory(cPtr, false);
      } 
    }

  }

}

}
