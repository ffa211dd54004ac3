/*
 * Wraps a native media stream and offers its video frames through an assignable OnFrame delegate.
 * Assigning a non-null delegate lazily creates one RTCFrameCallbackInternal and registers it with
 * the native stream. Because that subclass overrides OnFrame, its base class wires the native
 * callback to it, and each frame is forwarded to the current delegate. Assigning null unregisters
 * and disposes that callback, so a later assignment starts fresh. SetOwnership lets other code in
 * the assembly decide whether Dispose deletes the native stream.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class RTCMediaStream : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private RTCFrameCallback mInternalCallback;
  private Action<RTCVideoFrame> mOnFrame;

  internal RTCMediaStream(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RTCMediaStream obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RTCMediaStream() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_RTCMediaStream(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public RTCMediaStream(MediaStreamRef stream, RTCPeerConnectionFactory factory, bool isRemote) : this(WebRtcSwigPINVOKE.new_RTCMediaStream(MediaStreamRef.getCPtr(stream), RTCPeerConnectionFactory.getCPtr(factory), isRemote), true) {
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void TestAudioSink() {
    WebRtcSwigPINVOKE.RTCMediaStream_TestAudioSink(swigCPtr);
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new MediaStreamRef marked as owning it.
  /// </summary>
  public MediaStreamRef GetInternal() {
    return new MediaStreamRef(WebRtcSwigPINVOKE.RTCMediaStream_GetInternal(swigCPtr), true);
  }

  public void RegisterFrameCallback(RTCFrameCallback callback) {
    WebRtcSwigPINVOKE.RTCMediaStream_RegisterFrameCallback(swigCPtr, RTCFrameCallback.getCPtr(callback));
  }

  public void UnregisterFrameCallback() {
    WebRtcSwigPINVOKE.RTCMediaStream_UnregisterFrameCallback(swigCPtr);
  }

  public void RegisterAudioCallback(RTCAudioCallback callback) {
    WebRtcSwigPINVOKE.RTCMediaStream_RegisterAudioCallback(swigCPtr, RTCAudioCallback.getCPtr(callback));
  }

  public void UnregisterAudioCallback(RTCAudioCallback callback) {
    WebRtcSwigPINVOKE.RTCMediaStream_UnregisterAudioCallback(swigCPtr, RTCAudioCallback.getCPtr(callback));
  }

  public void SetVolume(double volume) {
    WebRtcSwigPINVOKE.RTCMediaStream_SetVolume(swigCPtr, volume);
  }

  public Action<RTCVideoFrame> OnFrame {
    private get
    {
        return mOnFrame;
    }
    set
    {
      // On null the order matters: the callback is unregistered from the native stream before its
      // native object is deleted. The field is then cleared so EnsureObserverInit builds a new
      // callback next time. A null set with nothing registered only clears the delegate.
      if(value != null)
      {
        EnsureObserverInit();
        mOnFrame = value;
      } else {
        mOnFrame = null;
        if(mInternalCallback != null)
        {
          UnregisterFrameCallback();
          mInternalCallback.Dispose();
          mInternalCallback = null;
        }
      }
    }
  }

  private void EnsureObserverInit()
  {
    if (mInternalCallback == null)
    {
        mInternalCallback = new RTCFrameCallbackInternal(this);
        RegisterFrameCallback(mInternalCallback);
    }
  }

  private class RTCFrameCallbackInternal : RTCFrameCallback
  {
    RTCMediaStream mParent;
    public RTCFrameCallbackInternal(RTCMediaStream p)
    {
      mParent = p;
    }
    public override void OnFrame(RTCVideoFrame frame)
    {
      // Reads the parent's delegate for every frame, so swapping handlers needs no new
      // registration.
      if(mParent.mOnFrame != null) mParent.mOnFrame(frame);
    }
  }

  /// <summary>
  /// Sets whether Dispose deletes the native stream; with false, Dispose only zeroes the handle and
  /// the native object stays alive.
  /// </summary>
  internal void SetOwnership(bool val)
  {
    swigCMemOwn = val;
  }
}

}
