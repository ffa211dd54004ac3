/*
 * Wraps a native video track source and adds screencast, denoising and statistics queries to
 * MediaSourceInterface. Stats is a separate owned native record: callers create one, pass it to
 * GetStats, then read input_width and input_height from it. Stats is deleted on its own Dispose or
 * finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class VideoTrackSourceInterface : MediaSourceInterface {
  private HandleRef swigCPtr;

  internal VideoTrackSourceInterface(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.VideoTrackSourceInterface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VideoTrackSourceInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // An owned instance throws here instead of deleting, so base.Dispose is not called.
          // Wrappers from GetSource are created unowned, so they reach base.Dispose normally.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual bool is_screencast() {
    return WebRtcSwigPINVOKE.VideoTrackSourceInterface_is_screencast(swigCPtr);
  }

  public virtual Optional_bool needs_denoising() {
    // Unlike the GetSource wrappers, this one wraps the returned pointer with the owning flag set.
    Optional_bool ret = new Optional_bool(WebRtcSwigPINVOKE.VideoTrackSourceInterface_needs_denoising(swigCPtr), true);
    return ret;
  }

  public virtual bool GetStats(VideoTrackSourceInterface.Stats stats) {
    // The bool from the native call is returned as is; a null stats is passed as a zero pointer.
    return WebRtcSwigPINVOKE.VideoTrackSourceInterface_GetStats(swigCPtr, VideoTrackSourceInterface.Stats.getCPtr(stats));
  }

  public class Stats : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Stats(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(VideoTrackSourceInterface.Stats obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Stats() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            WebRtcSwigPINVOKE.delete_VideoTrackSourceInterface_Stats(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public int input_width {
      set {
        WebRtcSwigPINVOKE.VideoTrackSourceInterface_Stats_input_width_set(swigCPtr, value);
      } 
      get {
        return WebRtcSwigPINVOKE.VideoTrackSourceInterface_Stats_input_width_get(swigCPtr);
      } 
    }

    public int input_height {
      set {
        WebRtcSwigPINVOKE.VideoTrackSourceInterface_Stats_input_height_set(swigCPtr, value);
      } 
      get {
        return WebRtcSwigPINVOKE.VideoTrackSourceInterface_Stats_input_height_get(swigCPtr);
      } 
    }

    public Stats() : this(WebRtcSwigPINVOKE.new_VideoTrackSourceInterface_Stats(), true) {
    }

  }

}

}
