/*
 * Wraps a native video capture module and two nested native interfaces as managed objects, and
 * forwards each call through WebRtcSwigPINVOKE using the wrapper's stored handle. A
 * VideoCaptureModule configures and runs capture: callbacks are registered, StartCapture and
 * StopCapture drive it, and settings for rotation, delay and alarms pass straight through.
 * DeviceInfo enumerates devices and their capabilities through caller-supplied UTF-8 byte buffers.
 * GetEncodeInterface hands out a VideoCaptureEncodeInterface that does not own its native object.
 * Each class keeps a HandleRef that Dispose zeroes, and after most calls that take wrapped
 * arguments, an exception left pending by the native side is rethrown.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps its own native pointer alongside the converted one held by the RefCountedModule base, and
/// reads the ownership flag inherited from that base.
/// </summary>
public class VideoCaptureModule : RefCountedModule {
  /// <summary>
  /// Passed to every native call, and zeroed by Dispose. HandleRef keeps this wrapper reachable
  /// until each P/Invoke call returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer as converted by VideoCaptureModule_SWIGUpcast, while this field
  /// keeps the unconverted one. cMemoryOwn goes to the base, which stores the flag that Dispose
  /// reads.
  /// </summary>
  internal VideoCaptureModule(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.VideoCaptureModule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a native call receives a null pointer instead of
  /// failing here.
  /// </summary>
  internal static HandleRef getCPtr(VideoCaptureModule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If this wrapper owns the native module, Dispose clears the flag and throws
  /// MethodAccessException instead of deleting anything. On that path the handle stays set and
  /// base.Dispose is skipped, so a second call finds the flag false, zeroes the handle and
  /// completes.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed and then the base class's Dispose runs, still inside the same
      // lock.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The callback wrapper is reduced to its native pointer, with null giving a zero pointer. Any
  /// exception the native side left pending is rethrown after the call returns.
  /// </summary>
  public virtual void RegisterCaptureDataCallback(SWIGTYPE_p_VideoCaptureDataCallback dataCallback) {
    WebRtcSwigPINVOKE.VideoCaptureModule_RegisterCaptureDataCallback(swigCPtr, SWIGTYPE_p_VideoCaptureDataCallback.getCPtr(dataCallback));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DeRegisterCaptureDataCallback() {
    WebRtcSwigPINVOKE.VideoCaptureModule_DeRegisterCaptureDataCallback(swigCPtr);
  }

  public virtual void RegisterCaptureCallback(SWIGTYPE_p_VideoCaptureFeedBack callBack) {
    WebRtcSwigPINVOKE.VideoCaptureModule_RegisterCaptureCallback(swigCPtr, SWIGTYPE_p_VideoCaptureFeedBack.getCPtr(callBack));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DeRegisterCaptureCallback() {
    WebRtcSwigPINVOKE.VideoCaptureModule_DeRegisterCaptureCallback(swigCPtr);
  }

  /// <summary>
  /// The capability wrapper is passed by its native pointer, and the native int status is returned
  /// unchanged once the pending check passes.
  /// </summary>
  public virtual int StartCapture(SWIGTYPE_p_VideoCaptureCapability capability) {
    int ret = WebRtcSwigPINVOKE.VideoCaptureModule_StartCapture(swigCPtr, SWIGTYPE_p_VideoCaptureCapability.getCPtr(capability));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int StopCapture() {
    return WebRtcSwigPINVOKE.VideoCaptureModule_StopCapture(swigCPtr);
  }

  public virtual string CurrentDeviceName() {
    return WebRtcSwigPINVOKE.VideoCaptureModule_CurrentDeviceName(swigCPtr);
  }

  public virtual bool CaptureStarted() {
    return WebRtcSwigPINVOKE.VideoCaptureModule_CaptureStarted(swigCPtr);
  }

  public virtual int CaptureSettings(SWIGTYPE_p_VideoCaptureCapability settings) {
    int ret = WebRtcSwigPINVOKE.VideoCaptureModule_CaptureSettings(swigCPtr, SWIGTYPE_p_VideoCaptureCapability.getCPtr(settings));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetCaptureDelay(int delayMS) {
    WebRtcSwigPINVOKE.VideoCaptureModule_SetCaptureDelay(swigCPtr, delayMS);
  }

  public virtual int CaptureDelay() {
    return WebRtcSwigPINVOKE.VideoCaptureModule_CaptureDelay(swigCPtr);
  }

  public virtual int SetCaptureRotation(SWIGTYPE_p_VideoRotation rotation) {
    int ret = WebRtcSwigPINVOKE.VideoCaptureModule_SetCaptureRotation(swigCPtr, SWIGTYPE_p_VideoRotation.getCPtr(rotation));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool SetApplyRotation(bool enable) {
    return WebRtcSwigPINVOKE.VideoCaptureModule_SetApplyRotation(swigCPtr, enable);
  }

  public virtual bool GetApplyRotation() {
    return WebRtcSwigPINVOKE.VideoCaptureModule_GetApplyRotation(swigCPtr);
  }

  /// <summary>
  /// A zero native pointer yields null. Any other result is built with ownership false, so
  /// disposing it never deletes the native encode interface. The pending check runs after the
  /// wrapper is built, so a throw discards it.
  /// </summary>
  public virtual VideoCaptureModule.VideoCaptureEncodeInterface GetEncodeInterface(SWIGTYPE_p_VideoCodec codec) {
    IntPtr cPtr = WebRtcSwigPINVOKE.VideoCaptureModule_GetEncodeInterface(swigCPtr, SWIGTYPE_p_VideoCodec.getCPtr(codec));
    VideoCaptureModule.VideoCaptureEncodeInterface ret = (cPtr == IntPtr.Zero) ? null : new VideoCaptureModule.VideoCaptureEncodeInterface(cPtr, false);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void EnableFrameRateCallback(bool enable) {
    WebRtcSwigPINVOKE.VideoCaptureModule_EnableFrameRateCallback(swigCPtr, enable);
  }

  public virtual void EnableNoPictureAlarm(bool enable) {
    WebRtcSwigPINVOKE.VideoCaptureModule_EnableNoPictureAlarm(swigCPtr, enable);
  }

  /// <summary>
  /// Unlike the outer module, DeviceInfo declares its own ownership flag and deletes its native
  /// object in Dispose, which its finalizer also calls.
  /// </summary>
  public class DeviceInfo : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal DeviceInfo(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(VideoCaptureModule.DeviceInfo obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~DeviceInfo() {
      Dispose();
    }

    /// <summary>
    /// The flag is cleared before delete_VideoCaptureModule_DeviceInfo and the handle is zeroed
    /// after it. This way repeated calls, whether from user code or the finalizer, delete the
    /// native object at most once.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            WebRtcSwigPINVOKE.delete_VideoCaptureModule_DeviceInfo(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public virtual uint NumberOfDevices() {
      return WebRtcSwigPINVOKE.VideoCaptureModule_DeviceInfo_NumberOfDevices(swigCPtr);
    }

    /// <summary>
    /// This overload passes three buffers, each with its length. The next overload passes the
    /// product buffer without a length, and the last omits it. Arrays and length values reach
    /// native code unchanged, so each length should describe its own array.
    /// </summary>
    public virtual int GetDeviceName(uint deviceNumber, byte[] deviceNameUTF8, uint deviceNameLength, byte[] deviceUniqueIdUTF8, uint deviceUniqueIdUTF8Length, byte[] productUniqueIdUTF8, uint productUniqueIdUTF8Length) {
      return WebRtcSwigPINVOKE.VideoCaptureModule_DeviceInfo_GetDeviceName__SWIG_0(swigCPtr, deviceNumber, deviceNameUTF8, deviceNameLength, deviceUniqueIdUTF8, deviceUniqueIdUTF8Length, productUniqueIdUTF8, productUniqueIdUTF8Length);
    }

    public virtual int GetDeviceName(uint deviceNumber, byte[] deviceNameUTF8, uint deviceNameLength, byte[] deviceUniqueIdUTF8, uint deviceUniqueIdUTF8Length, byte[] productUniqueIdUTF8) {
      return WebRtcSwigPINVOKE.VideoCaptureModule_DeviceInfo_GetDeviceName__SWIG_1(swigCPtr, deviceNumber, deviceNameUTF8, deviceNameLength, deviceUniqueIdUTF8, deviceUniqueIdUTF8Length, productUniqueIdUTF8);
    }

    public virtual int GetDeviceName(uint deviceNumber, byte[] deviceNameUTF8, uint deviceNameLength, byte[] deviceUniqueIdUTF8, uint deviceUniqueIdUTF8Length) {
      return WebRtcSwigPINVOKE.VideoCaptureModule_DeviceInfo_GetDeviceName__SWIG_2(swigCPtr, deviceNumber, deviceNameUTF8, deviceNameLength, deviceUniqueIdUTF8, deviceUniqueIdUTF8Length);
    }

    /// <summary>
    /// Device identifiers travel as UTF-8 byte arrays rather than strings, here and in the calls
    /// below.
    /// </summary>
    public virtual int NumberOfCapabilities(byte[] deviceUniqueIdUTF8) {
      return WebRtcSwigPINVOKE.VideoCaptureModule_DeviceInfo_NumberOfCapabilities(swigCPtr, deviceUniqueIdUTF8);
    }

    public virtual int GetCapability(byte[] deviceUniqueIdUTF8, uint deviceCapabilityNumber, SWIGTYPE_p_VideoCaptureCapability capability) {
      int ret = WebRtcSwigPINVOKE.VideoCaptureModule_DeviceInfo_GetCapability(swigCPtr, deviceUniqueIdUTF8, deviceCapabilityNumber, SWIGTYPE_p_VideoCaptureCapability.getCPtr(capability));
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual int GetOrientation(byte[] deviceUniqueIdUTF8, SWIGTYPE_p_VideoRotation orientation) {
      int ret = WebRtcSwigPINVOKE.VideoCaptureModule_DeviceInfo_GetOrientation(swigCPtr, deviceUniqueIdUTF8, SWIGTYPE_p_VideoRotation.getCPtr(orientation));
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both capabilities are passed by native pointer, so any result the native call writes lands
    /// in resulting's native object rather than in a return value.
    /// </summary>
    public virtual int GetBestMatchedCapability(byte[] deviceUniqueIdUTF8, SWIGTYPE_p_VideoCaptureCapability requested, SWIGTYPE_p_VideoCaptureCapability resulting) {
      int ret = WebRtcSwigPINVOKE.VideoCaptureModule_DeviceInfo_GetBestMatchedCapability(swigCPtr, deviceUniqueIdUTF8, SWIGTYPE_p_VideoCaptureCapability.getCPtr(requested), SWIGTYPE_p_VideoCaptureCapability.getCPtr(resulting));
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The title is marshalled as a string and parentWindow is reduced to its native pointer, with
    /// null giving a zero pointer. This call has no pending-exception check.
    /// </summary>
    public virtual int DisplayCaptureSettingsDialogBox(byte[] deviceUniqueIdUTF8, string dialogTitleUTF8, SWIGTYPE_p_void parentWindow, uint positionX, uint positionY) {
      return WebRtcSwigPINVOKE.VideoCaptureModule_DeviceInfo_DisplayCaptureSettingsDialogBox(swigCPtr, deviceUniqueIdUTF8, dialogTitleUTF8, SWIGTYPE_p_void.getCPtr(parentWindow), positionX, positionY);
    }

  }

  /// <summary>
  /// Instances returned by GetEncodeInterface are built non-owning, so their Dispose only zeroes
  /// the handle.
  /// </summary>
  public class VideoCaptureEncodeInterface : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal VideoCaptureEncodeInterface(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(VideoCaptureModule.VideoCaptureEncodeInterface obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Follows the same rule as the module: an owning instance throws MethodAccessException instead
    /// of deleting, while a non-owning one just has its handle zeroed.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The codec goes by native pointer and maxPayloadSize is passed unchanged as a uint. Any
    /// exception left pending by the native side is rethrown.
    /// </summary>
    public virtual int ConfigureEncoder(SWIGTYPE_p_VideoCodec codec, uint maxPayloadSize) {
      int ret = WebRtcSwigPINVOKE.VideoCaptureModule_VideoCaptureEncodeInterface_ConfigureEncoder(swigCPtr, SWIGTYPE_p_VideoCodec.getCPtr(codec), maxPayloadSize);
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual int SetRates(int newBitRate, int frameRate) {
      return WebRtcSwigPINVOKE.VideoCaptureModule_VideoCaptureEncodeInterface_SetRates(swigCPtr, newBitRate, frameRate);
    }

    public virtual int SetChannelParameters(uint packetLoss, long rtt) {
      return WebRtcSwigPINVOKE.VideoCaptureModule_VideoCaptureEncodeInterface_SetChannelParameters(swigCPtr, packetLoss, rtt);
    }

    public virtual int EncodeFrameType(SWIGTYPE_p_FrameType type) {
      int ret = WebRtcSwigPINVOKE.VideoCaptureModule_VideoCaptureEncodeInterface_EncodeFrameType(swigCPtr, SWIGTYPE_p_FrameType.getCPtr(type));
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}

}
