/*
 * Lets managed code receive a camera's status notifications by subclassing and overriding handle
 * and, if needed, setCamera. Each constructor creates a native object owned by this wrapper.
 * SwigDirectorConnect then registers delegates only for the methods the runtime type overrides,
 * and leaves the delegate null for each method it does not. Native calls arrive through the
 * private forwarders: handle gets its two ints unchanged, and setCamera gets a non-owning Camera,
 * or null for a zero pointer.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Receives the status changes of a camera. a_type says which status changed (0 acquisition,
/// 1 shutter, 2 background) and a_value is its new AcquisitionStatus, ShutterStatus or BackgroundStatus.
/// </summary>
public class NotificationCallback : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal NotificationCallback(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NotificationCallback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NotificationCallback() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The owner flag is cleared before the native delete, and the zeroed handle makes later
        // Dispose calls do nothing.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ZalneTiaCSharpWrapperPINVOKE.delete_NotificationCallback(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A null camera passes a zero pointer to the native constructor. Delegates are connected only
  /// after swigCPtr has been stored.
  /// </summary>
  public NotificationCallback(Camera a_camera) : this(ZalneTiaCSharpWrapperPINVOKE.new_NotificationCallback__SWIG_0(Camera.getCPtr(a_camera)), true) {
    SwigDirectorConnect();
  }

  public NotificationCallback() : this(ZalneTiaCSharpWrapperPINVOKE.new_NotificationCallback__SWIG_1(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// a_value is a raw int; cast it to the enum that a_type selects. Following the class summary,
  /// a_type 1 means a_value is a ShutterStatus.
  /// </summary>
  public virtual void handle(int a_type, int a_value) {
    if (SwigDerivedClassHasMethod("handle", swigMethodTypes0)) ZalneTiaCSharpWrapperPINVOKE.NotificationCallback_handleSwigExplicitNotificationCallback(swigCPtr, a_type, a_value); else ZalneTiaCSharpWrapperPINVOKE.NotificationCallback_handle(swigCPtr, a_type, a_value);
  }

  public virtual void setCamera(Camera a_camera) {
    // When the runtime type overrides setCamera, this base call goes to the
    // ...SwigExplicitNotificationCallback entry; otherwise it goes to the plain native entry.
    if (SwigDerivedClassHasMethod("setCamera", swigMethodTypes1)) ZalneTiaCSharpWrapperPINVOKE.NotificationCallback_setCameraSwigExplicitNotificationCallback(swigCPtr, Camera.getCPtr(a_camera)); else ZalneTiaCSharpWrapperPINVOKE.NotificationCallback_setCamera(swigCPtr, Camera.getCPtr(a_camera));
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("handle", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateNotificationCallback_0(SwigDirectorMethodhandle);
    if (SwigDerivedClassHasMethod("setCamera", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateNotificationCallback_1(SwigDirectorMethodsetCamera);
    // Each delegate stays null for a method the subclass does not override, and that null is
    // passed in its place.
    ZalneTiaCSharpWrapperPINVOKE.NotificationCallback_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var method = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // An override counts only if its declaring type is a subclass of NotificationCallback, so a
    // plain instance connects no delegates.
    return method.DeclaringType.IsSubclassOf(typeof(NotificationCallback));
  }

  private void SwigDirectorMethodhandle(int a_type, int a_value) {
    handle(a_type, a_value);
  }

  private void SwigDirectorMethodsetCamera(IntPtr a_camera) {
    // The Camera is wrapped with ownership false, so disposing it inside setCamera leaves the
    // native camera alone.
    setCamera((a_camera == IntPtr.Zero) ? null : new Camera(a_camera, false));
  }

  public delegate void SwigDelegateNotificationCallback_0(int a_type, int a_value);
  public delegate void SwigDelegateNotificationCallback_1(IntPtr a_camera);

  // The delegates stay referenced here for as long as the native side may call them.
  private SwigDelegateNotificationCallback_0 swigDelegate0;
  private SwigDelegateNotificationCallback_1 swigDelegate1;

  /// <summary>
  /// These lists must match the signatures of handle and setCamera exactly, because the reflection
  /// lookup uses them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(int), typeof(int) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(Camera) };

}

}
