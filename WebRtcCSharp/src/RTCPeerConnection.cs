/*
 * Wraps a native peer connection behind a handle and offers two calling styles: direct calls that
 * take native observer objects, and overloads that take C# delegates. The delegate overloads for
 * creating and setting session descriptions wrap the callbacks in private observer subclasses.
 * Each of these subclasses forwards the native outcome to the delegates and holds itself in a
 * static list until a callback fires. Connection events reach user code through an
 * InternalObserver. It is created and registered the first time any On... event property is
 * assigned, and it reads the parent's current delegate on each event. Dispose deletes the native
 * object only when this wrapper owns it.
 */
using System;
using WebRtcCSharp;

namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

public class RTCPeerConnection : IDisposable {
  /// <summary>
  /// Native handle. Dispose sets it to zero, so any later Dispose skips the delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object.
  /// RTCPeerConnectionFactory.CreatePeerConnection constructs connections with true.
  /// </summary>
  protected bool swigCMemOwn;

  internal RTCPeerConnection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
  /// failing with a C# null dereference.
  /// </summary>
  internal static HandleRef getCPtr(RTCPeerConnection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose for wrappers that were never disposed explicitly.
  /// </summary>
  ~RTCPeerConnection() {
    Dispose();
  }

  /// <summary>
  /// Repeated calls are harmless. The lock serialises this with the finalizer, and the ownership
  /// flag is cleared before the delete, so the native object is deleted at most once. The handle is
  /// zeroed even for wrappers that don't own it.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_RTCPeerConnection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public void CreateOffer(RTCCreateSessionDescriptionObserver lObserver, PeerConnectionInterface.RTCOfferAnswerOptions options) {
    WebRtcSwigPINVOKE.RTCPeerConnection_CreateOffer(swigCPtr, RTCCreateSessionDescriptionObserver.getCPtr(lObserver), PeerConnectionInterface.RTCOfferAnswerOptions.getCPtr(options));
    // Errors raised on the native side during the call are stored as a pending exception and
    // rethrown here as a managed exception.
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CreateAnswer(RTCCreateSessionDescriptionObserver lObserver, PeerConnectionInterface.RTCOfferAnswerOptions options) {
    WebRtcSwigPINVOKE.RTCPeerConnection_CreateAnswer(swigCPtr, RTCCreateSessionDescriptionObserver.getCPtr(lObserver), PeerConnectionInterface.RTCOfferAnswerOptions.getCPtr(options));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocalDescription(RTCSessionDescription arg0, RTCSetSessionDescriptionObserver arg1) {
    WebRtcSwigPINVOKE.RTCPeerConnection_SetLocalDescription(swigCPtr, RTCSessionDescription.getCPtr(arg0), RTCSetSessionDescriptionObserver.getCPtr(arg1));
  }

  public void SetRemoteDescription(RTCSessionDescription arg0, RTCSetSessionDescriptionObserver arg1) {
    WebRtcSwigPINVOKE.RTCPeerConnection_SetRemoteDescription(swigCPtr, RTCSessionDescription.getCPtr(arg0), RTCSetSessionDescriptionObserver.getCPtr(arg1));
  }

  public void Close() {
    WebRtcSwigPINVOKE.RTCPeerConnection_Close(swigCPtr);
  }

  /// <summary>
  /// EnsureObserverInit registers InternalObserver through this method.
  /// </summary>
  public void RegisterObserver(RTCPeerConnectionObserver externalObserver) {
    WebRtcSwigPINVOKE.RTCPeerConnection_RegisterObserver(swigCPtr, RTCPeerConnectionObserver.getCPtr(externalObserver));
  }

  public void UnregisterObserver() {
    WebRtcSwigPINVOKE.RTCPeerConnection_UnregisterObserver(swigCPtr);
  }

  /// <summary>
  /// Returns a non-owning wrapper, so disposing it never deletes the inner native object. Returns
  /// null when the native pointer is zero.
  /// </summary>
  public PeerConnectionInterface GetInternal() {
    IntPtr cPtr = WebRtcSwigPINVOKE.RTCPeerConnection_GetInternal(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PeerConnectionInterface(cPtr, false);
  }
  
  public PeerConnectionRef GetInternalRef()
  {
		// Unlike GetInternal, the returned wrapper is marked as owned, so its Dispose deletes the
		// native reference returned by this call.
		return new PeerConnectionRef(WebRtcSwigPINVOKE.RTCPeerConnection_GetInternalRef(swigCPtr), true);
	}

  public void AddStream(RTCMediaStream stream) {
    WebRtcSwigPINVOKE.RTCPeerConnection_AddStream(swigCPtr, RTCMediaStream.getCPtr(stream));
  }

  public void RemoveStream(RTCMediaStream stream) {
    WebRtcSwigPINVOKE.RTCPeerConnection_RemoveStream(swigCPtr, RTCMediaStream.getCPtr(stream));
  }

  /// <summary>
  /// Returns an owned channel wrapper, or null when the native side returns a zero pointer. The
  /// wrapper is built before the pending-exception check.
  /// </summary>
  public RTCDataChannel CreateDataChannel(string label, DataChannelInit config) {
    IntPtr cPtr = WebRtcSwigPINVOKE.RTCPeerConnection_CreateDataChannel(swigCPtr, label, DataChannelInit.getCPtr(config));
    RTCDataChannel ret = (cPtr == IntPtr.Zero) ? null : new RTCDataChannel(cPtr, true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddIceCandidate(IceCandidateInterface candidate) {
    return WebRtcSwigPINVOKE.RTCPeerConnection_AddIceCandidate(swigCPtr, IceCandidateInterface.getCPtr(candidate));
  }
  
  public RTCPeerConnectionFactory GetFactory()
  {
		// Returns a non-owning wrapper, so the factory is never deleted through it.
		// InternalObserver.OnAddStream calls this for every added stream.
		IntPtr cPtr = WebRtcSwigPINVOKE.RTCPeerConnection_GetFactory(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new RTCPeerConnectionFactory(cPtr, false);
	}

	/// <summary>
	/// Set once by EnsureObserverInit. A non-null value means InternalObserver is already
	/// registered, which stops a second registration.
	/// </summary>
	private RTCPeerConnectionObserver mObserver;

	/// <summary>
	/// Wraps the callbacks in RTCDelegateSetObserver. Either callback may be null, and the matching
	/// outcome is then ignored.
	/// </summary>
	public void SetLocalDescription(RTCSessionDescription desc, System.Action success = null, System.Action<string> fail = null)
  {
		SetLocalDescription(desc, new RTCDelegateSetObserver(success, fail));
  }
  

  public void SetRemoteDescription(RTCSessionDescription desc, System.Action success = null, System.Action<string> fail = null)
  {
    SetRemoteDescription(desc, new RTCDelegateSetObserver(success, fail));
  }
  
  /// <summary>
  /// Every event property setter calls this. The native observer is therefore registered only when
  /// the first handler is assigned, and only once per connection. Assigning null also triggers
  /// registration.
  /// </summary>
  private void EnsureObserverInit() 
  {
		if (mObserver != null)
			return;
			
		mObserver = new InternalObserver(this);
		RegisterObserver(mObserver);
	}
	
	/// <summary>
	/// Each event reads the parent's delegate at the moment it fires, so reassigning a property
	/// takes effect without registering again.
	/// </summary>
	private class InternalObserver : RTCPeerConnectionObserver
	{
		private RTCPeerConnection mParent;
		
		public InternalObserver(RTCPeerConnection parent)
		{
			mParent = parent;
		}
		
		/// <summary>
		/// When collected, it unregisters from the parent if the parent's handle is still non-zero,
		/// then drops the parent reference.
		/// </summary>
		~InternalObserver()
		{
			if (mParent.swigCPtr.Handle != IntPtr.Zero)
				mParent.UnregisterObserver();
			mParent = null;
		}
		
		public override void OnSignalingChange(PeerConnectionInterface.SignalingState new_state)
		{
			if (mParent.OnSignalingChange != null)
				mParent.OnSignalingChange.Invoke(new_state);
		}
		public override void OnIceConnectionChange(PeerConnectionInterface.IceConnectionState new_state)
		{
			if (mParent.OnIceConnectionChange != null)
				mParent.OnIceConnectionChange.Invoke(new_state);
		}
		public override void OnIceGatheringChange(PeerConnectionInterface.IceGatheringState new_state)
		{
			if (mParent.OnIceGatheringChange != null)
				mParent.OnIceGatheringChange.Invoke(new_state);
		}
		public override void OnIceCandidate(IceCandidateInterface candidate)
		{
			if (mParent.OnIceCandidate != null)
				mParent.OnIceCandidate.Invoke(candidate);
		}
		/// <summary>
		/// The temporary DataChannelRef is disposed as soon as the handler returns. The
		/// RTCDataChannel passed to the handler was built from it before that.
		/// </summary>
		public override void OnDataChannel(DataChannelInterface data_channel)
		{
			if (mParent.OnDataChannel != null)
			{
				var dcRef = new DataChannelRef(data_channel);
				mParent.OnDataChannel.Invoke(new RTCDataChannel(dcRef));
				dcRef.Dispose();
			}
		}
		/// <summary>
		/// Builds an RTCMediaStream from the stream reference and the factory obtained through
		/// GetFactory, then passes it to the handler.
		/// </summary>
		public override void OnAddStream(MediaStreamRef stream)
		{
			var ms = new RTCMediaStream(stream, mParent.GetFactory(), true);
			if (mParent.OnAddStream != null)
				mParent.OnAddStream.Invoke(ms);
		}
		/// <summary>
		/// Unlike OnAddStream, this passes the raw MediaStreamRef through without wrapping it.
		/// </summary>
		public override void OnRemoveStream(MediaStreamRef stream)
		{
			if (mParent.OnRemoveStream != null)
				mParent.OnRemoveStream.Invoke(stream);
		}
		public override void OnRenegotiationNeeded()
		{
			if (mParent.OnRenegotiationNeeded != null)
				mParent.OnRenegotiationNeeded.Invoke();
		}
	}
	
  /// <summary>
  /// Effectively write-only from outside, because the getter is private and only InternalObserver
  /// reads it. Every event property below follows the same pattern: setting it registers the
  /// internal observer if that hasn't happened yet.
  /// </summary>
  public System.Action<PeerConnectionInterface.SignalingState> OnSignalingChange
  {
		private get
		{
			return mOnSignalingChange;
		}
		set
		{
			EnsureObserverInit();
			mOnSignalingChange = value;
		}
	}
	private System.Action<PeerConnectionInterface.SignalingState> mOnSignalingChange;
	
  public System.Action<PeerConnectionInterface.IceConnectionState> OnIceConnectionChange
  {
		private get
		{
			return mOnIceConnectionChange;
		}
		set
		{
			EnsureObserverInit();
			mOnIceConnectionChange = value;
		}
	}
	private System.Action<PeerConnectionInterface.IceConnectionState> mOnIceConnectionChange;

  public System.Action<PeerConnectionInterface.IceGatheringState> OnIceGatheringChange
  {
		private get
		{
			return mOnIceGatheringChange;
		}
		set
		{
			EnsureObserverInit();
			mOnIceGatheringChange = value;
		}
	}
	private System.Action<PeerConnectionInterface.IceGatheringState> mOnIceGatheringChange;

  public System.Action<IceCandidateInterface> OnIceCandidate
  {
		private get
		{
			return mOnIceCandidate;
		}
		set
		{
			EnsureObserverInit();
			mOnIceCandidate = value;
		}
	}
	private System.Action<IceCandidateInterface> mOnIceCandidate;

  public System.Action<RTCDataChannel> OnDataChannel
  {
		private get
		{
			return mOnDataChannel;
		}
		set
		{
			EnsureObserverInit();
			mOnDataChannel = value;
		}
	}
	private System.Action<RTCDataChannel> mOnDataChannel;

  public System.Action<RTCMediaStream> OnAddStream
  {
		private get
		{
			return mOnAddStream;
		}
		set
		{
			EnsureObserverInit();
			mOnAddStream = value;
		}
	}
	private System.Action<RTCMediaStream> mOnAddStream;

  public System.Action<MediaStreamRef> OnRemoveStream
  {
		private get
		{
			return mOnRemoveStream;
		}
		set
		{
			EnsureObserverInit();
			mOnRemoveStream = value;
		}
	}
	private System.Action<MediaStreamRef> mOnRemoveStream;

  public System.Action OnRenegotiationNeeded
  {
		private get
		{
			return mOnRenegotiationNeeded;
		}
		set
		{
			EnsureObserverInit();
			mOnRenegotiationNeeded = value;
		}
	}
	private System.Action mOnRenegotiationNeeded;
  
	/// <summary>
	/// Adapts create-offer and create-answer outcomes to delegates. Each instance adds itself to a
	/// static list when constructed and removes itself after OnSuccess or OnFailure. This keeps it
	/// reachable while the native side may still call back.
	/// </summary>
	private class RTCDelegateCreateObserver : RTCCreateSessionDescriptionObserver
	{
		public RTCDelegateCreateObserver(System.Action<RTCSessionDescription> onSuccessCallback, System.Action<string> onFailCallback = null)
		{
			mOnSuccessCallback = onSuccessCallback;
			mOnFailCallback = onFailCallback;
			sActiveObservers.Add(this);
		}

		/// <summary>
		/// The success delegate is invoked without a null check, so callers must supply it. Its
		/// exceptions go to ExceptionHandler instead of propagating into the native callback, and
		/// the instance is removed from the list either way.
		/// </summary>
		public override void OnSuccess(RTCSessionDescription desc)
		{
			try
			{
				mOnSuccessCallback(desc);
			}
			catch (System.Exception e)
			{
				WebRtcCSharp.Helper.ExceptionHandler.HandleException(e);
			}
			sActiveObservers.Remove(this);
		}
		/// <summary>
		/// The failure callback is optional. The instance leaves the list whether or not the
		/// callback is set or throws.
		/// </summary>
		public override void OnFailure(string error)
		{
			try
			{
				if (mOnFailCallback != null)
					mOnFailCallback(error);
			}
			catch (System.Exception e)
			{
				WebRtcCSharp.Helper.ExceptionHandler.HandleException(e);
			}
			sActiveObservers.Remove(this);
		}
		System.Action<RTCSessionDescription> mOnSuccessCallback;
		System.Action<string> mOnFailCallback;
		/// <summary>
		/// Static, so listed instances outlive the call that created them.
		/// </summary>
		static private System.Collections.Generic.List<RTCDelegateCreateObserver> sActiveObservers = new System.Collections.Generic.List<RTCDelegateCreateObserver>();
	};
	
	/// <summary>
	/// Substitutes default RTCOfferAnswerOptions when none are given, then calls the observer-based
	/// CreateOffer.
	/// </summary>
	public void CreateOffer(System.Action<RTCSessionDescription> success, System.Action<string> fail = null, PeerConnectionInterface.RTCOfferAnswerOptions options = null)
	{
		if (options == null)
			options = new PeerConnectionInterface.RTCOfferAnswerOptions();
		CreateOffer(new RTCDelegateCreateObserver(success, fail), options);
	}
	
	/// <summary>
	/// Same defaulting as CreateOffer, sending the request through the observer-based CreateAnswer.
	/// </summary>
	public void CreateAnswer(System.Action<RTCSessionDescription> success, System.Action<string> fail = null, PeerConnectionInterface.RTCOfferAnswerOptions options = null)
	{
		if (options == null)
			options = new PeerConnectionInterface.RTCOfferAnswerOptions();
		CreateAnswer(new RTCDelegateCreateObserver(success, fail), options);
	}

	/// <summary>
	/// Uses the same keep-alive list as RTCDelegateCreateObserver, but both callbacks are optional
	/// here because OnSuccess checks for null too.
	/// </summary>
	private class RTCDelegateSetObserver : RTCSetSessionDescriptionObserver
	{
		public RTCDelegateSetObserver(System.Action onSuccessCallback, System.Action<string> onFailCallback = null)
		{
			mOnSuccessCallback = onSuccessCallback;
			mOnFailCallback = onFailCallback;
			sActiveObservers.Add(this);
		}

		/// <summary>
		/// A null success callback makes success a no-op apart from removing the instance from the
		/// list.
		/// </summary>
		public override void OnSuccess()
		{
			try
			{
				if (mOnSuccessCallback != null)
					mOnSuccessCallback();
			}
			catch (System.Exception e)
			{
				WebRtcCSharp.Helper.ExceptionHandler.HandleException(e);
			}
			sActiveObservers.Remove(this);
		}
		public override void OnFailure(string error)
		{
			try
			{
				if (mOnFailCallback != null)
					mOnFailCallback(error);
			}
			catch (System.Exception e)
			{
				WebRtcCSharp.Helper.ExceptionHandler.HandleException(e);
			}
			sActiveObservers.Remove(this);
		}
		System.Action mOnSuccessCallback;
		System.Action<string> mOnFailCallback;

		static private System.Collections.Generic.List<RTCDelegateSetObserver> sActiveObservers = new System.Collections.Generic.List<RTCDelegateSetObserver>();
	};
	
}
}
