/*
 * Presents a native vector of IceServer entries as a managed list. Counting, capacity and the
 * editing calls pass straight to native functions on the wrapped pointer, and after most of them a
 * pending native exception is rethrown in managed code. Elements are read in two ways: the indexer
 * and the enumerator wrap entries in place without ownership, while CopyTo takes owned copies. The
 * nested enumerator walks by index and stops once the element count differs from the count it saw
 * when it was created.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

public class IceServers : System.IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<PeerConnectionInterface.IceServer>
{
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IceServers(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IceServers obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IceServers() {
    Dispose();
  }

  /// <summary>
  /// The native vector is deleted only if this wrapper owns it; zeroing the handle makes a second
  /// call a no-op.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          WebRtcSwigPINVOKE.delete_IceServers(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// Starts from an empty native vector and appends items in order. Because foreach casts each
    /// item, an item that is not an IceServer throws InvalidCastException partway through, and the
    /// items already added remain.
    /// </summary>
    public IceServers(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new System.ArgumentNullException("c");
      foreach (PeerConnectionInterface.IceServer element in c) {
        this.Add(element);
      }
    }

    public bool IsFixedSize {
      get {
        return false;
      }
    }

    public bool IsReadOnly {
      get {
        return false;
      }
    }

    /// <summary>
    /// Both get and set go through native code with the raw index; the getter returns a non-owning
    /// wrapper over the stored entry.
    /// </summary>
    public PeerConnectionInterface.IceServer this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        // Capacity can only be raised to at least the current size: with 3 elements, setting 2
        // throws, while setting 10 reserves room for 10.
        if (value < size())
          throw new System.ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

    public int Count {
      get {
        return (int)size();
      }
    }

    public bool IsSynchronized {
      get {
        return false;
      }
    }

    public void CopyTo(PeerConnectionInterface.IceServer[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(PeerConnectionInterface.IceServer[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    public void CopyTo(int index, PeerConnectionInterface.IceServer[] array, int arrayIndex, int count)
    {
      if (array == null)
        throw new System.ArgumentNullException("array");
      if (index < 0)
        throw new System.ArgumentOutOfRangeException("index", "Value is less than zero");
      if (arrayIndex < 0)
        throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (count < 0)
        throw new System.ArgumentOutOfRangeException("count", "Value is less than zero");
      if (array.Rank > 1)
        throw new System.ArgumentException("Multi dimensional array.", "array");
      // Both ranges must fit. With Count 5, index 3 and count 3 give 6 > 5 and throw, and the same
      // test bounds the destination array from arrayIndex.
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new System.ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    System.Collections.Generic.IEnumerator<PeerConnectionInterface.IceServer> System.Collections.Generic.IEnumerable<PeerConnectionInterface.IceServer>.GetEnumerator() {
      return new IceServersEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new IceServersEnumerator(this);
    }

    public IceServersEnumerator GetEnumerator() {
      return new IceServersEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class IceServersEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<PeerConnectionInterface.IceServer>, System.IDisposable
    {
      private IceServers collectionRef;
      private int currentIndex;
      /// <summary>
      /// Holds the element read by the last successful MoveNext; null means not started, past the
      /// end, or the count changed.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Count taken at creation; any later difference in Count is treated as modification.
      /// </summary>
      private int currentSize;

      public IceServersEnumerator(IceServers collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public PeerConnectionInterface.IceServer Current {
        get {
          // The checks run in order: not started, past the last index, then no current element.
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (PeerConnectionInterface.IceServer)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        int size = collectionRef.Count;
        // Advances only while the next index is in range and the count is unchanged. With 3
        // elements, indexes 0, 1 and 2 are visited and the fourth call returns false. If an Add
        // makes Count 4 after the first call, the next call returns false and clears
        // currentObject, so Current throws.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // Reads through the indexer, so each element is a non-owning wrapper over the native
          // entry.
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        // The position is cleared before this check, so the enumerator is back at its start even
        // when the check throws.
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Only clears the enumerator's own state; the collection is left untouched.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

  public void Clear() {
    WebRtcSwigPINVOKE.IceServers_Clear(swigCPtr);
  }

  public void Add(PeerConnectionInterface.IceServer x) {
    WebRtcSwigPINVOKE.IceServers_Add(swigCPtr, PeerConnectionInterface.IceServer.getCPtr(x));
    // The element is passed as its raw pointer; a null element becomes IntPtr.Zero.
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = WebRtcSwigPINVOKE.IceServers_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = WebRtcSwigPINVOKE.IceServers_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    WebRtcSwigPINVOKE.IceServers_reserve(swigCPtr, n);
  }

  public IceServers() : this(WebRtcSwigPINVOKE.new_IceServers__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned native vector from the other one's pointer; a null argument is passed as
  /// IntPtr.Zero.
  /// </summary>
  public IceServers(IceServers other) : this(WebRtcSwigPINVOKE.new_IceServers__SWIG_1(IceServers.getCPtr(other)), true) {
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public IceServers(int capacity) : this(WebRtcSwigPINVOKE.new_IceServers__SWIG_2(capacity), true) {
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  private PeerConnectionInterface.IceServer getitemcopy(int index) {
    // The wrapper is created with ownership true, so it owns the native copy it receives.
    PeerConnectionInterface.IceServer ret = new PeerConnectionInterface.IceServer(WebRtcSwigPINVOKE.IceServers_getitemcopy(swigCPtr, index), true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private PeerConnectionInterface.IceServer getitem(int index) {
    // The wrapper is created with ownership false; it refers to the entry stored in the native
    // vector.
    PeerConnectionInterface.IceServer ret = new PeerConnectionInterface.IceServer(WebRtcSwigPINVOKE.IceServers_getitem(swigCPtr, index), false);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, PeerConnectionInterface.IceServer val) {
    WebRtcSwigPINVOKE.IceServers_setitem(swigCPtr, index, PeerConnectionInterface.IceServer.getCPtr(val));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(IceServers values) {
    WebRtcSwigPINVOKE.IceServers_AddRange(swigCPtr, IceServers.getCPtr(values));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public IceServers GetRange(int index, int count) {
    IntPtr cPtr = WebRtcSwigPINVOKE.IceServers_GetRange(swigCPtr, index, count);
    // A zero pointer from native code yields null; otherwise the new wrapper owns the returned
    // range.
    IceServers ret = (cPtr == IntPtr.Zero) ? null : new IceServers(cPtr, true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, PeerConnectionInterface.IceServer x) {
    WebRtcSwigPINVOKE.IceServers_Insert(swigCPtr, index, PeerConnectionInterface.IceServer.getCPtr(x));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, IceServers values) {
    WebRtcSwigPINVOKE.IceServers_InsertRange(swigCPtr, index, IceServers.getCPtr(values));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    WebRtcSwigPINVOKE.IceServers_RemoveAt(swigCPtr, index);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    WebRtcSwigPINVOKE.IceServers_RemoveRange(swigCPtr, index, count);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public static IceServers Repeat(PeerConnectionInterface.IceServer value, int count) {
    IntPtr cPtr = WebRtcSwigPINVOKE.IceServers_Repeat(PeerConnectionInterface.IceServer.getCPtr(value), count);
    // Same rule as GetRange: null on a zero pointer, otherwise an owning wrapper.
    IceServers ret = (cPtr == IntPtr.Zero) ? null : new IceServers(cPtr, true);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    // Unlike the ranged overload, this one has no pending-exception check after the call.
    WebRtcSwigPINVOKE.IceServers_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    WebRtcSwigPINVOKE.IceServers_Reverse__SWIG_1(swigCPtr, index, count);
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, IceServers values) {
    WebRtcSwigPINVOKE.IceServers_SetRange(swigCPtr, index, IceServers.getCPtr(values));
    if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
