/*
 * Wraps a native data channel behind a managed handle and turns its observer callbacks into
 * assignable delegates. Assigning any of OnOpen, OnClose, OnError or OnMessage first creates one
 * InternalObserver and registers it with the native channel. From then on the native side calls
 * that observer, which forwards each event to whichever delegate the parent holds at that moment.
 * Dispose deletes the native channel only when this wrapper owns it, then zeroes the handle so
 * later calls see a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class RTCDataChannel : IDisposable {
  /// <summary>
  /// Pointer to the native channel; Dispose sets it to zero, and the InternalObserver finalizer
  /// checks for that before unregistering.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Created at most once, by EnsureObserverInit, and held here so the registered observer stays
  /// reachable from this wrapper.
  /// </summary>
  private RTCDataChannelObserver mObserver;
  private Action mOnOpen;
  private Action mOnClose;
  private Action<string> mError;
  private Action<DataBuffer> mOnMessage;

  internal RTCDataChannel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RTCDataChannel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RTCDataChannel() {
    Dispose();
  }

  /// <summary>
  /// A second call finds a zero handle and only suppresses finalization; the native delete happens
  /// only while swigCMemOwn is true.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_RTCDataChannel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Passes true so this wrapper owns the new native channel, and rethrows any exception the native
  /// constructor left pending.
  /// </summary>
  public RTCDataChannel(DataChannelRef dataChannel) : this(WebRtcSwigPINVOKE.new_RTCDataChannel(DataChannelRef.getCPtr(dataChannel)), true) {
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RegisterObserver(RTCDataChannelObserver observer) {
    WebRtcSwigPINVOKE.RTCDataChannel_RegisterObserver(swigCPtr, RTCDataChannelObserver.getCPtr(observer));
  }

  public void UnregisterObserver() {
    WebRtcSwigPINVOKE.RTCDataChannel_UnregisterObserver(swigCPtr);
  }

  public string label() {
    return WebRtcSwigPINVOKE.RTCDataChannel_label(swigCPtr);
  }

  public int id() {
    return WebRtcSwigPINVOKE.RTCDataChannel_id(swigCPtr);
  }

  public DataChannelInterface.DataState state() {
    return (DataChannelInterface.DataState)WebRtcSwigPINVOKE.RTCDataChannel_state(swigCPtr);
  }

  public void Send(byte[] dataPtr, uint byteOffset, uint dataByteLen) {
    WebRtcSwigPINVOKE.RTCDataChannel_Send(swigCPtr, dataPtr, byteOffset, dataByteLen);
  }

  public void Close() {
    WebRtcSwigPINVOKE.RTCDataChannel_Close(swigCPtr);
  }

  public Action OnOpen {
    private get
    {
      return mOnOpen;
    }
    set
    {
      // Setting any handler, even to null, registers the shared observer on first use; later sets
      // only swap the delegate.
      EnsureObserverInit();
      mOnOpen = value;
    }
  }

  public Action OnClose {
    private get
    {
        return mOnClose;
    }
    set
    {
        EnsureObserverInit();
        mOnClose = value;
    }
  }

  public Action<string> OnError
  {
    private get
    {
        return mError;
    }
    set
    {
        EnsureObserverInit();
        mError = value;
    }
  }

  public Action<DataBuffer> OnMessage
  {
    private get
    {
      return mOnMessage;
    }
    set
    {
      EnsureObserverInit();
      mOnMessage = value;
    }
  }
  private void EnsureObserverInit()
  {
    if (mObserver == null)
    {
        mObserver = new InternalObserver(this);
        RegisterObserver(mObserver);
    }
  }

  class InternalObserver : RTCDataChannelObserver
  {
    private RTCDataChannel mParent;
    public InternalObserver(RTCDataChannel parent)
    {
      mParent = parent;
    }

    /// <summary>
    /// Unregisters only while the parent still holds a non-zero handle, because the parent's
    /// Dispose zeroes it.
    /// </summary>
    ~InternalObserver()
    {
      if(mParent.swigCPtr.Handle != IntPtr.Zero) mParent.UnregisterObserver();
      mParent = null;
    }

    /// <summary>
    /// Each override reads the parent's delegate when the event arrives, so reassigning a handler
    /// takes effect without registering again; a null delegate makes the event a no-op.
    /// </summary>
    public override void OnOpen()
    {
      if(mParent.mOnOpen != null) mParent.mOnOpen();
    }
    public override void OnClose()
    {
      if(mParent.OnClose != null) mParent.OnClose();
    }
    public override void OnMessage(DataBuffer buffer)
    {
      if(mParent.OnMessage != null) mParent.OnMessage(buffer);
    }
    public override void OnError(string error)
    {
      if(mParent.OnError != null) mParent.OnError(error);
    }
  }
}

}
