/*
 * Lets managed code receive peer-connection callbacks from native code by subclassing
 * PeerConnectionObserver and overriding its virtual On... methods. The public constructor creates
 * the native observer. It then uses reflection on the runtime type to build a delegate for each
 * callback a subclass overrides, and registers all thirteen slots with the native side, passing
 * null for the rest. When native code fires a callback, the matching private SwigDirector method
 * turns raw ints and pointers into enums and non-owning wrappers, then calls the virtual method.
 * Calling a virtual method directly forwards to native code through WebRtcSwigPINVOKE instead, and
 * for most overloads the same reflection check chooses between two entry points.
 */
namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class PeerConnectionObserver : global::System.IDisposable {
  /// <summary>
  /// Native object handle. The HandleRef ties it to this wrapper, so the wrapper stays reachable
  /// while a P/Invoke call that takes it is in progress; getCPtr hands it to other wrappers and
  /// Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper created the native object through the public constructor; wrappers
  /// built from an existing pointer take the flag their creator passes.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// SwigDirectorConnect sets each delegate field only if the subclass overrides the matching
  /// overload; otherwise it stays null. They are held in fields because native code keeps the
  /// function pointers, and a delegate with no managed reference could be collected while native
  /// code may still call it.
  /// </summary>
  private SwigDelegatePeerConnectionObserver_0 swigDelegate0;
  private SwigDelegatePeerConnectionObserver_1 swigDelegate1;
  private SwigDelegatePeerConnectionObserver_2 swigDelegate2;
  private SwigDelegatePeerConnectionObserver_3 swigDelegate3;
  private SwigDelegatePeerConnectionObserver_4 swigDelegate4;
  private SwigDelegatePeerConnectionObserver_5 swigDelegate5;
  private SwigDelegatePeerConnectionObserver_6 swigDelegate6;
  private SwigDelegatePeerConnectionObserver_7 swigDelegate7;
  private SwigDelegatePeerConnectionObserver_8 swigDelegate8;
  private SwigDelegatePeerConnectionObserver_9 swigDelegate9;
  private SwigDelegatePeerConnectionObserver_10 swigDelegate10;
  private SwigDelegatePeerConnectionObserver_11 swigDelegate11;
  private SwigDelegatePeerConnectionObserver_12 swigDelegate12;


  /// <summary>
  /// Wraps an existing native pointer without registering any callbacks; cMemoryOwn records whether
  /// this wrapper counts as the owner.
  /// </summary>
  internal PeerConnectionObserver(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null observer, so callers can pass null straight into native
  /// calls.
  /// </summary>
  internal static HandleRef getCPtr(PeerConnectionObserver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        // Clearing the handle means a later Dispose finds a zero handle and goes straight to
        // SuppressFinalize.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Calls the native implementation directly, passing the enum as its int value. An override of
  /// this method is reached from native code through swigDelegate0 instead.
  /// </summary>
  public virtual void OnSignalingChange(PeerConnectionInterface.SignalingState new_state) {
    WebRtcSwigPINVOKE.PeerConnectionObserver_OnSignalingChange(swigCPtr, (int)new_state);
  }

  /// <summary>
  /// Picks the explicit native entry point when the runtime type overrides this MediaStreamRef
  /// overload, and the plain one otherwise; reflection makes this check on every call. A native
  /// error recorded during the call is rethrown here as a managed exception.
  /// </summary>
  public virtual void OnAddStream(MediaStreamRef stream) {
    if (SwigDerivedClassHasMethod("OnAddStream", swigMethodTypes1))
      WebRtcSwigPINVOKE.PeerConnectionObserver_OnAddStreamSwigExplicitPeerConnectionObserver__SWIG_0(swigCPtr, MediaStreamRef.getCPtr(stream));
    else
      WebRtcSwigPINVOKE.PeerConnectionObserver_OnAddStream__SWIG_0(swigCPtr, MediaStreamRef.getCPtr(stream));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Makes the same choice as the MediaStreamRef overload but checks swigMethodTypes2, so
  /// overriding only one OnAddStream overload affects only that overload's routing.
  /// </summary>
  public virtual void OnAddStream(MediaStreamInterface stream) {
    if (SwigDerivedClassHasMethod("OnAddStream", swigMethodTypes2))
      WebRtcSwigPINVOKE.PeerConnectionObserver_OnAddStreamSwigExplicitPeerConnectionObserver__SWIG_1(swigCPtr, MediaStreamInterface.getCPtr(stream));
    else
      WebRtcSwigPINVOKE.PeerConnectionObserver_OnAddStream__SWIG_1(swigCPtr, MediaStreamInterface.getCPtr(stream));
  }

  /// <summary>
  /// Follows the OnAddStream pattern, with swigMethodTypes3 and 4 telling the two OnRemoveStream
  /// overloads apart.
  /// </summary>
  public virtual void OnRemoveStream(MediaStreamRef stream) {
    if (SwigDerivedClassHasMethod("OnRemoveStream", swigMethodTypes3))
      WebRtcSwigPINVOKE.PeerConnectionObserver_OnRemoveStreamSwigExplicitPeerConnectionObserver__SWIG_0(swigCPtr, MediaStreamRef.getCPtr(stream));
    else
      WebRtcSwigPINVOKE.PeerConnectionObserver_OnRemoveStream__SWIG_0(swigCPtr, MediaStreamRef.getCPtr(stream));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnRemoveStream(MediaStreamInterface stream) {
    if (SwigDerivedClassHasMethod("OnRemoveStream", swigMethodTypes4))
      WebRtcSwigPINVOKE.PeerConnectionObserver_OnRemoveStreamSwigExplicitPeerConnectionObserver__SWIG_1(swigCPtr, MediaStreamInterface.getCPtr(stream));
    else
      WebRtcSwigPINVOKE.PeerConnectionObserver_OnRemoveStream__SWIG_1(swigCPtr, MediaStreamInterface.getCPtr(stream));
  }

  /// <summary>
  /// Follows the same two-entry-point pattern, with swigMethodTypes5 and 6 telling the
  /// DataChannelRef and DataChannelInterface overloads apart.
  /// </summary>
  public virtual void OnDataChannel(DataChannelRef data_channel) {
    if (SwigDerivedClassHasMethod("OnDataChannel", swigMethodTypes5))
      WebRtcSwigPINVOKE.PeerConnectionObserver_OnDataChannelSwigExplicitPeerConnectionObserver__SWIG_0(swigCPtr, DataChannelRef.getCPtr(data_channel));
    else
      WebRtcSwigPINVOKE.PeerConnectionObserver_OnDataChannel__SWIG_0(swigCPtr, DataChannelRef.getCPtr(data_channel));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnDataChannel(DataChannelInterface data_channel) {
    if (SwigDerivedClassHasMethod("OnDataChannel", swigMethodTypes6))
      WebRtcSwigPINVOKE.PeerConnectionObserver_OnDataChannelSwigExplicitPeerConnectionObserver__SWIG_1(swigCPtr, DataChannelInterface.getCPtr(data_channel));
    else
      WebRtcSwigPINVOKE.PeerConnectionObserver_OnDataChannel__SWIG_1(swigCPtr, DataChannelInterface.getCPtr(data_channel));
  }

  /// <summary>
  /// Like OnSignalingChange, always calls its single native entry point without a reflection check.
  /// </summary>
  public virtual void OnRenegotiationNeeded() {
    WebRtcSwigPINVOKE.PeerConnectionObserver_OnRenegotiationNeeded(swigCPtr);
  }

  public virtual void OnIceConnectionChange(PeerConnectionInterface.IceConnectionState new_state) {
    WebRtcSwigPINVOKE.PeerConnectionObserver_OnIceConnectionChange(swigCPtr, (int)new_state);
  }

  public virtual void OnIceGatheringChange(PeerConnectionInterface.IceGatheringState new_state) {
    WebRtcSwigPINVOKE.PeerConnectionObserver_OnIceGatheringChange(swigCPtr, (int)new_state);
  }

  public virtual void OnIceCandidate(IceCandidateInterface candidate) {
    WebRtcSwigPINVOKE.PeerConnectionObserver_OnIceCandidate(swigCPtr, IceCandidateInterface.getCPtr(candidate));
  }

  /// <summary>
  /// The candidate list arrives as an opaque wrapper around a native vector pointer, and only that
  /// pointer is forwarded.
  /// </summary>
  public virtual void OnIceCandidatesRemoved(SWIGTYPE_p_std__vectorT_cricket__Candidate_t candidates) {
    if (SwigDerivedClassHasMethod("OnIceCandidatesRemoved", swigMethodTypes11))
      WebRtcSwigPINVOKE.PeerConnectionObserver_OnIceCandidatesRemovedSwigExplicitPeerConnectionObserver(swigCPtr, SWIGTYPE_p_std__vectorT_cricket__Candidate_t.getCPtr(candidates));
    else
      WebRtcSwigPINVOKE.PeerConnectionObserver_OnIceCandidatesRemoved(swigCPtr, SWIGTYPE_p_std__vectorT_cricket__Candidate_t.getCPtr(candidates));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnIceConnectionReceivingChange(bool receiving) {
    if (SwigDerivedClassHasMethod("OnIceConnectionReceivingChange", swigMethodTypes12))
      WebRtcSwigPINVOKE.PeerConnectionObserver_OnIceConnectionReceivingChangeSwigExplicitPeerConnectionObserver(swigCPtr, receiving);
    else
      WebRtcSwigPINVOKE.PeerConnectionObserver_OnIceConnectionReceivingChange(swigCPtr, receiving);
  }

  /// <summary>
  /// Creates an owning native observer and registers the callbacks straight away. A subclass
  /// constructor body runs afterwards, but the reflection in SwigDirectorConnect already sees the
  /// subclass because GetType returns the runtime type.
  /// </summary>
  public PeerConnectionObserver() : this(WebRtcSwigPINVOKE.new_PeerConnectionObserver(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Each delegate is passed to director_connect by position, so the check order and argument order
  /// must keep slot N paired with swigMethodTypesN and SwigDelegatePeerConnectionObserver_N.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnSignalingChange", swigMethodTypes0))
      swigDelegate0 = new SwigDelegatePeerConnectionObserver_0(SwigDirectorOnSignalingChange);
    if (SwigDerivedClassHasMethod("OnAddStream", swigMethodTypes1))
      swigDelegate1 = new SwigDelegatePeerConnectionObserver_1(SwigDirectorOnAddStream__SWIG_0);
    if (SwigDerivedClassHasMethod("OnAddStream", swigMethodTypes2))
      swigDelegate2 = new SwigDelegatePeerConnectionObserver_2(SwigDirectorOnAddStream__SWIG_1);
    if (SwigDerivedClassHasMethod("OnRemoveStream", swigMethodTypes3))
      swigDelegate3 = new SwigDelegatePeerConnectionObserver_3(SwigDirectorOnRemoveStream__SWIG_0);
    if (SwigDerivedClassHasMethod("OnRemoveStream", swigMethodTypes4))
      swigDelegate4 = new SwigDelegatePeerConnectionObserver_4(SwigDirectorOnRemoveStream__SWIG_1);
    if (SwigDerivedClassHasMethod("OnDataChannel", swigMethodTypes5))
      swigDelegate5 = new SwigDelegatePeerConnectionObserver_5(SwigDirectorOnDataChannel__SWIG_0);
    if (SwigDerivedClassHasMethod("OnDataChannel", swigMethodTypes6))
      swigDelegate6 = new SwigDelegatePeerConnectionObserver_6(SwigDirectorOnDataChannel__SWIG_1);
    if (SwigDerivedClassHasMethod("OnRenegotiationNeeded", swigMethodTypes7))
      swigDelegate7 = new SwigDelegatePeerConnectionObserver_7(SwigDirectorOnRenegotiationNeeded);
    if (SwigDerivedClassHasMethod("OnIceConnectionChange", swigMethodTypes8))
      swigDelegate8 = new SwigDelegatePeerConnectionObserver_8(SwigDirectorOnIceConnectionChange);
    if (SwigDerivedClassHasMethod("OnIceGatheringChange", swigMethodTypes9))
      swigDelegate9 = new SwigDelegatePeerConnectionObserver_9(SwigDirectorOnIceGatheringChange);
    if (SwigDerivedClassHasMethod("OnIceCandidate", swigMethodTypes10))
      swigDelegate10 = new SwigDelegatePeerConnectionObserver_10(SwigDirectorOnIceCandidate);
    if (SwigDerivedClassHasMethod("OnIceCandidatesRemoved", swigMethodTypes11))
      swigDelegate11 = new SwigDelegatePeerConnectionObserver_11(SwigDirectorOnIceCandidatesRemoved);
    if (SwigDerivedClassHasMethod("OnIceConnectionReceivingChange", swigMethodTypes12))
      swigDelegate12 = new SwigDelegatePeerConnectionObserver_12(SwigDirectorOnIceConnectionReceivingChange);
    WebRtcSwigPINVOKE.PeerConnectionObserver_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12);
  }

  /// <summary>
  /// Looks up the instance method, public or not, with exactly this name and these parameter types
  /// on the runtime type, and reports whether its declaring type derives from
  /// PeerConnectionObserver. For a plain PeerConnectionObserver the method found is declared on the
  /// class itself, so the result is false. For a subclass overriding OnAddStream(MediaStreamRef),
  /// the override is found and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(PeerConnectionObserver));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code passes the state as an int. The cast does not validate it, so a value with no
  /// named member arrives as an unnamed enum value.
  /// </summary>
  private void SwigDirectorOnSignalingChange(int new_state) {
    OnSignalingChange((PeerConnectionInterface.SignalingState)new_state);
  }

  /// <summary>
  /// Wraps the pointer without ownership, so the wrapper does not take charge of the native stream.
  /// Unlike the MediaStreamInterface variant, a zero pointer still yields a wrapper rather than
  /// null.
  /// </summary>
  private void SwigDirectorOnAddStream__SWIG_0(IntPtr stream) {
    OnAddStream(new MediaStreamRef(stream, false));
  }

  /// <summary>
  /// Maps a zero pointer to null before calling the override.
  /// </summary>
  private void SwigDirectorOnAddStream__SWIG_1(IntPtr stream) {
    OnAddStream((stream == IntPtr.Zero) ? null : new MediaStreamInterface(stream, false));
  }

  private void SwigDirectorOnRemoveStream__SWIG_0(IntPtr stream) {
    OnRemoveStream(new MediaStreamRef(stream, false));
  }

  private void SwigDirectorOnRemoveStream__SWIG_1(IntPtr stream) {
    OnRemoveStream((stream == IntPtr.Zero) ? null : new MediaStreamInterface(stream, false));
  }

  /// <summary>
  /// Same non-owning wrap as the MediaStreamRef callbacks, again with no zero check.
  /// </summary>
  private void SwigDirectorOnDataChannel__SWIG_0(IntPtr data_channel) {
    OnDataChannel(new DataChannelRef(data_channel, false));
  }

  private void SwigDirectorOnDataChannel__SWIG_1(IntPtr data_channel) {
    OnDataChannel((data_channel == IntPtr.Zero) ? null : new DataChannelInterface(data_channel, false));
  }

  private void SwigDirectorOnRenegotiationNeeded() {
    OnRenegotiationNeeded();
  }

  private void SwigDirectorOnIceConnectionChange(int new_state) {
    OnIceConnectionChange((PeerConnectionInterface.IceConnectionState)new_state);
  }

  private void SwigDirectorOnIceGatheringChange(int new_state) {
    OnIceGatheringChange((PeerConnectionInterface.IceGatheringState)new_state);
  }

  /// <summary>
  /// A zero pointer reaches the override as null; for example, IntPtr.Zero from native code gives
  /// OnIceCandidate(null).
  /// </summary>
  private void SwigDirectorOnIceCandidate(IntPtr candidate) {
    OnIceCandidate((candidate == IntPtr.Zero) ? null : new IceCandidateInterface(candidate, false));
  }

  /// <summary>
  /// Wraps the candidate vector pointer without ownership and without a zero check.
  /// </summary>
  private void SwigDirectorOnIceCandidatesRemoved(IntPtr candidates) {
    OnIceCandidatesRemoved(new SWIGTYPE_p_std__vectorT_cricket__Candidate_t(candidates, false));
  }

  private void SwigDirectorOnIceConnectionReceivingChange(bool receiving) {
    OnIceConnectionReceivingChange(receiving);
  }

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod, with each index matching its delegate
  /// field and slot number. Arrays 1 and 3 hold the same type and are told apart only by the method
  /// name passed alongside them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(PeerConnectionInterface.SignalingState) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(MediaStreamRef) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(MediaStreamInterface) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(MediaStreamRef) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(MediaStreamInterface) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(DataChannelRef) };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(DataChannelInterface) };
  /// <summary>
  /// Empty array, so the lookup matches the parameterless OnRenegotiationNeeded.
  /// </summary>
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(PeerConnectionInterface.IceConnectionState) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(PeerConnectionInterface.IceGatheringState) };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(IceCandidateInterface) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(SWIGTYPE_p_std__vectorT_cricket__Candidate_t) };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(bool) };
  public enum StateType {
    kSignalingState,
    kIceState
  }

  /// <summary>
  /// Callback signatures the native side invokes: enums cross as int and objects as raw pointers,
  /// which the SwigDirector methods convert back.
  /// </summary>
  public delegate void SwigDelegatePeerConnectionObserver_0(int new_state);
  public delegate void SwigDelegatePeerConnectionObserver_1(IntPtr stream);
  public delegate void SwigDelegatePeerConnectionObserver_2(IntPtr stream);
  public delegate void SwigDelegatePeerConnectionObserver_3(IntPtr stream);
  public delegate void SwigDelegatePeerConnectionObserver_4(IntPtr stream);
  public delegate void SwigDelegatePeerConnectionObserver_5(IntPtr data_channel);
  public delegate void SwigDelegatePeerConnectionObserver_6(IntPtr data_channel);
  public delegate void SwigDelegatePeerConnectionObserver_7();
  public delegate void SwigDelegatePeerConnectionObserver_8(int new_state);
  public delegate void SwigDelegatePeerConnectionObserver_9(int new_state);
  public delegate void SwigDelegatePeerConnectionObserver_10(IntPtr candidate);
  public delegate void SwigDelegatePeerConnectionObserver_11(IntPtr candidates);
  public delegate void SwigDelegatePeerConnectionObserver_12(bool receiving);
}

}
