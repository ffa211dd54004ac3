/*
 * Stores a native pointer in a private HandleRef that getCPtr reads back for native calls. No
 * cleanup code exists here.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_webrtc__ProcessThread {
  internal SWIGTYPE_p_webrtc__ProcessThread(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The protected constructor starts subclasses with a zero handle and no wrapper object bound to
  /// it.
  /// </summary>
  protected SWIGTYPE_p_webrtc__ProcessThread() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_webrtc__ProcessThread obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
}

}
