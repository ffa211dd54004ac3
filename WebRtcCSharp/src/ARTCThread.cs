/*
 * Wraps a native thread object behind a managed class so that the native side can call back into
 * C# overrides. The public constructor creates the native object, takes ownership of it, and then
 * registers one callback delegate for each virtual method that a subclass overrides. Each public
 * method asks by reflection whether the running type overrides it, and picks between two native
 * entry points on that answer. The native pointer lives in swigCPtr and is released at most once,
 * by Dispose or by the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace WebRtcCSharp {

  public class ARTCThread : IDisposable {
    /// <summary>
    /// cMemoryOwn decides whether Dispose deletes the native object: true for instances built by
    /// the public constructor, false for wrappers around pointers owned elsewhere.
    /// </summary>
    internal ARTCThread(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(ARTCThread obj) {
      // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of
      // the managed code throwing.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ARTCThread() {
      // The finalizer shares Dispose's path, so an undisposed owning instance still frees its
      // native object when collected.
      Dispose();
    }

    public virtual void Dispose() {
      // The lock and the zeroed handle make a second Dispose call, or a finalizer that runs after
      // an explicit Dispose, do nothing.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // The ownership flag is cleared before the delete, so this object never issues the
            // delete twice.
            WebRtcSwigPINVOKE.delete_ARTCThread(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// HandleRef ties the native pointer to this wrapper, keeping the wrapper reachable for the
    /// length of each native call.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;


    /// <summary>
    /// The native object must exist and swigCPtr must be set before SwigDirectorConnect, because
    /// that method passes swigCPtr to the native connect call.
    /// </summary>
    public ARTCThread() : this(WebRtcSwigPINVOKE.new_ARTCThread(), true) {
      SwigDirectorConnect();
    }

    public virtual void Run() {
      // When a subclass overrides Run, for example through base.Run() inside that override, the
      // explicit entry point is used. The other entry point would dispatch virtually through the
      // registered callback back into the override and recurse.
      if (SwigDerivedClassHasMethod("Run", swigMethodTypes0)) WebRtcSwigPINVOKE.ARTCThread_RunSwigExplicitARTCThread(swigCPtr); else WebRtcSwigPINVOKE.ARTCThread_Run(swigCPtr);
    }

    public virtual void Stop() {
      if (SwigDerivedClassHasMethod("Stop", swigMethodTypes1)) WebRtcSwigPINVOKE.ARTCThread_StopSwigExplicitARTCThread(swigCPtr); else WebRtcSwigPINVOKE.ARTCThread_Stop(swigCPtr);
    }

    public virtual void RegisterThread() {
      if (SwigDerivedClassHasMethod("RegisterThread", swigMethodTypes2)) WebRtcSwigPINVOKE.ARTCThread_RegisterThreadSwigExplicitARTCThread(swigCPtr); else WebRtcSwigPINVOKE.ARTCThread_RegisterThread(swigCPtr);
    }

    public virtual void Process(int timeInMs) {
      if (SwigDerivedClassHasMethod("Process", swigMethodTypes3)) WebRtcSwigPINVOKE.ARTCThread_ProcessSwigExplicitARTCThread(swigCPtr, timeInMs); else WebRtcSwigPINVOKE.ARTCThread_Process(swigCPtr, timeInMs);
    }

    public virtual bool StartNative() {
      return (SwigDerivedClassHasMethod("StartNative", swigMethodTypes4)) ? WebRtcSwigPINVOKE.ARTCThread_StartNativeSwigExplicitARTCThread(swigCPtr) : WebRtcSwigPINVOKE.ARTCThread_StartNative(swigCPtr);
    }

    public virtual void Quit() {
      if (SwigDerivedClassHasMethod("Quit", swigMethodTypes5)) WebRtcSwigPINVOKE.ARTCThread_QuitSwigExplicitARTCThread(swigCPtr); else WebRtcSwigPINVOKE.ARTCThread_Quit(swigCPtr);
    }

    public virtual void Post(SWIGTYPE_p_rtc__Location posted_from, SWIGTYPE_p_rtc__MessageHandler phandler, uint id, SWIGTYPE_p_rtc__MessageData pdata, bool time_sensitive) {
      if (SwigDerivedClassHasMethod("Post", swigMethodTypes6)) WebRtcSwigPINVOKE.ARTCThread_PostSwigExplicitARTCThread__SWIG_0(swigCPtr, SWIGTYPE_p_rtc__Location.getCPtr(posted_from), SWIGTYPE_p_rtc__MessageHandler.getCPtr(phandler), id, SWIGTYPE_p_rtc__MessageData.getCPtr(pdata), time_sensitive); else WebRtcSwigPINVOKE.ARTCThread_Post__SWIG_0(swigCPtr, SWIGTYPE_p_rtc__Location.getCPtr(posted_from), SWIGTYPE_p_rtc__MessageHandler.getCPtr(phandler), id, SWIGTYPE_p_rtc__MessageData.getCPtr(pdata), time_sensitive);
      // A native failure during the call is recorded as pending instead of unwinding through
      // native frames. It is rethrown here as a managed exception once control is back in C#.
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void Post(SWIGTYPE_p_rtc__Location posted_from, SWIGTYPE_p_rtc__MessageHandler phandler, uint id, SWIGTYPE_p_rtc__MessageData pdata) {
      if (SwigDerivedClassHasMethod("Post", swigMethodTypes7)) WebRtcSwigPINVOKE.ARTCThread_PostSwigExplicitARTCThread__SWIG_1(swigCPtr, SWIGTYPE_p_rtc__Location.getCPtr(posted_from), SWIGTYPE_p_rtc__MessageHandler.getCPtr(phandler), id, SWIGTYPE_p_rtc__MessageData.getCPtr(pdata)); else WebRtcSwigPINVOKE.ARTCThread_Post__SWIG_1(swigCPtr, SWIGTYPE_p_rtc__Location.getCPtr(posted_from), SWIGTYPE_p_rtc__MessageHandler.getCPtr(phandler), id, SWIGTYPE_p_rtc__MessageData.getCPtr(pdata));
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void Post(SWIGTYPE_p_rtc__Location posted_from, SWIGTYPE_p_rtc__MessageHandler phandler, uint id) {
      if (SwigDerivedClassHasMethod("Post", swigMethodTypes8)) WebRtcSwigPINVOKE.ARTCThread_PostSwigExplicitARTCThread__SWIG_2(swigCPtr, SWIGTYPE_p_rtc__Location.getCPtr(posted_from), SWIGTYPE_p_rtc__MessageHandler.getCPtr(phandler), id); else WebRtcSwigPINVOKE.ARTCThread_Post__SWIG_2(swigCPtr, SWIGTYPE_p_rtc__Location.getCPtr(posted_from), SWIGTYPE_p_rtc__MessageHandler.getCPtr(phandler), id);
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void Post(SWIGTYPE_p_rtc__Location posted_from, SWIGTYPE_p_rtc__MessageHandler phandler) {
      if (SwigDerivedClassHasMethod("Post", swigMethodTypes9)) WebRtcSwigPINVOKE.ARTCThread_PostSwigExplicitARTCThread__SWIG_3(swigCPtr, SWIGTYPE_p_rtc__Location.getCPtr(posted_from), SWIGTYPE_p_rtc__MessageHandler.getCPtr(phandler)); else WebRtcSwigPINVOKE.ARTCThread_Post__SWIG_3(swigCPtr, SWIGTYPE_p_rtc__Location.getCPtr(posted_from), SWIGTYPE_p_rtc__MessageHandler.getCPtr(phandler));
      if (WebRtcSwigPINVOKE.SWIGPendingException.Pending) throw WebRtcSwigPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual bool IsAlive() {
      return (SwigDerivedClassHasMethod("IsAlive", swigMethodTypes10)) ? WebRtcSwigPINVOKE.ARTCThread_IsAliveSwigExplicitARTCThread(swigCPtr) : WebRtcSwigPINVOKE.ARTCThread_IsAlive(swigCPtr);
    }

    /// <summary>
    /// Each delegate type matches one virtual method's native callback signature, with wrapper
    /// objects reduced to raw pointers.
    /// </summary>
    public delegate void SwigDelegateARTCThread_0();
    public delegate void SwigDelegateARTCThread_1();
    public delegate void SwigDelegateARTCThread_2();
    public delegate void SwigDelegateARTCThread_3(int timeInMs);
    public delegate bool SwigDelegateARTCThread_4();
    public delegate void SwigDelegateARTCThread_5();
    public delegate void SwigDelegateARTCThread_6(IntPtr posted_from, IntPtr phandler, uint id, IntPtr pdata, bool time_sensitive);
    public delegate void SwigDelegateARTCThread_7(IntPtr posted_from, IntPtr phandler, uint id, IntPtr pdata);
    public delegate void SwigDelegateARTCThread_8(IntPtr posted_from, IntPtr phandler, uint id);
    public delegate void SwigDelegateARTCThread_9(IntPtr posted_from, IntPtr phandler);
    public delegate bool SwigDelegateARTCThread_10();

    /// <summary>
    /// The delegates are held in fields so the garbage collector cannot reclaim them while native
    /// code still holds their function pointers. Fields for methods that are not overridden stay
    /// null.
    /// </summary>
    private SwigDelegateARTCThread_0 swigDelegate0;
    private SwigDelegateARTCThread_1 swigDelegate1;
    private SwigDelegateARTCThread_2 swigDelegate2;
    private SwigDelegateARTCThread_3 swigDelegate3;
    private SwigDelegateARTCThread_4 swigDelegate4;
    private SwigDelegateARTCThread_5 swigDelegate5;
    private SwigDelegateARTCThread_6 swigDelegate6;
    private SwigDelegateARTCThread_7 swigDelegate7;
    private SwigDelegateARTCThread_8 swigDelegate8;
    private SwigDelegateARTCThread_9 swigDelegate9;
    private SwigDelegateARTCThread_10 swigDelegate10;

    /// <summary>
    /// Only overridden methods get a callback. A subclass that overrides just Process(int)
    /// registers swigDelegate3 alone, and the ten null delegates leave the other native calls on
    /// their native implementations.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("Run", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateARTCThread_0(SwigDirectorRun);
      if (SwigDerivedClassHasMethod("Stop", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateARTCThread_1(SwigDirectorStop);
      if (SwigDerivedClassHasMethod("RegisterThread", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateARTCThread_2(SwigDirectorRegisterThread);
      if (SwigDerivedClassHasMethod("Process", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateARTCThread_3(SwigDirectorProcess);
      if (SwigDerivedClassHasMethod("StartNative", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateARTCThread_4(SwigDirectorStartNative);
      if (SwigDerivedClassHasMethod("Quit", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateARTCThread_5(SwigDirectorQuit);
      // The four Post overloads are checked separately by parameter list, so overriding one
      // overload routes only that signature back to managed code.
      if (SwigDerivedClassHasMethod("Post", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateARTCThread_6(SwigDirectorPost__SWIG_0);
      if (SwigDerivedClassHasMethod("Post", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateARTCThread_7(SwigDirectorPost__SWIG_1);
      if (SwigDerivedClassHasMethod("Post", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateARTCThread_8(SwigDirectorPost__SWIG_2);
      if (SwigDerivedClassHasMethod("Post", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateARTCThread_9(SwigDirectorPost__SWIG_3);
      if (SwigDerivedClassHasMethod("IsAlive", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateARTCThread_10(SwigDirectorIsAlive);
      WebRtcSwigPINVOKE.ARTCThread_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
    }

    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // The lookup matches the exact parameter types, so overloads such as the Post variants
      // resolve to distinct methods. NonPublic is included in the search flags as well as Public.
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
      // For a subclass MyThread that overrides Run, DeclaringType is MyThread and the result is
      // true. For a plain ARTCThread, DeclaringType is ARTCThread, and IsSubclassOf on its own
      // type returns false.
      return (methodInfo.DeclaringType.IsSubclassOf(typeof(ARTCThread)));
    }

    /// <summary>
    /// The SwigDirector methods are the targets of the registered delegates. Each one forwards the
    /// native call to the virtual method, so the subclass override runs.
    /// </summary>
    private void SwigDirectorRun() {
      Run();
    }

    private void SwigDirectorStop() {
      Stop();
    }

    private void SwigDirectorRegisterThread() {
      RegisterThread();
    }

    private void SwigDirectorProcess(int timeInMs) {
      Process(timeInMs);
    }

    private bool SwigDirectorStartNative() {
      return StartNative();
    }

    private void SwigDirectorQuit() {
      Quit();
    }

    private void SwigDirectorPost__SWIG_0(IntPtr posted_from, IntPtr phandler, uint id, IntPtr pdata, bool time_sensitive) {
      // Incoming pointers are wrapped without ownership (false), so the managed wrappers never
      // free native memory. A zero handler or data pointer becomes null, while posted_from is
      // wrapped even when it is zero.
      Post(new SWIGTYPE_p_rtc__Location(posted_from, false), (phandler == IntPtr.Zero) ? null : new SWIGTYPE_p_rtc__MessageHandler(phandler, false), id, (pdata == IntPtr.Zero) ? null : new SWIGTYPE_p_rtc__MessageData(pdata, false), time_sensitive);
    }

    private void SwigDirectorPost__SWIG_1(IntPtr posted_from, IntPtr phandler, uint id, IntPtr pdata) {
      Post(new SWIGTYPE_p_rtc__Location(posted_from, false), (phandler == IntPtr.Zero) ? null : new SWIGTYPE_p_rtc__MessageHandler(phandler, false), id, (pdata == IntPtr.Zero) ? null : new SWIGTYPE_p_rtc__MessageData(pdata, false));
    }

    private void SwigDirectorPost__SWIG_2(IntPtr posted_from, IntPtr phandler, uint id) {
      Post(new SWIGTYPE_p_rtc__Location(posted_from, false), (phandler == IntPtr.Zero) ? null : new SWIGTYPE_p_rtc__MessageHandler(phandler, false), id);
    }

    private void SwigDirectorPost__SWIG_3(IntPtr posted_from, IntPtr phandler) {
      // This overload forwards only the location and handler, matching the two-argument native
      // callback.
      Post(new SWIGTYPE_p_rtc__Location(posted_from, false), (phandler == IntPtr.Zero) ? null : new SWIGTYPE_p_rtc__MessageHandler(phandler, false));
    }

    private bool SwigDirectorIsAlive() {
      // The bool returned by the override is passed straight back to the native caller.
      return IsAlive();
    }

    /// <summary>
    /// These arrays give the parameter signature that SwigDerivedClassHasMethod searches for. Empty
    /// arrays select the parameterless overload of each name.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] {  };
    private static Type[] swigMethodTypes1 = new Type[] {  };
    private static Type[] swigMethodTypes2 = new Type[] {  };
    private static Type[] swigMethodTypes3 = new Type[] { typeof(int) };
    private static Type[] swigMethodTypes4 = new Type[] {  };
    private static Type[] swigMethodTypes5 = new Type[] {  };
    /// <summary>
    /// This list and the three after it differ only in length, following the Post overloads from
    /// five parameters down to two.
    /// </summary>
    private static Type[] swigMethodTypes6 = new Type[] { typeof(SWIGTYPE_p_rtc__Location), typeof(SWIGTYPE_p_rtc__MessageHandler), typeof(uint), typeof(SWIGTYPE_p_rtc__MessageData), typeof(bool) };
    private static Type[] swigMethodTypes7 = new Type[] { typeof(SWIGTYPE_p_rtc__Location), typeof(SWIGTYPE_p_rtc__MessageHandler), typeof(uint), typeof(SWIGTYPE_p_rtc__MessageData) };
    private static Type[] swigMethodTypes8 = new Type[] { typeof(SWIGTYPE_p_rtc__Location), typeof(SWIGTYPE_p_rtc__MessageHandler), typeof(uint) };
    private static Type[] swigMethodTypes9 = new Type[] { typeof(SWIGTYPE_p_rtc__Location), typeof(SWIGTYPE_p_rtc__MessageHandler) };
    private static Type[] swigMethodTypes10 = new Type[] {  };
  }

}
