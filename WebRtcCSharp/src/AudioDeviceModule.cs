/*
 * Exposes a native audio device module to C#. Each instance method other than Dispose passes
 * swigCPtr and its own arguments to one export in WebRtcSwigPINVOKE, with enums cast to int and
 * pointer wrappers unpacked through their getCPtr, and returns the native result unchanged
 * (LastError casts it to ErrorCode). The instance keeps the derived native address in swigCPtr,
 * while the base class receives the same object's address as converted by the native upcast, so
 * each layer holds the pointer for its own type. Queries that return more than a status, such as
 * volumes, flags, delays and sample rates, deliver their value through pointer wrappers the caller
 * supplies.
 */
using System;
using System.Runtime.InteropServices;
namespace WebRtcCSharp {
	/// <summary>
	/// Wraps one native AudioDeviceModule on top of RefCountedModule. Lifetime follows the
	/// ownership flag the base class stores: the flag is set when the wrapper is constructed, and
	/// Dispose changes it.
	/// </summary>
	public class AudioDeviceModule : RefCountedModule {
		/// <summary>
		/// Address of the native object as this derived type, passed as the first argument of every
		/// forwarding call. Dispose resets it to IntPtr.Zero.
		/// </summary>
		private HandleRef swigCPtr;
		/// <summary>
		/// The base constructor runs first and receives the pointer converted by
		/// AudioDeviceModule_SWIGUpcast, together with the ownership flag. That converted pointer
		/// can differ from cPtr when the native base is not at offset zero. The constructor is
		/// internal, so only code in this assembly can wrap a raw pointer this way.
		/// </summary>
		internal AudioDeviceModule(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.AudioDeviceModule_SWIGUpcast(cPtr), cMemoryOwn) {
			// The HandleRef ties the address to this wrapper, so the wrapper stays reachable
			// during any native call that is given it.
			swigCPtr = new HandleRef(this, cPtr);
		}
		/// <summary>
		/// Hides the base class's getCPtr with 'new', so a static call through this type returns
		/// the derived-type address and not the base one.
		/// </summary>
		new internal static HandleRef getCPtr(AudioDeviceModule obj) {
			// A null wrapper becomes a zero handle, so passing null into a native call hands the
			// native side a null pointer without throwing in managed code.
			return null == obj ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}
		/// <summary>
		/// Runs under lock(this), so concurrent Dispose calls on one instance take turns. When the
		/// handle is set and this wrapper owns the native object, it clears swigCMemOwn and throws
		/// MethodAccessException before zeroing the handle, so base.Dispose is not reached on that
		/// call. A second Dispose then finds ownership already cleared, zeroes the handle,
		/// suppresses finalisation and continues to base.Dispose.
		/// </summary>
		public override void Dispose() {
			lock(this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					// Ownership is cleared before the throw, so a retry does not take this branch
					// again.
					if (swigCMemOwn) {
						swigCMemOwn = false;
						throw new MethodAccessException("C++ destructor does not have public access");
					}
					// Only a non-owning wrapper, or one whose ownership was cleared earlier,
					// reaches this line and forgets its pointer.
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				// After this call the runtime will not run a finaliser for this object. It is
				// reached on every path that does not throw, including when the handle was already
				// zero.
				GC.SuppressFinalize(this);
				// Called last, still inside the lock, so the base layer is torn down only after
				// this layer has dropped its pointer.
				base.Dispose();
			}
		}
		/// <summary>
		/// SetPlayoutBuffer passes this enum to native code as its int value, so the explicit 0 and
		/// 1 have to keep matching the native enum.
		/// </summary>
		public enum BufferType { kFixedBufferSize = 0, kAdaptiveBufferSize = 1 }
		/// <summary>
		/// SetRecordingChannel sends these numeric values. RecordingChannel reads the channel back
		/// through a pointer wrapper, not through this enum.
		/// </summary>
		public enum ChannelType { kChannelLeft = 0, kChannelRight = 1, kChannelBoth = 2 }
		/// <summary>
		/// LastError casts the native int straight to this type without a range check. A native
		/// value of 5 therefore arrives as an unnamed ErrorCode with value 5, not as an error.
		/// </summary>
		public enum ErrorCode { kAdmErrNone = 0, kAdmErrArgument = 1 }
		/// <summary>
		/// The negative values keep these codes apart from device indexes. The other
		/// SetPlayoutDevice and SetRecordingDevice overloads take indexes as ushort, which can
		/// never be negative.
		/// </summary>
		public enum WindowsDeviceType { kDefaultCommunicationDevice = -1, kDefaultDevice = -2 }
		/// <summary>
		/// Create casts the chosen member to int, so the native factory receives each member's
		/// explicit number and not its name. Editing a number changes which layer is requested;
		/// moving a member while keeping its number changes nothing.
		/// </summary>
		public enum AudioLayer {
			kPlatformDefaultAudio = 0,
			kWindowsWaveAudio = 1,
			kWindowsCoreAudio = 2,
			kLinuxAlsaAudio = 3,
			kLinuxPulseAudio = 4,
			kAndroidJavaAudio = 5,
			kAndroidOpenSLESAudio = 6,
			kAndroidJavaInputAndOpenSLESOutputAudio = 7,
			kDummyAudio = 8
		} public static SWIGTYPE_p_rtc__scoped_refptrT_webrtc__AudioDeviceModule_t Create(int id, AudioDeviceModule.AudioLayer audio_layer) {
			return new SWIGTYPE_p_rtc__scoped_refptrT_webrtc__AudioDeviceModule_t(WebRtcSwigPINVOKE.AudioDeviceModule_Create(id, (int)audio_layer), true);
		}
		/// <summary>
		/// The active layer is not returned; it is delivered through the caller's pointer wrapper,
		/// and the int return is the native call's result.
		/// </summary>
		public virtual int ActiveAudioLayer(SWIGTYPE_p_webrtc__AudioDeviceModule__AudioLayer audioLayer) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_ActiveAudioLayer(swigCPtr, SWIGTYPE_p_webrtc__AudioDeviceModule__AudioLayer.getCPtr(audioLayer));
		}
		/// <summary>
		/// The native int is cast to ErrorCode; see the enum for what happens with values outside 0
		/// and 1.
		/// </summary>
		public virtual AudioDeviceModule.ErrorCode LastError() {
			return (AudioDeviceModule.ErrorCode)WebRtcSwigPINVOKE.AudioDeviceModule_LastError(swigCPtr);
		}
		/// <summary>
		/// Only the observer's native address crosses over, and nothing here keeps the observer
		/// alive after the call returns.
		/// </summary>
		public virtual int RegisterEventObserver(SWIGTYPE_p_AudioDeviceObserver eventCallback) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_RegisterEventObserver(swigCPtr, SWIGTYPE_p_AudioDeviceObserver.getCPtr(eventCallback));
		}
		/// <summary>
		/// Registers the audio transport by address in the same way as the event observer, with the
		/// same lifetime caveat.
		/// </summary>
		public virtual int RegisterAudioCallback(SWIGTYPE_p_AudioTransport audioCallback) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_RegisterAudioCallback(swigCPtr, SWIGTYPE_p_AudioTransport.getCPtr(audioCallback));
		}
		/// <summary>
		/// Init, Terminate and the Init, Start and Stop calls below all take no arguments beyond
		/// the handle and return the native int unchanged.
		/// </summary>
		public virtual int Init() {
			return WebRtcSwigPINVOKE.AudioDeviceModule_Init(swigCPtr);
		}
		public virtual int Terminate() {
			return WebRtcSwigPINVOKE.AudioDeviceModule_Terminate(swigCPtr);
		}
		/// <summary>
		/// The bool result crosses the boundary as a four-byte value, in which any nonzero native
		/// value reads as true.
		/// </summary>
		public virtual bool Initialized() {
			return WebRtcSwigPINVOKE.AudioDeviceModule_Initialized(swigCPtr);
		}
		/// <summary>
		/// Returns a signed 16-bit count straight from native code.
		/// </summary>
		public virtual short PlayoutDevices() {
			return WebRtcSwigPINVOKE.AudioDeviceModule_PlayoutDevices(swigCPtr);
		}
		public virtual short RecordingDevices() {
			return WebRtcSwigPINVOKE.AudioDeviceModule_RecordingDevices(swigCPtr);
		}
		/// <summary>
		/// Passes the unsigned 16-bit index and both strings through unchanged, and returns the
		/// native int result.
		/// </summary>
		public virtual int PlayoutDeviceName(ushort index, string name, string guid) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_PlayoutDeviceName(swigCPtr, index, name, guid);
		}
		public virtual int RecordingDeviceName(ushort index, string name, string guid) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_RecordingDeviceName(swigCPtr, index, name, guid);
		}
		/// <summary>
		/// Chooses a device by position. The WindowsDeviceType overload below reaches the native
		/// side through a separate export.
		/// </summary>
		public virtual int SetPlayoutDevice(ushort index) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_SetPlayoutDevice__SWIG_0(swigCPtr, index);
		}
		/// <summary>
		/// Casts the enum to int, so kDefaultCommunicationDevice arrives as -1 and kDefaultDevice
		/// as -2.
		/// </summary>
		public virtual int SetPlayoutDevice(AudioDeviceModule.WindowsDeviceType device) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_SetPlayoutDevice__SWIG_1(swigCPtr, (int)device);
		}
		public virtual int SetRecordingDevice(ushort index) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_SetRecordingDevice__SWIG_0(swigCPtr, index);
		}
		public virtual int SetRecordingDevice(AudioDeviceModule.WindowsDeviceType device) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_SetRecordingDevice__SWIG_1(swigCPtr, (int)device);
		}
		/// <summary>
		/// The availability flag lands in the native bool that the wrapper points at. The int
		/// return is only the call's result.
		/// </summary>
		public virtual int PlayoutIsAvailable(SWIGTYPE_p_bool available) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_PlayoutIsAvailable(swigCPtr, SWIGTYPE_p_bool.getCPtr(available));
		}
		public virtual int InitPlayout() {
			return WebRtcSwigPINVOKE.AudioDeviceModule_InitPlayout(swigCPtr);
		}
		public virtual bool PlayoutIsInitialized() {
			return WebRtcSwigPINVOKE.AudioDeviceModule_PlayoutIsInitialized(swigCPtr);
		}
		public virtual int RecordingIsAvailable(SWIGTYPE_p_bool available) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_RecordingIsAvailable(swigCPtr, SWIGTYPE_p_bool.getCPtr(available));
		}
		public virtual int InitRecording() {
			return WebRtcSwigPINVOKE.AudioDeviceModule_InitRecording(swigCPtr);
		}
		public virtual bool RecordingIsInitialized() {
			return WebRtcSwigPINVOKE.AudioDeviceModule_RecordingIsInitialized(swigCPtr);
		}
		public virtual int StartPlayout() {
			return WebRtcSwigPINVOKE.AudioDeviceModule_StartPlayout(swigCPtr);
		}
		public virtual int StopPlayout() {
			return WebRtcSwigPINVOKE.AudioDeviceModule_StopPlayout(swigCPtr);
		}
		public virtual bool Playing() {
			return WebRtcSwigPINVOKE.AudioDeviceModule_Playing(swigCPtr);
		}
		public virtual int StartRecording() {
			return WebRtcSwigPINVOKE.AudioDeviceModule_StartRecording(swigCPtr);
		}
		public virtual int StopRecording() {
			return WebRtcSwigPINVOKE.AudioDeviceModule_StopRecording(swigCPtr);
		}
		public virtual bool Recording() {
			return WebRtcSwigPINVOKE.AudioDeviceModule_Recording(swigCPtr);
		}
		/// <summary>
		/// The flag is passed directly; AGC below reads it back as a four-byte boolean.
		/// </summary>
		public virtual int SetAGC(bool enable) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_SetAGC(swigCPtr, enable);
		}
		public virtual bool AGC() {
			return WebRtcSwigPINVOKE.AudioDeviceModule_AGC(swigCPtr);
		}
		/// <summary>
		/// Left and right levels are separate unsigned 16-bit values. WaveOutVolume reads them back
		/// through two pointer wrappers.
		/// </summary>
		public virtual int SetWaveOutVolume(ushort volumeLeft, ushort volumeRight) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_SetWaveOutVolume(swigCPtr, volumeLeft, volumeRight);
		}
		public virtual int WaveOutVolume(SWIGTYPE_p_unsigned_short volumeLeft, SWIGTYPE_p_unsigned_short volumeRight) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_WaveOutVolume(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(volumeLeft), SWIGTYPE_p_unsigned_short.getCPtr(volumeRight));
		}
		public virtual int InitSpeaker() {
			return WebRtcSwigPINVOKE.AudioDeviceModule_InitSpeaker(swigCPtr);
		}
		public virtual bool SpeakerIsInitialized() {
			return WebRtcSwigPINVOKE.AudioDeviceModule_SpeakerIsInitialized(swigCPtr);
		}
		public virtual int InitMicrophone() {
			return WebRtcSwigPINVOKE.AudioDeviceModule_InitMicrophone(swigCPtr);
		}
		public virtual bool MicrophoneIsInitialized() {
			return WebRtcSwigPINVOKE.AudioDeviceModule_MicrophoneIsInitialized(swigCPtr);
		}
		public virtual int SpeakerVolumeIsAvailable(SWIGTYPE_p_bool available) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_SpeakerVolumeIsAvailable(swigCPtr, SWIGTYPE_p_bool.getCPtr(available));
		}
		/// <summary>
		/// Speaker and microphone volumes are set as 32-bit unsigned values and read back through
		/// unsigned-int pointer wrappers.
		/// </summary>
		public virtual int SetSpeakerVolume(uint volume) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_SetSpeakerVolume(swigCPtr, volume);
		}
		public virtual int SpeakerVolume(SWIGTYPE_p_unsigned_int volume) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_SpeakerVolume(swigCPtr, SWIGTYPE_p_unsigned_int.getCPtr(volume));
		}
		public virtual int MaxSpeakerVolume(SWIGTYPE_p_unsigned_int maxVolume) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_MaxSpeakerVolume(swigCPtr, SWIGTYPE_p_unsigned_int.getCPtr(maxVolume));
		}
		public virtual int MinSpeakerVolume(SWIGTYPE_p_unsigned_int minVolume) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_MinSpeakerVolume(swigCPtr, SWIGTYPE_p_unsigned_int.getCPtr(minVolume));
		}
		/// <summary>
		/// Step size uses a 16-bit unsigned pointer, narrower than the 32-bit storage used for
		/// volume values.
		/// </summary>
		public virtual int SpeakerVolumeStepSize(SWIGTYPE_p_unsigned_short stepSize) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_SpeakerVolumeStepSize(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(stepSize));
		}
		public virtual int MicrophoneVolumeIsAvailable(SWIGTYPE_p_bool available) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_MicrophoneVolumeIsAvailable(swigCPtr, SWIGTYPE_p_bool.getCPtr(available));
		}
		public virtual int SetMicrophoneVolume(uint volume) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_SetMicrophoneVolume(swigCPtr, volume);
		}
		public virtual int MicrophoneVolume(SWIGTYPE_p_unsigned_int volume) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_MicrophoneVolume(swigCPtr, SWIGTYPE_p_unsigned_int.getCPtr(volume));
		}
		public virtual int MaxMicrophoneVolume(SWIGTYPE_p_unsigned_int maxVolume) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_MaxMicrophoneVolume(swigCPtr, SWIGTYPE_p_unsigned_int.getCPtr(maxVolume));
		}
		public virtual int MinMicrophoneVolume(SWIGTYPE_p_unsigned_int minVolume) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_MinMicrophoneVolume(swigCPtr, SWIGTYPE_p_unsigned_int.getCPtr(minVolume));
		}
		public virtual int MicrophoneVolumeStepSize(SWIGTYPE_p_unsigned_short stepSize) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_MicrophoneVolumeStepSize(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(stepSize));
		}
		/// <summary>
		/// Mute, boost and stereo settings each come as three calls: an availability query through
		/// a bool pointer, a setter taking a bool, and a getter through a bool pointer.
		/// </summary>
		public virtual int SpeakerMuteIsAvailable(SWIGTYPE_p_bool available) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_SpeakerMuteIsAvailable(swigCPtr, SWIGTYPE_p_bool.getCPtr(available));
		}
		public virtual int SetSpeakerMute(bool enable) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_SetSpeakerMute(swigCPtr, enable);
		}
		public virtual int SpeakerMute(SWIGTYPE_p_bool enabled) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_SpeakerMute(swigCPtr, SWIGTYPE_p_bool.getCPtr(enabled));
		}
		public virtual int MicrophoneMuteIsAvailable(SWIGTYPE_p_bool available) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_MicrophoneMuteIsAvailable(swigCPtr, SWIGTYPE_p_bool.getCPtr(available));
		}
		public virtual int SetMicrophoneMute(bool enable) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_SetMicrophoneMute(swigCPtr, enable);
		}
		public virtual int MicrophoneMute(SWIGTYPE_p_bool enabled) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_MicrophoneMute(swigCPtr, SWIGTYPE_p_bool.getCPtr(enabled));
		}
		public virtual int MicrophoneBoostIsAvailable(SWIGTYPE_p_bool available) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_MicrophoneBoostIsAvailable(swigCPtr, SWIGTYPE_p_bool.getCPtr(available));
		}
		public virtual int SetMicrophoneBoost(bool enable) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_SetMicrophoneBoost(swigCPtr, enable);
		}
		public virtual int MicrophoneBoost(SWIGTYPE_p_bool enabled) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_MicrophoneBoost(swigCPtr, SWIGTYPE_p_bool.getCPtr(enabled));
		}
		public virtual int StereoPlayoutIsAvailable(SWIGTYPE_p_bool available) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_StereoPlayoutIsAvailable(swigCPtr, SWIGTYPE_p_bool.getCPtr(available));
		}
		public virtual int SetStereoPlayout(bool enable) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_SetStereoPlayout(swigCPtr, enable);
		}
		public virtual int StereoPlayout(SWIGTYPE_p_bool enabled) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_StereoPlayout(swigCPtr, SWIGTYPE_p_bool.getCPtr(enabled));
		}
		public virtual int StereoRecordingIsAvailable(SWIGTYPE_p_bool available) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_StereoRecordingIsAvailable(swigCPtr, SWIGTYPE_p_bool.getCPtr(available));
		}
		public virtual int SetStereoRecording(bool enable) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_SetStereoRecording(swigCPtr, enable);
		}
		public virtual int StereoRecording(SWIGTYPE_p_bool enabled) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_StereoRecording(swigCPtr, SWIGTYPE_p_bool.getCPtr(enabled));
		}
		/// <summary>
		/// Sends the ChannelType member as its int value.
		/// </summary>
		public virtual int SetRecordingChannel(AudioDeviceModule.ChannelType channel) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_SetRecordingChannel(swigCPtr, (int)channel);
		}
		public virtual int RecordingChannel(SWIGTYPE_p_webrtc__AudioDeviceModule__ChannelType channel) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_RecordingChannel(swigCPtr, SWIGTYPE_p_webrtc__AudioDeviceModule__ChannelType.getCPtr(channel));
		}
		/// <summary>
		/// Sends the buffer type as an int together with a size in milliseconds, through the
		/// __SWIG_0 export.
		/// </summary>
		public virtual int SetPlayoutBuffer(AudioDeviceModule.BufferType type, ushort sizeMS) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_SetPlayoutBuffer__SWIG_0(swigCPtr, (int)type, sizeMS);
		}
		/// <summary>
		/// Same call without a size; it uses the separate __SWIG_1 export.
		/// </summary>
		public virtual int SetPlayoutBuffer(AudioDeviceModule.BufferType type) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_SetPlayoutBuffer__SWIG_1(swigCPtr, (int)type);
		}
		/// <summary>
		/// Reads both the buffer type and the size through caller-supplied pointers, so it takes
		/// two wrappers.
		/// </summary>
		public virtual int PlayoutBuffer(SWIGTYPE_p_webrtc__AudioDeviceModule__BufferType type, SWIGTYPE_p_unsigned_short sizeMS) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_PlayoutBuffer(swigCPtr, SWIGTYPE_p_webrtc__AudioDeviceModule__BufferType.getCPtr(type), SWIGTYPE_p_unsigned_short.getCPtr(sizeMS));
		}
		/// <summary>
		/// Playout and recording delays, like CPU load below, come back through 16-bit unsigned
		/// pointers.
		/// </summary>
		public virtual int PlayoutDelay(SWIGTYPE_p_unsigned_short delayMS) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_PlayoutDelay(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(delayMS));
		}
		public virtual int RecordingDelay(SWIGTYPE_p_unsigned_short delayMS) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_RecordingDelay(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(delayMS));
		}
		public virtual int CPULoad(SWIGTYPE_p_unsigned_short load) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_CPULoad(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(load));
		}
		/// <summary>
		/// The file name is marshalled as a managed string with the default settings of the extern
		/// it is passed to.
		/// </summary>
		public virtual int StartRawOutputFileRecording(string pcmFileNameUTF8) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_StartRawOutputFileRecording(swigCPtr, pcmFileNameUTF8);
		}
		public virtual int StopRawOutputFileRecording() {
			return WebRtcSwigPINVOKE.AudioDeviceModule_StopRawOutputFileRecording(swigCPtr);
		}
		public virtual int StartRawInputFileRecording(string pcmFileNameUTF8) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_StartRawInputFileRecording(swigCPtr, pcmFileNameUTF8);
		}
		public virtual int StopRawInputFileRecording() {
			return WebRtcSwigPINVOKE.AudioDeviceModule_StopRawInputFileRecording(swigCPtr);
		}
		/// <summary>
		/// Recording and playout sample rates are set as 32-bit unsigned values and read back
		/// through 32-bit pointers.
		/// </summary>
		public virtual int SetRecordingSampleRate(uint samplesPerSec) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_SetRecordingSampleRate(swigCPtr, samplesPerSec);
		}
		public virtual int RecordingSampleRate(SWIGTYPE_p_unsigned_int samplesPerSec) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_RecordingSampleRate(swigCPtr, SWIGTYPE_p_unsigned_int.getCPtr(samplesPerSec));
		}
		public virtual int SetPlayoutSampleRate(uint samplesPerSec) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_SetPlayoutSampleRate(swigCPtr, samplesPerSec);
		}
		public virtual int PlayoutSampleRate(SWIGTYPE_p_unsigned_int samplesPerSec) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_PlayoutSampleRate(swigCPtr, SWIGTYPE_p_unsigned_int.getCPtr(samplesPerSec));
		}
		/// <summary>
		/// Takes no arguments beyond the handle and returns the native int result.
		/// </summary>
		public virtual int ResetAudioDevice() {
			return WebRtcSwigPINVOKE.AudioDeviceModule_ResetAudioDevice(swigCPtr);
		}
		public virtual int SetLoudspeakerStatus(bool enable) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_SetLoudspeakerStatus(swigCPtr, enable);
		}
		public virtual int GetLoudspeakerStatus(SWIGTYPE_p_bool enabled) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_GetLoudspeakerStatus(swigCPtr, SWIGTYPE_p_bool.getCPtr(enabled));
		}
		/// <summary>
		/// The built-in effect queries return bool directly, whereas the matching Enable calls
		/// return an int result.
		/// </summary>
		public virtual bool BuiltInAECIsAvailable() {
			return WebRtcSwigPINVOKE.AudioDeviceModule_BuiltInAECIsAvailable(swigCPtr);
		}
		public virtual bool BuiltInAGCIsAvailable() {
			return WebRtcSwigPINVOKE.AudioDeviceModule_BuiltInAGCIsAvailable(swigCPtr);
		}
		public virtual bool BuiltInNSIsAvailable() {
			return WebRtcSwigPINVOKE.AudioDeviceModule_BuiltInNSIsAvailable(swigCPtr);
		}
		public virtual int EnableBuiltInAEC(bool enable) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_EnableBuiltInAEC(swigCPtr, enable);
		}
		public virtual int EnableBuiltInAGC(bool enable) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_EnableBuiltInAGC(swigCPtr, enable);
		}
		public virtual int EnableBuiltInNS(bool enable) {
			return WebRtcSwigPINVOKE.AudioDeviceModule_EnableBuiltInNS(swigCPtr, enable);
		}
	}
}
