/*
 * Owns a native scaler that converts an NV12 image, with a Y plane and one interleaved UV plane,
 * into a three-plane I420 image of a possibly different size. The managed side only forwards raw
 * plane pointers, strides and sizes. The public constructor creates the native object, and Dispose
 * or the finalizer frees it.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class NV12ToI420Scaler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal NV12ToI420Scaler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NV12ToI420Scaler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NV12ToI420Scaler() {
    Dispose();
  }

  /// <summary>
  /// Deletes the owned scaler once and zeroes the handle. Repeated calls do nothing further.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_NV12ToI420Scaler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Buffers pass as raw pointers with no managed length checks, so each must hold at least stride
  /// times rows bytes. For example, a 640x480 I420 output with strides 640, 320 and 320 needs
  /// 307200 bytes for Y and 76800 each for U and V.
  /// </summary>
  public void NV12ToI420Scale(SWIGTYPE_p_unsigned_char src_y, int src_stride_y, SWIGTYPE_p_unsigned_char src_uv, int src_stride_uv, int src_width, int src_height, SWIGTYPE_p_unsigned_char dst_y, int dst_stride_y, SWIGTYPE_p_unsigned_char dst_u, int dst_stride_u, SWIGTYPE_p_unsigned_char dst_v, int dst_stride_v, int dst_width, int dst_height) {
    WebRtcSwigPINVOKE.NV12ToI420Scaler_NV12ToI420Scale(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(src_y), src_stride_y, SWIGTYPE_p_unsigned_char.getCPtr(src_uv), src_stride_uv, src_width, src_height, SWIGTYPE_p_unsigned_char.getCPtr(dst_y), dst_stride_y, SWIGTYPE_p_unsigned_char.getCPtr(dst_u), dst_stride_u, SWIGTYPE_p_unsigned_char.getCPtr(dst_v), dst_stride_v, dst_width, dst_height);
  }

  /// <summary>
  /// Creates a native scaler owned by this wrapper.
  /// </summary>
  public NV12ToI420Scaler() : this(WebRtcSwigPINVOKE.new_NV12ToI420Scaler(), true) {
  }

}
}
