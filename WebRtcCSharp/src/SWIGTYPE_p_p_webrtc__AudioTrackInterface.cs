namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Carries a native pointer that managed code cannot read. getCPtr turns the wrapper, or null, into
/// a handle for native calls.
/// </summary>
public class SWIGTYPE_p_p_webrtc__AudioTrackInterface {
  internal SWIGTYPE_p_p_webrtc__AudioTrackInterface(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Subclasses built through this constructor hold a zero handle.
  /// </summary>
  protected SWIGTYPE_p_p_webrtc__AudioTrackInterface() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_webrtc__AudioTrackInterface obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
}

}
