/*
 * Gives a native pointer a distinct managed type for P/Invoke signatures. It only stores the
 * pointer and has no Dispose or finalizer.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_webrtc__AudioDeviceModule__ChannelType {
  internal SWIGTYPE_p_webrtc__AudioDeviceModule__ChannelType(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_webrtc__AudioDeviceModule__ChannelType() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_webrtc__AudioDeviceModule__ChannelType obj) {
    // Null maps to a zero handle instead of reading the field, so native callers receive a null
    // pointer.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
}

}
