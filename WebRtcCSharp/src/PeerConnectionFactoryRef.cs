/*
 * Holds a counted reference to a native peer connection factory for C# code. A
 * PeerConnectionFactoryRef owns its native reference object and deletes it on Dispose or on
 * finalization. get, __deref__ and release expose the target as a non-owning
 * PeerConnectionFactoryInterface. The factory methods mirror those on
 * PeerConnectionFactoryInterface but go through this reference's own native entry points, so
 * callers can use the Ref without unwrapping it.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class PeerConnectionFactoryRef : IDisposable {
  /// <summary>
  /// Native handle of the reference object, zeroed once it is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set to true by every public constructor, since each one allocates a new native reference
  /// object.
  /// </summary>
  protected bool swigCMemOwn;

  internal PeerConnectionFactoryRef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PeerConnectionFactoryRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fallback cleanup when Dispose was never called.
  /// </summary>
  ~PeerConnectionFactoryRef() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native reference object at most once. Ownership is cleared before the delete and
  /// the handle is zeroed after it, so later calls only suppress finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_PeerConnectionFactoryRef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each of the three public constructors calls its own native constructor and owns the result.
  /// They build an empty reference, wrap an existing factory interface, or copy another Ref.
  /// </summary>
  public PeerConnectionFactoryRef() : this(WebRtcSwigPINVOKE.new_PeerConnectionFactoryRef__SWIG_0(), true) {
  }

  /// <summary>
  /// A null p becomes a null native pointer through getCPtr.
  /// </summary>
  public PeerConnectionFactoryRef(PeerConnectionFactoryInterface p) : this(WebRtcSwigPINVOKE.new_PeerConnectionFactoryRef__SWIG_1(PeerConnectionFactoryInterface.getCPtr(p)), true) {
  }

  /// <summary>
  /// Only this constructor checks for a pending native exception after its native call.
  /// </summary>
  public PeerConnectionFactoryRef(PeerConnectionFactoryRef r) : this(WebRtcSwigPINVOKE.new_PeerConnectionFactoryRef__SWIG_2(PeerConnectionFactoryRef.getCPtr(r)), true) {
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public PeerConnectionFactoryInterface get() {
    IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionFactoryRef_get(swigCPtr);
    // A zero pointer yields null. Otherwise the result is a non-owning wrapper, so disposing it
    // never deletes the native object.
    return (cPtr == IntPtr.Zero) ? null : new PeerConnectionFactoryInterface(cPtr, false);
  }

  public PeerConnectionFactoryInterface __deref__() {
    // Gives the same kind of result as get, but through the dereference entry point.
    IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionFactoryRef___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PeerConnectionFactoryInterface(cPtr, false);
  }

  public PeerConnectionFactoryInterface release() {
    // Unlike get, this calls the native release entry point. The returned wrapper is still created
    // without ownership, and is null for a zero pointer.
    IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionFactoryRef_release(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PeerConnectionFactoryInterface(cPtr, false);
  }

  /// <summary>
  /// Exchanges contents with a raw pointer-to-pointer holder. The Ref overload below does the same
  /// with another Ref and also checks for a pending exception.
  /// </summary>
  public void swap(SWIGTYPE_p_p_webrtc__PeerConnectionFactoryInterface pp) {
    WebRtcSwigPINVOKE.PeerConnectionFactoryRef_swap__SWIG_0(swigCPtr, SWIGTYPE_p_p_webrtc__PeerConnectionFactoryInterface.getCPtr(pp));
  }

  public void swap(PeerConnectionFactoryRef r) {
    WebRtcSwigPINVOKE.PeerConnectionFactoryRef_swap__SWIG_1(swigCPtr, PeerConnectionFactoryRef.getCPtr(r));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// From here to StopRtcEventLog, each method forwards to this Ref's own native entry point. The
  /// arguments, returned wrappers and exception checks match the corresponding
  /// PeerConnectionFactoryInterface methods.
  /// </summary>
  public void SetOptions(PeerConnectionFactoryInterface.Options options) {
    WebRtcSwigPINVOKE.PeerConnectionFactoryRef_SetOptions(swigCPtr, PeerConnectionFactoryInterface.Options.getCPtr(options));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public MediaStreamRef CreateLocalMediaStream(string label) {
    MediaStreamRef ret = new MediaStreamRef(WebRtcSwigPINVOKE.PeerConnectionFactoryRef_CreateLocalMediaStream(swigCPtr, label), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AudioSourceRef CreateAudioSource(AudioOptions options) {
    AudioSourceRef ret = new AudioSourceRef(WebRtcSwigPINVOKE.PeerConnectionFactoryRef_CreateAudioSource__SWIG_0(swigCPtr, AudioOptions.getCPtr(options)), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AudioSourceRef CreateAudioSource(SWIGTYPE_p_webrtc__MediaConstraintsInterface constraints) {
    return new AudioSourceRef(WebRtcSwigPINVOKE.PeerConnectionFactoryRef_CreateAudioSource__SWIG_1(swigCPtr, SWIGTYPE_p_webrtc__MediaConstraintsInterface.getCPtr(constraints)), true);
  }

  public VideoTrackSourceRef CreateVideoSource(VideoCapturer capturer) {
    return new VideoTrackSourceRef(WebRtcSwigPINVOKE.PeerConnectionFactoryRef_CreateVideoSource__SWIG_0(swigCPtr, VideoCapturer.getCPtr(capturer)), true);
  }

  public VideoTrackSourceRef CreateVideoSource(VideoCapturer capturer, SWIGTYPE_p_webrtc__MediaConstraintsInterface constraints) {
    return new VideoTrackSourceRef(WebRtcSwigPINVOKE.PeerConnectionFactoryRef_CreateVideoSource__SWIG_1(swigCPtr, VideoCapturer.getCPtr(capturer), SWIGTYPE_p_webrtc__MediaConstraintsInterface.getCPtr(constraints)), true);
  }

  public VideoTrackRef CreateVideoTrack(string label, VideoTrackSourceInterface source) {
    VideoTrackRef ret = new VideoTrackRef(WebRtcSwigPINVOKE.PeerConnectionFactoryRef_CreateVideoTrack(swigCPtr, label, VideoTrackSourceInterface.getCPtr(source)), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AudioTrackRef CreateAudioTrack(string label, AudioSourceInterface source) {
    AudioTrackRef ret = new AudioTrackRef(WebRtcSwigPINVOKE.PeerConnectionFactoryRef_CreateAudioTrack(swigCPtr, label, AudioSourceInterface.getCPtr(source)), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool StartAecDump(SWIGTYPE_p_rtc__PlatformFile file, long max_size_bytes) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionFactoryRef_StartAecDump(swigCPtr, SWIGTYPE_p_rtc__PlatformFile.getCPtr(file), max_size_bytes);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void StopAecDump() {
    WebRtcSwigPINVOKE.PeerConnectionFactoryRef_StopAecDump(swigCPtr);
  }

  public bool StartRtcEventLog(SWIGTYPE_p_rtc__PlatformFile file, long max_size_bytes) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionFactoryRef_StartRtcEventLog__SWIG_0(swigCPtr, SWIGTYPE_p_rtc__PlatformFile.getCPtr(file), max_size_bytes);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool StartRtcEventLog(SWIGTYPE_p_rtc__PlatformFile file) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionFactoryRef_StartRtcEventLog__SWIG_1(swigCPtr, SWIGTYPE_p_rtc__PlatformFile.getCPtr(file));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void StopRtcEventLog() {
    WebRtcSwigPINVOKE.PeerConnectionFactoryRef_StopRtcEventLog(swigCPtr);
  }

  /// <summary>
  /// Returns the count reported by native code unchanged. It is paired with Release below, which
  /// does the same.
  /// </summary>
  public int AddRef() {
    return WebRtcSwigPINVOKE.PeerConnectionFactoryRef_AddRef(swigCPtr);
  }

  public int Release() {
    return WebRtcSwigPINVOKE.PeerConnectionFactoryRef_Release(swigCPtr);
  }
}

}
