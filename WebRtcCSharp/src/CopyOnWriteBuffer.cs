/*
 * Wraps a native byte buffer: you can create it, size it, copy or append from another buffer, and
 * clear it. The buffer has a size and a separate capacity. Wrappers made by the public
 * constructors own the native buffer, and Dispose or the finalizer deletes it exactly once.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class CopyOnWriteBuffer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CopyOnWriteBuffer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CopyOnWriteBuffer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called; Dispose suppresses finalization.
  /// </summary>
  ~CopyOnWriteBuffer() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the native delete, and the handle is zeroed afterwards. A repeat
  /// call, or a call on a non-owning wrapper, never deletes.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_CopyOnWriteBuffer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CopyOnWriteBuffer() : this(WebRtcSwigPINVOKE.new_CopyOnWriteBuffer__SWIG_0(), true) {
  }

  /// <summary>
  /// A null buf passes a zero handle. Native errors surface as a pending exception rethrown here.
  /// </summary>
  public CopyOnWriteBuffer(CopyOnWriteBuffer buf) : this(WebRtcSwigPINVOKE.new_CopyOnWriteBuffer__SWIG_1(CopyOnWriteBuffer.getCPtr(buf)), true) {
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the size is given; the overload below sets the capacity separately, for example size 0
  /// with capacity 1024.
  /// </summary>
  public CopyOnWriteBuffer(uint size) : this(WebRtcSwigPINVOKE.new_CopyOnWriteBuffer__SWIG_3(size), true) {
  }

  public CopyOnWriteBuffer(uint size, uint capacity) : this(WebRtcSwigPINVOKE.new_CopyOnWriteBuffer__SWIG_4(size, capacity), true) {
  }

  public uint size() {
    return WebRtcSwigPINVOKE.CopyOnWriteBuffer_size(swigCPtr);
  }

  public uint capacity() {
    return WebRtcSwigPINVOKE.CopyOnWriteBuffer_capacity(swigCPtr);
  }

  /// <summary>
  /// SetData and AppendData rethrow any pending native exception after the call; a null argument
  /// becomes a zero handle.
  /// </summary>
  public void SetData(CopyOnWriteBuffer buf) {
    WebRtcSwigPINVOKE.CopyOnWriteBuffer_SetData(swigCPtr, CopyOnWriteBuffer.getCPtr(buf));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AppendData(CopyOnWriteBuffer buf) {
    WebRtcSwigPINVOKE.CopyOnWriteBuffer_AppendData(swigCPtr, CopyOnWriteBuffer.getCPtr(buf));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetSize and EnsureCapacity pass the value to native code without a C# check.
  /// </summary>
  public void SetSize(uint size) {
    WebRtcSwigPINVOKE.CopyOnWriteBuffer_SetSize(swigCPtr, size);
  }

  public void EnsureCapacity(uint capacity) {
    WebRtcSwigPINVOKE.CopyOnWriteBuffer_EnsureCapacity(swigCPtr, capacity);
  }

  public void Clear() {
    WebRtcSwigPINVOKE.CopyOnWriteBuffer_Clear(swigCPtr);
  }

}

}
