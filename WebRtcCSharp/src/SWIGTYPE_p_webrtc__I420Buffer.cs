/*
 * Wraps a native pointer without owning it. Instances can be created only internally or by
 * subclasses.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_webrtc__I420Buffer {
  internal SWIGTYPE_p_webrtc__I420Buffer(global::System.IntPtr cPtr, bool futureUse) {
    // Putting this object in the HandleRef keeps the wrapper reachable for the length of each
    // native call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_webrtc__I420Buffer() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_webrtc__I420Buffer obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
}

}
