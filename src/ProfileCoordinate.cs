/*
 * Wraps one native profile point: x, z, intensity and valid are read and written straight through
 * P/Invoke on every access, with no managed copy. The public constructor creates a native point
 * that this wrapper owns, while the internal constructor can adopt a pointer without owning it.
 * Dispose or the finalizer frees the point only when it is owned.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One point of a profile line.
/// </summary>
public class ProfileCoordinate : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable during each native call, so the finalizer cannot run in
  /// the middle of one.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ProfileCoordinate(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ProfileCoordinate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ProfileCoordinate() {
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
          // Cleared before the delete so that a second Dispose, or the finalizer after an explicit
          // Dispose, never deletes the point twice.
          swigCMemOwn = false;
          ZalneTiaCSharpWrapperPINVOKE.delete_ProfileCoordinate(swigCPtr);
        }
        // Zeroing the handle makes every later property access pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double x {
    set {
      ZalneTiaCSharpWrapperPINVOKE.ProfileCoordinate_x_set(swigCPtr, value);
    } 
    get {
      double ret = ZalneTiaCSharpWrapperPINVOKE.ProfileCoordinate_x_get(swigCPtr);
      return ret;
    } 
  }

  public double z {
    set {
      ZalneTiaCSharpWrapperPINVOKE.ProfileCoordinate_z_set(swigCPtr, value);
    } 
    get {
      double ret = ZalneTiaCSharpWrapperPINVOKE.ProfileCoordinate_z_get(swigCPtr);
      return ret;
    } 
  }

  public double intensity {
    set {
      ZalneTiaCSharpWrapperPINVOKE.ProfileCoordinate_intensity_set(swigCPtr, value);
    } 
    get {
      double ret = ZalneTiaCSharpWrapperPINVOKE.ProfileCoordinate_intensity_get(swigCPtr);
      return ret;
    } 
  }

  public bool valid {
    set {
      ZalneTiaCSharpWrapperPINVOKE.ProfileCoordinate_valid_set(swigCPtr, value);
    } 
    get {
      bool ret = ZalneTiaCSharpWrapperPINVOKE.ProfileCoordinate_valid_get(swigCPtr);
      return ret;
    } 
  }

  public ProfileCoordinate() : this(ZalneTiaCSharpWrapperPINVOKE.new_ProfileCoordinate(), true) {
  }

}

}
