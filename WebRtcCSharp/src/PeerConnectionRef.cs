/*
 * Wraps a native peer-connection reference held through an opaque handle and forwards each public
 * call to a matching entry point on WebRtcSwigPINVOKE, always passing swigCPtr first. Wrapper
 * arguments are turned into handles by their static getCPtr, so a null argument reaches native
 * code as a zero pointer. Native objects come back in one of two forms: non-owning wrappers (built
 * with false) that are null when the pointer is zero, or owning wrappers (built with true) around
 * whatever pointer came back. Some calls check the pending-exception slot after the native call
 * and rethrow, so a native error becomes a managed exception. The native object's lifetime ends
 * through Dispose, called explicitly or by the finalizer.
 */
namespace WebRtcCSharp {
using System;
using System.Runtime.InteropServices;

public class PeerConnectionRef : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call that receives it.
  /// Dispose sets it to a zero handle, which is how a repeated Dispose is recognised.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. The public constructors pass true, the
  /// internal one takes the caller's value, and Dispose clears it before deleting, so the delete
  /// happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without calling native code; pass true only when this wrapper
  /// should delete that object.
  /// </summary>
  internal PeerConnectionRef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so it can take null: a null wrapper yields a zero handle, which native code receives as
  /// a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(PeerConnectionRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path, so an owning wrapper that was never disposed still deletes its native object
  /// when collected.
  /// </summary>
  ~PeerConnectionRef() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on this instance. It deletes natively only when the handle is non-zero and
  /// this wrapper owns it, then zeroes the handle; a second call finds the zero handle and makes no
  /// native call. SuppressFinalize runs on every call, so after an explicit Dispose the finalizer
  /// does not run again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_PeerConnectionRef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an empty native reference and takes ownership of it.
  /// </summary>
  public PeerConnectionRef() : this(WebRtcSwigPINVOKE.new_PeerConnectionRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a native reference from p's handle; a null p is passed as a zero pointer.
  /// </summary>
  public PeerConnectionRef(PeerConnectionInterface p) : this(WebRtcSwigPINVOKE.new_PeerConnectionRef__SWIG_1(PeerConnectionInterface.getCPtr(p)), true) {
  }

  /// <summary>
  /// Copies another reference. The wrapper is already constructed and owning when the
  /// pending-exception check runs, so a native error during the copy is rethrown only after that.
  /// </summary>
  public PeerConnectionRef(PeerConnectionRef r) : this(WebRtcSwigPINVOKE.new_PeerConnectionRef__SWIG_2(PeerConnectionRef.getCPtr(r)), true) {
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning view: disposing the result does not delete the native peer connection,
  /// and the result is null when the native pointer is zero.
  /// </summary>
  public PeerConnectionInterface get() {
    IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionRef_get(swigCPtr);
    PeerConnectionInterface ret = (cPtr == IntPtr.Zero) ? null : new PeerConnectionInterface(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same wrapping rules as get, reached through the dereference entry point.
  /// </summary>
  public PeerConnectionInterface __deref__() {
    IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionRef___deref__(swigCPtr);
    PeerConnectionInterface ret = (cPtr == IntPtr.Zero) ? null : new PeerConnectionInterface(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The result is wrapped non-owning, exactly as in get, so disposing it never deletes the
  /// released native object.
  /// </summary>
  public PeerConnectionInterface release() {
    IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionRef_release(swigCPtr);
    PeerConnectionInterface ret = (cPtr == IntPtr.Zero) ? null : new PeerConnectionInterface(cPtr, false);
    return ret;
  }

  public void swap(SWIGTYPE_p_p_webrtc__PeerConnectionInterface pp) {
    WebRtcSwigPINVOKE.PeerConnectionRef_swap__SWIG_0(swigCPtr, SWIGTYPE_p_p_webrtc__PeerConnectionInterface.getCPtr(pp));
  }

  /// <summary>
  /// Unlike the pointer overload above, this one checks for a pending native exception.
  /// </summary>
  public void swap(PeerConnectionRef r) {
    WebRtcSwigPINVOKE.PeerConnectionRef_swap__SWIG_1(swigCPtr, PeerConnectionRef.getCPtr(r));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped as owning, unlike get, so disposing the result frees that native value. There is no
  /// zero check, so the result is never null.
  /// </summary>
  public SWIGTYPE_p_rtc__scoped_refptrT_webrtc__StreamCollectionInterface_t local_streams() {
    SWIGTYPE_p_rtc__scoped_refptrT_webrtc__StreamCollectionInterface_t ret = new SWIGTYPE_p_rtc__scoped_refptrT_webrtc__StreamCollectionInterface_t(WebRtcSwigPINVOKE.PeerConnectionRef_local_streams(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Same ownership as local_streams.
  /// </summary>
  public SWIGTYPE_p_rtc__scoped_refptrT_webrtc__StreamCollectionInterface_t remote_streams() {
    SWIGTYPE_p_rtc__scoped_refptrT_webrtc__StreamCollectionInterface_t ret = new SWIGTYPE_p_rtc__scoped_refptrT_webrtc__StreamCollectionInterface_t(WebRtcSwigPINVOKE.PeerConnectionRef_remote_streams(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The native boolean is returned as is, with no pending-exception check.
  /// </summary>
  public bool AddStream(MediaStreamInterface stream) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionRef_AddStream(swigCPtr, MediaStreamInterface.getCPtr(stream));
    return ret;
  }

  public void RemoveStream(MediaStreamInterface stream) {
    WebRtcSwigPINVOKE.PeerConnectionRef_RemoveStream(swigCPtr, MediaStreamInterface.getCPtr(stream));
  }

  /// <summary>
  /// The result is wrapped as owning before the pending-exception check, so a native error is
  /// thrown after the wrapper already exists.
  /// </summary>
  public SWIGTYPE_p_rtc__scoped_refptrT_RtpSenderInterface_t AddTrack(MediaStreamTrackInterface track, SWIGTYPE_p_std__vectorT_webrtc__MediaStreamInterface_p_t streams) {
    SWIGTYPE_p_rtc__scoped_refptrT_RtpSenderInterface_t ret = new SWIGTYPE_p_rtc__scoped_refptrT_RtpSenderInterface_t(WebRtcSwigPINVOKE.PeerConnectionRef_AddTrack(swigCPtr, MediaStreamTrackInterface.getCPtr(track), SWIGTYPE_p_std__vectorT_webrtc__MediaStreamInterface_p_t.getCPtr(streams)), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool RemoveTrack(SWIGTYPE_p_RtpSenderInterface sender) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionRef_RemoveTrack(swigCPtr, SWIGTYPE_p_RtpSenderInterface.getCPtr(sender));
    return ret;
  }

  public SWIGTYPE_p_rtc__scoped_refptrT_DtmfSenderInterface_t CreateDtmfSender(AudioTrackInterface track) {
    SWIGTYPE_p_rtc__scoped_refptrT_DtmfSenderInterface_t ret = new SWIGTYPE_p_rtc__scoped_refptrT_DtmfSenderInterface_t(WebRtcSwigPINVOKE.PeerConnectionRef_CreateDtmfSender(swigCPtr, AudioTrackInterface.getCPtr(track)), true);
    return ret;
  }

  /// <summary>
  /// Both strings are marshalled to native code by the P/Invoke declaration.
  /// </summary>
  public SWIGTYPE_p_rtc__scoped_refptrT_RtpSenderInterface_t CreateSender(string kind, string stream_id) {
    SWIGTYPE_p_rtc__scoped_refptrT_RtpSenderInterface_t ret = new SWIGTYPE_p_rtc__scoped_refptrT_RtpSenderInterface_t(WebRtcSwigPINVOKE.PeerConnectionRef_CreateSender(swigCPtr, kind, stream_id), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper around a native vector; GetReceivers below follows the same rule.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpSenderInterface_t_t GetSenders() {
    SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpSenderInterface_t_t ret = new SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpSenderInterface_t_t(WebRtcSwigPINVOKE.PeerConnectionRef_GetSenders(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpReceiverInterface_t_t GetReceivers() {
    SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpReceiverInterface_t_t ret = new SWIGTYPE_p_std__vectorT_rtc__scoped_refptrT_RtpReceiverInterface_t_t(WebRtcSwigPINVOKE.PeerConnectionRef_GetReceivers(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// level is cast to int, so native code receives the enum member's numeric value.
  /// </summary>
  public bool GetStats(StatsObserver observer, MediaStreamTrackInterface track, PeerConnectionInterface.StatsOutputLevel level) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionRef_GetStats__SWIG_0(swigCPtr, StatsObserver.getCPtr(observer), MediaStreamTrackInterface.getCPtr(track), (int)level);
    return ret;
  }

  public void GetStats(SWIGTYPE_p_RTCStatsCollectorCallback callback) {
    WebRtcSwigPINVOKE.PeerConnectionRef_GetStats__SWIG_1(swigCPtr, SWIGTYPE_p_RTCStatsCollectorCallback.getCPtr(callback));
  }

  /// <summary>
  /// The returned DataChannelRef owns its native object and is never null.
  /// </summary>
  public DataChannelRef CreateDataChannel(string label, DataChannelInit config) {
    DataChannelRef ret = new DataChannelRef(WebRtcSwigPINVOKE.PeerConnectionRef_CreateDataChannel(swigCPtr, label, DataChannelInit.getCPtr(config)), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning and null when native code returns zero; remote_description below behaves the same
  /// way.
  /// </summary>
  public SessionDescriptionInterface local_description() {
    IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionRef_local_description(swigCPtr);
    SessionDescriptionInterface ret = (cPtr == IntPtr.Zero) ? null : new SessionDescriptionInterface(cPtr, false);
    return ret;
  }

  public SessionDescriptionInterface remote_description() {
    IntPtr cPtr = WebRtcSwigPINVOKE.PeerConnectionRef_remote_description(swigCPtr);
    SessionDescriptionInterface ret = (cPtr == IntPtr.Zero) ? null : new SessionDescriptionInterface(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The offer is delivered through observer, not returned. The constraints overloads of
  /// CreateOffer and CreateAnswer skip the pending-exception check; the options overloads perform
  /// it.
  /// </summary>
  public void CreateOffer(CreateSessionDescriptionObserver observer, SWIGTYPE_p_webrtc__MediaConstraintsInterface constraints) {
    WebRtcSwigPINVOKE.PeerConnectionRef_CreateOffer__SWIG_0(swigCPtr, CreateSessionDescriptionObserver.getCPtr(observer), SWIGTYPE_p_webrtc__MediaConstraintsInterface.getCPtr(constraints));
  }

  public void CreateOffer(CreateSessionDescriptionObserver observer, PeerConnectionInterface.RTCOfferAnswerOptions options) {
    WebRtcSwigPINVOKE.PeerConnectionRef_CreateOffer__SWIG_1(swigCPtr, CreateSessionDescriptionObserver.getCPtr(observer), PeerConnectionInterface.RTCOfferAnswerOptions.getCPtr(options));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CreateAnswer(CreateSessionDescriptionObserver observer, PeerConnectionInterface.RTCOfferAnswerOptions options) {
    WebRtcSwigPINVOKE.PeerConnectionRef_CreateAnswer__SWIG_0(swigCPtr, CreateSessionDescriptionObserver.getCPtr(observer), PeerConnectionInterface.RTCOfferAnswerOptions.getCPtr(options));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CreateAnswer(CreateSessionDescriptionObserver observer, SWIGTYPE_p_webrtc__MediaConstraintsInterface constraints) {
    WebRtcSwigPINVOKE.PeerConnectionRef_CreateAnswer__SWIG_1(swigCPtr, CreateSessionDescriptionObserver.getCPtr(observer), SWIGTYPE_p_webrtc__MediaConstraintsInterface.getCPtr(constraints));
  }

  /// <summary>
  /// The outcome is reported through observer; SetRemoteDescription below does the same.
  /// </summary>
  public void SetLocalDescription(SetSessionDescriptionObserver observer, SessionDescriptionInterface desc) {
    WebRtcSwigPINVOKE.PeerConnectionRef_SetLocalDescription(swigCPtr, SetSessionDescriptionObserver.getCPtr(observer), SessionDescriptionInterface.getCPtr(desc));
  }

  public void SetRemoteDescription(SetSessionDescriptionObserver observer, SessionDescriptionInterface desc) {
    WebRtcSwigPINVOKE.PeerConnectionRef_SetRemoteDescription(swigCPtr, SetSessionDescriptionObserver.getCPtr(observer), SessionDescriptionInterface.getCPtr(desc));
  }

  /// <summary>
  /// Both UpdateIce overloads rethrow a pending native exception before returning the result.
  /// </summary>
  public bool UpdateIce(IceServers configuration, SWIGTYPE_p_webrtc__MediaConstraintsInterface constraints) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionRef_UpdateIce__SWIG_0(swigCPtr, IceServers.getCPtr(configuration), SWIGTYPE_p_webrtc__MediaConstraintsInterface.getCPtr(constraints));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UpdateIce(IceServers configuration) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionRef_UpdateIce__SWIG_1(swigCPtr, IceServers.getCPtr(configuration));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetConfiguration(PeerConnectionInterface.RTCConfiguration config) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionRef_SetConfiguration(swigCPtr, PeerConnectionInterface.RTCConfiguration.getCPtr(config));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddIceCandidate(IceCandidateInterface candidate) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionRef_AddIceCandidate(swigCPtr, IceCandidateInterface.getCPtr(candidate));
    return ret;
  }

  /// <summary>
  /// Takes a native vector of candidates and rethrows any pending native exception.
  /// </summary>
  public bool RemoveIceCandidates(SWIGTYPE_p_std__vectorT_cricket__Candidate_t candidates) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionRef_RemoveIceCandidates(swigCPtr, SWIGTYPE_p_std__vectorT_cricket__Candidate_t.getCPtr(candidates));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void RegisterUMAObserver(MetricsObserverInterface observer) {
    WebRtcSwigPINVOKE.PeerConnectionRef_RegisterUMAObserver(swigCPtr, MetricsObserverInterface.getCPtr(observer));
  }

  /// <summary>
  /// The native int is cast to the enum; a value with no matching member keeps its raw number
  /// inside the enum type. The two getters below do the same.
  /// </summary>
  public PeerConnectionInterface.SignalingState signaling_state() {
    PeerConnectionInterface.SignalingState ret = (PeerConnectionInterface.SignalingState)WebRtcSwigPINVOKE.PeerConnectionRef_signaling_state(swigCPtr);
    return ret;
  }

  public PeerConnectionInterface.IceConnectionState ice_connection_state() {
    PeerConnectionInterface.IceConnectionState ret = (PeerConnectionInterface.IceConnectionState)WebRtcSwigPINVOKE.PeerConnectionRef_ice_connection_state(swigCPtr);
    return ret;
  }

  public PeerConnectionInterface.IceGatheringState ice_gathering_state() {
    PeerConnectionInterface.IceGatheringState ret = (PeerConnectionInterface.IceGatheringState)WebRtcSwigPINVOKE.PeerConnectionRef_ice_gathering_state(swigCPtr);
    return ret;
  }

  /// <summary>
  /// max_size_bytes is passed as a 64-bit long, and the result is returned after the
  /// pending-exception check.
  /// </summary>
  public bool StartRtcEventLog(SWIGTYPE_p_rtc__PlatformFile file, long max_size_bytes) {
    bool ret = WebRtcSwigPINVOKE.PeerConnectionRef_StartRtcEventLog(swigCPtr, SWIGTYPE_p_rtc__PlatformFile.getCPtr(file), max_size_bytes);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void StopRtcEventLog() {
    WebRtcSwigPINVOKE.PeerConnectionRef_StopRtcEventLog(swigCPtr);
  }

  public void Close() {
    WebRtcSwigPINVOKE.PeerConnectionRef_Close(swigCPtr);
  }

  /// <summary>
  /// Returns the native call's count unchanged; Release below does the same.
  /// </summary>
  public int AddRef() {
    int ret = WebRtcSwigPINVOKE.PeerConnectionRef_AddRef(swigCPtr);
    return ret;
  }

  public int Release() {
    int ret = WebRtcSwigPINVOKE.PeerConnectionRef_Release(swigCPtr);
    return ret;
  }

}

}
