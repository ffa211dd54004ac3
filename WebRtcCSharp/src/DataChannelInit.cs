/*
 * Holds options for creating a data channel. Each property reads or writes a native field
 * directly, so the only C# state is the handle and the ownership flag. Wrappers from the public
 * constructor own the native record, and Dispose or the finalizer deletes it once.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class DataChannelInit : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DataChannelInit(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DataChannelInit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DataChannelInit() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the delete, so neither a second call nor the finalizer after an
  /// explicit call can free the record again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_DataChannelInit(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public DataChannelInit() : this(WebRtcSwigPINVOKE.new_DataChannelInit(), true) {
  }

  /// <summary>
  /// Boolean and integer options go to native code without a C# range check.
  /// </summary>
  public bool reliable {
    set {
      WebRtcSwigPINVOKE.DataChannelInit_reliable_set(swigCPtr, value);
    } 
    get {
      return WebRtcSwigPINVOKE.DataChannelInit_reliable_get(swigCPtr);
    } 
  }

  public bool ordered {
    set {
      WebRtcSwigPINVOKE.DataChannelInit_ordered_set(swigCPtr, value);
    } 
    get {
      return WebRtcSwigPINVOKE.DataChannelInit_ordered_get(swigCPtr);
    } 
  }

  public int maxRetransmitTime {
    set {
      WebRtcSwigPINVOKE.DataChannelInit_maxRetransmitTime_set(swigCPtr, value);
    } 
    get {
      return WebRtcSwigPINVOKE.DataChannelInit_maxRetransmitTime_get(swigCPtr);
    } 
  }

  public int maxRetransmits {
    set {
      WebRtcSwigPINVOKE.DataChannelInit_maxRetransmits_set(swigCPtr, value);
    } 
    get {
      return WebRtcSwigPINVOKE.DataChannelInit_maxRetransmits_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Strings are marshalled in both directions. A pending native exception is rethrown after both
  /// set and get, before the value is returned.
  /// </summary>
  public string protocol {
    set {
      WebRtcSwigPINVOKE.DataChannelInit_protocol_set(swigCPtr, value);
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = WebRtcSwigPINVOKE.DataChannelInit_protocol_get(swigCPtr);
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool negotiated {
    set {
      WebRtcSwigPINVOKE.DataChannelInit_negotiated_set(swigCPtr, value);
    } 
    get {
      return WebRtcSwigPINVOKE.DataChannelInit_negotiated_get(swigCPtr);
    } 
  }

  /// <summary>
  /// id is read and written like the other integer fields, with no C# check on its value.
  /// </summary>
  public int id {
    set {
      WebRtcSwigPINVOKE.DataChannelInit_id_set(swigCPtr, value);
    } 
    get {
      return WebRtcSwigPINVOKE.DataChannelInit_id_get(swigCPtr);
    } 
  }

}

}
