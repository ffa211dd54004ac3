/*
 * Wraps a native peer connection factory and its nested options struct for C# callers. Every
 * method passes this wrapper's native handle, plus the handles of its arguments, to a matching
 * entry in WebRtcSwigPINVOKE, and most calls then rethrow any exception the native side left
 * pending. The factory methods return new reference wrappers for streams, sources and tracks, each
 * created as the owner of its native result. Options is a separately owned native struct whose
 * properties read and write native fields directly; once it is disposed its handle is zero, so any
 * later access passes a null pointer.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class PeerConnectionFactoryInterface : RefCountInterface {
  /// <summary>
  /// Handle to the native object as this derived type. The base class holds the upcast pointer
  /// separately, and Dispose zeroes this one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the pointer converted by PeerConnectionFactoryInterface_SWIGUpcast.
  /// This class keeps the unconverted cPtr for its own native calls, so both views refer to one
  /// native object.
  /// </summary>
  internal PeerConnectionFactoryInterface(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.PeerConnectionFactoryInterface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so native calls receive a null pointer instead of the C#
  /// code failing on obj.swigCPtr.
  /// </summary>
  internal static HandleRef getCPtr(PeerConnectionFactoryInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object. A non-owning wrapper, such as one returned by
  /// PeerConnectionFactoryRef.get, just zeroes its handle and then lets base.Dispose run.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // An owning wrapper is not deleted here. Ownership is cleared first and
        // MethodAccessException is thrown, so on this call the handle stays set and base.Dispose
        // is skipped. A second Dispose then takes the non-owning path.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppresses finalization before the base class releases its own state.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A null options argument reaches native code as a null pointer through Options.getCPtr.
  /// </summary>
  public virtual void SetOptions(PeerConnectionFactoryInterface.Options options) {
    WebRtcSwigPINVOKE.PeerConnectionFactoryInterface_SetOptions(swigCPtr, PeerConnectionFactoryInterface.Options.getCPtr(options));
    // Turns an error recorded during the native call into a managed exception. The same check
    // follows most calls below.
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual MediaStreamRef CreateLocalMediaStream(string label) {
    // The native result is wrapped with ownership set, so disposing the returned MediaStreamRef is
    // the caller's job. The same holds for every factory method below.
    MediaStreamRef ret = new MediaStreamRef(WebRtcSwigPINVOKE.PeerConnectionFactoryInterface_CreateLocalMediaStream(swigCPtr, label), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual AudioSourceRef CreateAudioSource(AudioOptions options) {
    AudioSourceRef ret = new AudioSourceRef(WebRtcSwigPINVOKE.PeerConnectionFactoryInterface_CreateAudioSource__SWIG_0(swigCPtr, AudioOptions.getCPtr(options)), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the AudioOptions overload, no pending-exception check follows this call. The same is
  /// true of both CreateVideoSource overloads, StopAecDump and StopRtcEventLog.
  /// </summary>
  public virtual AudioSourceRef CreateAudioSource(SWIGTYPE_p_webrtc__MediaConstraintsInterface constraints) {
    return new AudioSourceRef(WebRtcSwigPINVOKE.PeerConnectionFactoryInterface_CreateAudioSource__SWIG_1(swigCPtr, SWIGTYPE_p_webrtc__MediaConstraintsInterface.getCPtr(constraints)), true);
  }

  public virtual VideoTrackSourceRef CreateVideoSource(VideoCapturer capturer) {
    return new VideoTrackSourceRef(WebRtcSwigPINVOKE.PeerConnectionFactoryInterface_CreateVideoSource__SWIG_0(swigCPtr, VideoCapturer.getCPtr(capturer)), true);
  }

  public virtual VideoTrackSourceRef CreateVideoSource(VideoCapturer capturer, SWIGTYPE_p_webrtc__MediaConstraintsInterface constraints) {
    return new VideoTrackSourceRef(WebRtcSwigPINVOKE.PeerConnectionFactoryInterface_CreateVideoSource__SWIG_1(swigCPtr, VideoCapturer.getCPtr(capturer), SWIGTYPE_p_webrtc__MediaConstraintsInterface.getCPtr(constraints)), true);
  }

  public virtual VideoTrackRef CreateVideoTrack(string label, VideoTrackSourceInterface source) {
    VideoTrackRef ret = new VideoTrackRef(WebRtcSwigPINVOKE.PeerConnectionFactoryInterface_CreateVideoTrack(swigCPtr, label, VideoTrackSourceInterface.getCPtr(source)), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual AudioTrackRef CreateAudioTrack(string label, AudioSourceInterface source) {
    AudioTrackRef ret = new AudioTrackRef(WebRtcSwigPINVOKE.PeerConnectionFactoryInterface_CreateAudioTrack(swigCPtr, label, AudioSourceInterface.getCPtr(source)), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native success flag. max_size_bytes is passed through unchanged as a 64-bit value.
  /// </summary>
  public virtual bool StartAecDump(SWIGTYPE_p_rtc__PlatformFile file, long max_size_bytes) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionFactoryInterface_StartAecDump(swigCPtr, SWIGTYPE_p_rtc__PlatformFile.getCPtr(file), max_size_bytes);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void StopAecDump() {
    WebRtcSwigPINVOKE.PeerConnectionFactoryInterface_StopAecDump(swigCPtr);
  }

  public virtual bool StartRtcEventLog(SWIGTYPE_p_rtc__PlatformFile file, long max_size_bytes) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionFactoryInterface_StartRtcEventLog__SWIG_0(swigCPtr, SWIGTYPE_p_rtc__PlatformFile.getCPtr(file), max_size_bytes);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a size argument. It calls its own native entry point rather than passing a
  /// default size.
  /// </summary>
  public virtual bool StartRtcEventLog(SWIGTYPE_p_rtc__PlatformFile file) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionFactoryInterface_StartRtcEventLog__SWIG_1(swigCPtr, SWIGTYPE_p_rtc__PlatformFile.getCPtr(file));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void StopRtcEventLog() {
    WebRtcSwigPINVOKE.PeerConnectionFactoryInterface_StopRtcEventLog(swigCPtr);
  }

  /// <summary>
  /// Standalone wrapper for a native options struct with its own lifetime. It implements
  /// IDisposable directly rather than deriving from RefCountInterface.
  /// </summary>
  public class Options : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper created the native struct and must delete it.
    /// </summary>
    protected bool swigCMemOwn;

    internal Options(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(PeerConnectionFactoryInterface.Options obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Finalizer fallback so that an Options object that was never disposed still frees its native
    /// struct.
    /// </summary>
    ~Options() {
      Dispose();
    }

    /// <summary>
    /// Locked and idempotent. The native delete runs at most once because ownership is cleared
    /// before it and the handle is zeroed after it. A second call finds a zero handle and only
    /// suppresses finalization.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            WebRtcSwigPINVOKE.delete_PeerConnectionFactoryInterface_Options(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Allocates a fresh native struct and takes ownership of it.
    /// </summary>
    public Options() : this(WebRtcSwigPINVOKE.new_PeerConnectionFactoryInterface_Options(), true) {
    }

    /// <summary>
    /// Each accessor reads or writes the native field directly, so there is no managed copy to keep
    /// in sync.
    /// </summary>
    public bool disable_encryption {
      set {
        WebRtcSwigPINVOKE.PeerConnectionFactoryInterface_Options_disable_encryption_set(swigCPtr, value);
      } 
      get {
        bool ret = WebRtcSwigPINVOKE.PeerConnectionFactoryInterface_Options_disable_encryption_get(swigCPtr);
        return ret;
      } 
    }

    public bool disable_sctp_data_channels {
      set {
        WebRtcSwigPINVOKE.PeerConnectionFactoryInterface_Options_disable_sctp_data_channels_set(swigCPtr, value);
      } 
      get {
        bool ret = WebRtcSwigPINVOKE.PeerConnectionFactoryInterface_Options_disable_sctp_data_channels_get(swigCPtr);
        return ret;
      } 
    }

    public bool disable_network_monitor {
      set {
        WebRtcSwigPINVOKE.PeerConnectionFactoryInterface_Options_disable_network_monitor_set(swigCPtr, value);
      } 
      get {
        bool ret = WebRtcSwigPINVOKE.PeerConnectionFactoryInterface_Options_disable_network_monitor_get(swigCPtr);
        return ret;
      } 
    }

    public int network_ignore_mask {
      set {
        WebRtcSwigPINVOKE.PeerConnectionFactoryInterface_Options_network_ignore_mask_set(swigCPtr, value);
      } 
      get {
        int ret = WebRtcSwigPINVOKE.PeerConnectionFactoryInterface_Options_network_ignore_mask_get(swigCPtr);
        return ret;
      } 
    }

    public SWIGTYPE_p_rtc__SSLProtocolVersion ssl_max_version {
      set {
        // Passes the handle of value, so a null value becomes a null native pointer.
        WebRtcSwigPINVOKE.PeerConnectionFactoryInterface_Options_ssl_max_version_set(swigCPtr, SWIGTYPE_p_rtc__SSLProtocolVersion.getCPtr(value));
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // Each read wraps the returned pointer in a new owning SWIGTYPE_p_rtc__SSLProtocolVersion,
        // so two reads yield two distinct wrappers.
        SWIGTYPE_p_rtc__SSLProtocolVersion ret = new SWIGTYPE_p_rtc__SSLProtocolVersion(WebRtcSwigPINVOKE.PeerConnectionFactoryInterface_Options_ssl_max_version_get(swigCPtr), true);
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public SWIGTYPE_p_rtc__CryptoOptions crypto_options {
      set {
        WebRtcSwigPINVOKE.PeerConnectionFactoryInterface_Options_crypto_options_set(swigCPtr, SWIGTYPE_p_rtc__CryptoOptions.getCPtr(value));
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // Same as ssl_max_version: each read creates a new owning wrapper.
        SWIGTYPE_p_rtc__CryptoOptions ret = new SWIGTYPE_p_rtc__CryptoOptions(WebRtcSwigPINVOKE.PeerConnectionFactoryInterface_Options_crypto_options_get(swigCPtr), true);
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

  }

}

}
