/*
 * Wraps a native audio track so C# code can read its source, attach and detach sinks, query the
 * signal level and fetch its audio processor. Each method passes the stored pointer to a
 * WebRtcSwigPINVOKE entry point. The base MediaStreamTrackInterface gets an upcast copy of the
 * same pointer, so base-class calls and these calls reach one native object.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class AudioTrackInterface : MediaStreamTrackInterface {
  /// <summary>
  /// Pointer typed as the audio track; the base class keeps its own upcast pointer to the same
  /// object.
  /// </summary>
  private HandleRef swigCPtr;

  internal AudioTrackInterface(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.AudioTrackInterface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AudioTrackInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If this wrapper owns the native object, the ownership flag is cleared and
  /// MethodAccessException is thrown before the handle is zeroed or base.Dispose runs. A second
  /// call then skips the throw, zeroes the handle and disposes the base.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual AudioSourceInterface GetSource() {
    IntPtr cPtr = WebRtcSwigPINVOKE.AudioTrackInterface_GetSource(swigCPtr);
    // The source wrapper is built with ownership false, so disposing it never destroys the native
    // source; a zero pointer becomes null.
    return (cPtr == IntPtr.Zero) ? null : new AudioSourceInterface(cPtr, false);
  }

  public virtual void AddSink(AudioTrackSinkInterface sink) {
    WebRtcSwigPINVOKE.AudioTrackInterface_AddSink(swigCPtr, AudioTrackSinkInterface.getCPtr(sink));
  }

  public virtual void RemoveSink(AudioTrackSinkInterface sink) {
    WebRtcSwigPINVOKE.AudioTrackInterface_RemoveSink(swigCPtr, AudioTrackSinkInterface.getCPtr(sink));
  }

  public virtual bool GetSignalLevel(SWIGTYPE_p_int level) {
    return WebRtcSwigPINVOKE.AudioTrackInterface_GetSignalLevel(swigCPtr, SWIGTYPE_p_int.getCPtr(level));
  }

  public virtual SWIGTYPE_p_rtc__scoped_refptrT_webrtc__AudioProcessorInterface_t GetAudioProcessor() {
    // Unlike GetSource, the returned wrapper is created with ownership true.
    return new SWIGTYPE_p_rtc__scoped_refptrT_webrtc__AudioProcessorInterface_t(WebRtcSwigPINVOKE.AudioTrackInterface_GetAudioProcessor(swigCPtr), true);
  }

}

}
