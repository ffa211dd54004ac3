/*
 * Audio sink whose native object can call back into managed code. The public constructor creates
 * the native object, then registers a delegate for OnData only when a subclass overrides it. Two
 * handles exist: this class's swigCPtr for its own entry points, and the base class's handle,
 * built from the same pointer after the upcast conversion. Dispose deletes at this level and then
 * chains to the base Dispose. CopyBuffer pins a managed byte array so native code can write into
 * it.
 */
namespace WebRtcCSharp {
using System;
using System.Runtime.InteropServices;

public class RTCAudioCallback : AudioTrackSinkInterface {
  /// <summary>
  /// Handle for this class's own entry points, separate from the upcast pointer held by the base.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and stores the ownership flag (swigCMemOwn) that Dispose
  /// reads here.
  /// </summary>
  internal RTCAudioCallback(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.RTCAudioCallback_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RTCAudioCallback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RTCAudioCallback() {
    Dispose();
  }

  /// <summary>
  /// Deletes through this class's entry point when owning, then calls base.Dispose inside the same
  /// lock, on every call.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_RTCAudioCallback(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// SwigDirectorConnect must follow creation because it passes swigCPtr to native code.
  /// </summary>
  public RTCAudioCallback() : this(WebRtcSwigPINVOKE.new_RTCAudioCallback(), true) {
    SwigDirectorConnect();
  }

  public bool IsValid() {
    bool ret = WebRtcSwigPINVOKE.RTCAudioCallback_IsValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// fixed pins ptrToBuffer only for the duration of the native call. bufferLength is passed as
  /// given and is not taken from the array. A null array makes fixed yield a null pointer.
  /// </summary>
  public unsafe uint CopyBuffer(SWIGTYPE_p_void audio_data, int bits_per_sample, int sample_rate, uint number_of_channels, uint number_of_frames, byte[] ptrToBuffer, uint bufferLength) {
    fixed (byte* ptrToBufferPtr = ptrToBuffer) { uint ret = WebRtcSwigPINVOKE.RTCAudioCallback_CopyBuffer(swigCPtr, SWIGTYPE_p_void.getCPtr(audio_data), bits_per_sample, sample_rate, number_of_channels, number_of_frames, (IntPtr)ptrToBufferPtr, bufferLength);
      return ret;
    }
  }

  public delegate void SwigDelegateRTCAudioCallback_0(IntPtr audio_data, int bits_per_sample, int sample_rate, uint number_of_channels, uint number_of_frames);
  /// <summary>
  /// Held in a field so the delegate stays alive while native code may still call it.
  /// </summary>
  private SwigDelegateRTCAudioCallback_0 swigDelegate0;

  /// <summary>
  /// If OnData is not overridden, swigDelegate0 stays null and null is registered, so no managed
  /// callback is connected.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnData", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateRTCAudioCallback_0(SwigDirectorOnData);
    WebRtcSwigPINVOKE.RTCAudioCallback_director_connect(swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// Looks up the most-derived method with exactly these parameter types. It returns true only if
  /// that method is declared in a subclass of RTCAudioCallback: a subclass overriding OnData gives
  /// true; without an override the declaring type is not a subclass, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName,
        System.Reflection.BindingFlags.Instance |
        System.Reflection.BindingFlags.Public |
        System.Reflection.BindingFlags.NonPublic,
        null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(RTCAudioCallback));
    return hasDerivedMethod;
  }

  /// <summary>
  /// audio_data is wrapped non-owning, so the managed side never frees the audio buffer; a zero
  /// pointer becomes null.
  /// </summary>
  private void SwigDirectorOnData(IntPtr audio_data, int bits_per_sample, int sample_rate, uint number_of_channels, uint number_of_frames) {
    OnData((audio_data == IntPtr.Zero) ? null : new SWIGTYPE_p_void(audio_data, false), bits_per_sample, sample_rate, number_of_channels, number_of_frames);
  }

  /// <summary>
  /// These types must match OnData's parameters exactly for the GetMethod lookup to find it.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(SWIGTYPE_p_void), typeof(int), typeof(int), typeof(uint), typeof(uint) };
}

}
