/*
 * Wraps a native audio sink so C# can push raw audio frames to it through OnData. It has no
 * finalizer. Dispose on an owning wrapper throws MethodAccessException instead of deleting the
 * sink, and a second Dispose only zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class AudioTrackSinkInterface : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AudioTrackSinkInterface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AudioTrackSinkInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The ownership flag is cleared before the throw, so a second Dispose zeroes the handle
          // and completes normally.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// audio_data is an untyped native pointer. The sample width, rate, channel count and frame count
  /// pass through unchecked, so the caller must make them match the memory behind it.
  /// </summary>
  public virtual void OnData(SWIGTYPE_p_void audio_data, int bits_per_sample, int sample_rate, uint number_of_channels, uint number_of_frames) {
    WebRtcSwigPINVOKE.AudioTrackSinkInterface_OnData(swigCPtr, SWIGTYPE_p_void.getCPtr(audio_data), bits_per_sample, sample_rate, number_of_channels, number_of_frames);
  }

}

}
