/*
 * Holds a pointer to a native audio source and an ownership flag. There is no finalizer or Dispose
 * here, so this class frees nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class AudioSourceInterface {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AudioSourceInterface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(AudioSourceInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

}

}
