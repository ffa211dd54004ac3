#pragma warning disable 1591

namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Raw P/Invoke declarations for the native WebRtcSwig library. Every call takes the native object
/// as a HandleRef. The HandleRef keeps the managed wrapper reachable until the call returns, so the
/// wrapper cannot be collected while native code is still using its pointer.
/// </summary>
class WebRtcSwigPINVOKE {

  /// <summary>
  /// Carries errors raised inside native code back to managed code. A CLR exception cannot be
  /// thrown across the native boundary, so native code calls one of these delegates instead. The
  /// delegate records the exception as pending for the calling thread rather than throwing it.
  /// </summary>
  public class SWIGExceptionHelper {

    public delegate void SWIGExceptionDelegate(string message);
    public delegate void SWIGExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// The delegates live in static fields for the life of the process. Native code keeps only the
    /// function pointers made from them, and a collected delegate would leave it calling through a
    /// dead pointer. There is one delegate per exception type, so the callback native code picks
    /// decides the managed type.
    /// </summary>
    static SWIGExceptionDelegate applicationDelegate = new SWIGExceptionDelegate(SetPendingApplicationException);
    static SWIGExceptionDelegate arithmeticDelegate = new SWIGExceptionDelegate(SetPendingArithmeticException);
    static SWIGExceptionDelegate divideByZeroDelegate = new SWIGExceptionDelegate(SetPendingDivideByZeroException);
    static SWIGExceptionDelegate indexOutOfRangeDelegate = new SWIGExceptionDelegate(SetPendingIndexOutOfRangeException);
    static SWIGExceptionDelegate invalidCastDelegate = new SWIGExceptionDelegate(SetPendingInvalidCastException);
    static SWIGExceptionDelegate invalidOperationDelegate = new SWIGExceptionDelegate(SetPendingInvalidOperationException);
    static SWIGExceptionDelegate ioDelegate = new SWIGExceptionDelegate(SetPendingIOException);
    static SWIGExceptionDelegate nullReferenceDelegate = new SWIGExceptionDelegate(SetPendingNullReferenceException);
    static SWIGExceptionDelegate outOfMemoryDelegate = new SWIGExceptionDelegate(SetPendingOutOfMemoryException);
    static SWIGExceptionDelegate overflowDelegate = new SWIGExceptionDelegate(SetPendingOverflowException);
    static SWIGExceptionDelegate systemExceptionDelegate = new SWIGExceptionDelegate(SetPendingSystemException);

    /// <summary>
    /// Argument errors carry a parameter name as well as a message. They therefore use the
    /// two-string delegate type and are registered through a separate entry point.
    /// </summary>
    static SWIGExceptionArgumentDelegate argumentDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentException);
    static SWIGExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentNullException);
    static SWIGExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// The parameter order is the order in which native code receives the callbacks. Swapping two
    /// here would make native code raise the wrong exception type.
    /// </summary>
    [DllImport("WebRtcSwig", EntryPoint="SWIGRegisterExceptionCallbacks_WebRtcSwig")]
    public static extern void SWIGRegisterExceptionCallbacks_WebRtcSwig(
      SWIGExceptionDelegate applicationDelegate,
      SWIGExceptionDelegate arithmeticDelegate, SWIGExceptionDelegate divideByZeroDelegate, 
      SWIGExceptionDelegate indexOutOfRangeDelegate, SWIGExceptionDelegate invalidCastDelegate,
      SWIGExceptionDelegate invalidOperationDelegate, SWIGExceptionDelegate ioDelegate,
      SWIGExceptionDelegate nullReferenceDelegate, SWIGExceptionDelegate outOfMemoryDelegate, 
      SWIGExceptionDelegate overflowDelegate, SWIGExceptionDelegate systemExceptionDelegate);

    /// <summary>
    /// The managed name differs from the native export name, with Callbacks and Argument swapped.
    /// Only the EntryPoint string binds to the library, so it must match the export; the method
    /// name does not matter to the binding.
    /// </summary>
    [DllImport("WebRtcSwig", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_WebRtcSwig")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_WebRtcSwig(
      SWIGExceptionArgumentDelegate argumentDelegate, 
      SWIGExceptionArgumentDelegate argumentNullDelegate,
      SWIGExceptionArgumentDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// Retrieve runs before Set because arguments are evaluated first. Any exception already
    /// pending on this thread is therefore cleared and chained as the inner exception. This keeps
    /// it from tripping the missed-exception check in Set.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArithmeticException(string message) {
      SWIGPendingException.Set(new System.ArithmeticException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingDivideByZeroException(string message) {
      SWIGPendingException.Set(new System.DivideByZeroException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingIndexOutOfRangeException(string message) {
      SWIGPendingException.Set(new System.IndexOutOfRangeException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidCastException(string message) {
      SWIGPendingException.Set(new System.InvalidCastException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidOperationException(string message) {
      SWIGPendingException.Set(new System.InvalidOperationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingIOException(string message) {
      SWIGPendingException.Set(new System.IO.IOException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingNullReferenceException(string message) {
      SWIGPendingException.Set(new System.NullReferenceException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOutOfMemoryException(string message) {
      SWIGPendingException.Set(new System.OutOfMemoryException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOverflowException(string message) {
      SWIGPendingException.Set(new System.OverflowException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingSystemException(string message) {
      SWIGPendingException.Set(new System.SystemException(message, SWIGPendingException.Retrieve()));
    }

    /// <summary>
    /// ArgumentException has a constructor taking message, parameter name and inner exception, so
    /// the chain is kept just as for the other types.
    /// </summary>
    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new System.ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// The ArgumentNullException constructor used here takes only a parameter name and a message.
    /// An earlier pending exception survives only as text appended to the message, and its type and
    /// stack trace are dropped. The argument order is paramName first, the reverse of
    /// ArgumentException.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new System.ArgumentNullException(paramName, message));
    }
    /// <summary>
    /// The earlier exception is folded into the message the same way as for ArgumentNullException.
    /// ArgumentOutOfRangeException also takes paramName first.
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new System.ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// Runs once and hands every callback to native code. It is triggered by the
    /// swigExceptionHelper field initializer below.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_WebRtcSwig(
        applicationDelegate, arithmeticDelegate, divideByZeroDelegate, 
		indexOutOfRangeDelegate, invalidCastDelegate, invalidOperationDelegate,
		ioDelegate, nullReferenceDelegate, outOfMemoryDelegate, 
		overflowDelegate, systemExceptionDelegate);

      SWIGRegisterExceptionCallbacksArgument_WebRtcSwig(
        argumentDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// This instance exists only to force the helper's static constructor to run during
  /// WebRtcSwigPINVOKE's own type initialization. Without it, native code would have no exception
  /// callbacks registered.
  /// </summary>
  public static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Holds at most one exception per thread, raised by native code during a call and waiting to be
  /// thrown on the managed side.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, so an error from a native call on one thread is
    /// never picked up by another. Every thread starts with null because that is the default value
    /// for the field. The initializer runs only once.
    /// </summary>
    [ThreadStatic]
    private static System.Exception pendingException = null;
    /// <summary>
    /// This counter is shared by all threads, unlike the slot above, so it is changed only under
    /// the lock.
    /// </summary>
    private static int numExceptionsPending = 0;

    /// <summary>
    /// Reports whether this thread has an exception waiting. Reading it does not clear the slot;
    /// only Retrieve does.
    /// </summary>
    public static bool Pending {
      get {
	bool pending = (pendingException != null);
	return pending; 
      } 
    }

    /// <summary>
    /// Only one exception may wait per thread. If one is already set, this throws at once with the
    /// new exception as inner and the old one's text in the message. The old exception stays in the
    /// slot.
    /// </summary>
    public static void Set(System.Exception e) {
      if (pendingException != null)
	throw new System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      // Locks on the type object because the counter is shared across threads, while the slot
      // itself is per thread.
      lock(typeof(WebRtcSwigPINVOKE)) {
	numExceptionsPending++;
      }
    }

    /// <summary>
    /// Hands back this thread's pending exception and clears it. When none is waiting it returns
    /// null and leaves the counter unchanged, so it can be called after every native call without
    /// checking Pending first.
    /// </summary>
    public static System.Exception Retrieve() {
      System.Exception e = null;
      if (pendingException != null) {
        e = pendingException;
        pendingException = null;
        lock(typeof(WebRtcSwigPINVOKE)) {
	  numExceptionsPending--;
        }
      }
      return e;
    }
  }


  /// <summary>
  /// Lets native code build managed strings. Native code calls the registered delegate with a C
  /// string and gets a .NET string back through the marshaller.
  /// </summary>
  protected class SWIGStringHelper {

    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Kept in a static field for the same reason as the exception delegates: native code holds
    /// only the function pointer.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [DllImport("WebRtcSwig", EntryPoint="SWIGRegisterStringCallback_WebRtcSwig")]
    public static extern void SWIGRegisterStringCallback_WebRtcSwig(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// The marshaller has already turned the incoming native string into this managed parameter, so
    /// returning it unchanged is all that is needed.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    static SWIGStringHelper() {
      SWIGRegisterStringCallback_WebRtcSwig(stringDelegate);
     }
   }

  /// <summary>
  /// Like swigExceptionHelper, this instance exists only to run SWIGStringHelper's static
  /// constructor during WebRtcSwigPINVOKE's type initialization.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// An explicit static constructor, even an empty one, stops the type being marked
  /// beforefieldinit. The static field initializers then run exactly when the class is first
  /// touched. That is before any native call goes through it, so both callback sets are registered
  /// first.
  /// </summary>
  static WebRtcSwigPINVOKE() {
  }


  /// <summary>
  /// Every entry point binds to the WebRtcSwig library by exact export name. The library is loaded
  /// on the first call, and a missing export fails only when that particular method is first
  /// called.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_AudioDeviceModule__SWIG_0")]
  public static extern IntPtr new_AudioDeviceModule__SWIG_0();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_AudioDeviceModule")]
  public static extern void delete_AudioDeviceModule(HandleRef jarg1);

  /// <summary>
  /// Converts a pointer to the derived native class into a pointer to its base class. The two
  /// addresses can differ, so the derived pointer must not be reused for base-class calls.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SWIGUpcast")]
  public static extern IntPtr AudioDeviceModule_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Returns a pointer to a native ref-counting smart pointer, not to the module itself. The second
  /// argument is the AudioLayer value cast to int.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_Create")]
  public static extern IntPtr AudioDeviceModule_Create(int jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_ActiveAudioLayer")]
  public static extern int AudioDeviceModule_ActiveAudioLayer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_LastError")]
  public static extern int AudioDeviceModule_LastError(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_RegisterEventObserver")]
  public static extern int AudioDeviceModule_RegisterEventObserver(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_RegisterAudioCallback")]
  public static extern int AudioDeviceModule_RegisterAudioCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_Init")]
  public static extern int AudioDeviceModule_Init(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_Terminate")]
  public static extern int AudioDeviceModule_Terminate(HandleRef jarg1);

  /// <summary>
  /// Entry points that return bool give the answer directly, with no status code.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_Initialized")]
  public static extern bool AudioDeviceModule_Initialized(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_PlayoutDevices")]
  public static extern short AudioDeviceModule_PlayoutDevices(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_RecordingDevices")]
  public static extern short AudioDeviceModule_RecordingDevices(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_PlayoutDeviceName")]
  public static extern int AudioDeviceModule_PlayoutDeviceName(HandleRef jarg1, ushort jarg2, string jarg3, string jarg4);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_RecordingDeviceName")]
  public static extern int AudioDeviceModule_RecordingDeviceName(HandleRef jarg1, ushort jarg2, string jarg3, string jarg4);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetPlayoutDevice__SWIG_0")]
  public static extern int AudioDeviceModule_SetPlayoutDevice__SWIG_0(HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// This needs a separate entry point from the ushort overload because the device-type values are
  /// negative (-1 and -2) and cannot be passed as an index.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetPlayoutDevice__SWIG_1")]
  public static extern int AudioDeviceModule_SetPlayoutDevice__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetRecordingDevice__SWIG_0")]
  public static extern int AudioDeviceModule_SetRecordingDevice__SWIG_0(HandleRef jarg1, ushort jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetRecordingDevice__SWIG_1")]
  public static extern int AudioDeviceModule_SetRecordingDevice__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// For the getters that take a second HandleRef, the int return is the status of the call. The
  /// queried value goes to the native variable the HandleRef points at.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_PlayoutIsAvailable")]
  public static extern int AudioDeviceModule_PlayoutIsAvailable(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_InitPlayout")]
  public static extern int AudioDeviceModule_InitPlayout(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_PlayoutIsInitialized")]
  public static extern bool AudioDeviceModule_PlayoutIsInitialized(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_RecordingIsAvailable")]
  public static extern int AudioDeviceModule_RecordingIsAvailable(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_InitRecording")]
  public static extern int AudioDeviceModule_InitRecording(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_RecordingIsInitialized")]
  public static extern bool AudioDeviceModule_RecordingIsInitialized(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_StartPlayout")]
  public static extern int AudioDeviceModule_StartPlayout(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_StopPlayout")]
  public static extern int AudioDeviceModule_StopPlayout(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_Playing")]
  public static extern bool AudioDeviceModule_Playing(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_StartRecording")]
  public static extern int AudioDeviceModule_StartRecording(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_StopRecording")]
  public static extern int AudioDeviceModule_StopRecording(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_Recording")]
  public static extern bool AudioDeviceModule_Recording(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetAGC")]
  public static extern int AudioDeviceModule_SetAGC(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_AGC")]
  public static extern bool AudioDeviceModule_AGC(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetWaveOutVolume")]
  public static extern int AudioDeviceModule_SetWaveOutVolume(HandleRef jarg1, ushort jarg2, ushort jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_WaveOutVolume")]
  public static extern int AudioDeviceModule_WaveOutVolume(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_InitSpeaker")]
  public static extern int AudioDeviceModule_InitSpeaker(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SpeakerIsInitialized")]
  public static extern bool AudioDeviceModule_SpeakerIsInitialized(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_InitMicrophone")]
  public static extern int AudioDeviceModule_InitMicrophone(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_MicrophoneIsInitialized")]
  public static extern bool AudioDeviceModule_MicrophoneIsInitialized(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SpeakerVolumeIsAvailable")]
  public static extern int AudioDeviceModule_SpeakerVolumeIsAvailable(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetSpeakerVolume")]
  public static extern int AudioDeviceModule_SetSpeakerVolume(HandleRef jarg1, uint jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SpeakerVolume")]
  public static extern int AudioDeviceModule_SpeakerVolume(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_MaxSpeakerVolume")]
  public static extern int AudioDeviceModule_MaxSpeakerVolume(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_MinSpeakerVolume")]
  public static extern int AudioDeviceModule_MinSpeakerVolume(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SpeakerVolumeStepSize")]
  public static extern int AudioDeviceModule_SpeakerVolumeStepSize(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_MicrophoneVolumeIsAvailable")]
  public static extern int AudioDeviceModule_MicrophoneVolumeIsAvailable(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetMicrophoneVolume")]
  public static extern int AudioDeviceModule_SetMicrophoneVolume(HandleRef jarg1, uint jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_MicrophoneVolume")]
  public static extern int AudioDeviceModule_MicrophoneVolume(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_MaxMicrophoneVolume")]
  public static extern int AudioDeviceModule_MaxMicrophoneVolume(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_MinMicrophoneVolume")]
  public static extern int AudioDeviceModule_MinMicrophoneVolume(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_MicrophoneVolumeStepSize")]
  public static extern int AudioDeviceModule_MicrophoneVolumeStepSize(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SpeakerMuteIsAvailable")]
  public static extern int AudioDeviceModule_SpeakerMuteIsAvailable(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetSpeakerMute")]
  public static extern int AudioDeviceModule_SetSpeakerMute(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SpeakerMute")]
  public static extern int AudioDeviceModule_SpeakerMute(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_MicrophoneMuteIsAvailable")]
  public static extern int AudioDeviceModule_MicrophoneMuteIsAvailable(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetMicrophoneMute")]
  public static extern int AudioDeviceModule_SetMicrophoneMute(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_MicrophoneMute")]
  public static extern int AudioDeviceModule_MicrophoneMute(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_MicrophoneBoostIsAvailable")]
  public static extern int AudioDeviceModule_MicrophoneBoostIsAvailable(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetMicrophoneBoost")]
  public static extern int AudioDeviceModule_SetMicrophoneBoost(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_MicrophoneBoost")]
  public static extern int AudioDeviceModule_MicrophoneBoost(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_StereoPlayoutIsAvailable")]
  public static extern int AudioDeviceModule_StereoPlayoutIsAvailable(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetStereoPlayout")]
  public static extern int AudioDeviceModule_SetStereoPlayout(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_StereoPlayout")]
  public static extern int AudioDeviceModule_StereoPlayout(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_StereoRecordingIsAvailable")]
  public static extern int AudioDeviceModule_StereoRecordingIsAvailable(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetStereoRecording")]
  public static extern int AudioDeviceModule_SetStereoRecording(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_StereoRecording")]
  public static extern int AudioDeviceModule_StereoRecording(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetRecordingChannel")]
  public static extern int AudioDeviceModule_SetRecordingChannel(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_RecordingChannel")]
  public static extern int AudioDeviceModule_RecordingChannel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetPlayoutBuffer__SWIG_0")]
  public static extern int AudioDeviceModule_SetPlayoutBuffer__SWIG_0(HandleRef jarg1, int jarg2, ushort jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetPlayoutBuffer__SWIG_1")]
  public static extern int AudioDeviceModule_SetPlayoutBuffer__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_PlayoutBuffer")]
  public static extern int AudioDeviceModule_PlayoutBuffer(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_PlayoutDelay")]
  public static extern int AudioDeviceModule_PlayoutDelay(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_RecordingDelay")]
  public static extern int AudioDeviceModule_RecordingDelay(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_CPULoad")]
  public static extern int AudioDeviceModule_CPULoad(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_StartRawOutputFileRecording")]
  public static extern int AudioDeviceModule_StartRawOutputFileRecording(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_StopRawOutputFileRecording")]
  public static extern int AudioDeviceModule_StopRawOutputFileRecording(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_StartRawInputFileRecording")]
  public static extern int AudioDeviceModule_StartRawInputFileRecording(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_StopRawInputFileRecording")]
  public static extern int AudioDeviceModule_StopRawInputFileRecording(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetRecordingSampleRate")]
  public static extern int AudioDeviceModule_SetRecordingSampleRate(HandleRef jarg1, uint jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_RecordingSampleRate")]
  public static extern int AudioDeviceModule_RecordingSampleRate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetPlayoutSampleRate")]
  public static extern int AudioDeviceModule_SetPlayoutSampleRate(HandleRef jarg1, uint jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_PlayoutSampleRate")]
  public static extern int AudioDeviceModule_PlayoutSampleRate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_ResetAudioDevice")]
  public static extern int AudioDeviceModule_ResetAudioDevice(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetLoudspeakerStatus")]
  public static extern int AudioDeviceModule_SetLoudspeakerStatus(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_GetLoudspeakerStatus")]
  public static extern int AudioDeviceModule_GetLoudspeakerStatus(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_BuiltInAECIsAvailable")]
  public static extern bool AudioDeviceModule_BuiltInAECIsAvailable(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_BuiltInAGCIsAvailable")]
  public static extern bool AudioDeviceModule_BuiltInAGCIsAvailable(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_BuiltInNSIsAvailable")]
  public static extern bool AudioDeviceModule_BuiltInNSIsAvailable(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_EnableBuiltInAEC")]
  public static extern int AudioDeviceModule_EnableBuiltInAEC(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_EnableBuiltInAGC")]
  public static extern int AudioDeviceModule_EnableBuiltInAGC(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_EnableBuiltInNS")]
  public static extern int AudioDeviceModule_EnableBuiltInNS(HandleRef jarg1, bool jarg2);
}

}
#pragma warning restore 1591
