/*
 * Bridges native peer-connection callbacks into overridable C# virtual methods. The public
 * constructor creates a native observer, then SwigDirectorConnect uses reflection to find which of
 * the eight On... methods a subclass overrides. Only those methods get a delegate, and the
 * delegates are passed to the native side so native events invoke the overrides. Each director
 * method converts the native arguments, ints to enums and pointers to non-owning wrappers, before
 * calling the virtual method. The base virtual implementations call into the native observer
 * instead.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class RTCPeerConnectionObserver : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Signatures of the callbacks handed to native code: states cross as int, objects as raw
  /// pointers.
  /// </summary>
  public delegate void SwigDelegateRTCPeerConnectionObserver_0(int new_state);
  public delegate void SwigDelegateRTCPeerConnectionObserver_1(int new_state);
  public delegate void SwigDelegateRTCPeerConnectionObserver_2(int new_state);
  public delegate void SwigDelegateRTCPeerConnectionObserver_3(IntPtr candidate);
  public delegate void SwigDelegateRTCPeerConnectionObserver_4(IntPtr data_channel);
  public delegate void SwigDelegateRTCPeerConnectionObserver_5(IntPtr stream);
  public delegate void SwigDelegateRTCPeerConnectionObserver_6(IntPtr stream);
  public delegate void SwigDelegateRTCPeerConnectionObserver_7();

  /// <summary>
  /// Parameter lists for the reflection lookup. GetMethod matches on these exact types, so each
  /// list must mirror its virtual method's signature.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(PeerConnectionInterface.SignalingState) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(PeerConnectionInterface.IceConnectionState) };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(PeerConnectionInterface.IceGatheringState) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(IceCandidateInterface) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(DataChannelInterface) };
  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(MediaStreamRef) };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(MediaStreamRef) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };

  /// <summary>
  /// Kept in fields so the delegates given to native code stay reachable as long as this object
  /// does. Delegates for methods that aren't overridden stay null and are passed as null.
  /// </summary>
  private SwigDelegateRTCPeerConnectionObserver_0 swigDelegate0;
  private SwigDelegateRTCPeerConnectionObserver_1 swigDelegate1;
  private SwigDelegateRTCPeerConnectionObserver_2 swigDelegate2;
  private SwigDelegateRTCPeerConnectionObserver_3 swigDelegate3;
  private SwigDelegateRTCPeerConnectionObserver_4 swigDelegate4;
  private SwigDelegateRTCPeerConnectionObserver_5 swigDelegate5;
  private SwigDelegateRTCPeerConnectionObserver_6 swigDelegate6;
  private SwigDelegateRTCPeerConnectionObserver_7 swigDelegate7;

  /// <summary>
  /// Wraps an existing native pointer without connecting director callbacks.
  /// </summary>
  internal RTCPeerConnectionObserver(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RTCPeerConnectionObserver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RTCPeerConnectionObserver() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native observer at most once, under the same lock and flag scheme as the other
  /// wrappers.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_RTCPeerConnectionObserver(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The director connection must follow creation of the native object, because it passes swigCPtr
  /// to the native connect call.
  /// </summary>
  public RTCPeerConnectionObserver() : this(WebRtcSwigPINVOKE.new_RTCPeerConnectionObserver(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Base behaviour forwards to the native observer. Once connected, an override in a subclass
  /// receives native events instead.
  /// </summary>
  public virtual void OnSignalingChange(PeerConnectionInterface.SignalingState new_state) {
    WebRtcSwigPINVOKE.RTCPeerConnectionObserver_OnSignalingChange(swigCPtr, (int)new_state);
  }

  public virtual void OnIceConnectionChange(PeerConnectionInterface.IceConnectionState new_state) {
    WebRtcSwigPINVOKE.RTCPeerConnectionObserver_OnIceConnectionChange(swigCPtr, (int)new_state);
  }

  public virtual void OnIceGatheringChange(PeerConnectionInterface.IceGatheringState new_state) {
    WebRtcSwigPINVOKE.RTCPeerConnectionObserver_OnIceGatheringChange(swigCPtr, (int)new_state);
  }

  public virtual void OnIceCandidate(IceCandidateInterface candidate) {
    WebRtcSwigPINVOKE.RTCPeerConnectionObserver_OnIceCandidate(swigCPtr, IceCandidateInterface.getCPtr(candidate));
  }

  public virtual void OnDataChannel(DataChannelInterface data_channel) {
    WebRtcSwigPINVOKE.RTCPeerConnectionObserver_OnDataChannel(swigCPtr, DataChannelInterface.getCPtr(data_channel));
  }

  public virtual void OnAddStream(MediaStreamRef stream) {
    WebRtcSwigPINVOKE.RTCPeerConnectionObserver_OnAddStream(swigCPtr, MediaStreamRef.getCPtr(stream));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnRemoveStream(MediaStreamRef stream) {
    WebRtcSwigPINVOKE.RTCPeerConnectionObserver_OnRemoveStream(swigCPtr, MediaStreamRef.getCPtr(stream));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnRenegotiationNeeded() {
    WebRtcSwigPINVOKE.RTCPeerConnectionObserver_OnRenegotiationNeeded(swigCPtr);
  }

  /// <summary>
  /// Only methods overridden below RTCPeerConnectionObserver get a delegate. For example,
  /// InternalObserver overrides all eight, so all eight delegates are created and passed in one
  /// connect call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnSignalingChange", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateRTCPeerConnectionObserver_0(SwigDirectorOnSignalingChange);
    if (SwigDerivedClassHasMethod("OnIceConnectionChange", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateRTCPeerConnectionObserver_1(SwigDirectorOnIceConnectionChange);
    if (SwigDerivedClassHasMethod("OnIceGatheringChange", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateRTCPeerConnectionObserver_2(SwigDirectorOnIceGatheringChange);
    if (SwigDerivedClassHasMethod("OnIceCandidate", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateRTCPeerConnectionObserver_3(SwigDirectorOnIceCandidate);
    if (SwigDerivedClassHasMethod("OnDataChannel", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateRTCPeerConnectionObserver_4(SwigDirectorOnDataChannel);
    if (SwigDerivedClassHasMethod("OnAddStream", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateRTCPeerConnectionObserver_5(SwigDirectorOnAddStream);
    if (SwigDerivedClassHasMethod("OnRemoveStream", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateRTCPeerConnectionObserver_6(SwigDirectorOnRemoveStream);
    if (SwigDerivedClassHasMethod("OnRenegotiationNeeded", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateRTCPeerConnectionObserver_7(SwigDirectorOnRenegotiationNeeded);
    WebRtcSwigPINVOKE.RTCPeerConnectionObserver_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7);
  }

  /// <summary>
  /// GetType returns the runtime subclass, so GetMethod finds the most-derived declaration. For a
  /// plain RTCPeerConnectionObserver, the declaring type is the base itself, IsSubclassOf returns
  /// false, and no delegate is made.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(RTCPeerConnectionObserver));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The int from native code is cast back to the enum without a range check.
  /// </summary>
  private void SwigDirectorOnSignalingChange(int new_state) {
    OnSignalingChange((PeerConnectionInterface.SignalingState)new_state);
  }

  private void SwigDirectorOnIceConnectionChange(int new_state) {
    OnIceConnectionChange((PeerConnectionInterface.IceConnectionState)new_state);
  }

  private void SwigDirectorOnIceGatheringChange(int new_state) {
    OnIceGatheringChange((PeerConnectionInterface.IceGatheringState)new_state);
  }

  /// <summary>
  /// A zero pointer becomes null. Otherwise the wrapper is non-owning, so the native candidate is
  /// not deleted when it is collected.
  /// </summary>
  private void SwigDirectorOnIceCandidate(IntPtr candidate) {
    OnIceCandidate((candidate == IntPtr.Zero) ? null : new IceCandidateInterface(candidate, false));
  }

  private void SwigDirectorOnDataChannel(IntPtr data_channel) {
    OnDataChannel((data_channel == IntPtr.Zero) ? null : new DataChannelInterface(data_channel, false));
  }

  /// <summary>
  /// Wrapped as a non-owning reference with no zero-pointer check.
  /// </summary>
  private void SwigDirectorOnAddStream(IntPtr stream) {
    OnAddStream(new MediaStreamRef(stream, false));
  }

  private void SwigDirectorOnRemoveStream(IntPtr stream) {
    OnRemoveStream(new MediaStreamRef(stream, false));
  }

  /// <summary>
  /// Takes no arguments, so it only dispatches to the virtual method.
  /// </summary>
  private void SwigDirectorOnRenegotiationNeeded() {
    OnRenegotiationNeeded();
  }
}

}
