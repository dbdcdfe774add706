/*
 * Wraps one native bad-pixel record behind a HandleRef. Every property get or set calls straight
 * into ZalneTiaCSharpWrapperPINVOKE with the stored pointer, so no value is cached on the managed
 * side. The native record is freed only by a wrapper that owns it, either through Dispose or
 * through the finalizer.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One bad pixel and the neighbours used to correct it.
/// </summary>
public class bad_pixel_t : IDisposable {
  /// <summary>
  /// Pointer passed to every native call; HandleRef keeps this wrapper from being collected while a
  /// call that receives it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native record: the public constructor passes true,
  /// and wrappers built around borrowed pointers pass false.
  /// </summary>
  protected bool swigCMemOwn;

  internal bad_pixel_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null object maps to a zero handle, so native calls can take null without a managed null
  /// check.
  /// </summary>
  internal static HandleRef getCPtr(bad_pixel_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~bad_pixel_t() {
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
          // Cleared before the delete, so a second Dispose, or the finalizer after an explicit
          // Dispose, can't free the record twice.
          swigCMemOwn = false;
          ZalneTiaCSharpWrapperPINVOKE.delete_bad_pixel_t(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls no-ops; property access after this passes a
        // zero pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public short x {
    set {
      ZalneTiaCSharpWrapperPINVOKE.bad_pixel_t_x_set(swigCPtr, value);
    } 
    get {
      short ret = ZalneTiaCSharpWrapperPINVOKE.bad_pixel_t_x_get(swigCPtr);
      return ret;
    } 
  }

  public short y {
    set {
      ZalneTiaCSharpWrapperPINVOKE.bad_pixel_t_y_set(swigCPtr, value);
    } 
    get {
      short ret = ZalneTiaCSharpWrapperPINVOKE.bad_pixel_t_y_get(swigCPtr);
      return ret;
    } 
  }

  public short x_left {
    set {
      ZalneTiaCSharpWrapperPINVOKE.bad_pixel_t_x_left_set(swigCPtr, value);
    } 
    get {
      short ret = ZalneTiaCSharpWrapperPINVOKE.bad_pixel_t_x_left_get(swigCPtr);
      return ret;
    } 
  }

  public short x_right {
    set {
      ZalneTiaCSharpWrapperPINVOKE.bad_pixel_t_x_right_set(swigCPtr, value);
    } 
    get {
      short ret = ZalneTiaCSharpWrapperPINVOKE.bad_pixel_t_x_right_get(swigCPtr);
      return ret;
    } 
  }

  public short y_up {
    set {
      ZalneTiaCSharpWrapperPINVOKE.bad_pixel_t_y_up_set(swigCPtr, value);
    } 
    get {
      short ret = ZalneTiaCSharpWrapperPINVOKE.bad_pixel_t_y_up_get(swigCPtr);
      return ret;
    } 
  }

  public short y_down {
    set {
      ZalneTiaCSharpWrapperPINVOKE.bad_pixel_t_y_down_set(swigCPtr, value);
    } 
    get {
      short ret = ZalneTiaCSharpWrapperPINVOKE.bad_pixel_t_y_down_get(swigCPtr);
      return ret;
    } 
  }

  public bad_pixel_t() : this(ZalneTiaCSharpWrapperPINVOKE.new_bad_pixel_t(), true) {
  }

}

}
