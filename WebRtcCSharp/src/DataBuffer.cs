/*
 * Wraps a native data message that carries a byte buffer and a binary flag. It can be built from a
 * buffer or from text, and its bytes can be copied into a managed array. Wrappers from the public
 * constructors own the native message, and Dispose or the finalizer deletes it once.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class DataBuffer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DataBuffer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DataBuffer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DataBuffer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_DataBuffer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The binary flag is stored with the data; pending native errors are rethrown after the owned
  /// handle is set.
  /// </summary>
  public DataBuffer(CopyOnWriteBuffer data, bool binary) : this(WebRtcSwigPINVOKE.new_DataBuffer__SWIG_0(CopyOnWriteBuffer.getCPtr(data), binary), true) {
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The text is marshalled to native code; pending exceptions are checked as for the other
  /// constructor.
  /// </summary>
  public DataBuffer(string text) : this(WebRtcSwigPINVOKE.new_DataBuffer__SWIG_1(text), true) {
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint size() {
    return WebRtcSwigPINVOKE.DataBuffer_size(swigCPtr);
  }

  /// <summary>
  /// fixed pins the array so the garbage collector cannot move it during the native copy. A null or
  /// empty array yields a null pointer. bufferByteLength is passed as given, and the native uint
  /// result is returned unchanged.
  /// </summary>
  public uint GetData(byte[] ptrToBuffer, uint bufferByteLength) {
    unsafe{
      fixed(byte* ptrToBuffer_ = ptrToBuffer) {
        uint ret = WebRtcSwigPINVOKE.DataBuffer_GetData(swigCPtr, (IntPtr)ptrToBuffer_, bufferByteLength);
        return ret;
      }
    }
  }

  /// <summary>
  /// The getter returns a non-owning wrapper over the buffer inside this message, so disposing it
  /// deletes nothing. The setter passes the argument's handle, or zero for null.
  /// </summary>
  public CopyOnWriteBuffer data {
    set {
      WebRtcSwigPINVOKE.DataBuffer_data_set(swigCPtr, CopyOnWriteBuffer.getCPtr(value));
    } 
    get {
      IntPtr cPtr = WebRtcSwigPINVOKE.DataBuffer_data_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new CopyOnWriteBuffer(cPtr, false);
    } 
  }

  public bool binary {
    set {
      WebRtcSwigPINVOKE.DataBuffer_binary_set(swigCPtr, value);
    } 
    get {
      return WebRtcSwigPINVOKE.DataBuffer_binary_get(swigCPtr);
    } 
  }

}

}
