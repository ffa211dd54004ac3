/*
 * Opaque pointer wrapper that P/Invoke signatures use in place of a raw IntPtr. It stores the
 * pointer and frees nothing.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_webrtc__MediaConstraintsInterface {
  internal SWIGTYPE_p_webrtc__MediaConstraintsInterface(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_webrtc__MediaConstraintsInterface() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_webrtc__MediaConstraintsInterface obj) {
    // If obj is null, the result is a zero handle, so native code sees a null pointer.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
}

}
