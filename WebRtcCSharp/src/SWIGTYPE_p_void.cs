/*
 * Wrapper around a raw native pointer, kept opaque on the managed side and never freed by this
 * type.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_void {
  internal SWIGTYPE_p_void(global::System.IntPtr cPtr, bool futureUse) {
    // The HandleRef ties the pointer to this object so it cannot be collected while native code
    // uses it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_void() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_void obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
}

}
