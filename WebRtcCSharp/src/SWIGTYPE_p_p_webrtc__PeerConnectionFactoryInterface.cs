namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque wrapper around a native pointer. getCPtr exposes it to native calls, a null wrapper
/// becomes a zero handle, and nothing here frees the target.
/// </summary>
public class SWIGTYPE_p_p_webrtc__PeerConnectionFactoryInterface {
  internal SWIGTYPE_p_p_webrtc__PeerConnectionFactoryInterface(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_webrtc__PeerConnectionFactoryInterface() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  /// <summary>
  /// A null argument gives a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_p_webrtc__PeerConnectionFactoryInterface obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
}

}
