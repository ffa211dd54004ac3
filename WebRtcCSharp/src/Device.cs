/*
 * Wraps a native device record with a name and an id. Both are exposed as string properties that
 * read and write the native fields directly. Each public constructor creates and owns its native
 * object, which Dispose or the finalizer deletes once.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class Device : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True for objects built by the public constructors; Dispose deletes the native device only when
  /// this is set.
  /// </summary>
  protected bool swigCMemOwn;

  internal Device(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Device obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Device() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_Device(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Device() : this(WebRtcSwigPINVOKE.new_Device__SWIG_0(), true) {
  }

  /// <summary>
  /// The int-id and string-id overloads call different native constructors. Either one rethrows a
  /// native error raised during construction.
  /// </summary>
  public Device(string name, int id) : this(WebRtcSwigPINVOKE.new_Device__SWIG_1(name, id), true) {
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public Device(string name, string id) : this(WebRtcSwigPINVOKE.new_Device__SWIG_2(name, id), true) {
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every get or set is a native call, and nothing is cached on the managed side. A native error
  /// recorded during the call is rethrown before returning.
  /// </summary>
  public string name {
    set {
      WebRtcSwigPINVOKE.Device_name_set(swigCPtr, value);
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = WebRtcSwigPINVOKE.Device_name_get(swigCPtr);
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string id {
    set {
      WebRtcSwigPINVOKE.Device_id_set(swigCPtr, value);
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = WebRtcSwigPINVOKE.Device_id_get(swigCPtr);
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
