/*
 * Wraps a native media source that is reference counted through its RefCountInterface base, and
 * reports the source's state and whether it is remote.
 */
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class MediaSourceInterface : RefCountInterface {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its RefCountInterface view, while this class keeps
  /// the original pointer for its own calls.
  /// </summary>
  internal MediaSourceInterface(System.IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.MediaSourceInterface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MediaSourceInterface obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // An owning wrapper cannot be disposed here: the flag is cleared and
          // MethodAccessException is thrown before base.Dispose runs. Non-owning wrappers just
          // drop their pointer and go on to the base.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual MediaSourceInterface.SourceState state() {
    // The native integer is cast directly onto the enum values 0 to 3 declared below.
    return (MediaSourceInterface.SourceState)WebRtcSwigPINVOKE.MediaSourceInterface_state(swigCPtr);
  }

  public virtual bool remote() {
    return WebRtcSwigPINVOKE.MediaSourceInterface_remote(swigCPtr);
  }

  public enum SourceState {
    kInitializing = 0,
    kLive = 1,
    kEnded = 2,
    kMuted = 3
  }

}

}
