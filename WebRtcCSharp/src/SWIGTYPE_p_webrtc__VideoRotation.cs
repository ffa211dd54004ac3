/*
 * Opaque native pointer holder with no ownership flag, Dispose or finalizer, so its memory is
 * never released from here.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_webrtc__VideoRotation {
  internal SWIGTYPE_p_webrtc__VideoRotation(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_webrtc__VideoRotation() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_webrtc__VideoRotation obj) {
    // A null wrapper turns into a zero handle, so native code sees a null pointer instead of
    // managed code throwing.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
}

}
