/*
 * Holds a native pointer as an opaque HandleRef that bindings can pass through P/Invoke calls. It
 * owns nothing and performs no cleanup.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_webrtc__AudioDeviceModule__AudioLayer {
  internal SWIGTYPE_p_webrtc__AudioDeviceModule__AudioLayer(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_webrtc__AudioDeviceModule__AudioLayer() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_webrtc__AudioDeviceModule__AudioLayer obj) {
    // A null argument becomes a zero handle, so native code gets a null pointer rather than
    // managed code throwing.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
}

}
