/*
 * Wraps a native peer connection object for .NET: its methods and properties forward to
 * WebRtcSwigPINVOKE, passing the native pointer held in a HandleRef and converting values on the
 * way (enums to and from int, wrapper objects to raw handles). The nested IceServer,
 * RTCConfiguration and RTCOfferAnswerOptions classes each hold their own native struct. Their
 * fields are read and written one native call at a time, and the whole struct is handed to peer
 * connection methods such as SetConfiguration or CreateOffer by handle. Calls that can raise
 * native errors check SWIGPendingException afterwards and rethrow in C#. Results are wrapped
 * either as owning, so their Dispose deletes the native object, or as borrowed views whose Dispose
 * frees nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class PeerConnectionInterface : RefCountInterface {
  /// <summary>
  /// Native pointer used by every PeerConnectionInterface_ call in this class. HandleRef keeps this
  /// wrapper reachable for the length of each P/Invoke call, so the garbage collector cannot
  /// finalize it mid-call. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by the upcast call, while swigCPtr keeps the
  /// unconverted pointer for this class's own native calls, so one native object is reachable
  /// through two handles.
  /// </summary>
  internal PeerConnectionInterface(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.PeerConnectionInterface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a wrapper into the handle native calls expect. A null wrapper becomes a zero pointer, so
  /// a null argument reaches native code as a null pointer rather than throwing here.
  /// </summary>
  internal static HandleRef getCPtr(PeerConnectionInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// When the ownership flag is set, Dispose clears it and throws MethodAccessException before
  /// zeroing the handle or disposing the base. A second call then finds the flag false, zeroes
  /// swigCPtr, suppresses finalization and runs base.Dispose. A wrapper created without ownership
  /// takes that second path on its first call.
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

  /// <summary>
  /// The result is wrapped with ownership set to true, and a fresh wrapper is created on every
  /// call, so each result is disposed on its own; remote_streams below works the same way.
  /// </summary>
  public virtual SWIGTYPE_p_rtc__scoped_refptrT_webrtc__StreamCollectionInterface_t local_streams() {
    return new SWIGTYPE_p_rtc__scoped_refptrT_webrtc__StreamCollectionInterface_t(WebRtcSwigPINVOKE.PeerConnectionInterface_local_streams(swigCPtr), true);
  }

  public virtual SWIGTYPE_p_rtc__scoped_refptrT_webrtc__StreamCollectionInterface_t remote_streams() {
    return new SWIGTYPE_p_rtc__scoped_refptrT_webrtc__StreamCollectionInterface_t(WebRtcSwigPINVOKE.PeerConnectionInterface_remote_streams(swigCPtr), true);
  }

  /// <summary>
  /// The stream's handle goes straight to native code, and a null stream sends a zero pointer. The
  /// bool is returned as the native side gives it, with no pending-exception check.
  /// </summary>
  public virtual bool AddStream(MediaStreamInterface stream) {
    return WebRtcSwigPINVOKE.PeerConnectionInterface_AddStream(swigCPtr, MediaStreamInterface.getCPtr(stream));
  }

  public virtual void RemoveStream(MediaStreamInterface stream) {
    WebRtcSwigPINVOKE.PeerConnectionInterface_RemoveStream(swigCPtr, MediaStreamInterface.getCPtr(stream));
  }

  /// <summary>
  /// One ICE server entry backed by its own native struct. The public constructor allocates that
  /// struct and takes ownership; the internal constructor wraps an existing pointer with whatever
  /// ownership the caller passes.
  /// </summary>
  public class IceServer : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal IceServer(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(IceServer obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Finalizer path for wrappers that were never disposed explicitly. It reuses Dispose, which
    /// deletes the native struct only if this wrapper still owns it.
    /// </summary>
    ~IceServer() {
      Dispose();
    }

    /// <summary>
    /// Repeated calls are harmless. The lock serializes concurrent callers, ownership is cleared
    /// before the native delete so the delete runs at most once, and the zeroed handle makes later
    /// calls skip the block.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            WebRtcSwigPINVOKE.delete_PeerConnectionInterface_IceServer(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public string uri {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_IceServer_uri_set(swigCPtr, value);
        // The setter runs first; if the native layer recorded an exception during that call, it is
        // rethrown here so the failure surfaces in C# instead of being lost.
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = WebRtcSwigPINVOKE.PeerConnectionInterface_IceServer_uri_get(swigCPtr);
        // The string is fetched before the check, so a pending exception replaces the return value
        // instead of accompanying it.
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The setter passes the vector by handle, and a null value sends a zero pointer; unlike the
    /// string properties, it has no pending-exception check.
    /// </summary>
    public StringVector urls {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_IceServer_urls_set(swigCPtr, StringVector.getCPtr(value));
      } 
      get {
        IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionInterface_IceServer_urls_get(swigCPtr);
        // The returned vector is wrapped without ownership, so disposing it frees nothing. A zero
        // pointer from native code becomes null.
        return (cPtr == IntPtr.Zero) ? null : new StringVector(cPtr, false);
      } 
    }

    /// <summary>
    /// Same set-then-check and get-then-check pattern as uri, so native failures on either path
    /// throw in C#.
    /// </summary>
    public string username {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_IceServer_username_set(swigCPtr, value);
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = WebRtcSwigPINVOKE.PeerConnectionInterface_IceServer_username_get(swigCPtr);
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string password {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_IceServer_password_set(swigCPtr, value);
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = WebRtcSwigPINVOKE.PeerConnectionInterface_IceServer_password_get(swigCPtr);
        if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native IceServer and marks this wrapper as its owner, so Dispose or the
    /// finalizer deletes it.
    /// </summary>
    public IceServer() : this(WebRtcSwigPINVOKE.new_PeerConnectionInterface_IceServer(), true) {
    }

  }

  /// <summary>
  /// Crosses the native boundary as its int position, kStable = 0 through kClosed = 5, so
  /// reordering these members changes the integers sent and read. signaling_state() casts the
  /// native int back without a range check.
  /// </summary>
  public enum SignalingState {
    kStable,
    kHaveLocalOffer,
    kHaveLocalPrAnswer,
    kHaveRemoteOffer,
    kHaveRemotePrAnswer,
    kClosed
  }

  /// <summary>
  /// Numbered 0 for kIceConnectionNew through 7 for kIceConnectionMax. ice_connection_state() casts
  /// whatever int native code returns, so a value outside 0..7 becomes an unnamed enum value rather
  /// than an exception.
  /// </summary>
  public enum IceConnectionState {
    kIceConnectionNew,
    kIceConnectionChecking,
    kIceConnectionConnected,
    kIceConnectionCompleted,
    kIceConnectionFailed,
    kIceConnectionDisconnected,
    kIceConnectionClosed,
    kIceConnectionMax
  }

  /// <summary>
  /// Read back by ice_gathering_state() as 0, 1 or 2 in declaration order.
  /// </summary>
  public enum IceGatheringState {
    kIceGatheringNew,
    kIceGatheringGathering,
    kIceGatheringComplete
  }

  /// <summary>
  /// GetStats sends (int)level, so the standard level travels as 0 and debug as 1.
  /// </summary>
  public enum StatsOutputLevel {
    kStatsOutputLevelStandard,
    kStatsOutputLevelDebug
  }

  /// <summary>
  /// Used by RTCConfiguration.type; kNone travels as 0 and kAll as 3.
  /// </summary>
  public enum IceTransportsType {
    kNone,
    kRelay,
    kNoHost,
    kAll
  }

  /// <summary>
  /// The enums from here to ContinualGatheringPolicy each back one RTCConfiguration property of
  /// matching name and cross as ints in declaration order, starting at 0.
  /// </summary>
  public enum RtcpMuxPolicy {
    kRtcpMuxPolicyNegotiate,
    kRtcpMuxPolicyRequire
  }

  public enum BundlePolicy {
    kBundlePolicyBalanced,
    kBundlePolicyMaxBundle,
    kBundlePolicyMaxCompat
  }

  public enum TcpCandidatePolicy {
    kTcpCandidatePolicyEnabled,
    kTcpCandidatePolicyDisabled
  }

  public enum CandidateNetworkPolicy {
    kCandidateNetworkPolicyAll,
    kCandidateNetworkPolicyLowCost
  }

  public enum ContinualGatheringPolicy {
    GATHER_ONCE,
    GATHER_CONTINUALLY
  }

  /// <summary>
  /// Only used by the RTCConfiguration(RTCConfigurationType) constructor, where kSafe is sent as 0
  /// and kAggressive as 1.
  /// </summary>
  public enum RTCConfigurationType {
    kSafe,
    kAggressive
  }

  /// <summary>
  /// Nothing is cached on the C# side: each property reads or writes one native field through its
  /// own call, so a read returns whatever the native struct holds at that moment. Pass the object
  /// to SetConfiguration by handle.
  /// </summary>
  public class RTCConfiguration : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal RTCConfiguration(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(RTCConfiguration obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~RTCConfiguration() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            WebRtcSwigPINVOKE.delete_PeerConnectionInterface_RTCConfiguration(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The setter casts the enum to int, and the getter casts the native int back to
    /// IceTransportsType without validation.
    /// </summary>
    public IceTransportsType type {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_type_set(swigCPtr, (int)value);
      } 
      get {
        return (IceTransportsType)WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_type_get(swigCPtr);
      } 
    }

    /// <summary>
    /// Setting null sends a zero pointer. The getter returns a non-owning IceServers view whose
    /// Dispose frees nothing, or null when native code returns a zero pointer.
    /// </summary>
    public IceServers servers {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_servers_set(swigCPtr, IceServers.getCPtr(value));
      } 
      get {
        IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_servers_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new IceServers(cPtr, false);
      } 
    }

    public BundlePolicy bundle_policy {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_bundle_policy_set(swigCPtr, (int)value);
      } 
      get {
        return (BundlePolicy)WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_bundle_policy_get(swigCPtr);
      } 
    }

    public RtcpMuxPolicy rtcp_mux_policy {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_rtcp_mux_policy_set(swigCPtr, (int)value);
      } 
      get {
        return (RtcpMuxPolicy)WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_rtcp_mux_policy_get(swigCPtr);
      } 
    }

    public TcpCandidatePolicy tcp_candidate_policy {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_tcp_candidate_policy_set(swigCPtr, (int)value);
      } 
      get {
        return (TcpCandidatePolicy)WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_tcp_candidate_policy_get(swigCPtr);
      } 
    }

    public CandidateNetworkPolicy candidate_network_policy {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_candidate_network_policy_set(swigCPtr, (int)value);
      } 
      get {
        return (CandidateNetworkPolicy)WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_candidate_network_policy_get(swigCPtr);
      } 
    }

    /// <summary>
    /// Plain int with no C# range check; kAudioJitterBufferMaxPackets below exposes a native value
    /// under a related name.
    /// </summary>
    public int audio_jitter_buffer_max_packets {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_audio_jitter_buffer_max_packets_set(swigCPtr, value);
      } 
      get {
        return WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_audio_jitter_buffer_max_packets_get(swigCPtr);
      } 
    }

    public bool audio_jitter_buffer_fast_accelerate {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_audio_jitter_buffer_fast_accelerate_set(swigCPtr, value);
      } 
      get {
        return WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_audio_jitter_buffer_fast_accelerate_get(swigCPtr);
      } 
    }

    /// <summary>
    /// Plain int passed through unchanged; kUndefined and kAggressiveIceConnectionReceivingTimeout
    /// below are native values read at type initialization.
    /// </summary>
    public int ice_connection_receiving_timeout {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_ice_connection_receiving_timeout_set(swigCPtr, value);
      } 
      get {
        return WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_ice_connection_receiving_timeout_get(swigCPtr);
      } 
    }

    public int ice_backup_candidate_pair_ping_interval {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_ice_backup_candidate_pair_ping_interval_set(swigCPtr, value);
      } 
      get {
        return WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_ice_backup_candidate_pair_ping_interval_get(swigCPtr);
      } 
    }

    public ContinualGatheringPolicy continual_gathering_policy {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_continual_gathering_policy_set(swigCPtr, (int)value);
      } 
      get {
        return (ContinualGatheringPolicy)WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_continual_gathering_policy_get(swigCPtr);
      } 
    }

    /// <summary>
    /// Same borrowed-view rule as servers: the getter's wrapper has no ownership, and a zero
    /// pointer yields null.
    /// </summary>
    public SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_rtc__RTCCertificate_t_t certificates {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_certificates_set(swigCPtr, SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_rtc__RTCCertificate_t_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_certificates_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_rtc__RTCCertificate_t_t(cPtr, false);
      } 
    }

    public bool prioritize_most_likely_ice_candidate_pairs {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_prioritize_most_likely_ice_candidate_pairs_set(swigCPtr, value);
      } 
      get {
        return WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_prioritize_most_likely_ice_candidate_pairs_get(swigCPtr);
      } 
    }

    /// <summary>
    /// Non-owning wrapper again; replacing it uses the setter with a handle, and a null value sends
    /// a zero pointer.
    /// </summary>
    public SWIGTYPE_p_cricket__MediaConfig media_config {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_media_config_set(swigCPtr, SWIGTYPE_p_cricket__MediaConfig.getCPtr(value));
      } 
      get {
        IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_media_config_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_cricket__MediaConfig(cPtr, false);
      } 
    }

    public bool disable_ipv6 {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_disable_ipv6_set(swigCPtr, value);
      } 
      get {
        return WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_disable_ipv6_get(swigCPtr);
      } 
    }

    public bool enable_rtp_data_channel {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_enable_rtp_data_channel_set(swigCPtr, value);
      } 
      get {
        return WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_enable_rtp_data_channel_get(swigCPtr);
      } 
    }

    /// <summary>
    /// Exposed as a method pair rather than a property. dscp and set_dscp are each a single native
    /// call with no pending-exception check, and the later cpu_adaptation,
    /// suspend_below_min_bitrate and prerenderer_smoothing pairs follow the same shape.
    /// </summary>
    public bool dscp() {
      return WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_dscp(swigCPtr);
    }

    public void set_dscp(bool enable) {
      WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_set_dscp(swigCPtr, enable);
    }

    public bool cpu_adaptation() {
      return WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_cpu_adaptation(swigCPtr);
    }

    public void set_cpu_adaptation(bool enable) {
      WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_set_cpu_adaptation(swigCPtr, enable);
    }

    public bool suspend_below_min_bitrate() {
      return WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_suspend_below_min_bitrate(swigCPtr);
    }

    public void set_suspend_below_min_bitrate(bool enable) {
      WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_set_suspend_below_min_bitrate(swigCPtr, enable);
    }

    public bool enable_quic {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_enable_quic_set(swigCPtr, value);
      } 
      get {
        return WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_enable_quic_get(swigCPtr);
      } 
    }

    public bool prerenderer_smoothing() {
      return WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_prerenderer_smoothing(swigCPtr);
    }

    public void set_prerenderer_smoothing(bool enable) {
      WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_set_prerenderer_smoothing(swigCPtr, enable);
    }

    /// <summary>
    /// A null from this getter means native code returned a zero pointer, not that the optional
    /// value is empty. A non-null result is a borrowed view with no ownership.
    /// </summary>
    public Optional_int32 screencast_min_bitrate {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_screencast_min_bitrate_set(swigCPtr, Optional_int32.getCPtr(value));
      } 
      get {
        IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_screencast_min_bitrate_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new Optional_int32(cPtr, false);
      } 
    }

    /// <summary>
    /// Same wrapping as screencast_min_bitrate, but around a native optional bool.
    /// </summary>
    public Optional_bool combined_audio_video_bwe {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_combined_audio_video_bwe_set(swigCPtr, Optional_bool.getCPtr(value));
      } 
      get {
        IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_combined_audio_video_bwe_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new Optional_bool(cPtr, false);
      } 
    }

    public Optional_bool enable_dtls_srtp {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_enable_dtls_srtp_set(swigCPtr, Optional_bool.getCPtr(value));
      } 
      get {
        IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_enable_dtls_srtp_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new Optional_bool(cPtr, false);
      } 
    }

    /// <summary>
    /// Plain int with no C# validation, so negative values reach native code unchanged.
    /// </summary>
    public int ice_candidate_pool_size {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_ice_candidate_pool_size_set(swigCPtr, value);
      } 
      get {
        return WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_ice_candidate_pool_size_get(swigCPtr);
      } 
    }

    public bool prune_turn_ports {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_prune_turn_ports_set(swigCPtr, value);
      } 
      get {
        return WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_prune_turn_ports_get(swigCPtr);
      } 
    }

    public bool presume_writable_when_fully_relayed {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_presume_writable_when_fully_relayed_set(swigCPtr, value);
      } 
      get {
        return WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_presume_writable_when_fully_relayed_get(swigCPtr);
      } 
    }

    public bool enable_ice_renomination {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_enable_ice_renomination_set(swigCPtr, value);
      } 
      get {
        return WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_enable_ice_renomination_get(swigCPtr);
      } 
    }

    public bool redetermine_role_on_ice_restart {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_redetermine_role_on_ice_restart_set(swigCPtr, value);
      } 
      get {
        return WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_redetermine_role_on_ice_restart_get(swigCPtr);
      } 
    }

    /// <summary>
    /// These three values are read from native code once, when the class's static fields are
    /// initialized, and stay fixed for the process. An exception during that read is reported as a
    /// TypeInitializationException.
    /// </summary>
    public static readonly int kUndefined = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_kUndefined_get();
    public static readonly int kAudioJitterBufferMaxPackets = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_kAudioJitterBufferMaxPackets_get();
    public static readonly int kAggressiveIceConnectionReceivingTimeout = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCConfiguration_kAggressiveIceConnectionReceivingTimeout_get();

    /// <summary>
    /// Allocates a native configuration with default construction and takes ownership, so Dispose
    /// or the finalizer deletes it.
    /// </summary>
    public RTCConfiguration() : this(WebRtcSwigPINVOKE.new_PeerConnectionInterface_RTCConfiguration__SWIG_0(), true) {
    }

    /// <summary>
    /// Sends the enum as an int (kSafe 0, kAggressive 1) to the native overloaded constructor; the
    /// result is owned the same way as the default constructor's.
    /// </summary>
    public RTCConfiguration(RTCConfigurationType type) : this(WebRtcSwigPINVOKE.new_PeerConnectionInterface_RTCConfiguration__SWIG_1((int)type), true) {
    }
  }

  /// <summary>
  /// Holds the native options struct passed to CreateOffer and CreateAnswer. It follows the same
  /// lifetime rules as RTCConfiguration: the public constructors own their struct, and Dispose
  /// deletes it once.
  /// </summary>
  public class RTCOfferAnswerOptions : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal RTCOfferAnswerOptions(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(RTCOfferAnswerOptions obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~RTCOfferAnswerOptions() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            WebRtcSwigPINVOKE.delete_PeerConnectionInterface_RTCOfferAnswerOptions(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Plain int with no range check on the C# side; the static constants below carry the native
    /// values these counts are compared with.
    /// </summary>
    public int offer_to_receive_video {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCOfferAnswerOptions_offer_to_receive_video_set(swigCPtr, value);
      } 
      get {
        return WebRtcSwigPINVOKE.PeerConnectionInterface_RTCOfferAnswerOptions_offer_to_receive_video_get(swigCPtr);
      } 
    }

    public int offer_to_receive_audio {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCOfferAnswerOptions_offer_to_receive_audio_set(swigCPtr, value);
      } 
      get {
        return WebRtcSwigPINVOKE.PeerConnectionInterface_RTCOfferAnswerOptions_offer_to_receive_audio_get(swigCPtr);
      } 
    }

    public bool voice_activity_detection {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCOfferAnswerOptions_voice_activity_detection_set(swigCPtr, value);
      } 
      get {
        return WebRtcSwigPINVOKE.PeerConnectionInterface_RTCOfferAnswerOptions_voice_activity_detection_get(swigCPtr);
      } 
    }

    public bool ice_restart {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCOfferAnswerOptions_ice_restart_set(swigCPtr, value);
      } 
      get {
        return WebRtcSwigPINVOKE.PeerConnectionInterface_RTCOfferAnswerOptions_ice_restart_get(swigCPtr);
      } 
    }

    public bool use_rtp_mux {
      set {
        WebRtcSwigPINVOKE.PeerConnectionInterface_RTCOfferAnswerOptions_use_rtp_mux_set(swigCPtr, value);
      } 
      get {
        return WebRtcSwigPINVOKE.PeerConnectionInterface_RTCOfferAnswerOptions_use_rtp_mux_get(swigCPtr);
      } 
    }

    /// <summary>
    /// Read from native code once at static initialization, like the RTCConfiguration constants.
    /// </summary>
    public static readonly int kUndefined = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCOfferAnswerOptions_kUndefined_get();
    public static readonly int kMaxOfferToReceiveMedia = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCOfferAnswerOptions_kMaxOfferToReceiveMedia_get();
    public static readonly int kOfferToReceiveMediaTrue = WebRtcSwigPINVOKE.PeerConnectionInterface_RTCOfferAnswerOptions_kOfferToReceiveMediaTrue_get();

    public RTCOfferAnswerOptions() : this(WebRtcSwigPINVOKE.new_PeerConnectionInterface_RTCOfferAnswerOptions__SWIG_0(), true) {
    }

    /// <summary>
    /// Passes all five values to native code in declared order and owns the resulting struct.
    /// </summary>
    public RTCOfferAnswerOptions(int offer_to_receive_video, int offer_to_receive_audio, bool voice_activity_detection, bool ice_restart, bool use_rtp_mux) : this(WebRtcSwigPINVOKE.new_PeerConnectionInterface_RTCOfferAnswerOptions__SWIG_1(offer_to_receive_video, offer_to_receive_audio, voice_activity_detection, ice_restart, use_rtp_mux), true) {
    }
  }

  /// <summary>
  /// Returns the native bool. A null observer or track sends a zero pointer, and level travels as 0
  /// or 1.
  /// </summary>
  public virtual bool GetStats(StatsObserver observer, MediaStreamTrackInterface track, StatsOutputLevel level) {
    return WebRtcSwigPINVOKE.PeerConnectionInterface_GetStats__SWIG_0(swigCPtr, StatsObserver.getCPtr(observer), MediaStreamTrackInterface.getCPtr(track), (int)level);
  }

  /// <summary>
  /// Returns nothing; only the callback's handle is given to native code, with no pending-exception
  /// check.
  /// </summary>
  public virtual void GetStats(SWIGTYPE_p_RTCStatsCollectorCallback callback) {
    WebRtcSwigPINVOKE.PeerConnectionInterface_GetStats__SWIG_1(swigCPtr, SWIGTYPE_p_RTCStatsCollectorCallback.getCPtr(callback));
  }

  /// <summary>
  /// The native result is wrapped as owning before the pending-exception check runs, so a wrapper
  /// already exists when the call then throws. On success the returned DataChannelRef owns its
  /// native reference.
  /// </summary>
  public virtual DataChannelRef CreateDataChannel(string label, DataChannelInit config) {
    DataChannelRef ret = new DataChannelRef(WebRtcSwigPINVOKE.PeerConnectionInterface_CreateDataChannel(swigCPtr, label, DataChannelInit.getCPtr(config)), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A borrowed view whose Dispose frees nothing, or null when native code returns a zero pointer;
  /// a new wrapper is made on each call. remote_description below behaves the same.
  /// </summary>
  public virtual SessionDescriptionInterface local_description() {
    IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionInterface_local_description(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SessionDescriptionInterface(cPtr, false);
  }

  public virtual SessionDescriptionInterface remote_description() {
    IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionInterface_remote_description(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SessionDescriptionInterface(cPtr, false);
  }

  /// <summary>
  /// Returns nothing; the observer and constraints handles are passed on directly. This overload
  /// has no pending-exception check, while the RTCOfferAnswerOptions overload below has one.
  /// </summary>
  public virtual void CreateOffer(CreateSessionDescriptionObserver observer, SWIGTYPE_p_webrtc__MediaConstraintsInterface constraints) {
    WebRtcSwigPINVOKE.PeerConnectionInterface_CreateOffer__SWIG_0(swigCPtr, CreateSessionDescriptionObserver.getCPtr(observer), SWIGTYPE_p_webrtc__MediaConstraintsInterface.getCPtr(constraints));
  }

  public virtual void CreateOffer(CreateSessionDescriptionObserver observer, RTCOfferAnswerOptions options) {
    WebRtcSwigPINVOKE.PeerConnectionInterface_CreateOffer__SWIG_1(swigCPtr, CreateSessionDescriptionObserver.getCPtr(observer), RTCOfferAnswerOptions.getCPtr(options));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The options overload checks for a pending native exception, while the constraints overload
  /// below does not.
  /// </summary>
  public virtual void CreateAnswer(CreateSessionDescriptionObserver observer, RTCOfferAnswerOptions options) {
    WebRtcSwigPINVOKE.PeerConnectionInterface_CreateAnswer__SWIG_0(swigCPtr, CreateSessionDescriptionObserver.getCPtr(observer), RTCOfferAnswerOptions.getCPtr(options));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void CreateAnswer(CreateSessionDescriptionObserver observer, SWIGTYPE_p_webrtc__MediaConstraintsInterface constraints) {
    WebRtcSwigPINVOKE.PeerConnectionInterface_CreateAnswer__SWIG_1(swigCPtr, CreateSessionDescriptionObserver.getCPtr(observer), SWIGTYPE_p_webrtc__MediaConstraintsInterface.getCPtr(constraints));
  }

  /// <summary>
  /// The description is passed by handle with no pending-exception check; a null desc or observer
  /// sends a zero pointer. SetRemoteDescription below is the same.
  /// </summary>
  public virtual void SetLocalDescription(SetSessionDescriptionObserver observer, SessionDescriptionInterface desc) {
    WebRtcSwigPINVOKE.PeerConnectionInterface_SetLocalDescription(swigCPtr, SetSessionDescriptionObserver.getCPtr(observer), SessionDescriptionInterface.getCPtr(desc));
  }

  public virtual void SetRemoteDescription(SetSessionDescriptionObserver observer, SessionDescriptionInterface desc) {
    WebRtcSwigPINVOKE.PeerConnectionInterface_SetRemoteDescription(swigCPtr, SetSessionDescriptionObserver.getCPtr(observer), SessionDescriptionInterface.getCPtr(desc));
  }

  /// <summary>
  /// Returns the native bool, unless a pending native exception is recorded, in which case that
  /// exception is thrown instead. The one-argument overload below sends only the server list.
  /// </summary>
  public virtual bool UpdateIce(IceServers configuration, SWIGTYPE_p_webrtc__MediaConstraintsInterface constraints) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_UpdateIce__SWIG_0(swigCPtr, IceServers.getCPtr(configuration), SWIGTYPE_p_webrtc__MediaConstraintsInterface.getCPtr(constraints));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool UpdateIce(IceServers configuration) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_UpdateIce__SWIG_1(swigCPtr, IceServers.getCPtr(configuration));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// config is passed by handle, so a configuration that has already been disposed sends a zero
  /// pointer. A pending native exception overrides the bool result.
  /// </summary>
  public virtual bool SetConfiguration(RTCConfiguration config) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_SetConfiguration(swigCPtr, RTCConfiguration.getCPtr(config));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No pending-exception check; the native bool is returned as is.
  /// </summary>
  public virtual bool AddIceCandidate(IceCandidateInterface candidate) {
    return WebRtcSwigPINVOKE.PeerConnectionInterface_AddIceCandidate(swigCPtr, IceCandidateInterface.getCPtr(candidate));
  }

  /// <summary>
  /// The candidate vector goes by handle, and any pending native exception is rethrown before the
  /// bool is returned.
  /// </summary>
  public virtual bool RemoveIceCandidates(SWIGTYPE_p_std__vectorT_cricket__Candidate_t candidates) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_RemoveIceCandidates(swigCPtr, SWIGTYPE_p_std__vectorT_cricket__Candidate_t.getCPtr(candidates));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void RegisterUMAObserver(MetricsObserverInterface observer) {
    WebRtcSwigPINVOKE.PeerConnectionInterface_RegisterUMAObserver(swigCPtr, MetricsObserverInterface.getCPtr(observer));
  }

  /// <summary>
  /// The three state getters each make one native call and cast the int to their enum without a
  /// range check.
  /// </summary>
  public virtual SignalingState signaling_state() {
    SignalingState ret = (SignalingState)WebRtcSwigPINVOKE.PeerConnectionInterface_signaling_state(swigCPtr);
    return ret;
  }

  public virtual IceConnectionState ice_connection_state() {
    IceConnectionState ret = (IceConnectionState)WebRtcSwigPINVOKE.PeerConnectionInterface_ice_connection_state(swigCPtr);
    return ret;
  }

  public virtual IceGatheringState ice_gathering_state() {
    IceGatheringState ret = (IceGatheringState)WebRtcSwigPINVOKE.PeerConnectionInterface_ice_gathering_state(swigCPtr);
    return ret;
  }

  /// <summary>
  /// max_size_bytes is a 64-bit long and passes through unchanged. A pending native exception is
  /// rethrown instead of returning the bool.
  /// </summary>
  public virtual bool StartRtcEventLog(SWIGTYPE_p_rtc__PlatformFile file, long max_size_bytes) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionInterface_StartRtcEventLog(swigCPtr, SWIGTYPE_p_rtc__PlatformFile.getCPtr(file), max_size_bytes);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void StopRtcEventLog() {
    WebRtcSwigPINVOKE.PeerConnectionInterface_StopRtcEventLog(swigCPtr);
  }

  /// <summary>
  /// The returned vector is wrapped as owning and made fresh on each call; GetReceivers below does
  /// the same.
  /// </summary>
  public virtual SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpSenderInterface_t_t GetSenders() {
    return new SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpSenderInterface_t_t(WebRtcSwigPINVOKE.PeerConnectionInterface_GetSenders(swigCPtr), true);
  }

  public virtual SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpReceiverInterface_t_t GetReceivers() {
    return new SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpReceiverInterface_t_t(WebRtcSwigPINVOKE.PeerConnectionInterface_GetReceivers(swigCPtr), true);
  }

  /// <summary>
  /// Only the native Close runs. This wrapper's handle stays set, so Dispose is still a separate
  /// step.
  /// </summary>
  public virtual void Close() {
    WebRtcSwigPINVOKE.PeerConnectionInterface_Close(swigCPtr);
  }

  /// <summary>
  /// The result is wrapped as owning before the pending-exception check, so on a thrown exception
  /// the new wrapper is simply not returned. CreateSender below follows the same order.
  /// </summary>
  public virtual SWIGTYPE_p_rtc__scoped_refptrT_RtpSenderInterface_t AddTrack(MediaStreamTrackInterface track, SWIGTYPE_p_std__vectorT_webrtc__MediaStreamInterface_p_t streams) {
    SWIGTYPE_p_rtc__scoped_refptrT_RtpSenderInterface_t ret = new SWIGTYPE_p_rtc__scoped_refptrT_RtpSenderInterface_t(WebRtcSwigPINVOKE.PeerConnectionInterface_AddTrack(swigCPtr, MediaStreamTrackInterface.getCPtr(track), SWIGTYPE_p_std__vectorT_webrtc__MediaStreamInterface_p_t.getCPtr(streams)), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The sender goes by handle, and the native bool is returned without a pending-exception check.
  /// </summary>
  public virtual bool RemoveTrack(SWIGTYPE_p_RtpSenderInterface sender) {
    return WebRtcSwigPINVOKE.PeerConnectionInterface_RemoveTrack(swigCPtr, SWIGTYPE_p_RtpSenderInterface.getCPtr(sender));
  }

  /// <summary>
  /// The result is wrapped as owning, with no pending-exception check, and a null track sends a
  /// zero pointer.
  /// </summary>
  public virtual SWIGTYPE_p_rtc__scoped_refptrT_DtmfSenderInterface_t CreateDtmfSender(AudioTrackInterface track) {
    return new SWIGTYPE_p_rtc__scoped_refptrT_DtmfSenderInterface_t(WebRtcSwigPINVOKE.PeerConnectionInterface_CreateDtmfSender(swigCPtr, AudioTrackInterface.getCPtr(track)), true);
  }

  public virtual SWIGTYPE_p_rtc__scoped_refptrT_RtpSenderInterface_t CreateSender(string kind, string stream_id) {
    SWIGTYPE_p_rtc__scoped_refptrT_RtpSenderInterface_t ret = new SWIGTYPE_p_rtc__scoped_refptrT_RtpSenderInterface_t(WebRtcSwigPINVOKE.PeerConnectionInterface_CreateSender(swigCPtr, kind, stream_id), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
