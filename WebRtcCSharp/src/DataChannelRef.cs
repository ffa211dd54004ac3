/*
 * Holds a native reference to a data channel and forwards every call to it: channel properties,
 * statistics counters, state, Close, Send and observer registration. Wrappers made by the public
 * constructors own their native object, and the finalizer or Dispose deletes it. get, __deref__
 * and release return DataChannelInterface wrappers that own nothing, so disposing them leaves the
 * channel alone. RegisterObserver passes only the observer's native pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class DataChannelRef : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call made with the
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DataChannelRef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DataChannelRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DataChannelRef() {
    // The finalizer goes through the same Dispose, so the native object is deleted at most once,
    // whichever runs first.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The lock and the zero check make every Dispose after the first do nothing, including one
      // from the finalizer.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // The ownership flag is cleared before the delete, so a later call can never delete the
          // same native object again.
          WebRtcSwigPINVOKE.delete_DataChannelRef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public DataChannelRef() : this(WebRtcSwigPINVOKE.new_DataChannelRef__SWIG_0(), true) {
  }

  public DataChannelRef(DataChannelInterface p) : this(WebRtcSwigPINVOKE.new_DataChannelRef__SWIG_1(DataChannelInterface.getCPtr(p)), true) {
  }

  public DataChannelRef(DataChannelRef r) : this(WebRtcSwigPINVOKE.new_DataChannelRef__SWIG_2(DataChannelRef.getCPtr(r)), true) {
    // A native error recorded during the copy is rethrown here as a managed exception; Send and
    // swap(DataChannelRef) do the same after their calls.
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataChannelInterface get() {
    IntPtr cPtr = WebRtcSwigPINVOKE.DataChannelRef_get(swigCPtr);
    // A zero pointer gives null. Otherwise each call builds a new non-owning wrapper, so two
    // results are never the same object.
    return (cPtr == IntPtr.Zero) ? null : new DataChannelInterface(cPtr, false);
  }

  public DataChannelInterface __deref__() {
    IntPtr cPtr = WebRtcSwigPINVOKE.DataChannelRef___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new DataChannelInterface(cPtr, false);
  }

  public DataChannelInterface release() {
    IntPtr cPtr = WebRtcSwigPINVOKE.DataChannelRef_release(swigCPtr);
    // As with get, the returned wrapper does not own the pointer, so disposing it never deletes
    // the channel.
    return (cPtr == IntPtr.Zero) ? null : new DataChannelInterface(cPtr, false);
  }

  public void swap(SWIGTYPE_p_p_webrtc__DataChannelInterface pp) {
    WebRtcSwigPINVOKE.DataChannelRef_swap__SWIG_0(swigCPtr, SWIGTYPE_p_p_webrtc__DataChannelInterface.getCPtr(pp));
  }

  public void swap(DataChannelRef r) {
    WebRtcSwigPINVOKE.DataChannelRef_swap__SWIG_1(swigCPtr, DataChannelRef.getCPtr(r));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public string DataStateString(DataChannelInterface.DataState state) {
    // The enum goes across as its int value; state() converts back the same way.
    return WebRtcSwigPINVOKE.DataChannelRef_DataStateString(swigCPtr, (int)state);
  }

  public void RegisterObserver(DataChannelObserver observer) {
    WebRtcSwigPINVOKE.DataChannelRef_RegisterObserver(swigCPtr, DataChannelObserver.getCPtr(observer));
  }

  public void UnregisterObserver() {
    WebRtcSwigPINVOKE.DataChannelRef_UnregisterObserver(swigCPtr);
  }

  public string label() {
    return WebRtcSwigPINVOKE.DataChannelRef_label(swigCPtr);
  }

  public bool reliable() {
    return WebRtcSwigPINVOKE.DataChannelRef_reliable(swigCPtr);
  }

  public bool ordered() {
    return WebRtcSwigPINVOKE.DataChannelRef_ordered(swigCPtr);
  }

  public ushort maxRetransmitTime() {
    return WebRtcSwigPINVOKE.DataChannelRef_maxRetransmitTime(swigCPtr);
  }

  public ushort maxRetransmits() {
    return WebRtcSwigPINVOKE.DataChannelRef_maxRetransmits(swigCPtr);
  }

  public string protocol() {
    return WebRtcSwigPINVOKE.DataChannelRef_protocol(swigCPtr);
  }

  public bool negotiated() {
    return WebRtcSwigPINVOKE.DataChannelRef_negotiated(swigCPtr);
  }

  public int id() {
    return WebRtcSwigPINVOKE.DataChannelRef_id(swigCPtr);
  }

  public DataChannelInterface.DataState state() {
    // The cast does not check the value, so an int with no matching DataState member still becomes
    // a DataState.
    return (DataChannelInterface.DataState)WebRtcSwigPINVOKE.DataChannelRef_state(swigCPtr);
  }

  public uint messages_sent() {
    return WebRtcSwigPINVOKE.DataChannelRef_messages_sent(swigCPtr);
  }

  public ulong bytes_sent() {
    return WebRtcSwigPINVOKE.DataChannelRef_bytes_sent(swigCPtr);
  }

  public uint messages_received() {
    return WebRtcSwigPINVOKE.DataChannelRef_messages_received(swigCPtr);
  }

  public ulong bytes_received() {
    return WebRtcSwigPINVOKE.DataChannelRef_bytes_received(swigCPtr);
  }

  public ulong buffered_amount() {
    return WebRtcSwigPINVOKE.DataChannelRef_buffered_amount(swigCPtr);
  }

  public void Close() {
    WebRtcSwigPINVOKE.DataChannelRef_Close(swigCPtr);
  }

  public bool Send(DataBuffer buffer) {
    bool ret = WebRtcSwigPINVOKE.DataChannelRef_Send(swigCPtr, DataBuffer.getCPtr(buffer));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AddRef() {
    // AddRef and Release return the native int result unchanged and touch neither swigCMemOwn nor
    // the handle.
    return WebRtcSwigPINVOKE.DataChannelRef_AddRef(swigCPtr);
  }

  public int Release() {
    return WebRtcSwigPINVOKE.DataChannelRef_Release(swigCPtr);
  }

}

}
