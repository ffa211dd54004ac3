namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque wrapper kept only so a native pointer can travel through managed code. Nothing here frees
/// it.
/// </summary>
public class SWIGTYPE_p_StatsReports {
  internal SWIGTYPE_p_StatsReports(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_StatsReports() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  /// <summary>
  /// Null maps to a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_StatsReports obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
}

}
