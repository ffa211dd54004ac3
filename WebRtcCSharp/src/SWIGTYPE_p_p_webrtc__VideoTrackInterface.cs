/*
 * Opaque wrapper around a native pointer, with no operations of its own. The internal constructor
 * ignores futureUse, the class never frees what it points to, and getCPtr turns a null wrapper
 * into a zero handle.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_p_webrtc__VideoTrackInterface {
  internal SWIGTYPE_p_p_webrtc__VideoTrackInterface(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_webrtc__VideoTrackInterface() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_webrtc__VideoTrackInterface obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
}

}
