/*
 * Opaque handle type: the native pointer is captured at construction and exposed only through the
 * static getCPtr.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_webrtc__AudioDeviceModule__BufferType {
  internal SWIGTYPE_p_webrtc__AudioDeviceModule__BufferType(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The protected constructor gives subclasses an empty handle whose wrapper reference is null and
  /// whose pointer is zero.
  /// </summary>
  protected SWIGTYPE_p_webrtc__AudioDeviceModule__BufferType() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_webrtc__AudioDeviceModule__BufferType obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
}

}
