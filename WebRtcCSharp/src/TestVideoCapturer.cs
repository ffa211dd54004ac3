/*
 * Managed front for a native test capturer that also serves as its VideoCapturer base. Every
 * method forwards this object's handle to a matching native entry point. The base is built from an
 * upcast of the same pointer, so both views share one native object. Dispose deletes that object
 * once, if owned, before letting the base clear its own view.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class TestVideoCapturer : VideoCapturer {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, while this class keeps the original pointer for its own
  /// native calls.
  /// </summary>
  internal TestVideoCapturer(global::System.IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.TestVideoCapturer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TestVideoCapturer obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalization runs the same guarded Dispose, so an already-disposed object skips the native
  /// delete.
  /// </summary>
  ~TestVideoCapturer() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The flag is cleared before the delete, so a second Dispose or the finalizer cannot
        // delete the native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_TestVideoCapturer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native capturer and passes true, so this wrapper owns the object and deletes it
  /// in Dispose.
  /// </summary>
  public TestVideoCapturer() : this(WebRtcSwigPINVOKE.new_TestVideoCapturer(), true) {
  }

  public virtual void InitTestMode(int width, int height, int fps) {
    WebRtcSwigPINVOKE.TestVideoCapturer_InitTestMode(swigCPtr, width, height, fps);
  }

  public override CaptureState Start(VideoFormat capture_format) {
    int ret = WebRtcSwigPINVOKE.TestVideoCapturer_Start(swigCPtr, VideoFormat.getCPtr(capture_format));
    // A managed exception recorded during the native call is rethrown here before the int result
    // is cast to CaptureState.
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return (CaptureState)ret;
  }

  public virtual void OnTick() {
    WebRtcSwigPINVOKE.TestVideoCapturer_OnTick(swigCPtr);
  }

  public virtual void PrepareNextTick() {
    WebRtcSwigPINVOKE.TestVideoCapturer_PrepareNextTick(swigCPtr);
  }

  public override void Stop() {
    WebRtcSwigPINVOKE.TestVideoCapturer_Stop(swigCPtr);
  }

  public override bool IsRunning() {
    return WebRtcSwigPINVOKE.TestVideoCapturer_IsRunning(swigCPtr);
  }

  public override bool IsScreencast() {
    return WebRtcSwigPINVOKE.TestVideoCapturer_IsScreencast(swigCPtr);
  }

  public virtual bool GetPreferredFourccs(SWIGTYPE_p_std__vectorT_unsigned_int_t fourccs) {
    // A null fourccs wrapper reaches native code as a zero pointer through getCPtr.
    return WebRtcSwigPINVOKE.TestVideoCapturer_GetPreferredFourccs(swigCPtr, SWIGTYPE_p_std__vectorT_unsigned_int_t.getCPtr(fourccs));
  }
}

}
