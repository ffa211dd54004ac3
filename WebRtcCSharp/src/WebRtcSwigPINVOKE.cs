/*
 * Declares the managed entry points into the native WebRtcSwig library. Each static extern binds
 * one export by its EntryPoint string; most take the native object as a HandleRef first argument
 * and return an IntPtr, a primitive or a string for a wrapper class to turn back into an object.
 * Before any extern runs, the class's field initialisers create the exception and string helpers,
 * whose static constructors give managed delegates to the native library. When native code reports
 * an error it calls one of those delegates, which parks a matching .NET exception in a per-thread
 * slot that SWIGPendingException.Retrieve hands back after the call. Warning 1591, the
 * missing-XML-comment warning, is turned off for the whole file and restored at its end.
 */
#pragma warning disable 1591

namespace WebRtcCSharp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds no instance state: it is a static container, and its type initialiser must finish before
/// the first native call, because that is when the exception and string callbacks are registered.
/// With no access modifier the class is internal, so only code in this assembly can call the
/// externs directly.
/// </summary>
class WebRtcSwigPINVOKE {

  /// <summary>
  /// Bridges native error reporting to managed exceptions. Its static delegate fields are created
  /// first, then its static constructor passes them to the two native registration exports, so the
  /// native side holds function pointers into these methods for the rest of the process. Each
  /// SetPending method wraps the native message in a matching .NET exception and stores it, rather
  /// than throwing, so no managed exception has to unwind through native frames from inside a
  /// callback.
  /// </summary>
  public class SWIGExceptionHelper {

    /// <summary>
    /// Callback shape for errors that carry only a message. The native side calls it with a C
    /// string, which the marshaller converts to a managed string before the method body runs.
    /// </summary>
    public delegate void SWIGExceptionDelegate(string message);
    /// <summary>
    /// Callback shape for the three argument-related errors, which also receive the name of the
    /// offending parameter.
    /// </summary>
    public delegate void SWIGExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Each delegate lives in a static field so it stays reachable. The native library keeps only a
    /// function pointer, and a collected delegate would leave that pointer leading nowhere valid.
    /// These initialisers run before the static constructor body, so the fields are already
    /// non-null when it registers them.
    /// </summary>
    static SWIGExceptionDelegate applicationDelegate = new SWIGExceptionDelegate(SetPendingApplicationException);
    /// <summary>
    /// The order of these fields does not matter. What matters is the position each delegate takes
    /// in the registration call, which decides the native error it is wired to.
    /// </summary>
    static SWIGExceptionDelegate arithmeticDelegate = new SWIGExceptionDelegate(SetPendingArithmeticException);
    static SWIGExceptionDelegate divideByZeroDelegate = new SWIGExceptionDelegate(SetPendingDivideByZeroException);
    static SWIGExceptionDelegate indexOutOfRangeDelegate = new SWIGExceptionDelegate(SetPendingIndexOutOfRangeException);
    static SWIGExceptionDelegate invalidCastDelegate = new SWIGExceptionDelegate(SetPendingInvalidCastException);
    static SWIGExceptionDelegate invalidOperationDelegate = new SWIGExceptionDelegate(SetPendingInvalidOperationException);
    static SWIGExceptionDelegate ioDelegate = new SWIGExceptionDelegate(SetPendingIOException);
    static SWIGExceptionDelegate nullReferenceDelegate = new SWIGExceptionDelegate(SetPendingNullReferenceException);
    static SWIGExceptionDelegate outOfMemoryDelegate = new SWIGExceptionDelegate(SetPendingOutOfMemoryException);
    static SWIGExceptionDelegate overflowDelegate = new SWIGExceptionDelegate(SetPendingOverflowException);
    /// <summary>
    /// Catch-all for native errors that map to no more specific type; like the others, it chains
    /// any earlier pending exception as its inner exception.
    /// </summary>
    static SWIGExceptionDelegate systemExceptionDelegate = new SWIGExceptionDelegate(SetPendingSystemException);

    /// <summary>
    /// The argument callbacks are registered through a separate export, so they form their own
    /// group of fields.
    /// </summary>
    static SWIGExceptionArgumentDelegate argumentDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentException);
    static SWIGExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentNullException);
    static SWIGExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// Registers the eleven message-only callbacks in one call. Argument position, not name,
    /// decides which native error each delegate serves, so the order here and in the static
    /// constructor must line up with the native parameter list.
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
    /// The C# method name differs from the EntryPoint string. Binding uses only EntryPoint, so
    /// renaming the method is harmless, while editing the string makes the first call fail with
    /// EntryPointNotFoundException.
    /// </summary>
    [DllImport("WebRtcSwig", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_WebRtcSwig")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_WebRtcSwig(
      SWIGExceptionArgumentDelegate argumentDelegate, 
      SWIGExceptionArgumentDelegate argumentNullDelegate,
      SWIGExceptionArgumentDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// Shared pattern of the SetPending methods. Retrieve first takes any exception already pending
    /// on this thread and empties the slot; that exception becomes the inner exception of the new
    /// one, and Set then stores the new one. With two native errors before anyone checks, the
    /// second stored exception therefore carries the first as its InnerException, and Set's
    /// overwrite error is not triggered.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArithmeticException(string message) {
      SWIGPendingException.Set(new System.ArithmeticException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Maps the native divide-by-zero report to DivideByZeroException without dividing anything in
    /// managed code; the exception is only constructed here, never thrown.
    /// </summary>
    static void SetPendingDivideByZeroException(string message) {
      SWIGPendingException.Set(new System.DivideByZeroException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Maps to IndexOutOfRangeException, keeping an earlier pending exception as the inner one.
    /// </summary>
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
      // IOException is written with its full namespace because the file imports only System and
      // System.Runtime.InteropServices.
      SWIGPendingException.Set(new System.IO.IOException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingNullReferenceException(string message) {
      SWIGPendingException.Set(new System.NullReferenceException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Constructs the exception object without throwing it; the caller sees it only once the
    /// pending slot is retrieved after the native call.
    /// </summary>
    static void SetPendingOutOfMemoryException(string message) {
      SWIGPendingException.Set(new System.OutOfMemoryException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOverflowException(string message) {
      SWIGPendingException.Set(new System.OverflowException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Same chaining as the other message-only callbacks, with SystemException as the stored type.
    /// </summary>
    static void SetPendingSystemException(string message) {
      SWIGPendingException.Set(new System.SystemException(message, SWIGPendingException.Retrieve()));
    }

    /// <summary>
    /// Among the three argument exception types, only ArgumentException has a constructor taking
    /// message, parameter name and inner exception together, so it can chain the earlier pending
    /// exception directly.
    /// </summary>
    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new System.ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// ArgumentNullException has no constructor taking a parameter name and an inner exception, so
    /// the earlier exception survives only as text. With message "value is null" and a pending
    /// exception whose Message is "bad state", the stored message becomes "value is null Inner
    /// Exception: bad state", and the earlier exception object is dropped.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // This constructor takes the parameter name first and the message second, the reverse of the
      // callback's own parameter order.
      SWIGPendingException.Set(new System.ArgumentNullException(paramName, message));
    }
    /// <summary>
    /// Same folding as the null-argument case: the earlier exception survives only as text appended
    /// after " Inner Exception: ".
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // Parameter name first, message second, as in the two-string constructor of
      // ArgumentOutOfRangeException.
      SWIGPendingException.Set(new System.ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// Runs once, on first use of SWIGExceptionHelper, after its delegate fields are set. It passes
    /// every delegate to the native library so that later native failures can reach the SetPending
    /// methods.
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
  /// Creating the helper here forces its static constructor. Because this field belongs to
  /// WebRtcSwigPINVOKE, the callbacks are registered while that class initialises, before its first
  /// extern runs.
  /// </summary>
  public static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Per-thread slot between the native error callbacks and the code that checks after a native
  /// call. It holds at most one exception per thread: Set refuses to overwrite, and Retrieve
  /// empties the slot as it reads.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, so an error raised during a native call on one
    /// thread cannot be picked up by a check on another. The "= null" initialiser runs only on the
    /// thread that initialises the type; other threads start from the default null, which is the
    /// same value.
    /// </summary>
    [ThreadStatic]
    private static System.Exception pendingException = null;
    /// <summary>
    /// Shared by all threads, unlike the slot above, so Set and Retrieve change it only under a
    /// lock on the WebRtcSwigPINVOKE type object.
    /// </summary>
    private static int numExceptionsPending = 0;

    /// <summary>
    /// Reports whether the calling thread has an exception waiting. It reads only that thread's
    /// slot and does not clear it.
    /// </summary>
    public static bool Pending {
      get {
	bool pending = (pendingException != null);
	return pending; 
      } 
    }

    /// <summary>
    /// Stores e as this thread's pending exception. The SetPending callbacks call Retrieve before
    /// Set, so on that path the slot is already empty when this check runs.
    /// </summary>
    public static void Set(System.Exception e) {
      // Reached only when an earlier pending exception on this thread was never retrieved. The new
      // ApplicationException carries the old exception's text in its message and e as its inner
      // exception, and it is thrown to whoever called Set.
      if (pendingException != null)
	throw new System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      // The counter is shared across threads, so its increment is locked; the slot itself needs no
      // lock because each thread has its own.
      lock(typeof(WebRtcSwigPINVOKE)) {
	numExceptionsPending++;
      }
    }

    /// <summary>
    /// Hands back this thread's pending exception and empties the slot, or returns null when none
    /// is set. Two calls in a row therefore return the exception once and then null, and the
    /// counter changes only on the first.
    /// </summary>
    public static System.Exception Retrieve() {
      System.Exception e = null;
      if (pendingException != null) {
        e = pendingException;
        pendingException = null;
        // Decrements under the same lock as Set's increment, so concurrent threads keep the shared
        // count consistent.
        lock(typeof(WebRtcSwigPINVOKE)) {
	  numExceptionsPending--;
        }
      }
      return e;
    }
  }


  /// <summary>
  /// Lets native code create managed strings. The static constructor registers CreateString with
  /// the library, which can then pass C text to the delegate and receive whatever the marshaller
  /// produces for the delegate's string return value.
  /// </summary>
  protected class SWIGStringHelper {

    /// <summary>
    /// Both the parameter and the return value are marshalled, so the conversion between native and
    /// managed text happens around the call, not in the method body.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Static so the delegate outlives its registration; the native side keeps only its function
    /// pointer.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    /// <summary>
    /// Registration export for the string callback. Like the exception registrations, it takes a
    /// delegate that has to stay reachable for as long as native code may call it.
    /// </summary>
    [DllImport("WebRtcSwig", EntryPoint="SWIGRegisterStringCallback_WebRtcSwig")]
    public static extern void SWIGRegisterStringCallback_WebRtcSwig(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// Returns its input unchanged. By the time the body runs, the marshaller has already copied
    /// the native text into a managed string, and on return it marshals that string back out for
    /// the native caller.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Runs once, on first use of SWIGStringHelper, which the field below triggers.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_WebRtcSwig(stringDelegate);
     }
   }

  /// <summary>
  /// Creating an instance while WebRtcSwigPINVOKE initialises forces the string callback
  /// registration, in the same way swigExceptionHelper forces the exception callbacks.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// An explicit static constructor, even an empty one, keeps the type from being marked
  /// beforefieldinit. Without that mark, the runtime must run the field initialisers above when the
  /// class is first used, including a first call to one of its static extern methods, so the
  /// helpers are registered before any native code runs.
  /// </summary>
  static WebRtcSwigPINVOKE() {
  }


  /// <summary>
  /// Returns the address of a newly created native AudioDeviceModule as a raw IntPtr. The wrapper
  /// that receives it records, through its ownership flag, whether it is responsible for releasing
  /// that object.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_AudioDeviceModule__SWIG_0")]
  public static extern IntPtr new_AudioDeviceModule__SWIG_0();

  /// <summary>
  /// Destroys the native object behind the handle. The address is invalid afterwards, so the
  /// wrapper that passed it has to clear its own pointer and never pass it again.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_AudioDeviceModule")]
  public static extern void delete_AudioDeviceModule(HandleRef jarg1);

  /// <summary>
  /// Converts an AudioDeviceModule address to the address of its native base. The AudioDeviceModule
  /// constructor hands this result to RefCountedModule, and it can differ from the input when the
  /// base does not sit at offset zero.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SWIGUpcast")]
  public static extern IntPtr AudioDeviceModule_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Static factory that takes the id and the AudioLayer value already cast to int, and returns a
  /// pointer that AudioDeviceModule.Create wraps with ownership set.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_Create")]
  public static extern IntPtr AudioDeviceModule_Create(int jarg1, int jarg2);

  /// <summary>
  /// Like the other module exports below, this takes the module's own handle first. HandleRef keeps
  /// the managed wrapper reachable until the native call returns, so its finaliser cannot run in
  /// the middle of the call. The second handle is where the active layer is reported.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_ActiveAudioLayer")]
  public static extern int AudioDeviceModule_ActiveAudioLayer(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a raw int, which AudioDeviceModule.LastError casts to ErrorCode without checking its
  /// range.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_LastError")]
  public static extern int AudioDeviceModule_LastError(HandleRef jarg1);

  /// <summary>
  /// The observer and the audio callback are passed as handles to native objects. Native code
  /// receives only their addresses, and nothing in these declarations keeps those objects alive
  /// once the call has returned.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_RegisterEventObserver")]
  public static extern int AudioDeviceModule_RegisterEventObserver(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_RegisterAudioCallback")]
  public static extern int AudioDeviceModule_RegisterAudioCallback(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Init, Terminate and the later Init, Start and Stop exports take only the module handle and
  /// return the native int result.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_Init")]
  public static extern int AudioDeviceModule_Init(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_Terminate")]
  public static extern int AudioDeviceModule_Terminate(HandleRef jarg1);

  /// <summary>
  /// A bool result uses the default P/Invoke marshalling, a four-byte Win32 BOOL, so the native
  /// return is read as 32 bits and any nonzero value becomes true.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_Initialized")]
  public static extern bool AudioDeviceModule_Initialized(HandleRef jarg1);

  /// <summary>
  /// Device counts cross as signed 16-bit values, which is why the wrapper exposes them as short.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_PlayoutDevices")]
  public static extern short AudioDeviceModule_PlayoutDevices(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_RecordingDevices")]
  public static extern short AudioDeviceModule_RecordingDevices(HandleRef jarg1);

  /// <summary>
  /// The index crosses as an unsigned 16-bit value. The two strings use the default string
  /// marshalling, since this declaration sets no CharSet.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_PlayoutDeviceName")]
  public static extern int AudioDeviceModule_PlayoutDeviceName(HandleRef jarg1, ushort jarg2, string jarg3, string jarg4);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_RecordingDeviceName")]
  public static extern int AudioDeviceModule_RecordingDeviceName(HandleRef jarg1, ushort jarg2, string jarg3, string jarg4);

  /// <summary>
  /// The native overload set is split across two exports: __SWIG_0 takes a ushort index, and
  /// __SWIG_1 takes the WindowsDeviceType value already cast to int. The negative default-device
  /// codes reach native code through __SWIG_1.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetPlayoutDevice__SWIG_0")]
  public static extern int AudioDeviceModule_SetPlayoutDevice__SWIG_0(HandleRef jarg1, ushort jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetPlayoutDevice__SWIG_1")]
  public static extern int AudioDeviceModule_SetPlayoutDevice__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetRecordingDevice__SWIG_0")]
  public static extern int AudioDeviceModule_SetRecordingDevice__SWIG_0(HandleRef jarg1, ushort jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetRecordingDevice__SWIG_1")]
  public static extern int AudioDeviceModule_SetRecordingDevice__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Availability queries return only the native int result; the flag itself is delivered through
  /// the second handle, which points at native bool storage.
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

  /// <summary>
  /// SetAGC passes a managed bool, marshalled by default as a four-byte BOOL, and AGC reads one
  /// back the same way.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetAGC")]
  public static extern int AudioDeviceModule_SetAGC(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_AGC")]
  public static extern bool AudioDeviceModule_AGC(HandleRef jarg1);

  /// <summary>
  /// Left and right volumes travel as two separate unsigned 16-bit arguments. The matching getter
  /// takes two pointers instead.
  /// </summary>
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

  /// <summary>
  /// Volume queries share one shape: the module handle, plus a pointer to native unsigned storage
  /// for the value, with the int return as the call's result.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SpeakerVolumeIsAvailable")]
  public static extern int AudioDeviceModule_SpeakerVolumeIsAvailable(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Volume setters pass the level directly as a 32-bit unsigned int.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetSpeakerVolume")]
  public static extern int AudioDeviceModule_SetSpeakerVolume(HandleRef jarg1, uint jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SpeakerVolume")]
  public static extern int AudioDeviceModule_SpeakerVolume(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_MaxSpeakerVolume")]
  public static extern int AudioDeviceModule_MaxSpeakerVolume(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_MinSpeakerVolume")]
  public static extern int AudioDeviceModule_MinSpeakerVolume(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Step sizes are read through a pointer to unsigned 16-bit storage, unlike the 32-bit storage
  /// used for volumes.
  /// </summary>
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

  /// <summary>
  /// Mute, boost and stereo controls each come as three exports: an availability query through a
  /// bool pointer, a setter taking a bool, and a getter through a bool pointer.
  /// </summary>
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

  /// <summary>
  /// The channel arrives as the ChannelType member's int value.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetRecordingChannel")]
  public static extern int AudioDeviceModule_SetRecordingChannel(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_RecordingChannel")]
  public static extern int AudioDeviceModule_RecordingChannel(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// __SWIG_0 passes the buffer type and a size in milliseconds. __SWIG_1 passes only the type,
  /// leaving the size to the native side.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetPlayoutBuffer__SWIG_0")]
  public static extern int AudioDeviceModule_SetPlayoutBuffer__SWIG_0(HandleRef jarg1, int jarg2, ushort jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetPlayoutBuffer__SWIG_1")]
  public static extern int AudioDeviceModule_SetPlayoutBuffer__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads both the buffer type and the size through pointers, so it takes two handles besides the
  /// module's.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_PlayoutBuffer")]
  public static extern int AudioDeviceModule_PlayoutBuffer(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Playout delay, recording delay and CPU load are each read through a pointer to unsigned 16-bit
  /// storage.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_PlayoutDelay")]
  public static extern int AudioDeviceModule_PlayoutDelay(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_RecordingDelay")]
  public static extern int AudioDeviceModule_RecordingDelay(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_CPULoad")]
  public static extern int AudioDeviceModule_CPULoad(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The file name is passed as a managed string with default marshalling. It reaches native code
  /// in the narrow encoding that the default uses on the current platform.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_StartRawOutputFileRecording")]
  public static extern int AudioDeviceModule_StartRawOutputFileRecording(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_StopRawOutputFileRecording")]
  public static extern int AudioDeviceModule_StopRawOutputFileRecording(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_StartRawInputFileRecording")]
  public static extern int AudioDeviceModule_StartRawInputFileRecording(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_StopRawInputFileRecording")]
  public static extern int AudioDeviceModule_StopRawInputFileRecording(HandleRef jarg1);

  /// <summary>
  /// Sample rates are set as 32-bit unsigned values and read back through pointers of the same
  /// width.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetRecordingSampleRate")]
  public static extern int AudioDeviceModule_SetRecordingSampleRate(HandleRef jarg1, uint jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_RecordingSampleRate")]
  public static extern int AudioDeviceModule_RecordingSampleRate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetPlayoutSampleRate")]
  public static extern int AudioDeviceModule_SetPlayoutSampleRate(HandleRef jarg1, uint jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_PlayoutSampleRate")]
  public static extern int AudioDeviceModule_PlayoutSampleRate(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes only the module handle and returns the native int result.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_ResetAudioDevice")]
  public static extern int AudioDeviceModule_ResetAudioDevice(HandleRef jarg1);

  /// <summary>
  /// The loudspeaker setter passes a bool, while the getter reads one through a pointer and returns
  /// an int result.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_SetLoudspeakerStatus")]
  public static extern int AudioDeviceModule_SetLoudspeakerStatus(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioDeviceModule_GetLoudspeakerStatus")]
  public static extern int AudioDeviceModule_GetLoudspeakerStatus(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The built-in effect queries return a four-byte BOOL directly, while the matching Enable
  /// exports take a bool and return an int.
  /// </summary>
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

  /// <summary>
  /// Hands eleven managed delegates to the native ARTCThread object so that its virtual methods can
  /// call back into managed overrides. The marshaller turns each delegate into a function pointer
  /// that stays valid only while the delegate object is reachable. Nothing in this declaration
  /// keeps them alive after the call, so the ARTCThread wrapper has to hold them.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_ARTCThread_director_connect")]
  public static extern void ARTCThread_director_connect(HandleRef jarg1, ARTCThread.SwigDelegateARTCThread_0 jarg2, ARTCThread.SwigDelegateARTCThread_1 jarg3, ARTCThread.SwigDelegateARTCThread_2 jarg4, ARTCThread.SwigDelegateARTCThread_3 jarg5, ARTCThread.SwigDelegateARTCThread_4 jarg6, ARTCThread.SwigDelegateARTCThread_5 jarg7, ARTCThread.SwigDelegateARTCThread_6 jarg8, ARTCThread.SwigDelegateARTCThread_7 jarg9, ARTCThread.SwigDelegateARTCThread_8 jarg10, ARTCThread.SwigDelegateARTCThread_9 jarg11, ARTCThread.SwigDelegateARTCThread_10 jarg12);

  /// <summary>
  /// ARTCThread methods come as pairs. The plain export dispatches virtually, possibly back into
  /// managed code through the connected delegates. The SwigExplicit export runs the native class's
  /// own implementation, which lets a managed override reach the base behaviour without recursing
  /// into itself.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_ARTCThread_IsAlive")]
  public static extern bool ARTCThread_IsAlive(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_ARTCThread_IsAliveSwigExplicitARTCThread")]
  public static extern bool ARTCThread_IsAliveSwigExplicitARTCThread(HandleRef jarg1);

  /// <summary>
  /// The four Post exports differ only in how many trailing arguments they pass. __SWIG_0 takes all
  /// six, and each higher suffix drops the last one, down to three for __SWIG_3.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_ARTCThread_Post__SWIG_0")]
  public static extern void ARTCThread_Post__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, uint jarg4, HandleRef jarg5, bool jarg6);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_ARTCThread_Post__SWIG_1")]
  public static extern void ARTCThread_Post__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, uint jarg4, HandleRef jarg5);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_ARTCThread_Post__SWIG_2")]
  public static extern void ARTCThread_Post__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, uint jarg4);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_ARTCThread_Post__SWIG_3")]
  public static extern void ARTCThread_Post__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The SwigExplicit Post variants follow the same pattern, one export per argument count from six
  /// down to three.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_ARTCThread_PostSwigExplicitARTCThread__SWIG_0")]
  public static extern void ARTCThread_PostSwigExplicitARTCThread__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, uint jarg4, HandleRef jarg5, bool jarg6);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_ARTCThread_PostSwigExplicitARTCThread__SWIG_1")]
  public static extern void ARTCThread_PostSwigExplicitARTCThread__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, uint jarg4, HandleRef jarg5);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_ARTCThread_PostSwigExplicitARTCThread__SWIG_2")]
  public static extern void ARTCThread_PostSwigExplicitARTCThread__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, uint jarg4);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_ARTCThread_PostSwigExplicitARTCThread__SWIG_3")]
  public static extern void ARTCThread_PostSwigExplicitARTCThread__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Process takes one int after the handle, and its explicit variant takes the same.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_ARTCThread_Process")]
  public static extern void ARTCThread_Process(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_ARTCThread_ProcessSwigExplicitARTCThread")]
  public static extern void ARTCThread_ProcessSwigExplicitARTCThread(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Quit, RegisterThread, Run and Stop take only the handle and return nothing, each with an
  /// explicit twin.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_ARTCThread_Quit")]
  public static extern void ARTCThread_Quit(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_ARTCThread_QuitSwigExplicitARTCThread")]
  public static extern void ARTCThread_QuitSwigExplicitARTCThread(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_ARTCThread_RegisterThread")]
  public static extern void ARTCThread_RegisterThread(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_ARTCThread_RegisterThreadSwigExplicitARTCThread")]
  public static extern void ARTCThread_RegisterThreadSwigExplicitARTCThread(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_ARTCThread_Run")]
  public static extern void ARTCThread_Run(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_ARTCThread_RunSwigExplicitARTCThread")]
  public static extern void ARTCThread_RunSwigExplicitARTCThread(HandleRef jarg1);

  /// <summary>
  /// StartNative reports its outcome as a four-byte BOOL, in both its plain and explicit forms.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_ARTCThread_StartNative")]
  public static extern bool ARTCThread_StartNative(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_ARTCThread_StartNativeSwigExplicitARTCThread")]
  public static extern bool ARTCThread_StartNativeSwigExplicitARTCThread(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_ARTCThread_Stop")]
  public static extern void ARTCThread_Stop(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_ARTCThread_StopSwigExplicitARTCThread")]
  public static extern void ARTCThread_StopSwigExplicitARTCThread(HandleRef jarg1);

  /// <summary>
  /// AudioOptions members are read back as IntPtr and assigned from a handle, so reading and
  /// writing them goes through native objects rather than managed values.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioOptions_delay_agnostic_aec_get")]
  public static extern IntPtr AudioOptions_delay_agnostic_aec_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioOptions_delay_agnostic_aec_set")]
  public static extern void AudioOptions_delay_agnostic_aec_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioOptions_echo_cancellation_get")]
  public static extern IntPtr AudioOptions_echo_cancellation_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioOptions_echo_cancellation_set")]
  public static extern void AudioOptions_echo_cancellation_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioOptions_extended_filter_aec_get")]
  public static extern IntPtr AudioOptions_extended_filter_aec_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioOptions_extended_filter_aec_set")]
  public static extern void AudioOptions_extended_filter_aec_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// AudioTrackInterface exports take the track handle first. Sinks are added and removed by
  /// handle, and GetSource and GetAudioProcessor return raw pointers for the caller to wrap.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioTrackInterface_AddSink")]
  public static extern void AudioTrackInterface_AddSink(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioTrackInterface_GetAudioProcessor")]
  public static extern IntPtr AudioTrackInterface_GetAudioProcessor(HandleRef jarg1);

  /// <summary>
  /// GetSignalLevel returns a four-byte BOOL; the level itself goes to the second handle.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioTrackInterface_GetSignalLevel")]
  public static extern bool AudioTrackInterface_GetSignalLevel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioTrackInterface_GetSource")]
  public static extern IntPtr AudioTrackInterface_GetSource(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioTrackInterface_RemoveSink")]
  public static extern void AudioTrackInterface_RemoveSink(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Same shape as AudioDeviceModule_SWIGUpcast, which the AudioDeviceModule constructor uses to
  /// get its base address: it takes and returns raw IntPtr, not HandleRef.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioTrackInterface_SWIGUpcast")]
  public static extern IntPtr AudioTrackInterface_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// AudioTrackRef exports act on a native reference-holding object. ___deref__ and get return an
  /// address, and AddRef and Release return an int from the native side.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioTrackRef___deref__")]
  public static extern IntPtr AudioTrackRef___deref__(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioTrackRef_AddRef")]
  public static extern int AudioTrackRef_AddRef(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioTrackRef_AddSink")]
  public static extern void AudioTrackRef_AddSink(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioTrackRef_enabled")]
  public static extern bool AudioTrackRef_enabled(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioTrackRef_get")]
  public static extern IntPtr AudioTrackRef_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioTrackRef_GetAudioProcessor")]
  public static extern IntPtr AudioTrackRef_GetAudioProcessor(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioTrackRef_GetSignalLevel")]
  public static extern bool AudioTrackRef_GetSignalLevel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioTrackRef_GetSource")]
  public static extern IntPtr AudioTrackRef_GetSource(HandleRef jarg1);

  /// <summary>
  /// String results use the default return marshalling, which copies the native text into a managed
  /// string and then frees the native buffer with the COM task allocator.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioTrackRef_id")]
  public static extern string AudioTrackRef_id(HandleRef jarg1);

  /// <summary>
  /// Unlike MediaStreamTrackInterface_kAudioKind_get, which takes no handle, this getter is reached
  /// through the ref object's handle.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioTrackRef_kAudioKind_get")]
  public static extern string AudioTrackRef_kAudioKind_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioTrackRef_kind")]
  public static extern string AudioTrackRef_kind(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioTrackRef_kVideoKind_get")]
  public static extern string AudioTrackRef_kVideoKind_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioTrackRef_RegisterObserver")]
  public static extern void AudioTrackRef_RegisterObserver(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// release and Release differ only in letter case. Exports are matched case-sensitively, so the
  /// exact EntryPoint spelling decides which native function runs. The lower-case one returns an
  /// IntPtr, the upper-case one an int.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioTrackRef_release")]
  public static extern IntPtr AudioTrackRef_release(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioTrackRef_Release")]
  public static extern int AudioTrackRef_Release(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioTrackRef_RemoveSink")]
  public static extern void AudioTrackRef_RemoveSink(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// set_enabled returns the native result as a four-byte BOOL.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioTrackRef_set_enabled")]
  public static extern bool AudioTrackRef_set_enabled(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// state comes back as an int holding a native enum value.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioTrackRef_state")]
  public static extern int AudioTrackRef_state(HandleRef jarg1);

  /// <summary>
  /// The two swap exports have identical managed signatures, so the wrapper can tell them apart
  /// only by entry point name.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioTrackRef_swap__SWIG_0")]
  public static extern void AudioTrackRef_swap__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioTrackRef_swap__SWIG_1")]
  public static extern void AudioTrackRef_swap__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioTrackRef_UnregisterObserver")]
  public static extern void AudioTrackRef_UnregisterObserver(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a handle, two ints and two uints, and passes them straight through; the managed
  /// declaration adds no conversion beyond the default for these primitive types.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_AudioTrackSinkInterface_OnData")]
  public static extern void AudioTrackSinkInterface_OnData(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, uint jarg5, uint jarg6);

  /// <summary>
  /// CopyOnWriteBuffer sizes and capacities are declared as 32-bit uint on the managed side, so
  /// these calls cannot carry values above uint.MaxValue.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_CopyOnWriteBuffer_AppendData")]
  public static extern void CopyOnWriteBuffer_AppendData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_CopyOnWriteBuffer_capacity")]
  public static extern uint CopyOnWriteBuffer_capacity(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_CopyOnWriteBuffer_Clear")]
  public static extern void CopyOnWriteBuffer_Clear(HandleRef jarg1);

  /// <summary>
  /// EnsureCapacity and SetSize take the requested count as uint; Clear takes only the handle.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_CopyOnWriteBuffer_EnsureCapacity")]
  public static extern void CopyOnWriteBuffer_EnsureCapacity(HandleRef jarg1, uint jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_CopyOnWriteBuffer_SetData")]
  public static extern void CopyOnWriteBuffer_SetData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_CopyOnWriteBuffer_SetSize")]
  public static extern void CopyOnWriteBuffer_SetSize(HandleRef jarg1, uint jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_CopyOnWriteBuffer_size")]
  public static extern uint CopyOnWriteBuffer_size(HandleRef jarg1);

  /// <summary>
  /// Connects four delegates for the CreateSessionDescriptionObserver director. As with every
  /// director_connect declaration here, the caller has to keep the delegates reachable for as long
  /// as native code may call them.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_CreateSessionDescriptionObserver_director_connect")]
  public static extern void CreateSessionDescriptionObserver_director_connect(HandleRef jarg1, CreateSessionDescriptionObserver.SwigDelegateCreateSessionDescriptionObserver_0 jarg2, CreateSessionDescriptionObserver.SwigDelegateCreateSessionDescriptionObserver_1 jarg3, CreateSessionDescriptionObserver.SwigDelegateCreateSessionDescriptionObserver_2 jarg4, CreateSessionDescriptionObserver.SwigDelegateCreateSessionDescriptionObserver_3 jarg5);

  /// <summary>
  /// OnFailure passes its error text as a managed string; OnSuccess passes a handle to the
  /// description.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_CreateSessionDescriptionObserver_OnFailure")]
  public static extern void CreateSessionDescriptionObserver_OnFailure(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_CreateSessionDescriptionObserver_OnSuccess")]
  public static extern void CreateSessionDescriptionObserver_OnSuccess(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Upcast for this observer type; the native address goes in and comes back as raw IntPtr.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_CreateSessionDescriptionObserver_SWIGUpcast")]
  public static extern IntPtr CreateSessionDescriptionObserver_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// DataBuffer's binary flag is exposed through a get and a set export, as a four-byte BOOL.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataBuffer_binary_get")]
  public static extern bool DataBuffer_binary_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataBuffer_binary_set")]
  public static extern void DataBuffer_binary_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Takes a destination IntPtr and a uint length, and returns a uint. The destination is a raw
  /// pointer, so any managed buffer behind it has to stay pinned for the duration of the call.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataBuffer_GetData")]
  public static extern uint DataBuffer_GetData(HandleRef jarg1, IntPtr jarg2, uint jarg3);

  /// <summary>
  /// data_get and data_set move the payload as a native object handle, not as managed bytes.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataBuffer_data_get")]
  public static extern IntPtr DataBuffer_data_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataBuffer_data_set")]
  public static extern void DataBuffer_data_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataBuffer_size")]
  public static extern uint DataBuffer_size(HandleRef jarg1);

  /// <summary>
  /// DataChannelInit is a configuration object whose fields each have a get and a set export: ints
  /// for id and retransmit limits, bools for negotiated, ordered and reliable, and a string for
  /// protocol.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInit_id_get")]
  public static extern int DataChannelInit_id_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInit_id_set")]
  public static extern void DataChannelInit_id_set(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInit_maxRetransmits_get")]
  public static extern int DataChannelInit_maxRetransmits_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInit_maxRetransmits_set")]
  public static extern void DataChannelInit_maxRetransmits_set(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInit_maxRetransmitTime_get")]
  public static extern int DataChannelInit_maxRetransmitTime_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInit_maxRetransmitTime_set")]
  public static extern void DataChannelInit_maxRetransmitTime_set(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInit_negotiated_get")]
  public static extern bool DataChannelInit_negotiated_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInit_negotiated_set")]
  public static extern void DataChannelInit_negotiated_set(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInit_ordered_get")]
  public static extern bool DataChannelInit_ordered_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInit_ordered_set")]
  public static extern void DataChannelInit_ordered_set(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInit_protocol_get")]
  public static extern string DataChannelInit_protocol_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInit_protocol_set")]
  public static extern void DataChannelInit_protocol_set(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInit_reliable_get")]
  public static extern bool DataChannelInit_reliable_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInit_reliable_set")]
  public static extern void DataChannelInit_reliable_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Byte counters and the buffered amount come back as 64-bit ulong; message counts come back as
  /// 32-bit uint.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInterface_buffered_amount")]
  public static extern ulong DataChannelInterface_buffered_amount(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInterface_bytes_received")]
  public static extern ulong DataChannelInterface_bytes_received(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInterface_bytes_sent")]
  public static extern ulong DataChannelInterface_bytes_sent(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInterface_Close")]
  public static extern void DataChannelInterface_Close(HandleRef jarg1);

  /// <summary>
  /// DataStateString takes no channel handle, only an int state, and returns the text through
  /// default string marshalling.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInterface_DataStateString")]
  public static extern string DataChannelInterface_DataStateString(int jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInterface_id")]
  public static extern int DataChannelInterface_id(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInterface_label")]
  public static extern string DataChannelInterface_label(HandleRef jarg1);

  /// <summary>
  /// maxRetransmits and maxRetransmitTime come back as 16-bit ushort here, while DataChannelInit
  /// stores settings of the same name as 32-bit int.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInterface_maxRetransmits")]
  public static extern ushort DataChannelInterface_maxRetransmits(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInterface_maxRetransmitTime")]
  public static extern ushort DataChannelInterface_maxRetransmitTime(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInterface_messages_received")]
  public static extern uint DataChannelInterface_messages_received(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInterface_messages_sent")]
  public static extern uint DataChannelInterface_messages_sent(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInterface_negotiated")]
  public static extern bool DataChannelInterface_negotiated(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInterface_ordered")]
  public static extern bool DataChannelInterface_ordered(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInterface_protocol")]
  public static extern string DataChannelInterface_protocol(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInterface_RegisterObserver")]
  public static extern void DataChannelInterface_RegisterObserver(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInterface_reliable")]
  public static extern bool DataChannelInterface_reliable(HandleRef jarg1);

  /// <summary>
  /// Send takes a handle to a DataBuffer and reports its outcome as a four-byte BOOL.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInterface_Send")]
  public static extern bool DataChannelInterface_Send(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInterface_state")]
  public static extern int DataChannelInterface_state(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInterface_SWIGUpcast")]
  public static extern IntPtr DataChannelInterface_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// UnregisterObserver takes only the channel handle, whereas RegisterObserver also takes the
  /// observer.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelInterface_UnregisterObserver")]
  public static extern void DataChannelInterface_UnregisterObserver(HandleRef jarg1);

  /// <summary>
  /// Three delegates connect the DataChannelObserver director. Among the DataChannelObserver
  /// methods declared here, only OnBufferedAmountChange has a SwigExplicit export.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelObserver_director_connect")]
  public static extern void DataChannelObserver_director_connect(HandleRef jarg1, DataChannelObserver.SwigDelegateDataChannelObserver_0 jarg2, DataChannelObserver.SwigDelegateDataChannelObserver_1 jarg3, DataChannelObserver.SwigDelegateDataChannelObserver_2 jarg4);

  /// <summary>
  /// The buffered amount crosses as a 64-bit ulong in both the plain and the explicit form.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelObserver_OnBufferedAmountChange")]
  public static extern void DataChannelObserver_OnBufferedAmountChange(HandleRef jarg1, ulong jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelObserver_OnBufferedAmountChangeSwigExplicitDataChannelObserver")]
  public static extern void DataChannelObserver_OnBufferedAmountChangeSwigExplicitDataChannelObserver(HandleRef jarg1, ulong jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelObserver_OnMessage")]
  public static extern void DataChannelObserver_OnMessage(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelObserver_OnStateChange")]
  public static extern void DataChannelObserver_OnStateChange(HandleRef jarg1);

  /// <summary>
  /// DataChannelRef repeats DataChannelInterface through the reference wrapper and adds AddRef,
  /// Release, get, release and ___deref__.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelRef___deref__")]
  public static extern IntPtr DataChannelRef___deref__(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelRef_AddRef")]
  public static extern int DataChannelRef_AddRef(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelRef_buffered_amount")]
  public static extern ulong DataChannelRef_buffered_amount(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelRef_bytes_received")]
  public static extern ulong DataChannelRef_bytes_received(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelRef_bytes_sent")]
  public static extern ulong DataChannelRef_bytes_sent(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelRef_Close")]
  public static extern void DataChannelRef_Close(HandleRef jarg1);

  /// <summary>
  /// Here DataStateString takes the ref handle as well as the state, whereas
  /// DataChannelInterface_DataStateString takes only the state.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelRef_DataStateString")]
  public static extern string DataChannelRef_DataStateString(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelRef_get")]
  public static extern IntPtr DataChannelRef_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelRef_id")]
  public static extern int DataChannelRef_id(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelRef_label")]
  public static extern string DataChannelRef_label(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelRef_maxRetransmits")]
  public static extern ushort DataChannelRef_maxRetransmits(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelRef_maxRetransmitTime")]
  public static extern ushort DataChannelRef_maxRetransmitTime(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelRef_messages_received")]
  public static extern uint DataChannelRef_messages_received(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelRef_messages_sent")]
  public static extern uint DataChannelRef_messages_sent(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelRef_negotiated")]
  public static extern bool DataChannelRef_negotiated(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelRef_ordered")]
  public static extern bool DataChannelRef_ordered(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelRef_protocol")]
  public static extern string DataChannelRef_protocol(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelRef_RegisterObserver")]
  public static extern void DataChannelRef_RegisterObserver(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The lower-case release returns an IntPtr and the upper-case Release returns an int; only their
  /// entry point spelling tells them apart.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelRef_release")]
  public static extern IntPtr DataChannelRef_release(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelRef_Release")]
  public static extern int DataChannelRef_Release(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelRef_reliable")]
  public static extern bool DataChannelRef_reliable(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelRef_Send")]
  public static extern bool DataChannelRef_Send(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelRef_state")]
  public static extern int DataChannelRef_state(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelRef_swap__SWIG_0")]
  public static extern void DataChannelRef_swap__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelRef_swap__SWIG_1")]
  public static extern void DataChannelRef_swap__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_DataChannelRef_UnregisterObserver")]
  public static extern void DataChannelRef_UnregisterObserver(HandleRef jarg1);

  /// <summary>
  /// Each delete export destroys the native object behind its handle. An owning wrapper calls its
  /// matching delete once and then clears its pointer, because the address is invalid afterwards
  /// and a second call would free freed memory.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_ARTCThread")]
  public static extern void delete_ARTCThread(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_AudioOptions")]
  public static extern void delete_AudioOptions(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_AudioSourceRef")]
  public static extern void delete_AudioSourceRef(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_AudioTrackRef")]
  public static extern void delete_AudioTrackRef(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_CopyOnWriteBuffer")]
  public static extern void delete_CopyOnWriteBuffer(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_DataBuffer")]
  public static extern void delete_DataBuffer(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_DataChannelInit")]
  public static extern void delete_DataChannelInit(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_DataChannelRef")]
  public static extern void delete_DataChannelRef(HandleRef jarg1);

  /// <summary>
  /// Device, capturer and factory objects are destroyed by type-specific exports, so a handle has
  /// to go to the delete for its own native type.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_Device")]
  public static extern void delete_Device(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_HLCustomVideoCapturer")]
  public static extern void delete_HLCustomVideoCapturer(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_HLVideoCapturerFactory")]
  public static extern void delete_HLVideoCapturerFactory(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_HLVideoCapturerFactory_InternalVideoCaptureFactory")]
  public static extern void delete_HLVideoCapturerFactory_InternalVideoCaptureFactory(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_IceCandidateCollection")]
  public static extern void delete_IceCandidateCollection(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_IceCandidateInterface")]
  public static extern void delete_IceCandidateInterface(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_IceServers")]
  public static extern void delete_IceServers(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_IVideoCapturerFactory")]
  public static extern void delete_IVideoCapturerFactory(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_LogSink")]
  public static extern void delete_LogSink(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_MediaConstraints")]
  public static extern void delete_MediaConstraints(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_MediaStreamRef")]
  public static extern void delete_MediaStreamRef(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_NotifierInterface")]
  public static extern void delete_NotifierInterface(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_NV12ToI420Scaler")]
  public static extern void delete_NV12ToI420Scaler(HandleRef jarg1);

  /// <summary>
  /// Each Optional element type has its own delete export, because each instantiation of the native
  /// template is a distinct type.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_Optional_bool")]
  public static extern void delete_Optional_bool(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_Optional_int32")]
  public static extern void delete_Optional_int32(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_Optional_uint16")]
  public static extern void delete_Optional_uint16(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_Optional_uint32")]
  public static extern void delete_Optional_uint32(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_PeerConnectionFactoryInterface_Options")]
  public static extern void delete_PeerConnectionFactoryInterface_Options(HandleRef jarg1);

  /// <summary>
  /// delete_PeerConnectionFactoryRef destroys the native ref object itself; Release, declared
  /// separately, is a distinct call on the same handle.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_PeerConnectionFactoryRef")]
  public static extern void delete_PeerConnectionFactoryRef(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_PeerConnectionInterface_IceServer")]
  public static extern void delete_PeerConnectionInterface_IceServer(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_PeerConnectionInterface_RTCConfiguration")]
  public static extern void delete_PeerConnectionInterface_RTCConfiguration(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_PeerConnectionInterface_RTCOfferAnswerOptions")]
  public static extern void delete_PeerConnectionInterface_RTCOfferAnswerOptions(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_PeerConnectionRef")]
  public static extern void delete_PeerConnectionRef(HandleRef jarg1);

  /// <summary>
  /// Callback and observer objects such as RTCAudioCallback are deleted through their own exports.
  /// Any native code still holding their address afterwards would be using freed memory.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_RTCAudioCallback")]
  public static extern void delete_RTCAudioCallback(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_RTCCreateSessionDescriptionObserver")]
  public static extern void delete_RTCCreateSessionDescriptionObserver(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_RTCDataChannel")]
  public static extern void delete_RTCDataChannel(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_RTCDataChannelObserver")]
  public static extern void delete_RTCDataChannelObserver(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_RTCFrameCallback")]
  public static extern void delete_RTCFrameCallback(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_RTCLog")]
  public static extern void delete_RTCLog(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_RTCMediaStream")]
  public static extern void delete_RTCMediaStream(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_RTCPeerConnection")]
  public static extern void delete_RTCPeerConnection(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_RTCPeerConnectionFactory")]
  public static extern void delete_RTCPeerConnectionFactory(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_RTCPeerConnectionObserver")]
  public static extern void delete_RTCPeerConnectionObserver(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_RTCSessionDescription")]
  public static extern void delete_RTCSessionDescription(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_RTCSetSessionDescriptionObserver")]
  public static extern void delete_RTCSetSessionDescriptionObserver(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_RTCVideoFrame")]
  public static extern void delete_RTCVideoFrame(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_SdpParseError")]
  public static extern void delete_SdpParseError(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_SessionDescriptionInterface")]
  public static extern void delete_SessionDescriptionInterface(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_StringVector")]
  public static extern void delete_StringVector(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_TestVideoCapturer")]
  public static extern void delete_TestVideoCapturer(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_VideoCaptureModule_DeviceInfo")]
  public static extern void delete_VideoCaptureModule_DeviceInfo(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_VideoCapturer")]
  public static extern void delete_VideoCapturer(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_VideoCapturerFactory")]
  public static extern void delete_VideoCapturerFactory(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_VideoCapturerFactorySharedPtr")]
  public static extern void delete_VideoCapturerFactorySharedPtr(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_VideoDeviceCapturerFactory")]
  public static extern void delete_VideoDeviceCapturerFactory(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_VideoFormat")]
  public static extern void delete_VideoFormat(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_VideoFormatPod")]
  public static extern void delete_VideoFormatPod(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_VideoSinkInterface_VideoFrame")]
  public static extern void delete_VideoSinkInterface_VideoFrame(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_VideoSinkInterface_VideoFrame_Base")]
  public static extern void delete_VideoSinkInterface_VideoFrame_Base(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_VideoSinkWants")]
  public static extern void delete_VideoSinkWants(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_VideoTrackRef")]
  public static extern void delete_VideoTrackRef(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_VideoTrackSourceInterface_Stats")]
  public static extern void delete_VideoTrackSourceInterface_Stats(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_VideoTrackSourceRef")]
  public static extern void delete_VideoTrackSourceRef(HandleRef jarg1);

  /// <summary>
  /// Last of the delete exports; every one of them takes a single handle and returns nothing.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_delete_VideoTrackVector")]
  public static extern void delete_VideoTrackVector(HandleRef jarg1);

  /// <summary>
  /// Device exposes id and name as string fields with get and set exports.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_Device_id_get")]
  public static extern string Device_id_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_Device_id_set")]
  public static extern void Device_id_set(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_Device_name_get")]
  public static extern string Device_name_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_Device_name_set")]
  public static extern void Device_name_set(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Connects two delegates for the HLCustomVideoCapturer director. Start and Stop are this type's
  /// two methods with SwigExplicit exports.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_HLCustomVideoCapturer_director_connect")]
  public static extern void HLCustomVideoCapturer_director_connect(HandleRef jarg1, HLCustomVideoCapturer.SwigDelegateHLCustomVideoCapturer_0 jarg2, HLCustomVideoCapturer.SwigDelegateHLCustomVideoCapturer_1 jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_HLCustomVideoCapturer_SetFormat")]
  public static extern void HLCustomVideoCapturer_SetFormat(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Start takes a handle to a format and returns a four-byte BOOL; the explicit variant calls the
  /// native class's own Start.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_HLCustomVideoCapturer_Start")]
  public static extern bool HLCustomVideoCapturer_Start(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_HLCustomVideoCapturer_StartSwigExplicitHLCustomVideoCapturer")]
  public static extern bool HLCustomVideoCapturer_StartSwigExplicitHLCustomVideoCapturer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_HLCustomVideoCapturer_Stop")]
  public static extern void HLCustomVideoCapturer_Stop(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_HLCustomVideoCapturer_StopSwigExplicitHLCustomVideoCapturer")]
  public static extern void HLCustomVideoCapturer_StopSwigExplicitHLCustomVideoCapturer(HandleRef jarg1);

  /// <summary>
  /// UpdateFrame takes a raw IntPtr with a uint length plus three ints. If the IntPtr points into a
  /// managed array, that array has to stay pinned at least until the call returns.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_HLCustomVideoCapturer_UpdateFrame")]
  public static extern void HLCustomVideoCapturer_UpdateFrame(HandleRef jarg1, int jarg2, IntPtr jarg3, uint jarg4, int jarg5, int jarg6);

  /// <summary>
  /// Create takes a device name string and returns a raw pointer for the caller to wrap.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_HLVideoCapturerFactory_Create")]
  public static extern IntPtr HLVideoCapturerFactory_Create(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Two delegates connect the HLVideoCapturerFactory director.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_HLVideoCapturerFactory_director_connect")]
  public static extern void HLVideoCapturerFactory_director_connect(HandleRef jarg1, HLVideoCapturerFactory.SwigDelegateHLVideoCapturerFactory_0 jarg2, HLVideoCapturerFactory.SwigDelegateHLVideoCapturerFactory_1 jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_HLVideoCapturerFactory_GetVideoDevices")]
  public static extern IntPtr HLVideoCapturerFactory_GetVideoDevices(HandleRef jarg1);

  /// <summary>
  /// The nested InternalVideoCaptureFactory has its own Create and GetVideoDevices exports,
  /// separate from the outer factory's.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_HLVideoCapturerFactory_InternalVideoCaptureFactory_Create")]
  public static extern IntPtr HLVideoCapturerFactory_InternalVideoCaptureFactory_Create(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_HLVideoCapturerFactory_InternalVideoCaptureFactory_GetVideoDevices")]
  public static extern IntPtr HLVideoCapturerFactory_InternalVideoCaptureFactory_GetVideoDevices(HandleRef jarg1);

  /// <summary>
  /// mExternal is a member of InternalVideoCaptureFactory, read as IntPtr and assigned from a
  /// handle.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_HLVideoCapturerFactory_InternalVideoCaptureFactory_mExternal_get")]
  public static extern IntPtr HLVideoCapturerFactory_InternalVideoCaptureFactory_mExternal_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_HLVideoCapturerFactory_InternalVideoCaptureFactory_mExternal_set")]
  public static extern void HLVideoCapturerFactory_InternalVideoCaptureFactory_mExternal_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// IceCandidateCollection is indexed by uint: at returns a raw pointer and count a uint.
  /// HasCandidate returns a four-byte BOOL.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_IceCandidateCollection_at")]
  public static extern IntPtr IceCandidateCollection_at(HandleRef jarg1, uint jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_IceCandidateCollection_count")]
  public static extern uint IceCandidateCollection_count(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_IceCandidateCollection_HasCandidate")]
  public static extern bool IceCandidateCollection_HasCandidate(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// candidate returns a pointer, sdp_mline_index an int and sdp_mid a string.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_IceCandidateInterface_candidate")]
  public static extern IntPtr IceCandidateInterface_candidate(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_IceCandidateInterface_sdp_mid")]
  public static extern string IceCandidateInterface_sdp_mid(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_IceCandidateInterface_sdp_mline_index")]
  public static extern int IceCandidateInterface_sdp_mline_index(HandleRef jarg1);

  /// <summary>
  /// ToString reports success as a four-byte BOOL; the second handle is the destination for the
  /// text.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_IceCandidateInterface_ToString")]
  public static extern bool IceCandidateInterface_ToString(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// IceServers is a native vector with list-style exports. Positions and counts are int, while
  /// size, capacity and reserve use uint.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_IceServers_Add")]
  public static extern void IceServers_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_IceServers_AddRange")]
  public static extern void IceServers_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_IceServers_capacity")]
  public static extern uint IceServers_capacity(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_IceServers_Clear")]
  public static extern void IceServers_Clear(HandleRef jarg1);

  /// <summary>
  /// getitem and getitemcopy both take an int index and return a raw pointer, through different
  /// exports.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_IceServers_getitem")]
  public static extern IntPtr IceServers_getitem(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_IceServers_getitemcopy")]
  public static extern IntPtr IceServers_getitemcopy(HandleRef jarg1, int jarg2);

  /// <summary>
  /// GetRange takes a start index and a count as two ints and returns a native vector pointer;
  /// Repeat takes a single int count.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_IceServers_GetRange")]
  public static extern IntPtr IceServers_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Insert takes an index and one element handle; InsertRange takes an index and a handle to
  /// another vector.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_IceServers_Insert")]
  public static extern void IceServers_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_IceServers_InsertRange")]
  public static extern void IceServers_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_IceServers_RemoveAt")]
  public static extern void IceServers_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_IceServers_RemoveRange")]
  public static extern void IceServers_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_IceServers_Repeat")]
  public static extern IntPtr IceServers_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_IceServers_reserve")]
  public static extern void IceServers_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Reverse has a whole-vector form and a form that takes an index and a count.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_IceServers_Reverse__SWIG_0")]
  public static extern void IceServers_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_IceServers_Reverse__SWIG_1")]
  public static extern void IceServers_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_IceServers_setitem")]
  public static extern void IceServers_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_IceServers_SetRange")]
  public static extern void IceServers_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_IceServers_size")]
  public static extern uint IceServers_size(HandleRef jarg1);

  /// <summary>
  /// IVideoCapturerFactory has Create and GetVideoDevices exports plus a two-delegate director
  /// connection, so managed code can supply both methods.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_IVideoCapturerFactory_Create")]
  public static extern IntPtr IVideoCapturerFactory_Create(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_IVideoCapturerFactory_director_connect")]
  public static extern void IVideoCapturerFactory_director_connect(HandleRef jarg1, IVideoCapturerFactory.SwigDelegateIVideoCapturerFactory_0 jarg2, IVideoCapturerFactory.SwigDelegateIVideoCapturerFactory_1 jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_IVideoCapturerFactory_GetVideoDevices")]
  public static extern IntPtr IVideoCapturerFactory_GetVideoDevices(HandleRef jarg1);

  /// <summary>
  /// LogSink's director connection takes a single delegate; OnLogMessage passes one string after
  /// the handle.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_LogSink_director_connect")]
  public static extern void LogSink_director_connect(HandleRef jarg1, LogSink.SwigDelegateLogSink_0 jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_LogSink_OnLogMessage")]
  public static extern void LogSink_OnLogMessage(HandleRef jarg1, string jarg2);

  /// <summary>
  /// MediaConstraints fields: audio and video are bools, the ideal, max and min widths and heights
  /// are ints, and the video device name is a string.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaConstraints_audio_get")]
  public static extern bool MediaConstraints_audio_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaConstraints_audio_set")]
  public static extern void MediaConstraints_audio_set(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaConstraints_idealHeight_get")]
  public static extern int MediaConstraints_idealHeight_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaConstraints_idealHeight_set")]
  public static extern void MediaConstraints_idealHeight_set(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaConstraints_idealWidth_get")]
  public static extern int MediaConstraints_idealWidth_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaConstraints_idealWidth_set")]
  public static extern void MediaConstraints_idealWidth_set(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaConstraints_maxHeight_get")]
  public static extern int MediaConstraints_maxHeight_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaConstraints_maxHeight_set")]
  public static extern void MediaConstraints_maxHeight_set(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaConstraints_maxWidth_get")]
  public static extern int MediaConstraints_maxWidth_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaConstraints_maxWidth_set")]
  public static extern void MediaConstraints_maxWidth_set(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaConstraints_minHeight_get")]
  public static extern int MediaConstraints_minHeight_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaConstraints_minHeight_set")]
  public static extern void MediaConstraints_minHeight_set(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaConstraints_minWidth_get")]
  public static extern int MediaConstraints_minWidth_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaConstraints_minWidth_set")]
  public static extern void MediaConstraints_minWidth_set(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaConstraints_video_get")]
  public static extern bool MediaConstraints_video_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaConstraints_video_set")]
  public static extern void MediaConstraints_video_set(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaConstraints_videoDeviceName_get")]
  public static extern string MediaConstraints_videoDeviceName_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaConstraints_videoDeviceName_set")]
  public static extern void MediaConstraints_videoDeviceName_set(HandleRef jarg1, string jarg2);

  /// <summary>
  /// MediaSourceInterface exposes remote as a four-byte BOOL and state as an int holding a native
  /// enum value.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaSourceInterface_remote")]
  public static extern bool MediaSourceInterface_remote(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaSourceInterface_state")]
  public static extern int MediaSourceInterface_state(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaSourceInterface_SWIGUpcast")]
  public static extern IntPtr MediaSourceInterface_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// AddTrack and RemoveTrack each have two exports with the same managed signature, so the entry
  /// point name alone decides which native overload runs.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamInterface_AddTrack__SWIG_0")]
  public static extern bool MediaStreamInterface_AddTrack__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamInterface_AddTrack__SWIG_1")]
  public static extern bool MediaStreamInterface_AddTrack__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// FindAudioTrack and FindVideoTrack take a string and return a raw pointer.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamInterface_FindAudioTrack")]
  public static extern IntPtr MediaStreamInterface_FindAudioTrack(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamInterface_FindVideoTrack")]
  public static extern IntPtr MediaStreamInterface_FindVideoTrack(HandleRef jarg1, string jarg2);

  /// <summary>
  /// GetAudioTracks and GetVideoTracks return pointers to native collections rather than managed
  /// lists.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamInterface_GetAudioTracks")]
  public static extern IntPtr MediaStreamInterface_GetAudioTracks(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamInterface_GetVideoTracks")]
  public static extern IntPtr MediaStreamInterface_GetVideoTracks(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamInterface_label")]
  public static extern string MediaStreamInterface_label(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamInterface_RemoveTrack__SWIG_0")]
  public static extern bool MediaStreamInterface_RemoveTrack__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamInterface_RemoveTrack__SWIG_1")]
  public static extern bool MediaStreamInterface_RemoveTrack__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamInterface_SWIGUpcast")]
  public static extern IntPtr MediaStreamInterface_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// MediaStreamRef repeats MediaStreamInterface's exports through the reference wrapper and adds
  /// AddRef, Release, get, release, swap and observer registration.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamRef___deref__")]
  public static extern IntPtr MediaStreamRef___deref__(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamRef_AddRef")]
  public static extern int MediaStreamRef_AddRef(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamRef_AddTrack__SWIG_0")]
  public static extern bool MediaStreamRef_AddTrack__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamRef_AddTrack__SWIG_1")]
  public static extern bool MediaStreamRef_AddTrack__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamRef_FindAudioTrack")]
  public static extern IntPtr MediaStreamRef_FindAudioTrack(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamRef_FindVideoTrack")]
  public static extern IntPtr MediaStreamRef_FindVideoTrack(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamRef_get")]
  public static extern IntPtr MediaStreamRef_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamRef_GetAudioTracks")]
  public static extern IntPtr MediaStreamRef_GetAudioTracks(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamRef_GetVideoTracks")]
  public static extern IntPtr MediaStreamRef_GetVideoTracks(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamRef_label")]
  public static extern string MediaStreamRef_label(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamRef_RegisterObserver")]
  public static extern void MediaStreamRef_RegisterObserver(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamRef_release")]
  public static extern IntPtr MediaStreamRef_release(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamRef_Release")]
  public static extern int MediaStreamRef_Release(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamRef_RemoveTrack__SWIG_0")]
  public static extern bool MediaStreamRef_RemoveTrack__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamRef_RemoveTrack__SWIG_1")]
  public static extern bool MediaStreamRef_RemoveTrack__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamRef_swap__SWIG_0")]
  public static extern void MediaStreamRef_swap__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamRef_swap__SWIG_1")]
  public static extern void MediaStreamRef_swap__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamRef_UnregisterObserver")]
  public static extern void MediaStreamRef_UnregisterObserver(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamTrackInterface_enabled")]
  public static extern bool MediaStreamTrackInterface_enabled(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamTrackInterface_id")]
  public static extern string MediaStreamTrackInterface_id(HandleRef jarg1);

  /// <summary>
  /// These kind constants take no handle, so they are read without any track object.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamTrackInterface_kAudioKind_get")]
  public static extern string MediaStreamTrackInterface_kAudioKind_get();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamTrackInterface_kind")]
  public static extern string MediaStreamTrackInterface_kind(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamTrackInterface_kVideoKind_get")]
  public static extern string MediaStreamTrackInterface_kVideoKind_get();

  /// <summary>
  /// set_enabled returns a four-byte BOOL; state is an int holding a native enum value.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamTrackInterface_set_enabled")]
  public static extern bool MediaStreamTrackInterface_set_enabled(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamTrackInterface_state")]
  public static extern int MediaStreamTrackInterface_state(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MediaStreamTrackInterface_SWIGUpcast")]
  public static extern IntPtr MediaStreamTrackInterface_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Metrics exports pass a handle to the metric name followed by int sample or counter values.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_MetricsObserverInterface_AddHistogramSample")]
  public static extern void MetricsObserverInterface_AddHistogramSample(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MetricsObserverInterface_IncrementEnumCounter")]
  public static extern void MetricsObserverInterface_IncrementEnumCounter(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MetricsObserverInterface_IncrementSparseEnumCounter")]
  public static extern void MetricsObserverInterface_IncrementSparseEnumCounter(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_MetricsObserverInterface_SWIGUpcast")]
  public static extern IntPtr MetricsObserverInterface_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Module exports: Process and ProcessThreadAttached return nothing, and TimeUntilNextProcess
  /// returns a 64-bit long.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_Module_Process")]
  public static extern void Module_Process(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_Module_ProcessThreadAttached")]
  public static extern void Module_ProcessThreadAttached(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_Module_TimeUntilNextProcess")]
  public static extern long Module_TimeUntilNextProcess(HandleRef jarg1);

  /// <summary>
  /// Each new export creates a native object and returns its address. A __SWIG_n suffix numbers the
  /// native constructor overloads, and the wrapper receiving the pointer records whether it owns
  /// it.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_ARTCThread")]
  public static extern IntPtr new_ARTCThread();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_AudioOptions")]
  public static extern IntPtr new_AudioOptions();

  /// <summary>
  /// new_AudioTrackRef has three forms: one with no arguments, and two that each take one handle,
  /// with identical managed signatures told apart only by entry point.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_AudioTrackRef__SWIG_0")]
  public static extern IntPtr new_AudioTrackRef__SWIG_0();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_AudioTrackRef__SWIG_1")]
  public static extern IntPtr new_AudioTrackRef__SWIG_1(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_AudioTrackRef__SWIG_2")]
  public static extern IntPtr new_AudioTrackRef__SWIG_2(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_CopyOnWriteBuffer__SWIG_0")]
  public static extern IntPtr new_CopyOnWriteBuffer__SWIG_0();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_CopyOnWriteBuffer__SWIG_1")]
  public static extern IntPtr new_CopyOnWriteBuffer__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// These CopyOnWriteBuffer constructors take one uint, or two.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_CopyOnWriteBuffer__SWIG_3")]
  public static extern IntPtr new_CopyOnWriteBuffer__SWIG_3(uint jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_CopyOnWriteBuffer__SWIG_4")]
  public static extern IntPtr new_CopyOnWriteBuffer__SWIG_4(uint jarg1, uint jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_CreateSessionDescriptionObserver")]
  public static extern IntPtr new_CreateSessionDescriptionObserver();

  /// <summary>
  /// A DataBuffer is built either from a buffer handle plus a binary flag, or from a string.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_DataBuffer__SWIG_0")]
  public static extern IntPtr new_DataBuffer__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_DataBuffer__SWIG_1")]
  public static extern IntPtr new_DataBuffer__SWIG_1(string jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_DataChannelInit")]
  public static extern IntPtr new_DataChannelInit();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_DataChannelObserver")]
  public static extern IntPtr new_DataChannelObserver();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_DataChannelRef__SWIG_0")]
  public static extern IntPtr new_DataChannelRef__SWIG_0();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_DataChannelRef__SWIG_1")]
  public static extern IntPtr new_DataChannelRef__SWIG_1(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_DataChannelRef__SWIG_2")]
  public static extern IntPtr new_DataChannelRef__SWIG_2(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_Device__SWIG_0")]
  public static extern IntPtr new_Device__SWIG_0();

  /// <summary>
  /// Device constructors take nothing, a string with an int, or two strings.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_Device__SWIG_1")]
  public static extern IntPtr new_Device__SWIG_1(string jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_Device__SWIG_2")]
  public static extern IntPtr new_Device__SWIG_2(string jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_HLCustomVideoCapturer")]
  public static extern IntPtr new_HLCustomVideoCapturer();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_HLVideoCapturerFactory")]
  public static extern IntPtr new_HLVideoCapturerFactory();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_HLVideoCapturerFactory_InternalVideoCaptureFactory")]
  public static extern IntPtr new_HLVideoCapturerFactory_InternalVideoCaptureFactory();

  /// <summary>
  /// IceServers constructors: empty, from another vector's handle, or from an int.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_IceServers__SWIG_0")]
  public static extern IntPtr new_IceServers__SWIG_0();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_IceServers__SWIG_1")]
  public static extern IntPtr new_IceServers__SWIG_1(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_IceServers__SWIG_2")]
  public static extern IntPtr new_IceServers__SWIG_2(int jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_IVideoCapturerFactory")]
  public static extern IntPtr new_IVideoCapturerFactory();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_LogSink")]
  public static extern IntPtr new_LogSink();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_MediaConstraints")]
  public static extern IntPtr new_MediaConstraints();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_MediaStreamRef__SWIG_0")]
  public static extern IntPtr new_MediaStreamRef__SWIG_0();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_MediaStreamRef__SWIG_1")]
  public static extern IntPtr new_MediaStreamRef__SWIG_1(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_MediaStreamRef__SWIG_2")]
  public static extern IntPtr new_MediaStreamRef__SWIG_2(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_NV12ToI420Scaler")]
  public static extern IntPtr new_NV12ToI420Scaler();

  /// <summary>
  /// Each Optional element type has four constructors: empty, from a value, and two that each take
  /// one handle.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_Optional_bool__SWIG_0")]
  public static extern IntPtr new_Optional_bool__SWIG_0();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_Optional_bool__SWIG_1")]
  public static extern IntPtr new_Optional_bool__SWIG_1(bool jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_Optional_bool__SWIG_2")]
  public static extern IntPtr new_Optional_bool__SWIG_2(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_Optional_bool__SWIG_3")]
  public static extern IntPtr new_Optional_bool__SWIG_3(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_Optional_int32__SWIG_0")]
  public static extern IntPtr new_Optional_int32__SWIG_0();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_Optional_int32__SWIG_1")]
  public static extern IntPtr new_Optional_int32__SWIG_1(int jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_Optional_int32__SWIG_2")]
  public static extern IntPtr new_Optional_int32__SWIG_2(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_Optional_int32__SWIG_3")]
  public static extern IntPtr new_Optional_int32__SWIG_3(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_Optional_uint16__SWIG_0")]
  public static extern IntPtr new_Optional_uint16__SWIG_0();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_Optional_uint16__SWIG_1")]
  public static extern IntPtr new_Optional_uint16__SWIG_1(ushort jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_Optional_uint16__SWIG_2")]
  public static extern IntPtr new_Optional_uint16__SWIG_2(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_Optional_uint16__SWIG_3")]
  public static extern IntPtr new_Optional_uint16__SWIG_3(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_Optional_uint32__SWIG_0")]
  public static extern IntPtr new_Optional_uint32__SWIG_0();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_Optional_uint32__SWIG_1")]
  public static extern IntPtr new_Optional_uint32__SWIG_1(uint jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_Optional_uint32__SWIG_2")]
  public static extern IntPtr new_Optional_uint32__SWIG_2(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_Optional_uint32__SWIG_3")]
  public static extern IntPtr new_Optional_uint32__SWIG_3(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_PeerConnectionFactoryInterface_Options")]
  public static extern IntPtr new_PeerConnectionFactoryInterface_Options();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_PeerConnectionFactoryRef__SWIG_0")]
  public static extern IntPtr new_PeerConnectionFactoryRef__SWIG_0();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_PeerConnectionFactoryRef__SWIG_1")]
  public static extern IntPtr new_PeerConnectionFactoryRef__SWIG_1(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_PeerConnectionFactoryRef__SWIG_2")]
  public static extern IntPtr new_PeerConnectionFactoryRef__SWIG_2(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_PeerConnectionInterface_IceServer")]
  public static extern IntPtr new_PeerConnectionInterface_IceServer();

  /// <summary>
  /// RTCConfiguration can be constructed empty or from an int.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_PeerConnectionInterface_RTCConfiguration__SWIG_0")]
  public static extern IntPtr new_PeerConnectionInterface_RTCConfiguration__SWIG_0();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_PeerConnectionInterface_RTCConfiguration__SWIG_1")]
  public static extern IntPtr new_PeerConnectionInterface_RTCConfiguration__SWIG_1(int jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_PeerConnectionInterface_RTCOfferAnswerOptions__SWIG_0")]
  public static extern IntPtr new_PeerConnectionInterface_RTCOfferAnswerOptions__SWIG_0();

  /// <summary>
  /// The five-argument RTCOfferAnswerOptions constructor takes two ints followed by three bools;
  /// nothing in the managed types catches a swapped pair, so the order must match the native
  /// parameter list.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_PeerConnectionInterface_RTCOfferAnswerOptions__SWIG_1")]
  public static extern IntPtr new_PeerConnectionInterface_RTCOfferAnswerOptions__SWIG_1(int jarg1, int jarg2, bool jarg3, bool jarg4, bool jarg5);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_PeerConnectionObserver")]
  public static extern IntPtr new_PeerConnectionObserver();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_PeerConnectionRef__SWIG_0")]
  public static extern IntPtr new_PeerConnectionRef__SWIG_0();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_PeerConnectionRef__SWIG_1")]
  public static extern IntPtr new_PeerConnectionRef__SWIG_1(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_PeerConnectionRef__SWIG_2")]
  public static extern IntPtr new_PeerConnectionRef__SWIG_2(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_RTCAudioCallback")]
  public static extern IntPtr new_RTCAudioCallback();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_RTCCreateSessionDescriptionObserver")]
  public static extern IntPtr new_RTCCreateSessionDescriptionObserver();

  /// <summary>
  /// new_RTCDataChannel takes a handle at construction, whereas the RTC observer and callback
  /// constructors around it take none.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_RTCDataChannel")]
  public static extern IntPtr new_RTCDataChannel(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_RTCDataChannelObserver")]
  public static extern IntPtr new_RTCDataChannelObserver();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_RTCFrameCallback")]
  public static extern IntPtr new_RTCFrameCallback();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_RTCLog")]
  public static extern IntPtr new_RTCLog();

  /// <summary>
  /// new_RTCMediaStream takes two handles and a bool.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_RTCMediaStream")]
  public static extern IntPtr new_RTCMediaStream(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_RTCPeerConnectionFactory")]
  public static extern IntPtr new_RTCPeerConnectionFactory();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_RTCPeerConnectionObserver")]
  public static extern IntPtr new_RTCPeerConnectionObserver();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_RTCSessionDescription")]
  public static extern IntPtr new_RTCSessionDescription(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_RTCSetSessionDescriptionObserver")]
  public static extern IntPtr new_RTCSetSessionDescriptionObserver();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_SdpParseError")]
  public static extern IntPtr new_SdpParseError();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_SetSessionDescriptionObserver")]
  public static extern IntPtr new_SetSessionDescriptionObserver();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_TestVideoCapturer")]
  public static extern IntPtr new_TestVideoCapturer();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_VideoCaptureFactory")]
  public static extern IntPtr new_VideoCaptureFactory();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_VideoCapturerFactory")]
  public static extern IntPtr new_VideoCapturerFactory();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_VideoCapturerFactorySharedPtr")]
  public static extern IntPtr new_VideoCapturerFactorySharedPtr();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_VideoFormat__SWIG_0")]
  public static extern IntPtr new_VideoFormat__SWIG_0();

  /// <summary>
  /// The full VideoFormat constructor takes two ints, a 64-bit long and a uint.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_VideoFormat__SWIG_1")]
  public static extern IntPtr new_VideoFormat__SWIG_1(int jarg1, int jarg2, long jarg3, uint jarg4);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_VideoFormat__SWIG_2")]
  public static extern IntPtr new_VideoFormat__SWIG_2(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_VideoFormatPod")]
  public static extern IntPtr new_VideoFormatPod();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_VideoSinkInterface_VideoFrame")]
  public static extern IntPtr new_VideoSinkInterface_VideoFrame();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_VideoSinkWants")]
  public static extern IntPtr new_VideoSinkWants();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_VideoTrackRef__SWIG_0")]
  public static extern IntPtr new_VideoTrackRef__SWIG_0();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_VideoTrackRef__SWIG_1")]
  public static extern IntPtr new_VideoTrackRef__SWIG_1(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_VideoTrackRef__SWIG_2")]
  public static extern IntPtr new_VideoTrackRef__SWIG_2(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_VideoTrackSourceInterface_Stats")]
  public static extern IntPtr new_VideoTrackSourceInterface_Stats();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_VideoTrackSourceRef__SWIG_0")]
  public static extern IntPtr new_VideoTrackSourceRef__SWIG_0();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_VideoTrackSourceRef__SWIG_1")]
  public static extern IntPtr new_VideoTrackSourceRef__SWIG_1(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_VideoTrackSourceRef__SWIG_2")]
  public static extern IntPtr new_VideoTrackSourceRef__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// NotifierInterface registers and unregisters an observer by handle.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_NotifierInterface_RegisterObserver")]
  public static extern void NotifierInterface_RegisterObserver(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_NotifierInterface_UnregisterObserver")]
  public static extern void NotifierInterface_UnregisterObserver(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Passes fifteen arguments, with HandleRef addresses interleaved with ints. Nothing in the
  /// managed types catches a swapped pair, so the order has to match the native declaration
  /// exactly.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_NV12ToI420Scaler_NV12ToI420Scale")]
  public static extern void NV12ToI420Scaler_NV12ToI420Scale(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4, int jarg5, int jarg6, int jarg7, HandleRef jarg8, int jarg9, HandleRef jarg10, int jarg11, HandleRef jarg12, int jarg13, int jarg14, int jarg15);

  /// <summary>
  /// ObserverInterface exposes only OnChanged, which takes the handle alone.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_ObserverInterface_OnChanged")]
  public static extern void ObserverInterface_OnChanged(HandleRef jarg1);

  /// <summary>
  /// Optional exports: ___deref__ returns a pointer to the stored value, ___ref__ returns it by
  /// value, reset takes only the handle, and value_or takes a fallback of the element type.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_Optional_bool___deref____SWIG_0")]
  public static extern IntPtr Optional_bool___deref____SWIG_0(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_Optional_bool___ref____SWIG_0")]
  public static extern bool Optional_bool___ref____SWIG_0(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_Optional_bool_reset")]
  public static extern void Optional_bool_reset(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_Optional_bool_value_or")]
  public static extern bool Optional_bool_value_or(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_Optional_int32___deref____SWIG_0")]
  public static extern IntPtr Optional_int32___deref____SWIG_0(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_Optional_int32___ref____SWIG_0")]
  public static extern int Optional_int32___ref____SWIG_0(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_Optional_int32_reset")]
  public static extern void Optional_int32_reset(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_Optional_int32_value_or")]
  public static extern int Optional_int32_value_or(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_Optional_uint16___deref____SWIG_0")]
  public static extern IntPtr Optional_uint16___deref____SWIG_0(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_Optional_uint16___ref____SWIG_0")]
  public static extern ushort Optional_uint16___ref____SWIG_0(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_Optional_uint16_reset")]
  public static extern void Optional_uint16_reset(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_Optional_uint16_value_or")]
  public static extern ushort Optional_uint16_value_or(HandleRef jarg1, ushort jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_Optional_uint32___deref____SWIG_0")]
  public static extern IntPtr Optional_uint32___deref____SWIG_0(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_Optional_uint32___ref____SWIG_0")]
  public static extern uint Optional_uint32___ref____SWIG_0(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_Optional_uint32_reset")]
  public static extern void Optional_uint32_reset(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_Optional_uint32_value_or")]
  public static extern uint Optional_uint32_value_or(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// CreateAudioSource and CreateVideoSource each have two entry points, and the create exports
  /// return raw pointers for the caller to wrap.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryInterface_CreateAudioSource__SWIG_0")]
  public static extern IntPtr PeerConnectionFactoryInterface_CreateAudioSource__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryInterface_CreateAudioSource__SWIG_1")]
  public static extern IntPtr PeerConnectionFactoryInterface_CreateAudioSource__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryInterface_CreateAudioTrack")]
  public static extern IntPtr PeerConnectionFactoryInterface_CreateAudioTrack(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryInterface_CreateLocalMediaStream")]
  public static extern IntPtr PeerConnectionFactoryInterface_CreateLocalMediaStream(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryInterface_CreateVideoSource__SWIG_0")]
  public static extern IntPtr PeerConnectionFactoryInterface_CreateVideoSource__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryInterface_CreateVideoSource__SWIG_1")]
  public static extern IntPtr PeerConnectionFactoryInterface_CreateVideoSource__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryInterface_CreateVideoTrack")]
  public static extern IntPtr PeerConnectionFactoryInterface_CreateVideoTrack(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// Options fields: crypto options and the maximum SSL version are read as IntPtr, the disable
  /// flags are bools, and network_ignore_mask is an int.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryInterface_Options_crypto_options_get")]
  public static extern IntPtr PeerConnectionFactoryInterface_Options_crypto_options_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryInterface_Options_crypto_options_set")]
  public static extern void PeerConnectionFactoryInterface_Options_crypto_options_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryInterface_Options_disable_encryption_get")]
  public static extern bool PeerConnectionFactoryInterface_Options_disable_encryption_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryInterface_Options_disable_encryption_set")]
  public static extern void PeerConnectionFactoryInterface_Options_disable_encryption_set(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryInterface_Options_disable_network_monitor_get")]
  public static extern bool PeerConnectionFactoryInterface_Options_disable_network_monitor_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryInterface_Options_disable_network_monitor_set")]
  public static extern void PeerConnectionFactoryInterface_Options_disable_network_monitor_set(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryInterface_Options_disable_sctp_data_channels_get")]
  public static extern bool PeerConnectionFactoryInterface_Options_disable_sctp_data_channels_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryInterface_Options_disable_sctp_data_channels_set")]
  public static extern void PeerConnectionFactoryInterface_Options_disable_sctp_data_channels_set(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryInterface_Options_network_ignore_mask_get")]
  public static extern int PeerConnectionFactoryInterface_Options_network_ignore_mask_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryInterface_Options_network_ignore_mask_set")]
  public static extern void PeerConnectionFactoryInterface_Options_network_ignore_mask_set(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryInterface_Options_ssl_max_version_get")]
  public static extern IntPtr PeerConnectionFactoryInterface_Options_ssl_max_version_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryInterface_Options_ssl_max_version_set")]
  public static extern void PeerConnectionFactoryInterface_Options_ssl_max_version_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetOptions takes a handle to an Options object.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryInterface_SetOptions")]
  public static extern void PeerConnectionFactoryInterface_SetOptions(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// StartAecDump and the first StartRtcEventLog form take a handle plus a 64-bit long. The second
  /// StartRtcEventLog form leaves out the long.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryInterface_StartAecDump")]
  public static extern bool PeerConnectionFactoryInterface_StartAecDump(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryInterface_StartRtcEventLog__SWIG_0")]
  public static extern bool PeerConnectionFactoryInterface_StartRtcEventLog__SWIG_0(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryInterface_StartRtcEventLog__SWIG_1")]
  public static extern bool PeerConnectionFactoryInterface_StartRtcEventLog__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryInterface_StopAecDump")]
  public static extern void PeerConnectionFactoryInterface_StopAecDump(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryInterface_StopRtcEventLog")]
  public static extern void PeerConnectionFactoryInterface_StopRtcEventLog(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryInterface_SWIGUpcast")]
  public static extern IntPtr PeerConnectionFactoryInterface_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// PeerConnectionFactoryRef repeats the factory interface through the reference wrapper, adding
  /// get, release, Release, AddRef and swap.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryRef___deref__")]
  public static extern IntPtr PeerConnectionFactoryRef___deref__(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryRef_AddRef")]
  public static extern int PeerConnectionFactoryRef_AddRef(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryRef_CreateAudioSource__SWIG_0")]
  public static extern IntPtr PeerConnectionFactoryRef_CreateAudioSource__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryRef_CreateAudioSource__SWIG_1")]
  public static extern IntPtr PeerConnectionFactoryRef_CreateAudioSource__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryRef_CreateAudioTrack")]
  public static extern IntPtr PeerConnectionFactoryRef_CreateAudioTrack(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryRef_CreateLocalMediaStream")]
  public static extern IntPtr PeerConnectionFactoryRef_CreateLocalMediaStream(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryRef_CreateVideoSource__SWIG_0")]
  public static extern IntPtr PeerConnectionFactoryRef_CreateVideoSource__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryRef_CreateVideoSource__SWIG_1")]
  public static extern IntPtr PeerConnectionFactoryRef_CreateVideoSource__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryRef_CreateVideoTrack")]
  public static extern IntPtr PeerConnectionFactoryRef_CreateVideoTrack(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryRef_get")]
  public static extern IntPtr PeerConnectionFactoryRef_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryRef_release")]
  public static extern IntPtr PeerConnectionFactoryRef_release(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryRef_Release")]
  public static extern int PeerConnectionFactoryRef_Release(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryRef_SetOptions")]
  public static extern void PeerConnectionFactoryRef_SetOptions(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryRef_StartAecDump")]
  public static extern bool PeerConnectionFactoryRef_StartAecDump(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryRef_StartRtcEventLog__SWIG_0")]
  public static extern bool PeerConnectionFactoryRef_StartRtcEventLog__SWIG_0(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryRef_StartRtcEventLog__SWIG_1")]
  public static extern bool PeerConnectionFactoryRef_StartRtcEventLog__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryRef_StopAecDump")]
  public static extern void PeerConnectionFactoryRef_StopAecDump(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryRef_StopRtcEventLog")]
  public static extern void PeerConnectionFactoryRef_StopRtcEventLog(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryRef_swap__SWIG_0")]
  public static extern void PeerConnectionFactoryRef_swap__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionFactoryRef_swap__SWIG_1")]
  public static extern void PeerConnectionFactoryRef_swap__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// PeerConnectionInterface exports pass descriptions, candidates and observers as handles.
  /// CreateDataChannel takes a label string and a handle.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_AddIceCandidate")]
  public static extern bool PeerConnectionInterface_AddIceCandidate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_AddStream")]
  public static extern bool PeerConnectionInterface_AddStream(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_AddTrack")]
  public static extern IntPtr PeerConnectionInterface_AddTrack(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_Close")]
  public static extern void PeerConnectionInterface_Close(HandleRef jarg1);

  /// <summary>
  /// CreateAnswer and CreateOffer each have two exports with identical managed signatures, selected
  /// by entry point name.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_CreateAnswer__SWIG_0")]
  public static extern void PeerConnectionInterface_CreateAnswer__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_CreateAnswer__SWIG_1")]
  public static extern void PeerConnectionInterface_CreateAnswer__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_CreateDataChannel")]
  public static extern IntPtr PeerConnectionInterface_CreateDataChannel(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_CreateDtmfSender")]
  public static extern IntPtr PeerConnectionInterface_CreateDtmfSender(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_CreateOffer__SWIG_0")]
  public static extern void PeerConnectionInterface_CreateOffer__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_CreateOffer__SWIG_1")]
  public static extern void PeerConnectionInterface_CreateOffer__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_CreateSender")]
  public static extern IntPtr PeerConnectionInterface_CreateSender(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_GetReceivers")]
  public static extern IntPtr PeerConnectionInterface_GetReceivers(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_GetSenders")]
  public static extern IntPtr PeerConnectionInterface_GetSenders(HandleRef jarg1);

  /// <summary>
  /// GetStats __SWIG_0 takes two handles and an int and returns a four-byte BOOL; __SWIG_1 takes
  /// one handle and returns nothing.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_GetStats__SWIG_0")]
  public static extern bool PeerConnectionInterface_GetStats__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_GetStats__SWIG_1")]
  public static extern void PeerConnectionInterface_GetStats__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Connection, gathering and signaling states come back as ints holding native enum values.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_ice_connection_state")]
  public static extern int PeerConnectionInterface_ice_connection_state(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_ice_gathering_state")]
  public static extern int PeerConnectionInterface_ice_gathering_state(HandleRef jarg1);

  /// <summary>
  /// IceServer fields: password, uri and username are strings, while urls is read as a pointer and
  /// assigned from a handle.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_IceServer_password_get")]
  public static extern string PeerConnectionInterface_IceServer_password_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_IceServer_password_set")]
  public static extern void PeerConnectionInterface_IceServer_password_set(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_IceServer_uri_get")]
  public static extern string PeerConnectionInterface_IceServer_uri_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_IceServer_uri_set")]
  public static extern void PeerConnectionInterface_IceServer_uri_set(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_IceServer_urls_get")]
  public static extern IntPtr PeerConnectionInterface_IceServer_urls_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_IceServer_urls_set")]
  public static extern void PeerConnectionInterface_IceServer_urls_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_IceServer_username_get")]
  public static extern string PeerConnectionInterface_IceServer_username_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_IceServer_username_set")]
  public static extern void PeerConnectionInterface_IceServer_username_set(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_local_description")]
  public static extern IntPtr PeerConnectionInterface_local_description(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_local_streams")]
  public static extern IntPtr PeerConnectionInterface_local_streams(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RegisterUMAObserver")]
  public static extern void PeerConnectionInterface_RegisterUMAObserver(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_remote_description")]
  public static extern IntPtr PeerConnectionInterface_remote_description(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_remote_streams")]
  public static extern IntPtr PeerConnectionInterface_remote_streams(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RemoveIceCandidates")]
  public static extern bool PeerConnectionInterface_RemoveIceCandidates(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RemoveStream")]
  public static extern void PeerConnectionInterface_RemoveStream(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RemoveTrack")]
  public static extern bool PeerConnectionInterface_RemoveTrack(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// RTCConfiguration fields mostly come as get/set pairs. Their int fields carry counts, timeouts
  /// or native enum values, passed as plain ints.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_audio_jitter_buffer_fast_accelerate_get")]
  public static extern bool PeerConnectionInterface_RTCConfiguration_audio_jitter_buffer_fast_accelerate_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_audio_jitter_buffer_fast_accelerate_set")]
  public static extern void PeerConnectionInterface_RTCConfiguration_audio_jitter_buffer_fast_accelerate_set(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_audio_jitter_buffer_max_packets_get")]
  public static extern int PeerConnectionInterface_RTCConfiguration_audio_jitter_buffer_max_packets_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_audio_jitter_buffer_max_packets_set")]
  public static extern void PeerConnectionInterface_RTCConfiguration_audio_jitter_buffer_max_packets_set(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_bundle_policy_get")]
  public static extern int PeerConnectionInterface_RTCConfiguration_bundle_policy_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_bundle_policy_set")]
  public static extern void PeerConnectionInterface_RTCConfiguration_bundle_policy_set(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_candidate_network_policy_get")]
  public static extern int PeerConnectionInterface_RTCConfiguration_candidate_network_policy_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_candidate_network_policy_set")]
  public static extern void PeerConnectionInterface_RTCConfiguration_candidate_network_policy_set(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_certificates_get")]
  public static extern IntPtr PeerConnectionInterface_RTCConfiguration_certificates_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_certificates_set")]
  public static extern void PeerConnectionInterface_RTCConfiguration_certificates_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_combined_audio_video_bwe_get")]
  public static extern IntPtr PeerConnectionInterface_RTCConfiguration_combined_audio_video_bwe_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_combined_audio_video_bwe_set")]
  public static extern void PeerConnectionInterface_RTCConfiguration_combined_audio_video_bwe_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_continual_gathering_policy_get")]
  public static extern int PeerConnectionInterface_RTCConfiguration_continual_gathering_policy_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_continual_gathering_policy_set")]
  public static extern void PeerConnectionInterface_RTCConfiguration_continual_gathering_policy_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// cpu_adaptation, dscp, prerenderer_smoothing and suspend_below_min_bitrate are accessor
  /// functions rather than fields, so their setters are the set_ exports, not _set pairs.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_cpu_adaptation")]
  public static extern bool PeerConnectionInterface_RTCConfiguration_cpu_adaptation(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_disable_ipv6_get")]
  public static extern bool PeerConnectionInterface_RTCConfiguration_disable_ipv6_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_disable_ipv6_set")]
  public static extern void PeerConnectionInterface_RTCConfiguration_disable_ipv6_set(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_dscp")]
  public static extern bool PeerConnectionInterface_RTCConfiguration_dscp(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_enable_dtls_srtp_get")]
  public static extern IntPtr PeerConnectionInterface_RTCConfiguration_enable_dtls_srtp_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_enable_dtls_srtp_set")]
  public static extern void PeerConnectionInterface_RTCConfiguration_enable_dtls_srtp_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_enable_ice_renomination_get")]
  public static extern bool PeerConnectionInterface_RTCConfiguration_enable_ice_renomination_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_enable_ice_renomination_set")]
  public static extern void PeerConnectionInterface_RTCConfiguration_enable_ice_renomination_set(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_enable_quic_get")]
  public static extern bool PeerConnectionInterface_RTCConfiguration_enable_quic_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_enable_quic_set")]
  public static extern void PeerConnectionInterface_RTCConfiguration_enable_quic_set(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_enable_rtp_data_channel_get")]
  public static extern bool PeerConnectionInterface_RTCConfiguration_enable_rtp_data_channel_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_enable_rtp_data_channel_set")]
  public static extern void PeerConnectionInterface_RTCConfiguration_enable_rtp_data_channel_set(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_ice_backup_candidate_pair_ping_interval_get")]
  public static extern int PeerConnectionInterface_RTCConfiguration_ice_backup_candidate_pair_ping_interval_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_ice_backup_candidate_pair_ping_interval_set")]
  public static extern void PeerConnectionInterface_RTCConfiguration_ice_backup_candidate_pair_ping_interval_set(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_ice_candidate_pool_size_get")]
  public static extern int PeerConnectionInterface_RTCConfiguration_ice_candidate_pool_size_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_ice_candidate_pool_size_set")]
  public static extern void PeerConnectionInterface_RTCConfiguration_ice_candidate_pool_size_set(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_ice_connection_receiving_timeout_get")]
  public static extern int PeerConnectionInterface_RTCConfiguration_ice_connection_receiving_timeout_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_ice_connection_receiving_timeout_set")]
  public static extern void PeerConnectionInterface_RTCConfiguration_ice_connection_receiving_timeout_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// These k constants take no handle and are read without any configuration object.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_kAggressiveIceConnectionReceivingTimeout_get")]
  public static extern int PeerConnectionInterface_RTCConfiguration_kAggressiveIceConnectionReceivingTimeout_get();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_kAudioJitterBufferMaxPackets_get")]
  public static extern int PeerConnectionInterface_RTCConfiguration_kAudioJitterBufferMaxPackets_get();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_kUndefined_get")]
  public static extern int PeerConnectionInterface_RTCConfiguration_kUndefined_get();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_media_config_get")]
  public static extern IntPtr PeerConnectionInterface_RTCConfiguration_media_config_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_media_config_set")]
  public static extern void PeerConnectionInterface_RTCConfiguration_media_config_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_prerenderer_smoothing")]
  public static extern bool PeerConnectionInterface_RTCConfiguration_prerenderer_smoothing(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_presume_writable_when_fully_relayed_get")]
  public static extern bool PeerConnectionInterface_RTCConfiguration_presume_writable_when_fully_relayed_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_presume_writable_when_fully_relayed_set")]
  public static extern void PeerConnectionInterface_RTCConfiguration_presume_writable_when_fully_relayed_set(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_prioritize_most_likely_ice_candidate_pairs_get")]
  public static extern bool PeerConnectionInterface_RTCConfiguration_prioritize_most_likely_ice_candidate_pairs_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_prioritize_most_likely_ice_candidate_pairs_set")]
  public static extern void PeerConnectionInterface_RTCConfiguration_prioritize_most_likely_ice_candidate_pairs_set(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_prune_turn_ports_get")]
  public static extern bool PeerConnectionInterface_RTCConfiguration_prune_turn_ports_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_prune_turn_ports_set")]
  public static extern void PeerConnectionInterface_RTCConfiguration_prune_turn_ports_set(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_redetermine_role_on_ice_restart_get")]
  public static extern bool PeerConnectionInterface_RTCConfiguration_redetermine_role_on_ice_restart_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_redetermine_role_on_ice_restart_set")]
  public static extern void PeerConnectionInterface_RTCConfiguration_redetermine_role_on_ice_restart_set(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_rtcp_mux_policy_get")]
  public static extern int PeerConnectionInterface_RTCConfiguration_rtcp_mux_policy_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_rtcp_mux_policy_set")]
  public static extern void PeerConnectionInterface_RTCConfiguration_rtcp_mux_policy_set(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_screencast_min_bitrate_get")]
  public static extern IntPtr PeerConnectionInterface_RTCConfiguration_screencast_min_bitrate_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_screencast_min_bitrate_set")]
  public static extern void PeerConnectionInterface_RTCConfiguration_screencast_min_bitrate_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_servers_get")]
  public static extern IntPtr PeerConnectionInterface_RTCConfiguration_servers_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_servers_set")]
  public static extern void PeerConnectionInterface_RTCConfiguration_servers_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_set_cpu_adaptation")]
  public static extern void PeerConnectionInterface_RTCConfiguration_set_cpu_adaptation(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_set_dscp")]
  public static extern void PeerConnectionInterface_RTCConfiguration_set_dscp(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_set_prerenderer_smoothing")]
  public static extern void PeerConnectionInterface_RTCConfiguration_set_prerenderer_smoothing(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_set_suspend_below_min_bitrate")]
  public static extern void PeerConnectionInterface_RTCConfiguration_set_suspend_below_min_bitrate(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_suspend_below_min_bitrate")]
  public static extern bool PeerConnectionInterface_RTCConfiguration_suspend_below_min_bitrate(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_tcp_candidate_policy_get")]
  public static extern int PeerConnectionInterface_RTCConfiguration_tcp_candidate_policy_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_tcp_candidate_policy_set")]
  public static extern void PeerConnectionInterface_RTCConfiguration_tcp_candidate_policy_set(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_type_get")]
  public static extern int PeerConnectionInterface_RTCConfiguration_type_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_type_set")]
  public static extern void PeerConnectionInterface_RTCConfiguration_type_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// RTCOfferAnswerOptions fields: the offer_to_receive counts are ints and the other options are
  /// bools. The k constants take no handle.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_ice_restart_get")]
  public static extern bool PeerConnectionInterface_RTCOfferAnswerOptions_ice_restart_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_ice_restart_set")]
  public static extern void PeerConnectionInterface_RTCOfferAnswerOptions_ice_restart_set(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_kMaxOfferToReceiveMedia_get")]
  public static extern int PeerConnectionInterface_RTCOfferAnswerOptions_kMaxOfferToReceiveMedia_get();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_kOfferToReceiveMediaTrue_get")]
  public static extern int PeerConnectionInterface_RTCOfferAnswerOptions_kOfferToReceiveMediaTrue_get();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_kUndefined_get")]
  public static extern int PeerConnectionInterface_RTCOfferAnswerOptions_kUndefined_get();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_offer_to_receive_audio_get")]
  public static extern int PeerConnectionInterface_RTCOfferAnswerOptions_offer_to_receive_audio_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_offer_to_receive_audio_set")]
  public static extern void PeerConnectionInterface_RTCOfferAnswerOptions_offer_to_receive_audio_set(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_offer_to_receive_video_get")]
  public static extern int PeerConnectionInterface_RTCOfferAnswerOptions_offer_to_receive_video_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_offer_to_receive_video_set")]
  public static extern void PeerConnectionInterface_RTCOfferAnswerOptions_offer_to_receive_video_set(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_use_rtp_mux_get")]
  public static extern bool PeerConnectionInterface_RTCOfferAnswerOptions_use_rtp_mux_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_use_rtp_mux_set")]
  public static extern void PeerConnectionInterface_RTCOfferAnswerOptions_use_rtp_mux_set(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_voice_activity_detection_get")]
  public static extern bool PeerConnectionInterface_RTCOfferAnswerOptions_voice_activity_detection_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_voice_activity_detection_set")]
  public static extern void PeerConnectionInterface_RTCOfferAnswerOptions_voice_activity_detection_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// SetConfiguration takes a configuration handle and returns a four-byte BOOL.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_SetConfiguration")]
  public static extern bool PeerConnectionInterface_SetConfiguration(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetLocalDescription and SetRemoteDescription take two handles after the connection's and
  /// return nothing.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_SetLocalDescription")]
  public static extern void PeerConnectionInterface_SetLocalDescription(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_SetRemoteDescription")]
  public static extern void PeerConnectionInterface_SetRemoteDescription(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_signaling_state")]
  public static extern int PeerConnectionInterface_signaling_state(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_StartRtcEventLog")]
  public static extern bool PeerConnectionInterface_StartRtcEventLog(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_StopRtcEventLog")]
  public static extern void PeerConnectionInterface_StopRtcEventLog(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_SWIGUpcast")]
  public static extern IntPtr PeerConnectionInterface_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// UpdateIce has a two-handle and a one-handle form; both return a four-byte BOOL.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_UpdateIce__SWIG_0")]
  public static extern bool PeerConnectionInterface_UpdateIce__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionInterface_UpdateIce__SWIG_1")]
  public static extern bool PeerConnectionInterface_UpdateIce__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// PeerConnectionObserver's director takes thirteen delegates. The marshaller makes function
  /// pointers from them that stay valid only while the delegates remain reachable.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionObserver_director_connect")]
  public static extern void PeerConnectionObserver_director_connect(HandleRef jarg1, PeerConnectionObserver.SwigDelegatePeerConnectionObserver_0 jarg2, PeerConnectionObserver.SwigDelegatePeerConnectionObserver_1 jarg3, PeerConnectionObserver.SwigDelegatePeerConnectionObserver_2 jarg4, PeerConnectionObserver.SwigDelegatePeerConnectionObserver_3 jarg5, PeerConnectionObserver.SwigDelegatePeerConnectionObserver_4 jarg6, PeerConnectionObserver.SwigDelegatePeerConnectionObserver_5 jarg7, PeerConnectionObserver.SwigDelegatePeerConnectionObserver_6 jarg8, PeerConnectionObserver.SwigDelegatePeerConnectionObserver_7 jarg9, PeerConnectionObserver.SwigDelegatePeerConnectionObserver_8 jarg10, PeerConnectionObserver.SwigDelegatePeerConnectionObserver_9 jarg11, PeerConnectionObserver.SwigDelegatePeerConnectionObserver_10 jarg12, PeerConnectionObserver.SwigDelegatePeerConnectionObserver_11 jarg13, PeerConnectionObserver.SwigDelegatePeerConnectionObserver_12 jarg14);

  /// <summary>
  /// OnAddStream, OnDataChannel and OnRemoveStream each have two overloads, and each overload has a
  /// SwigExplicit form.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionObserver_OnAddStream__SWIG_0")]
  public static extern void PeerConnectionObserver_OnAddStream__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionObserver_OnAddStream__SWIG_1")]
  public static extern void PeerConnectionObserver_OnAddStream__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionObserver_OnAddStreamSwigExplicitPeerConnectionObserver__SWIG_0")]
  public static extern void PeerConnectionObserver_OnAddStreamSwigExplicitPeerConnectionObserver__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionObserver_OnAddStreamSwigExplicitPeerConnectionObserver__SWIG_1")]
  public static extern void PeerConnectionObserver_OnAddStreamSwigExplicitPeerConnectionObserver__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionObserver_OnDataChannel__SWIG_0")]
  public static extern void PeerConnectionObserver_OnDataChannel__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionObserver_OnDataChannel__SWIG_1")]
  public static extern void PeerConnectionObserver_OnDataChannel__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionObserver_OnDataChannelSwigExplicitPeerConnectionObserver__SWIG_0")]
  public static extern void PeerConnectionObserver_OnDataChannelSwigExplicitPeerConnectionObserver__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionObserver_OnDataChannelSwigExplicitPeerConnectionObserver__SWIG_1")]
  public static extern void PeerConnectionObserver_OnDataChannelSwigExplicitPeerConnectionObserver__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// OnIceCandidate has no SwigExplicit export, whereas OnIceCandidatesRemoved and
  /// OnIceConnectionReceivingChange do.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionObserver_OnIceCandidate")]
  public static extern void PeerConnectionObserver_OnIceCandidate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionObserver_OnIceCandidatesRemoved")]
  public static extern void PeerConnectionObserver_OnIceCandidatesRemoved(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionObserver_OnIceCandidatesRemovedSwigExplicitPeerConnectionObserver")]
  public static extern void PeerConnectionObserver_OnIceCandidatesRemovedSwigExplicitPeerConnectionObserver(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// State changes arrive as int values of native enums.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionObserver_OnIceConnectionChange")]
  public static extern void PeerConnectionObserver_OnIceConnectionChange(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionObserver_OnIceConnectionReceivingChange")]
  public static extern void PeerConnectionObserver_OnIceConnectionReceivingChange(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionObserver_OnIceConnectionReceivingChangeSwigExplicitPeerConnectionObserver")]
  public static extern void PeerConnectionObserver_OnIceConnectionReceivingChangeSwigExplicitPeerConnectionObserver(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionObserver_OnIceGatheringChange")]
  public static extern void PeerConnectionObserver_OnIceGatheringChange(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionObserver_OnRemoveStream__SWIG_0")]
  public static extern void PeerConnectionObserver_OnRemoveStream__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionObserver_OnRemoveStream__SWIG_1")]
  public static extern void PeerConnectionObserver_OnRemoveStream__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionObserver_OnRemoveStreamSwigExplicitPeerConnectionObserver__SWIG_0")]
  public static extern void PeerConnectionObserver_OnRemoveStreamSwigExplicitPeerConnectionObserver__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionObserver_OnRemoveStreamSwigExplicitPeerConnectionObserver__SWIG_1")]
  public static extern void PeerConnectionObserver_OnRemoveStreamSwigExplicitPeerConnectionObserver__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionObserver_OnRenegotiationNeeded")]
  public static extern void PeerConnectionObserver_OnRenegotiationNeeded(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionObserver_OnSignalingChange")]
  public static extern void PeerConnectionObserver_OnSignalingChange(HandleRef jarg1, int jarg2);

  /// <summary>
  /// PeerConnectionRef repeats PeerConnectionInterface through the reference wrapper and adds
  /// reference management and swap.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef___deref__")]
  public static extern IntPtr PeerConnectionRef___deref__(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_AddIceCandidate")]
  public static extern bool PeerConnectionRef_AddIceCandidate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_AddRef")]
  public static extern int PeerConnectionRef_AddRef(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_AddStream")]
  public static extern bool PeerConnectionRef_AddStream(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_AddTrack")]
  public static extern IntPtr PeerConnectionRef_AddTrack(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_Close")]
  public static extern void PeerConnectionRef_Close(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_CreateAnswer__SWIG_0")]
  public static extern void PeerConnectionRef_CreateAnswer__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_CreateAnswer__SWIG_1")]
  public static extern void PeerConnectionRef_CreateAnswer__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_CreateDataChannel")]
  public static extern IntPtr PeerConnectionRef_CreateDataChannel(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_CreateDtmfSender")]
  public static extern IntPtr PeerConnectionRef_CreateDtmfSender(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_CreateOffer__SWIG_0")]
  public static extern void PeerConnectionRef_CreateOffer__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_CreateOffer__SWIG_1")]
  public static extern void PeerConnectionRef_CreateOffer__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_CreateSender")]
  public static extern IntPtr PeerConnectionRef_CreateSender(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_get")]
  public static extern IntPtr PeerConnectionRef_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_GetReceivers")]
  public static extern IntPtr PeerConnectionRef_GetReceivers(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_GetSenders")]
  public static extern IntPtr PeerConnectionRef_GetSenders(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_GetStats__SWIG_0")]
  public static extern bool PeerConnectionRef_GetStats__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_GetStats__SWIG_1")]
  public static extern void PeerConnectionRef_GetStats__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_ice_connection_state")]
  public static extern int PeerConnectionRef_ice_connection_state(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_ice_gathering_state")]
  public static extern int PeerConnectionRef_ice_gathering_state(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_local_description")]
  public static extern IntPtr PeerConnectionRef_local_description(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_local_streams")]
  public static extern IntPtr PeerConnectionRef_local_streams(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_RegisterUMAObserver")]
  public static extern void PeerConnectionRef_RegisterUMAObserver(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_release")]
  public static extern IntPtr PeerConnectionRef_release(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_Release")]
  public static extern int PeerConnectionRef_Release(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_remote_description")]
  public static extern IntPtr PeerConnectionRef_remote_description(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_remote_streams")]
  public static extern IntPtr PeerConnectionRef_remote_streams(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_RemoveIceCandidates")]
  public static extern bool PeerConnectionRef_RemoveIceCandidates(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_RemoveStream")]
  public static extern void PeerConnectionRef_RemoveStream(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_RemoveTrack")]
  public static extern bool PeerConnectionRef_RemoveTrack(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_SetConfiguration")]
  public static extern bool PeerConnectionRef_SetConfiguration(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_SetLocalDescription")]
  public static extern void PeerConnectionRef_SetLocalDescription(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_SetRemoteDescription")]
  public static extern void PeerConnectionRef_SetRemoteDescription(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_signaling_state")]
  public static extern int PeerConnectionRef_signaling_state(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_StartRtcEventLog")]
  public static extern bool PeerConnectionRef_StartRtcEventLog(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_StopRtcEventLog")]
  public static extern void PeerConnectionRef_StopRtcEventLog(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_swap__SWIG_0")]
  public static extern void PeerConnectionRef_swap__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_swap__SWIG_1")]
  public static extern void PeerConnectionRef_swap__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_UpdateIce__SWIG_0")]
  public static extern bool PeerConnectionRef_UpdateIce__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_PeerConnectionRef_UpdateIce__SWIG_1")]
  public static extern bool PeerConnectionRef_UpdateIce__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// RefCountedModule is the managed base of AudioDeviceModule. Its AddRef and Release return the
  /// native int, and its upcast converts to the next base up.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_RefCountedModule_AddRef")]
  public static extern int RefCountedModule_AddRef(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RefCountedModule_Release")]
  public static extern int RefCountedModule_Release(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RefCountedModule_SWIGUpcast")]
  public static extern IntPtr RefCountedModule_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// RefCountInterface AddRef and Release take the interface handle and return an int.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_RefCountInterface_AddRef")]
  public static extern int RefCountInterface_AddRef(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RefCountInterface_Release")]
  public static extern int RefCountInterface_Release(HandleRef jarg1);

  /// <summary>
  /// CopyBuffer takes a handle, two ints, two uints, a destination IntPtr and a uint capacity, and
  /// returns a uint. Any managed array behind the IntPtr must stay pinned for the call.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCAudioCallback_CopyBuffer")]
  public static extern uint RTCAudioCallback_CopyBuffer(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, uint jarg5, uint jarg6, IntPtr jarg7, uint jarg8);

  /// <summary>
  /// One delegate connects the RTCAudioCallback director; IsValid returns a four-byte BOOL.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCAudioCallback_director_connect")]
  public static extern void RTCAudioCallback_director_connect(HandleRef jarg1, RTCAudioCallback.SwigDelegateRTCAudioCallback_0 jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCAudioCallback_IsValid")]
  public static extern bool RTCAudioCallback_IsValid(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCAudioCallback_SWIGUpcast")]
  public static extern IntPtr RTCAudioCallback_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Two delegates connect RTCCreateSessionDescriptionObserver. OnFailure and OnSuccess each have a
  /// SwigExplicit export for reaching the native implementation.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCCreateSessionDescriptionObserver_director_connect")]
  public static extern void RTCCreateSessionDescriptionObserver_director_connect(HandleRef jarg1, RTCCreateSessionDescriptionObserver.SwigDelegateRTCCreateSessionDescriptionObserver_0 jarg2, RTCCreateSessionDescriptionObserver.SwigDelegateRTCCreateSessionDescriptionObserver_1 jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCCreateSessionDescriptionObserver_OnFailure")]
  public static extern void RTCCreateSessionDescriptionObserver_OnFailure(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCCreateSessionDescriptionObserver_OnFailureSwigExplicitRTCCreateSessionDescriptionObserver")]
  public static extern void RTCCreateSessionDescriptionObserver_OnFailureSwigExplicitRTCCreateSessionDescriptionObserver(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCCreateSessionDescriptionObserver_OnSuccess")]
  public static extern void RTCCreateSessionDescriptionObserver_OnSuccess(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCCreateSessionDescriptionObserver_OnSuccessSwigExplicitRTCCreateSessionDescriptionObserver")]
  public static extern void RTCCreateSessionDescriptionObserver_OnSuccessSwigExplicitRTCCreateSessionDescriptionObserver(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCDataChannel_Close")]
  public static extern void RTCDataChannel_Close(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCDataChannel_id")]
  public static extern int RTCDataChannel_id(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCDataChannel_label")]
  public static extern string RTCDataChannel_label(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCDataChannel_RegisterObserver")]
  public static extern void RTCDataChannel_RegisterObserver(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Send takes a managed byte array plus two uints. A byte array is blittable, so the marshaller
  /// pins it and passes its address for the duration of the call, and native code must not keep
  /// that address after returning.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCDataChannel_Send")]
  public static extern void RTCDataChannel_Send(HandleRef jarg1, byte[] jarg2, uint jarg3, uint jarg4);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCDataChannel_state")]
  public static extern int RTCDataChannel_state(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCDataChannel_UnregisterObserver")]
  public static extern void RTCDataChannel_UnregisterObserver(HandleRef jarg1);

  /// <summary>
  /// Four delegates connect RTCDataChannelObserver.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCDataChannelObserver_director_connect")]
  public static extern void RTCDataChannelObserver_director_connect(HandleRef jarg1, RTCDataChannelObserver.SwigDelegateRTCDataChannelObserver_0 jarg2, RTCDataChannelObserver.SwigDelegateRTCDataChannelObserver_1 jarg3, RTCDataChannelObserver.SwigDelegateRTCDataChannelObserver_2 jarg4, RTCDataChannelObserver.SwigDelegateRTCDataChannelObserver_3 jarg5);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCDataChannelObserver_OnClose")]
  public static extern void RTCDataChannelObserver_OnClose(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCDataChannelObserver_OnError")]
  public static extern void RTCDataChannelObserver_OnError(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCDataChannelObserver_OnMessage")]
  public static extern void RTCDataChannelObserver_OnMessage(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCDataChannelObserver_OnOpen")]
  public static extern void RTCDataChannelObserver_OnOpen(HandleRef jarg1);

  /// <summary>
  /// RTCFrameCallback has a one-delegate director, OnFrame has a SwigExplicit export, and IsValid
  /// returns a four-byte BOOL.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCFrameCallback_director_connect")]
  public static extern void RTCFrameCallback_director_connect(HandleRef jarg1, RTCFrameCallback.SwigDelegateRTCFrameCallback_0 jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCFrameCallback_IsValid")]
  public static extern bool RTCFrameCallback_IsValid(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCFrameCallback_OnFrame")]
  public static extern void RTCFrameCallback_OnFrame(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCFrameCallback_OnFrameSwigExplicitRTCFrameCallback")]
  public static extern void RTCFrameCallback_OnFrameSwigExplicitRTCFrameCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCLog_L__SWIG_0")]
  public static extern void RTCLog_L__SWIG_0(string jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCLog_LE")]
  public static extern void RTCLog_LE(string jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCLog_LW")]
  public static extern void RTCLog_LW(string jarg1);

  /// <summary>
  /// RTCMediaStream: GetInternal returns a raw pointer, the register exports take callback handles,
  /// and SetVolume passes a double.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCMediaStream_GetInternal")]
  public static extern IntPtr RTCMediaStream_GetInternal(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCMediaStream_RegisterAudioCallback")]
  public static extern void RTCMediaStream_RegisterAudioCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCMediaStream_RegisterFrameCallback")]
  public static extern void RTCMediaStream_RegisterFrameCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCMediaStream_SetVolume")]
  public static extern void RTCMediaStream_SetVolume(HandleRef jarg1, double jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCMediaStream_TestAudioSink")]
  public static extern void RTCMediaStream_TestAudioSink(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCMediaStream_UnregisterAudioCallback")]
  public static extern void RTCMediaStream_UnregisterAudioCallback(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// UnregisterFrameCallback takes only the stream handle, while UnregisterAudioCallback also takes
  /// the callback.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCMediaStream_UnregisterFrameCallback")]
  public static extern void RTCMediaStream_UnregisterFrameCallback(HandleRef jarg1);

  /// <summary>
  /// RTCPeerConnection: GetFactory, GetInternal and GetInternalRef return raw pointers, and the
  /// create and set exports pass observer and description handles.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnection_AddIceCandidate")]
  public static extern bool RTCPeerConnection_AddIceCandidate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnection_AddStream")]
  public static extern void RTCPeerConnection_AddStream(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnection_Close")]
  public static extern void RTCPeerConnection_Close(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnection_CreateAnswer")]
  public static extern void RTCPeerConnection_CreateAnswer(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnection_CreateDataChannel")]
  public static extern IntPtr RTCPeerConnection_CreateDataChannel(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnection_CreateOffer")]
  public static extern void RTCPeerConnection_CreateOffer(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnection_GetFactory")]
  public static extern IntPtr RTCPeerConnection_GetFactory(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnection_GetInternal")]
  public static extern IntPtr RTCPeerConnection_GetInternal(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnection_GetInternalRef")]
  public static extern IntPtr RTCPeerConnection_GetInternalRef(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnection_RegisterObserver")]
  public static extern void RTCPeerConnection_RegisterObserver(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnection_RemoveStream")]
  public static extern void RTCPeerConnection_RemoveStream(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnection_SetLocalDescription")]
  public static extern void RTCPeerConnection_SetLocalDescription(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnection_SetRemoteDescription")]
  public static extern void RTCPeerConnection_SetRemoteDescription(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnection_UnregisterObserver")]
  public static extern void RTCPeerConnection_UnregisterObserver(HandleRef jarg1);

  /// <summary>
  /// AddVideoCaptureFactory has two exports with identical managed signatures, selected by entry
  /// point.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnectionFactory_AddVideoCaptureFactory__SWIG_0")]
  public static extern void RTCPeerConnectionFactory_AddVideoCaptureFactory__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnectionFactory_AddVideoCaptureFactory__SWIG_1")]
  public static extern void RTCPeerConnectionFactory_AddVideoCaptureFactory__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnectionFactory_Cleanup")]
  public static extern void RTCPeerConnectionFactory_Cleanup(HandleRef jarg1);

  /// <summary>
  /// CreateMediaStream has a two-argument and a three-argument form, both returning a raw pointer.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnectionFactory_CreateMediaStream__SWIG_0")]
  public static extern IntPtr RTCPeerConnectionFactory_CreateMediaStream__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnectionFactory_CreateMediaStream__SWIG_1")]
  public static extern IntPtr RTCPeerConnectionFactory_CreateMediaStream__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnectionFactory_CreatePeerConnection")]
  public static extern IntPtr RTCPeerConnectionFactory_CreatePeerConnection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnectionFactory_GetAudioDeviceModule")]
  public static extern IntPtr RTCPeerConnectionFactory_GetAudioDeviceModule(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnectionFactory_GetDebugDeviceInfo")]
  public static extern string RTCPeerConnectionFactory_GetDebugDeviceInfo(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnectionFactory_GetSignalingThread")]
  public static extern IntPtr RTCPeerConnectionFactory_GetSignalingThread(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnectionFactory_GetVideoDevices")]
  public static extern IntPtr RTCPeerConnectionFactory_GetVideoDevices(HandleRef jarg1);

  /// <summary>
  /// InitAndroidContext is the only factory export here that takes a raw IntPtr and no factory
  /// handle.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnectionFactory_InitAndroidContext")]
  public static extern bool RTCPeerConnectionFactory_InitAndroidContext(IntPtr jarg1);

  /// <summary>
  /// Initialize reports success as a four-byte BOOL; InitializeCustom takes two handles and returns
  /// nothing.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnectionFactory_Initialize")]
  public static extern bool RTCPeerConnectionFactory_Initialize(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnectionFactory_InitializeCustom")]
  public static extern void RTCPeerConnectionFactory_InitializeCustom(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnectionFactory_IsInitialized")]
  public static extern bool RTCPeerConnectionFactory_IsInitialized(HandleRef jarg1);

  /// <summary>
  /// KillThreads takes only the factory handle; SetAutoKillThreads passes a bool.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnectionFactory_KillThreads")]
  public static extern void RTCPeerConnectionFactory_KillThreads(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnectionFactory_SetAutoKillThreads")]
  public static extern void RTCPeerConnectionFactory_SetAutoKillThreads(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Eight delegates connect RTCPeerConnectionObserver; the same reachability rule applies as for
  /// the other directors.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnectionObserver_director_connect")]
  public static extern void RTCPeerConnectionObserver_director_connect(HandleRef jarg1, RTCPeerConnectionObserver.SwigDelegateRTCPeerConnectionObserver_0 jarg2, RTCPeerConnectionObserver.SwigDelegateRTCPeerConnectionObserver_1 jarg3, RTCPeerConnectionObserver.SwigDelegateRTCPeerConnectionObserver_2 jarg4, RTCPeerConnectionObserver.SwigDelegateRTCPeerConnectionObserver_3 jarg5, RTCPeerConnectionObserver.SwigDelegateRTCPeerConnectionObserver_4 jarg6, RTCPeerConnectionObserver.SwigDelegateRTCPeerConnectionObserver_5 jarg7, RTCPeerConnectionObserver.SwigDelegateRTCPeerConnectionObserver_6 jarg8, RTCPeerConnectionObserver.SwigDelegateRTCPeerConnectionObserver_7 jarg9);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnectionObserver_OnAddStream")]
  public static extern void RTCPeerConnectionObserver_OnAddStream(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnectionObserver_OnDataChannel")]
  public static extern void RTCPeerConnectionObserver_OnDataChannel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnectionObserver_OnIceCandidate")]
  public static extern void RTCPeerConnectionObserver_OnIceCandidate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnectionObserver_OnIceConnectionChange")]
  public static extern void RTCPeerConnectionObserver_OnIceConnectionChange(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnectionObserver_OnIceGatheringChange")]
  public static extern void RTCPeerConnectionObserver_OnIceGatheringChange(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnectionObserver_OnRemoveStream")]
  public static extern void RTCPeerConnectionObserver_OnRemoveStream(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnectionObserver_OnRenegotiationNeeded")]
  public static extern void RTCPeerConnectionObserver_OnRenegotiationNeeded(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCPeerConnectionObserver_OnSignalingChange")]
  public static extern void RTCPeerConnectionObserver_OnSignalingChange(HandleRef jarg1, int jarg2);

  /// <summary>
  /// FromJson is static, taking a string and returning a pointer; ToJson, sdp and type read from an
  /// existing description handle.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCSessionDescription_FromJson")]
  public static extern IntPtr RTCSessionDescription_FromJson(string jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCSessionDescription_sdp")]
  public static extern string RTCSessionDescription_sdp(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCSessionDescription_ToJson")]
  public static extern string RTCSessionDescription_ToJson(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCSessionDescription_type")]
  public static extern string RTCSessionDescription_type(HandleRef jarg1);

  /// <summary>
  /// Two delegates connect RTCSetSessionDescriptionObserver, and OnFailure and OnSuccess each have
  /// a SwigExplicit export.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCSetSessionDescriptionObserver_director_connect")]
  public static extern void RTCSetSessionDescriptionObserver_director_connect(HandleRef jarg1, RTCSetSessionDescriptionObserver.SwigDelegateRTCSetSessionDescriptionObserver_0 jarg2, RTCSetSessionDescriptionObserver.SwigDelegateRTCSetSessionDescriptionObserver_1 jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCSetSessionDescriptionObserver_OnFailure")]
  public static extern void RTCSetSessionDescriptionObserver_OnFailure(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCSetSessionDescriptionObserver_OnFailureSwigExplicitRTCSetSessionDescriptionObserver")]
  public static extern void RTCSetSessionDescriptionObserver_OnFailureSwigExplicitRTCSetSessionDescriptionObserver(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCSetSessionDescriptionObserver_OnSuccess")]
  public static extern void RTCSetSessionDescriptionObserver_OnSuccess(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCSetSessionDescriptionObserver_OnSuccessSwigExplicitRTCSetSessionDescriptionObserver")]
  public static extern void RTCSetSessionDescriptionObserver_OnSuccessSwigExplicitRTCSetSessionDescriptionObserver(HandleRef jarg1);

  /// <summary>
  /// CalculateByteSize takes an int and returns a uint. GetImageData and GetImageDataABGR take a
  /// destination IntPtr and a uint capacity and return a uint, so a managed buffer behind the
  /// pointer has to stay pinned for the call.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCVideoFrame_CalculateByteSize")]
  public static extern uint RTCVideoFrame_CalculateByteSize(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCVideoFrame_GetByteSize32Bit")]
  public static extern int RTCVideoFrame_GetByteSize32Bit(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCVideoFrame_GetHeight")]
  public static extern int RTCVideoFrame_GetHeight(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCVideoFrame_GetImageData")]
  public static extern uint RTCVideoFrame_GetImageData(HandleRef jarg1, int jarg2, IntPtr jarg3, uint jarg4);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCVideoFrame_GetImageDataABGR")]
  public static extern uint RTCVideoFrame_GetImageDataABGR(HandleRef jarg1, IntPtr jarg2, uint jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCVideoFrame_GetWidth")]
  public static extern int RTCVideoFrame_GetWidth(HandleRef jarg1);

  /// <summary>
  /// Lock and Unlock are two separate exports, so nothing on this side pairs them; callers have to
  /// match each Lock with an Unlock themselves.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCVideoFrame_Lock")]
  public static extern void RTCVideoFrame_Lock(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCVideoFrame_OnFrame")]
  public static extern void RTCVideoFrame_OnFrame(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCVideoFrame_SWIGUpcast")]
  public static extern IntPtr RTCVideoFrame_SWIGUpcast(IntPtr jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_RTCVideoFrame_Unlock")]
  public static extern void RTCVideoFrame_Unlock(HandleRef jarg1);

  /// <summary>
  /// SdpParseError has string description and line fields.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_SdpParseError_description_get")]
  public static extern string SdpParseError_description_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_SdpParseError_description_set")]
  public static extern void SdpParseError_description_set(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_SdpParseError_line_get")]
  public static extern string SdpParseError_line_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_SdpParseError_line_set")]
  public static extern void SdpParseError_line_set(HandleRef jarg1, string jarg2);

  /// <summary>
  /// AddCandidate takes a candidate handle, candidates takes a uint index, and RemoveCandidates
  /// returns a uint.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_SessionDescriptionInterface_AddCandidate")]
  public static extern bool SessionDescriptionInterface_AddCandidate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_SessionDescriptionInterface_candidates")]
  public static extern IntPtr SessionDescriptionInterface_candidates(HandleRef jarg1, uint jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_SessionDescriptionInterface_description__SWIG_0")]
  public static extern IntPtr SessionDescriptionInterface_description__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// kAnswer, kOffer and kPrAnswer take no handle and return strings.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_SessionDescriptionInterface_kAnswer_get")]
  public static extern string SessionDescriptionInterface_kAnswer_get();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_SessionDescriptionInterface_kOffer_get")]
  public static extern string SessionDescriptionInterface_kOffer_get();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_SessionDescriptionInterface_kPrAnswer_get")]
  public static extern string SessionDescriptionInterface_kPrAnswer_get();

  /// <summary>
  /// number_of_mediasections returns a uint; session_id and session_version come back as strings.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_SessionDescriptionInterface_number_of_mediasections")]
  public static extern uint SessionDescriptionInterface_number_of_mediasections(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_SessionDescriptionInterface_RemoveCandidates")]
  public static extern uint SessionDescriptionInterface_RemoveCandidates(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_SessionDescriptionInterface_session_id")]
  public static extern string SessionDescriptionInterface_session_id(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_SessionDescriptionInterface_session_version")]
  public static extern string SessionDescriptionInterface_session_version(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_SessionDescriptionInterface_ToString")]
  public static extern bool SessionDescriptionInterface_ToString(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_SessionDescriptionInterface_type")]
  public static extern string SessionDescriptionInterface_type(HandleRef jarg1);

  /// <summary>
  /// Four delegates connect SetSessionDescriptionObserver.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_SetSessionDescriptionObserver_director_connect")]
  public static extern void SetSessionDescriptionObserver_director_connect(HandleRef jarg1, SetSessionDescriptionObserver.SwigDelegateSetSessionDescriptionObserver_0 jarg2, SetSessionDescriptionObserver.SwigDelegateSetSessionDescriptionObserver_1 jarg3, SetSessionDescriptionObserver.SwigDelegateSetSessionDescriptionObserver_2 jarg4, SetSessionDescriptionObserver.SwigDelegateSetSessionDescriptionObserver_3 jarg5);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_SetSessionDescriptionObserver_OnFailure")]
  public static extern void SetSessionDescriptionObserver_OnFailure(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_SetSessionDescriptionObserver_OnSuccess")]
  public static extern void SetSessionDescriptionObserver_OnSuccess(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_SetSessionDescriptionObserver_SWIGUpcast")]
  public static extern IntPtr SetSessionDescriptionObserver_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// StatsObserver exposes OnComplete, which takes a handle, plus its upcast export.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_StatsObserver_OnComplete")]
  public static extern void StatsObserver_OnComplete(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_StatsObserver_SWIGUpcast")]
  public static extern IntPtr StatsObserver_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// StreamCollectionInterface reads by uint index and finds by string, returning raw pointers.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_StreamCollectionInterface_at")]
  public static extern IntPtr StreamCollectionInterface_at(HandleRef jarg1, uint jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_StreamCollectionInterface_count")]
  public static extern uint StreamCollectionInterface_count(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_StreamCollectionInterface_find")]
  public static extern IntPtr StreamCollectionInterface_find(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_StreamCollectionInterface_FindAudioTrack")]
  public static extern IntPtr StreamCollectionInterface_FindAudioTrack(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_StreamCollectionInterface_FindVideoTrack")]
  public static extern IntPtr StreamCollectionInterface_FindVideoTrack(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_StreamCollectionInterface_SWIGUpcast")]
  public static extern IntPtr StreamCollectionInterface_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// StringVector has only new, Add, getitem with an int index, and size returning uint.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_new_StringVector")]
  public static extern IntPtr new_StringVector();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_StringVector_Add")]
  public static extern void StringVector_Add(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_StringVector_getitem")]
  public static extern string StringVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_StringVector_size")]
  public static extern uint StringVector_size(HandleRef jarg1);

  /// <summary>
  /// InitTestMode passes three ints, Start takes a format handle and returns an int, and IsRunning
  /// and IsScreencast return four-byte BOOLs.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_TestVideoCapturer_GetPreferredFourccs")]
  public static extern bool TestVideoCapturer_GetPreferredFourccs(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_TestVideoCapturer_InitTestMode")]
  public static extern void TestVideoCapturer_InitTestMode(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_TestVideoCapturer_IsRunning")]
  public static extern bool TestVideoCapturer_IsRunning(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_TestVideoCapturer_IsScreencast")]
  public static extern bool TestVideoCapturer_IsScreencast(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_TestVideoCapturer_OnTick")]
  public static extern void TestVideoCapturer_OnTick(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_TestVideoCapturer_PrepareNextTick")]
  public static extern void TestVideoCapturer_PrepareNextTick(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_TestVideoCapturer_Start")]
  public static extern int TestVideoCapturer_Start(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_TestVideoCapturer_Stop")]
  public static extern void TestVideoCapturer_Stop(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_TestVideoCapturer_SWIGUpcast")]
  public static extern IntPtr TestVideoCapturer_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Create takes an int with either a byte array or a handle; the byte array is pinned only for
  /// the duration of the call.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureFactory_Create__SWIG_0")]
  public static extern IntPtr VideoCaptureFactory_Create__SWIG_0(int jarg1, byte[] jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureFactory_Create__SWIG_1")]
  public static extern IntPtr VideoCaptureFactory_Create__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureFactory_CreateDeviceInfo")]
  public static extern IntPtr VideoCaptureFactory_CreateDeviceInfo(int jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_CaptureDelay")]
  public static extern int VideoCaptureModule_CaptureDelay(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_CaptureSettings")]
  public static extern int VideoCaptureModule_CaptureSettings(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_CaptureStarted")]
  public static extern bool VideoCaptureModule_CaptureStarted(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_CurrentDeviceName")]
  public static extern string VideoCaptureModule_CurrentDeviceName(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_DeRegisterCaptureCallback")]
  public static extern void VideoCaptureModule_DeRegisterCaptureCallback(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_DeRegisterCaptureDataCallback")]
  public static extern void VideoCaptureModule_DeRegisterCaptureDataCallback(HandleRef jarg1);

  /// <summary>
  /// DeviceInfo exports take device identifiers and name buffers as byte arrays. Because byte is
  /// blittable, each array is pinned and passed by address, so anything native code writes into it
  /// is visible in the managed array after the call.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_DeviceInfo_DisplayCaptureSettingsDialogBox")]
  public static extern int VideoCaptureModule_DeviceInfo_DisplayCaptureSettingsDialogBox(HandleRef jarg1, byte[] jarg2, string jarg3, HandleRef jarg4, uint jarg5, uint jarg6);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_DeviceInfo_GetBestMatchedCapability")]
  public static extern int VideoCaptureModule_DeviceInfo_GetBestMatchedCapability(HandleRef jarg1, byte[] jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_DeviceInfo_GetCapability")]
  public static extern int VideoCaptureModule_DeviceInfo_GetCapability(HandleRef jarg1, byte[] jarg2, uint jarg3, HandleRef jarg4);

  /// <summary>
  /// GetDeviceName has forms with eight, seven and six arguments, each dropping the trailing
  /// argument of the one before. Each buffer's uint length follows it.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_DeviceInfo_GetDeviceName__SWIG_0")]
  public static extern int VideoCaptureModule_DeviceInfo_GetDeviceName__SWIG_0(HandleRef jarg1, uint jarg2, byte[] jarg3, uint jarg4, byte[] jarg5, uint jarg6, byte[] jarg7, uint jarg8);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_DeviceInfo_GetDeviceName__SWIG_1")]
  public static extern int VideoCaptureModule_DeviceInfo_GetDeviceName__SWIG_1(HandleRef jarg1, uint jarg2, byte[] jarg3, uint jarg4, byte[] jarg5, uint jarg6, byte[] jarg7);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_DeviceInfo_GetDeviceName__SWIG_2")]
  public static extern int VideoCaptureModule_DeviceInfo_GetDeviceName__SWIG_2(HandleRef jarg1, uint jarg2, byte[] jarg3, uint jarg4, byte[] jarg5, uint jarg6);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_DeviceInfo_GetOrientation")]
  public static extern int VideoCaptureModule_DeviceInfo_GetOrientation(HandleRef jarg1, byte[] jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_DeviceInfo_NumberOfCapabilities")]
  public static extern int VideoCaptureModule_DeviceInfo_NumberOfCapabilities(HandleRef jarg1, byte[] jarg2);

  /// <summary>
  /// NumberOfDevices returns a uint, while NumberOfCapabilities returns an int.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_DeviceInfo_NumberOfDevices")]
  public static extern uint VideoCaptureModule_DeviceInfo_NumberOfDevices(HandleRef jarg1);

  /// <summary>
  /// EnableFrameRateCallback and EnableNoPictureAlarm each pass a bool.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_EnableFrameRateCallback")]
  public static extern void VideoCaptureModule_EnableFrameRateCallback(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_EnableNoPictureAlarm")]
  public static extern void VideoCaptureModule_EnableNoPictureAlarm(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_GetApplyRotation")]
  public static extern bool VideoCaptureModule_GetApplyRotation(HandleRef jarg1);

  /// <summary>
  /// GetEncodeInterface takes a handle and returns a raw pointer.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_GetEncodeInterface")]
  public static extern IntPtr VideoCaptureModule_GetEncodeInterface(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_RegisterCaptureCallback")]
  public static extern void VideoCaptureModule_RegisterCaptureCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_RegisterCaptureDataCallback")]
  public static extern void VideoCaptureModule_RegisterCaptureDataCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_SetApplyRotation")]
  public static extern bool VideoCaptureModule_SetApplyRotation(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_SetCaptureDelay")]
  public static extern void VideoCaptureModule_SetCaptureDelay(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_SetCaptureRotation")]
  public static extern int VideoCaptureModule_SetCaptureRotation(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// StartCapture takes a capability handle and returns an int; StopCapture takes only the module.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_StartCapture")]
  public static extern int VideoCaptureModule_StartCapture(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_StopCapture")]
  public static extern int VideoCaptureModule_StopCapture(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_SWIGUpcast")]
  public static extern IntPtr VideoCaptureModule_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// ConfigureEncoder takes a handle and a uint, SetChannelParameters a uint and a long, and
  /// SetRates two ints; each returns an int.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_VideoCaptureEncodeInterface_ConfigureEncoder")]
  public static extern int VideoCaptureModule_VideoCaptureEncodeInterface_ConfigureEncoder(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_VideoCaptureEncodeInterface_EncodeFrameType")]
  public static extern int VideoCaptureModule_VideoCaptureEncodeInterface_EncodeFrameType(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_VideoCaptureEncodeInterface_SetChannelParameters")]
  public static extern int VideoCaptureModule_VideoCaptureEncodeInterface_SetChannelParameters(HandleRef jarg1, uint jarg2, long jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCaptureModule_VideoCaptureEncodeInterface_SetRates")]
  public static extern int VideoCaptureModule_VideoCaptureEncodeInterface_SetRates(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// AddOrUpdateSink takes a sink handle and a wants handle; capture_state comes back as an int.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCapturer_AddOrUpdateSink")]
  public static extern void VideoCapturer_AddOrUpdateSink(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCapturer_apply_rotation")]
  public static extern bool VideoCapturer_apply_rotation(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCapturer_capture_state")]
  public static extern int VideoCapturer_capture_state(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCapturer_ConstrainSupportedFormats")]
  public static extern void VideoCapturer_ConstrainSupportedFormats(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCapturer_enable_camera_list")]
  public static extern bool VideoCapturer_enable_camera_list(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCapturer_enable_video_adapter")]
  public static extern bool VideoCapturer_enable_video_adapter(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCapturer_GetBestCaptureFormat")]
  public static extern bool VideoCapturer_GetBestCaptureFormat(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCapturer_GetCaptureFormat")]
  public static extern IntPtr VideoCapturer_GetCaptureFormat(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCapturer_GetId")]
  public static extern string VideoCapturer_GetId(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCapturer_GetInputSize")]
  public static extern bool VideoCapturer_GetInputSize(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCapturer_GetSupportedFormats")]
  public static extern IntPtr VideoCapturer_GetSupportedFormats(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCapturer_IsRunning")]
  public static extern bool VideoCapturer_IsRunning(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCapturer_IsScreencast")]
  public static extern bool VideoCapturer_IsScreencast(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCapturer_RemoveSink")]
  public static extern void VideoCapturer_RemoveSink(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCapturer_set_enable_camera_list")]
  public static extern void VideoCapturer_set_enable_camera_list(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCapturer_set_enable_video_adapter")]
  public static extern void VideoCapturer_set_enable_video_adapter(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// SignalStateChange is read as a pointer and assigned from a handle.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCapturer_SignalStateChange_get")]
  public static extern IntPtr VideoCapturer_SignalStateChange_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCapturer_SignalStateChange_set")]
  public static extern void VideoCapturer_SignalStateChange_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Start takes a format handle and returns an int; StartCapturing returns a four-byte BOOL.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCapturer_Start")]
  public static extern int VideoCapturer_Start(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCapturer_StartCapturing")]
  public static extern bool VideoCapturer_StartCapturing(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCapturer_Stop")]
  public static extern void VideoCapturer_Stop(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCapturer_SWIGUpcast")]
  public static extern IntPtr VideoCapturer_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// AddFactory takes another factory's handle; Create takes a device name and returns a raw
  /// pointer.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCapturerFactory_AddFactory")]
  public static extern void VideoCapturerFactory_AddFactory(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCapturerFactory_Create")]
  public static extern IntPtr VideoCapturerFactory_Create(HandleRef jarg1, string jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCapturerFactory_GetVideoDevices")]
  public static extern IntPtr VideoCapturerFactory_GetVideoDevices(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoCapturerFactory_SWIGUpcast")]
  public static extern IntPtr VideoCapturerFactory_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// VideoDeviceCapturerFactory's Create takes a handle, not a string.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoDeviceCapturerFactory_Create")]
  public static extern IntPtr VideoDeviceCapturerFactory_Create(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Construct fills an existing VideoFormat from two ints, a long and a uint. The fps and interval
  /// conversions are static and use long for intervals.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoFormat_Construct")]
  public static extern void VideoFormat_Construct(HandleRef jarg1, int jarg2, int jarg3, long jarg4, uint jarg5);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoFormat_FpsToInterval")]
  public static extern long VideoFormat_FpsToInterval(int jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoFormat_framerate")]
  public static extern int VideoFormat_framerate(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoFormat_IntervalToFps")]
  public static extern int VideoFormat_IntervalToFps(long jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoFormat_IntervalToFpsFloat")]
  public static extern float VideoFormat_IntervalToFpsFloat(long jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoFormat_IsPixelRateLess")]
  public static extern bool VideoFormat_IsPixelRateLess(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoFormat_IsSize0x0")]
  public static extern bool VideoFormat_IsSize0x0(HandleRef jarg1);

  /// <summary>
  /// kMinimumInterval is a static long read without a handle.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoFormat_kMinimumInterval_get")]
  public static extern long VideoFormat_kMinimumInterval_get();

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoFormat_SWIGUpcast")]
  public static extern IntPtr VideoFormat_SWIGUpcast(IntPtr jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoFormat_ToString")]
  public static extern string VideoFormat_ToString(HandleRef jarg1);

  /// <summary>
  /// VideoFormatPod fields: fourcc is a uint, height and width are ints, and interval is a long.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoFormatPod_fourcc_get")]
  public static extern uint VideoFormatPod_fourcc_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoFormatPod_fourcc_set")]
  public static extern void VideoFormatPod_fourcc_set(HandleRef jarg1, uint jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoFormatPod_height_get")]
  public static extern int VideoFormatPod_height_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoFormatPod_height_set")]
  public static extern void VideoFormatPod_height_set(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoFormatPod_interval_get")]
  public static extern long VideoFormatPod_interval_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoFormatPod_interval_set")]
  public static extern void VideoFormatPod_interval_set(HandleRef jarg1, long jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoFormatPod_width_get")]
  public static extern int VideoFormatPod_width_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoFormatPod_width_set")]
  public static extern void VideoFormatPod_width_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Base_OnFrame takes the sink and a frame handle; the director connection below takes one
  /// delegate.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoSinkInterface_VideoFrame_Base_OnFrame")]
  public static extern void VideoSinkInterface_VideoFrame_Base_OnFrame(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoSinkInterface_VideoFrame_director_connect")]
  public static extern void VideoSinkInterface_VideoFrame_director_connect(HandleRef jarg1, VideoSinkInterface_VideoFrame.SwigDelegateVideoSinkInterface_VideoFrame_0 jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoSinkInterface_VideoFrame_SWIGUpcast")]
  public static extern IntPtr VideoSinkInterface_VideoFrame_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// black_frames and rotation_applied are bools; the max pixel counts are read as pointers and
  /// assigned from handles.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoSinkWants_black_frames_get")]
  public static extern bool VideoSinkWants_black_frames_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoSinkWants_black_frames_set")]
  public static extern void VideoSinkWants_black_frames_set(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoSinkWants_max_pixel_count_get")]
  public static extern IntPtr VideoSinkWants_max_pixel_count_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoSinkWants_max_pixel_count_set")]
  public static extern void VideoSinkWants_max_pixel_count_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoSinkWants_max_pixel_count_step_up_get")]
  public static extern IntPtr VideoSinkWants_max_pixel_count_step_up_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoSinkWants_max_pixel_count_step_up_set")]
  public static extern void VideoSinkWants_max_pixel_count_step_up_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoSinkWants_rotation_applied_get")]
  public static extern bool VideoSinkWants_rotation_applied_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoSinkWants_rotation_applied_set")]
  public static extern void VideoSinkWants_rotation_applied_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Sinks are added with a wants handle and removed by sink handle alone.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoSourceInterface_VideoFrame_AddOrUpdateSink")]
  public static extern void VideoSourceInterface_VideoFrame_AddOrUpdateSink(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoSourceInterface_VideoFrame_RemoveSink")]
  public static extern void VideoSourceInterface_VideoFrame_RemoveSink(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// VideoTrackInterface adds and removes sinks by handle and returns its source as a raw pointer.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackInterface_AddOrUpdateSink")]
  public static extern void VideoTrackInterface_AddOrUpdateSink(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackInterface_GetSource")]
  public static extern IntPtr VideoTrackInterface_GetSource(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackInterface_RemoveSink")]
  public static extern void VideoTrackInterface_RemoveSink(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackInterface_SWIGUpcast")]
  public static extern IntPtr VideoTrackInterface_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// VideoTrackRef repeats the track interface through the reference wrapper, adding reference
  /// management, observers and swap.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackRef___deref__")]
  public static extern IntPtr VideoTrackRef___deref__(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackRef_AddOrUpdateSink")]
  public static extern void VideoTrackRef_AddOrUpdateSink(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackRef_AddRef")]
  public static extern int VideoTrackRef_AddRef(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackRef_enabled")]
  public static extern bool VideoTrackRef_enabled(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackRef_get")]
  public static extern IntPtr VideoTrackRef_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackRef_GetSource")]
  public static extern IntPtr VideoTrackRef_GetSource(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackRef_id")]
  public static extern string VideoTrackRef_id(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackRef_kAudioKind_get")]
  public static extern string VideoTrackRef_kAudioKind_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackRef_kind")]
  public static extern string VideoTrackRef_kind(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackRef_kVideoKind_get")]
  public static extern string VideoTrackRef_kVideoKind_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackRef_RegisterObserver")]
  public static extern void VideoTrackRef_RegisterObserver(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackRef_release")]
  public static extern IntPtr VideoTrackRef_release(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackRef_Release")]
  public static extern int VideoTrackRef_Release(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackRef_RemoveSink")]
  public static extern void VideoTrackRef_RemoveSink(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackRef_set_enabled")]
  public static extern bool VideoTrackRef_set_enabled(HandleRef jarg1, bool jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackRef_state")]
  public static extern int VideoTrackRef_state(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackRef_swap__SWIG_0")]
  public static extern void VideoTrackRef_swap__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackRef_swap__SWIG_1")]
  public static extern void VideoTrackRef_swap__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackRef_UnregisterObserver")]
  public static extern void VideoTrackRef_UnregisterObserver(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// GetStats takes a stats handle and returns a four-byte BOOL; needs_denoising comes back as a
  /// pointer.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackSourceInterface_GetStats")]
  public static extern bool VideoTrackSourceInterface_GetStats(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackSourceInterface_is_screencast")]
  public static extern bool VideoTrackSourceInterface_is_screencast(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackSourceInterface_needs_denoising")]
  public static extern IntPtr VideoTrackSourceInterface_needs_denoising(HandleRef jarg1);

  /// <summary>
  /// Stats carries input height and width as int fields.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackSourceInterface_Stats_input_height_get")]
  public static extern int VideoTrackSourceInterface_Stats_input_height_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackSourceInterface_Stats_input_height_set")]
  public static extern void VideoTrackSourceInterface_Stats_input_height_set(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackSourceInterface_Stats_input_width_get")]
  public static extern int VideoTrackSourceInterface_Stats_input_width_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackSourceInterface_Stats_input_width_set")]
  public static extern void VideoTrackSourceInterface_Stats_input_width_set(HandleRef jarg1, int jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackSourceInterface_SWIGUpcast")]
  public static extern IntPtr VideoTrackSourceInterface_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// VideoTrackSourceRef repeats the source interface through the reference wrapper, adding
  /// reference management, observers and swap.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackSourceRef___deref__")]
  public static extern IntPtr VideoTrackSourceRef___deref__(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackSourceRef_AddOrUpdateSink")]
  public static extern void VideoTrackSourceRef_AddOrUpdateSink(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackSourceRef_AddRef")]
  public static extern int VideoTrackSourceRef_AddRef(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackSourceRef_get")]
  public static extern IntPtr VideoTrackSourceRef_get(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackSourceRef_GetStats")]
  public static extern bool VideoTrackSourceRef_GetStats(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackSourceRef_is_screencast")]
  public static extern bool VideoTrackSourceRef_is_screencast(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackSourceRef_needs_denoising")]
  public static extern IntPtr VideoTrackSourceRef_needs_denoising(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackSourceRef_RegisterObserver")]
  public static extern void VideoTrackSourceRef_RegisterObserver(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackSourceRef_release")]
  public static extern IntPtr VideoTrackSourceRef_release(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackSourceRef_Release")]
  public static extern int VideoTrackSourceRef_Release(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackSourceRef_remote")]
  public static extern bool VideoTrackSourceRef_remote(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackSourceRef_RemoveSink")]
  public static extern void VideoTrackSourceRef_RemoveSink(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackSourceRef_state")]
  public static extern int VideoTrackSourceRef_state(HandleRef jarg1);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackSourceRef_swap__SWIG_0")]
  public static extern void VideoTrackSourceRef_swap__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackSourceRef_swap__SWIG_1")]
  public static extern void VideoTrackSourceRef_swap__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Last export in the class. Every declaration above uses the same DllImport form and differs
  /// only in entry point and signature.
  /// </summary>
  [DllImport("WebRtcSwig", EntryPoint="CSharp_VideoTrackSourceRef_UnregisterObserver")]
  public static extern void VideoTrackSourceRef_UnregisterObserver(HandleRef jarg1, HandleRef jarg2);
}

}
#pragma warning restore 1591
