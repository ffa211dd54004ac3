/*
 * Wraps a ref-counted native collection of media streams. It offers a count, lookup by index and
 * by label, and audio or video track lookup by id. Each lookup wraps the returned pointer without
 * ownership, and returns null when native code gives a zero pointer. The lookups that pass a
 * string check for a pending native exception after wrapping.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {
  public class StreamCollectionInterface : RefCountInterface {
    private HandleRef swigCPtr;
    internal StreamCollectionInterface(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.StreamCollectionInterface_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(StreamCollectionInterface obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            // The flag is cleared before the throw, so a second Dispose skips this branch and
            // reaches base.Dispose.
            throw new MethodAccessException("C++ destructor does not have public access");
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public virtual uint count() {
      uint ret = WebRtcSwigPINVOKE.StreamCollectionInterface_count(swigCPtr);
      return ret;
    }

    public virtual MediaStreamInterface at(uint index) {
      // The index is not checked against count() in managed code; any range handling is left to
      // native code.
      IntPtr cPtr = WebRtcSwigPINVOKE.StreamCollectionInterface_at(swigCPtr, index);
      MediaStreamInterface ret = (cPtr == IntPtr.Zero) ? null : new MediaStreamInterface(cPtr, false);
      return ret;
    }

    public virtual MediaStreamInterface find(string label) {
      IntPtr cPtr = WebRtcSwigPINVOKE.StreamCollectionInterface_find(swigCPtr, label);
      MediaStreamInterface ret = (cPtr == IntPtr.Zero) ? null : new MediaStreamInterface(cPtr, false);
      // The check comes after the wrapper is built, so a pending exception still throws and that
      // wrapper is dropped.
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual MediaStreamTrackInterface FindAudioTrack(string id) {
      IntPtr cPtr = WebRtcSwigPINVOKE.StreamCollectionInterface_FindAudioTrack(swigCPtr, id);
      // The result is typed as the general track wrapper, not an audio-specific one.
      MediaStreamTrackInterface ret = (cPtr == IntPtr.Zero) ? null : new MediaStreamTrackInterface(cPtr, false);
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual MediaStreamTrackInterface FindVideoTrack(string id) {
      IntPtr cPtr = WebRtcSwigPINVOKE.StreamCollectionInterface_FindVideoTrack(swigCPtr, id);
      MediaStreamTrackInterface ret = (cPtr == IntPtr.Zero) ? null : new MediaStreamTrackInterface(cPtr, false);
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
