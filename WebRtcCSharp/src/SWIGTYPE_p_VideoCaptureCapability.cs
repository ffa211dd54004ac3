/*
 * Wraps a native pointer in an opaque handle for P/Invoke calls. It has no ownership flag and no
 * Dispose, so it never frees that memory.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_VideoCaptureCapability {
  internal SWIGTYPE_p_VideoCaptureCapability(global::System.IntPtr cPtr, bool futureUse) {
    // Binding the HandleRef to this wrapper keeps it from being collected during a native call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_VideoCaptureCapability() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_VideoCaptureCapability obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
}

}
