/*
 * Wraps a native pointer that only getCPtr can hand back to native code, since the field is
 * private.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_VideoCodec {
  internal SWIGTYPE_p_VideoCodec(global::System.IntPtr cPtr, bool futureUse) {
    // The handle refers to this object, so the GC keeps it alive while the pointer is in use.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_VideoCodec() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_VideoCodec obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
}

}
