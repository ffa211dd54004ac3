/*
 * Stores one native pointer as a HandleRef for P/Invoke and has no ownership or cleanup logic.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_VideoCaptureFeedBack {
  internal SWIGTYPE_p_VideoCaptureFeedBack(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The protected constructor leaves a zero handle bound to no object, the same value getCPtr
  /// returns for null.
  /// </summary>
  protected SWIGTYPE_p_VideoCaptureFeedBack() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_VideoCaptureFeedBack obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
}

}
