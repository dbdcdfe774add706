/*
 * Wraps a native image callback object so managed code can receive image lines by subclassing.
 * Each public constructor first creates the native object, owned by this wrapper, and then
 * SwigDirectorConnect uses reflection to find which of handle and setCamera the runtime type
 * overrides. It hands the native side delegates for just those methods. Native calls arrive at the
 * private SwigDirectorMethod forwarders, which turn raw pointers into non-owning wrappers and call
 * the virtual override. Calling a base method from managed code uses the
 * ...SwigExplicitImageCallback entry when the runtime type overrides that method, and the plain
 * native entry otherwise.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Receives every image line of a camera's acquisition. Subclass it and override handle; the
/// native side calls the override while the callback is registered with a camera.
/// </summary>
public class ImageCallback : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object. Dispose clears it before the delete, so
  /// a later Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal ImageCallback(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ImageCallback obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // managed exception being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ImageCallback() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The zero-handle check makes any repeated Dispose a no-op, because the first call replaces
    // the handle with a zero one.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ZalneTiaCSharpWrapperPINVOKE.delete_ImageCallback(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The this(...) chain stores swigCPtr before the body runs, which SwigDirectorConnect needs
  /// because it passes swigCPtr to the native connect call.
  /// </summary>
  public ImageCallback(Camera a_camera, ImageOptions a_options) : this(ZalneTiaCSharpWrapperPINVOKE.new_ImageCallback__SWIG_0(Camera.getCPtr(a_camera), (int)a_options), true) {
    SwigDirectorConnect();
  }

  public ImageCallback() : this(ZalneTiaCSharpWrapperPINVOKE.new_ImageCallback__SWIG_1(), true) {
    SwigDirectorConnect();
  }

  public virtual void handle(ImageOptions a_options, ImageLineUnsignedShort a_image) {
    if (SwigDerivedClassHasMethod("handle", swigMethodTypes0)) ZalneTiaCSharpWrapperPINVOKE.ImageCallback_handleSwigExplicitImageCallback(swigCPtr, (int)a_options, ImageLineUnsignedShort.getCPtr(a_image)); else ZalneTiaCSharpWrapperPINVOKE.ImageCallback_handle(swigCPtr, (int)a_options, ImageLineUnsignedShort.getCPtr(a_image));
  }

  public virtual void setCamera(Camera a_camera, ImageOptions a_options) {
    if (SwigDerivedClassHasMethod("setCamera", swigMethodTypes1)) ZalneTiaCSharpWrapperPINVOKE.ImageCallback_setCameraSwigExplicitImageCallback(swigCPtr, Camera.getCPtr(a_camera), (int)a_options); else ZalneTiaCSharpWrapperPINVOKE.ImageCallback_setCamera(swigCPtr, Camera.getCPtr(a_camera), (int)a_options);
  }

  private void SwigDirectorConnect() {
    // A delegate field stays null for a method the subclass does not override, and that null is
    // what gets passed for it.
    if (SwigDerivedClassHasMethod("handle", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateImageCallback_0(SwigDirectorMethodhandle);
    if (SwigDerivedClassHasMethod("setCamera", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateImageCallback_1(SwigDirectorMethodsetCamera);
    ZalneTiaCSharpWrapperPINVOKE.ImageCallback_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the method with exactly these parameter types on the runtime type. It counts as
    // overridden only when its declaring type is a subclass of ImageCallback, so a plain
    // ImageCallback reports no overrides.
    var method = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return method.DeclaringType.IsSubclassOf(typeof(ImageCallback));
  }

  private void SwigDirectorMethodhandle(int a_options, IntPtr a_image) {
    // A zero pointer becomes null. Otherwise the line is wrapped with ownership false, so
    // disposing it inside handle does not delete the native line.
    handle((ImageOptions)a_options, (a_image == IntPtr.Zero) ? null : new ImageLineUnsignedShort(a_image, false));
  }

  private void SwigDirectorMethodsetCamera(IntPtr a_camera, int a_options) {
    setCamera((a_camera == IntPtr.Zero) ? null : new Camera(a_camera, false), (ImageOptions)a_options);
  }

  public delegate void SwigDelegateImageCallback_0(int a_options, IntPtr a_image);
  public delegate void SwigDelegateImageCallback_1(IntPtr a_camera, int a_options);

  // The delegates stay referenced here for as long as the native side may call them.
  private SwigDelegateImageCallback_0 swigDelegate0;
  private SwigDelegateImageCallback_1 swigDelegate1;

  /// <summary>
  /// These parameter lists must stay identical to the signatures of handle and setCamera, since the
  /// reflection lookup matches them exactly.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ImageOptions), typeof(ImageLineUnsignedShort) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(Camera), typeof(ImageOptions) };

}

}
