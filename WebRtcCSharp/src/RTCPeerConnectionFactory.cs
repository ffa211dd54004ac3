/*
 * Owns a native peer connection factory and hands out wrappers for the connections, media streams,
 * device lists and threads it produces. The public constructor creates a new native factory and
 * owns it. Every other member forwards to a native call through the handle, and calls that can
 * fail natively rethrow a pending exception afterwards. Connections and streams come back as owned
 * wrappers, while the signaling thread and audio device module come back as non-owning views.
 * InitAndroidContext is static and needs no instance.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class RTCPeerConnectionFactory : IDisposable 
{
	private HandleRef swigCPtr;
	/// <summary>
	/// True only when this wrapper must delete the native factory, as with the public constructor.
	/// </summary>
	protected bool swigCMemOwn;

	internal RTCPeerConnectionFactory(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	/// <summary>
	/// A null factory maps to a zero handle so the native side receives a null pointer.
	/// </summary>
	internal static HandleRef getCPtr(RTCPeerConnectionFactory obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	~RTCPeerConnectionFactory() {
		Dispose();
	}

	/// <summary>
	/// Deletes the native factory at most once: the flag is cleared before the delete and the
	/// handle is zeroed. The lock serialises this with the finalizer.
	/// </summary>
	public virtual void Dispose() {
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					WebRtcSwigPINVOKE.delete_RTCPeerConnectionFactory(swigCPtr);
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			GC.SuppressFinalize(this);
		}
	}
	
	/// <summary>
	/// Creates the native factory and takes ownership, so Dispose or the finalizer deletes it.
	/// </summary>
	public RTCPeerConnectionFactory() : this(WebRtcSwigPINVOKE.new_RTCPeerConnectionFactory(), true) {
	}
	
	public void AddVideoCaptureFactory(VideoCapturerFactorySharedPtr factory) {
		WebRtcSwigPINVOKE.RTCPeerConnectionFactory_AddVideoCaptureFactory__SWIG_0(swigCPtr, VideoCapturerFactorySharedPtr.getCPtr(factory));
		// Native errors from this overload surface here as a managed exception. The
		// HLVideoCapturerFactory overload has no such check.
		if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
	}

	public void AddVideoCaptureFactory(HLVideoCapturerFactory factory) {
		WebRtcSwigPINVOKE.RTCPeerConnectionFactory_AddVideoCaptureFactory__SWIG_1(swigCPtr, HLVideoCapturerFactory.getCPtr(factory));
	}

	public void Cleanup() {
		WebRtcSwigPINVOKE.RTCPeerConnectionFactory_Cleanup(swigCPtr);
	}

	public void SetAutoKillThreads(bool val) {
		WebRtcSwigPINVOKE.RTCPeerConnectionFactory_SetAutoKillThreads(swigCPtr, val);
	}

	public void KillThreads() {
		WebRtcSwigPINVOKE.RTCPeerConnectionFactory_KillThreads(swigCPtr);
	}

	public bool IsInitialized() {
		return WebRtcSwigPINVOKE.RTCPeerConnectionFactory_IsInitialized(swigCPtr);
	}

	/// <summary>
	/// Returns the native result as a bool without throwing, so callers must check it.
	/// </summary>
	public bool Initialize() {
		return WebRtcSwigPINVOKE.RTCPeerConnectionFactory_Initialize(swigCPtr);
	}

	public void InitializeCustom(ARTCThread workerThread, ARTCThread signalingThread) {
		WebRtcSwigPINVOKE.RTCPeerConnectionFactory_InitializeCustom(swigCPtr, ARTCThread.getCPtr(workerThread), ARTCThread.getCPtr(signalingThread));
	}

	/// <summary>
	/// Returns an owned connection, or null for a zero pointer. The wrapper is built before the
	/// pending-exception check, so if that check throws, the wrapper is left for its finalizer to
	/// delete.
	/// </summary>
	public RTCPeerConnection CreatePeerConnection(PeerConnectionInterface.RTCConfiguration configuration) {
		IntPtr cPtr = WebRtcSwigPINVOKE.RTCPeerConnectionFactory_CreatePeerConnection(swigCPtr, PeerConnectionInterface.RTCConfiguration.getCPtr(configuration));
		RTCPeerConnection ret = (cPtr == IntPtr.Zero) ? null : new RTCPeerConnection(cPtr, true);
		if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public string GetDebugDeviceInfo() {
		return WebRtcSwigPINVOKE.RTCPeerConnectionFactory_GetDebugDeviceInfo(swigCPtr);
	}

	public RTCMediaStream CreateMediaStream(MediaConstraints constraints) {
		IntPtr cPtr = WebRtcSwigPINVOKE.RTCPeerConnectionFactory_CreateMediaStream__SWIG_0(swigCPtr, MediaConstraints.getCPtr(constraints));
		RTCMediaStream ret = (cPtr == IntPtr.Zero) ? null : new RTCMediaStream(cPtr, true);
		if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// Same as the single-argument overload, with AudioOptions also passed to the native call.
	/// </summary>
	public RTCMediaStream CreateMediaStream(MediaConstraints constraints, AudioOptions options) {
		IntPtr cPtr = WebRtcSwigPINVOKE.RTCPeerConnectionFactory_CreateMediaStream__SWIG_1(swigCPtr, MediaConstraints.getCPtr(constraints), AudioOptions.getCPtr(options));
		RTCMediaStream ret = (cPtr == IntPtr.Zero) ? null : new RTCMediaStream(cPtr, true);
		if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public StringVector GetVideoDevices() {
		// Owned list: disposing it frees the native string vector.
		return new StringVector(WebRtcSwigPINVOKE.RTCPeerConnectionFactory_GetVideoDevices(swigCPtr), true);
	}

	public SWIGTYPE_p_rtc__Thread GetSignalingThread() {
		IntPtr cPtr = WebRtcSwigPINVOKE.RTCPeerConnectionFactory_GetSignalingThread(swigCPtr);
		// Non-owning view of the factory's thread, or null for a zero pointer.
		return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_rtc__Thread(cPtr, false);
	}
	
	public AudioDeviceModule GetAudioDeviceModule() {
		IntPtr cPtr = WebRtcSwigPINVOKE.RTCPeerConnectionFactory_GetAudioDeviceModule(swigCPtr);
		return (cPtr == IntPtr.Zero) ? null : new AudioDeviceModule(cPtr, false);
	}

	/// <summary>
	/// Static call with no factory handle. It passes the context pointer straight to native code.
	/// </summary>
	public static bool InitAndroidContext(IntPtr context) {
		return WebRtcSwigPINVOKE.RTCPeerConnectionFactory_InitAndroidContext(context);
	}

}
}
