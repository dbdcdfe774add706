/*
 * Lets managed code receive log messages by subclassing and overriding handle. The constructor
 * creates a native object owned by this wrapper. Then SwigDirectorConnect uses reflection on the
 * exact parameter list to check whether the runtime type overrides handle, and registers a
 * delegate for it only in that case. Native calls arrive at SwigDirectorMethodhandle, which passes
 * the four values straight to the virtual handle.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Receives every message of the Logger while it is alive: the time in microseconds since the
/// epoch, the id of the thread that logged it, its level and its text.
/// </summary>
public class LoggerCallback : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LoggerCallback(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LoggerCallback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LoggerCallback() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so the delete cannot run twice.
          swigCMemOwn = false;
          ZalneTiaCSharpWrapperPINVOKE.delete_LoggerCallback(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// swigCPtr is already set by the this(...) chain when SwigDirectorConnect passes it to the
  /// native connect call.
  /// </summary>
  public LoggerCallback() : this(ZalneTiaCSharpWrapperPINVOKE.new_LoggerCallback(), true) {
    SwigDirectorConnect();
  }

  public virtual void handle(long a_time, ulong a_thread, int a_level, string a_message) {
    // When the runtime type overrides handle, this base call goes to the
    // ...SwigExplicitLoggerCallback entry; otherwise it goes to the plain native entry.
    if (SwigDerivedClassHasMethod("handle", swigMethodTypes0)) ZalneTiaCSharpWrapperPINVOKE.LoggerCallback_handleSwigExplicitLoggerCallback(swigCPtr, a_time, a_thread, a_level, a_message); else ZalneTiaCSharpWrapperPINVOKE.LoggerCallback_handle(swigCPtr, a_time, a_thread, a_level, a_message);
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("handle", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateLoggerCallback_0(SwigDirectorMethodhandle);
    // swigDelegate0 stays null when handle is not overridden, and that null is what the native
    // side receives.
    ZalneTiaCSharpWrapperPINVOKE.LoggerCallback_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var method = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // An override counts only if its declaring type is a subclass of LoggerCallback, so a plain
    // LoggerCallback registers no delegate.
    return method.DeclaringType.IsSubclassOf(typeof(LoggerCallback));
  }

  private void SwigDirectorMethodhandle(long a_time, ulong a_thread, int a_level, string a_message) {
    // The values arrive already marshalled as long, ulong, int and string and are passed on
    // unchanged.
    handle(a_time, a_thread, a_level, a_message);
  }

  public delegate void SwigDelegateLoggerCallback_0(long a_time, ulong a_thread, int a_level, string a_message);

  // The delegates stay referenced here for as long as the native side may call them.
  private SwigDelegateLoggerCallback_0 swigDelegate0;

  /// <summary>
  /// This list must match handle's signature exactly, because the reflection lookup uses it.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(long), typeof(ulong), typeof(int), typeof(string) };

}

}
