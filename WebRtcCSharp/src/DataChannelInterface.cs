/*
 * Wraps a native data channel. It exposes the channel's configuration, its state as the DataState
 * enum, traffic counters, observer registration, Close and Send. Every method forwards the handle
 * to a WebRtcSwigPINVOKE entry point. The base RefCountInterface holds an upcast copy of the same
 * pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class DataChannelInterface : RefCountInterface {
  private HandleRef swigCPtr;

  internal DataChannelInterface(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.DataChannelInterface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DataChannelInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Owning instances throw MethodAccessException after the ownership flag is cleared. Only a later
  /// call zeroes the handle and reaches base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Values run 0 to 3 in declaration order. state() casts the native int to this enum, and
  /// DataStateString passes it back as an int.
  /// </summary>
  public enum DataState {
    kConnecting,
    kOpen,
    kClosing,
    kClosed
  }

  /// <summary>
  /// Static and needs no channel handle, for example DataStateString(DataState.kOpen) passes 1.
  /// </summary>
  public static string DataStateString(DataChannelInterface.DataState state) {
    return WebRtcSwigPINVOKE.DataChannelInterface_DataStateString((int)state);
  }

  /// <summary>
  /// A null observer passes a zero handle to native code.
  /// </summary>
  public virtual void RegisterObserver(DataChannelObserver observer) {
    WebRtcSwigPINVOKE.DataChannelInterface_RegisterObserver(swigCPtr, DataChannelObserver.getCPtr(observer));
  }

  public virtual void UnregisterObserver() {
    WebRtcSwigPINVOKE.DataChannelInterface_UnregisterObserver(swigCPtr);
  }

  public virtual string label() {
    return WebRtcSwigPINVOKE.DataChannelInterface_label(swigCPtr);
  }

  public virtual bool reliable() {
    return WebRtcSwigPINVOKE.DataChannelInterface_reliable(swigCPtr);
  }

  public virtual bool ordered() {
    return WebRtcSwigPINVOKE.DataChannelInterface_ordered(swigCPtr);
  }

  public virtual ushort maxRetransmitTime() {
    return WebRtcSwigPINVOKE.DataChannelInterface_maxRetransmitTime(swigCPtr);
  }

  public virtual ushort maxRetransmits() {
    return WebRtcSwigPINVOKE.DataChannelInterface_maxRetransmits(swigCPtr);
  }

  public virtual string protocol() {
    return WebRtcSwigPINVOKE.DataChannelInterface_protocol(swigCPtr);
  }

  public virtual bool negotiated() {
    return WebRtcSwigPINVOKE.DataChannelInterface_negotiated(swigCPtr);
  }

  public virtual int id() {
    return WebRtcSwigPINVOKE.DataChannelInterface_id(swigCPtr);
  }

  /// <summary>
  /// The native int is cast with no range check, so an out-of-range value becomes an unnamed
  /// DataState.
  /// </summary>
  public virtual DataChannelInterface.DataState state() {
    return (DataChannelInterface.DataState)WebRtcSwigPINVOKE.DataChannelInterface_state(swigCPtr);
  }

  public virtual uint messages_sent() {
    return WebRtcSwigPINVOKE.DataChannelInterface_messages_sent(swigCPtr);
  }

  /// <summary>
  /// Byte counters and buffered_amount are ulong, while the message counters are uint.
  /// </summary>
  public virtual ulong bytes_sent() {
    return WebRtcSwigPINVOKE.DataChannelInterface_bytes_sent(swigCPtr);
  }

  public virtual uint messages_received() {
    return WebRtcSwigPINVOKE.DataChannelInterface_messages_received(swigCPtr);
  }

  public virtual ulong bytes_received() {
    return WebRtcSwigPINVOKE.DataChannelInterface_bytes_received(swigCPtr);
  }

  public virtual ulong buffered_amount() {
    return WebRtcSwigPINVOKE.DataChannelInterface_buffered_amount(swigCPtr);
  }

  public virtual void Close() {
    WebRtcSwigPINVOKE.DataChannelInterface_Close(swigCPtr);
  }

  /// <summary>
  /// A null buffer passes a zero handle. A pending native exception is rethrown before the bool is
  /// returned, so a false result and an exception are separate outcomes.
  /// </summary>
  public virtual bool Send(DataBuffer buffer) {
    bool ret = WebRtcSwigPINVOKE.DataChannelInterface_Send(swigCPtr, DataBuffer.getCPtr(buffer));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
