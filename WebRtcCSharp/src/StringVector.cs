/*
 * Managed wrapper over a native collection of strings that can be added to, counted, indexed and
 * enumerated. Every operation calls WebRtcSwigPINVOKE with the stored handle, and Dispose deletes
 * the native collection only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class StringVector : IDisposable, System.Collections.Generic.IEnumerable<string> {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper created, or was given ownership of, the native collection; only then
  /// does Dispose delete it.
  /// </summary>
  protected bool swigCMemOwn;

  internal StringVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StringVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringVector() {
    Dispose();
  }

  /// <summary>
  /// Runs from user code or from the finalizer. Clearing swigCMemOwn before the delete and zeroing
  /// the handle after it make a second call a no-op, so the native collection is deleted at most
  /// once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_StringVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public StringVector() : this(WebRtcSwigPINVOKE.new_StringVector(), true) {
  }

  public void Add(string x) {
    WebRtcSwigPINVOKE.StringVector_Add(swigCPtr, x);
    // Errors raised on the native side are stored as pending and rethrown here as managed
    // exceptions.
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public string this[int index]  {
    get {
      return getitem(index);
    }
  }

  System.Collections.Generic.IEnumerator<string> System.Collections.Generic.IEnumerable<string>.GetEnumerator() {
    // Count is read from native code again on each step, so items added during enumeration are
    // included.
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return ((System.Collections.Generic.IEnumerable<string>)this).GetEnumerator();
  }

  private uint size() {
    uint ret = WebRtcSwigPINVOKE.StringVector_size(swigCPtr);
    return ret;
  }

  private string getitem(int index) {
    string ret = WebRtcSwigPINVOKE.StringVector_getitem(swigCPtr, index);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
