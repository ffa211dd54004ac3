/*
 * Opaque holder for a native pointer that other wrappers pass into P/Invoke calls. The type stores
 * only the pointer.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_VideoCaptureDataCallback {
  internal SWIGTYPE_p_VideoCaptureDataCallback(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_VideoCaptureDataCallback() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_VideoCaptureDataCallback obj) {
    // A null wrapper maps to a zero handle rather than being dereferenced, so the native call gets
    // a null pointer.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
}

}
