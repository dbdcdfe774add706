/*
 * Wraps a native profile metadata record with four fields: device and host timestamps, frame index
 * and encoder. The fields live only in native memory, and every property get or set calls into the
 * native library, so nothing is cached in this object. The public constructor allocates the record
 * and owns it, while the internal constructor can wrap a pointer without taking ownership.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

public class ProfileMeta : IDisposable {
  /// <summary>
  /// HandleRef ties the pointer to this wrapper, so the wrapper stays reachable until each native
  /// call that receives it returns.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ProfileMeta(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ProfileMeta obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ProfileMeta() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops an explicit Dispose and the finalizer thread from running the release at the
    // same time.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete and the handle is zeroed after it, so a
          // repeated Dispose finds a zero handle and does nothing.
          swigCMemOwn = false;
          ZalneTiaCSharpWrapperPINVOKE.delete_ProfileMeta(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ulong timestamp_device_us {
    set {
      ZalneTiaCSharpWrapperPINVOKE.ProfileMeta_timestamp_device_us_set(swigCPtr, value);
    } 
    get {
      ulong ret = ZalneTiaCSharpWrapperPINVOKE.ProfileMeta_timestamp_device_us_get(swigCPtr);
      return ret;
    } 
  }

  public ulong timestamp_host_us {
    set {
      ZalneTiaCSharpWrapperPINVOKE.ProfileMeta_timestamp_host_us_set(swigCPtr, value);
    } 
    get {
      ulong ret = ZalneTiaCSharpWrapperPINVOKE.ProfileMeta_timestamp_host_us_get(swigCPtr);
      return ret;
    } 
  }

  public ulong frame_index {
    set {
      ZalneTiaCSharpWrapperPINVOKE.ProfileMeta_frame_index_set(swigCPtr, value);
    } 
    get {
      ulong ret = ZalneTiaCSharpWrapperPINVOKE.ProfileMeta_frame_index_get(swigCPtr);
      return ret;
    } 
  }

  public long encoder {
    set {
      ZalneTiaCSharpWrapperPINVOKE.ProfileMeta_encoder_set(swigCPtr, value);
    } 
    get {
      long ret = ZalneTiaCSharpWrapperPINVOKE.ProfileMeta_encoder_get(swigCPtr);
      return ret;
    } 
  }

  public ProfileMeta() : this(ZalneTiaCSharpWrapperPINVOKE.new_ProfileMeta(), true) {
  }

}

}
