/*
 * Wraps one native profile line made of meta data and a native vector of points, both reached only
 * through other wrapper types. Lifetime follows the same owned-or-borrowed handle pattern as the
 * point wrapper.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A profile line with a point per position.
/// </summary>
public class ProfileLine : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ProfileLine(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ProfileLine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ProfileLine() {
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
          swigCMemOwn = false;
          ZalneTiaCSharpWrapperPINVOKE.delete_ProfileLine(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ProfileMeta info {
    set {
      // Passing null sends a zero pointer to the native setter.
      ZalneTiaCSharpWrapperPINVOKE.ProfileLine_info_set(swigCPtr, ProfileMeta.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.ProfileLine_info_get(swigCPtr);
      // The returned wrapper does not own its pointer, so disposing it never frees the native meta
      // data. It also holds no reference to this line, so use it only while this line is alive.
      ProfileMeta ret = (cPtr == IntPtr.Zero) ? null : new ProfileMeta(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_std__vectorT_zalnetia__lineprofiler__ProfileCoordinate_t points {
    set {
      ZalneTiaCSharpWrapperPINVOKE.ProfileLine_points_set(swigCPtr, SWIGTYPE_p_std__vectorT_zalnetia__lineprofiler__ProfileCoordinate_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.ProfileLine_points_get(swigCPtr);
      // Same non-owning rule as info: a zero pointer from the native getter becomes null.
      SWIGTYPE_p_std__vectorT_zalnetia__lineprofiler__ProfileCoordinate_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_zalnetia__lineprofiler__ProfileCoordinate_t(cPtr, false);
      return ret;
    } 
  }

  public ProfileLine() : this(ZalneTiaCSharpWrapperPINVOKE.new_ProfileLine(), true) {
  }

}

}
