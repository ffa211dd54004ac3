/*
 * Forwards metric events from managed code to a native metrics observer: enum counter increments,
 * sparse enum counter increments and histogram samples. Each call passes the observer's pointer
 * and an opaque pointer wrapper for the counter type or metric name. It then rethrows any
 * exception the native side left pending. An owning wrapper throws on Dispose, while a non-owning
 * one zeroes its handle and defers to RefCountInterface.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

// Metrics observer interface.
public class MetricsObserverInterface : RefCountInterface {
  /// <summary>
  /// Pointer to the observer as its own native type. The base holds the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  internal MetricsObserverInterface(IntPtr cPtr, bool cMemoryOwn) : base(WebRtcSwigPINVOKE.MetricsObserverInterface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MetricsObserverInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Owning wrappers throw after clearing the flag. A second call then zeroes the handle and runs
  /// base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A null type passes a zero handle. counter and counter_max go through without managed range
  /// checks, and any pending native exception is rethrown afterwards.
  /// </summary>
  public virtual void IncrementEnumCounter(SWIGTYPE_p_PeerConnectionEnumCounterType type, int counter, int counter_max) {
    WebRtcSwigPINVOKE.MetricsObserverInterface_IncrementEnumCounter(swigCPtr, SWIGTYPE_p_PeerConnectionEnumCounterType.getCPtr(type), counter, counter_max);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void IncrementSparseEnumCounter(SWIGTYPE_p_PeerConnectionEnumCounterType type, int counter) {
    WebRtcSwigPINVOKE.MetricsObserverInterface_IncrementSparseEnumCounter(swigCPtr, SWIGTYPE_p_PeerConnectionEnumCounterType.getCPtr(type), counter);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// value is passed as-is, and a pending native exception is rethrown after the call.
  /// </summary>
  public virtual void AddHistogramSample(SWIGTYPE_p_PeerConnectionMetricsName type, int value) {
    WebRtcSwigPINVOKE.MetricsObserverInterface_AddHistogramSample(swigCPtr, SWIGTYPE_p_PeerConnectionMetricsName.getCPtr(type), value);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
