/*
 * Keeps the meta data of a uniform profile line in native memory: two timestamps, a frame index,
 * an encoder reading, and the x offset and pitch. Every property get or set is one P/Invoke call,
 * so nothing is cached and a change is visible at once to any other wrapper over the same native
 * object. The public constructor owns its native object, while one returned by
 * UniformProfileLine.meta is borrowed.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Meta data of a uniform profile line: point i lies at x_offset + i * x_pitch.
/// </summary>
public class UniformProfileMeta : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UniformProfileMeta(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UniformProfileMeta obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UniformProfileMeta() {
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
          ZalneTiaCSharpWrapperPINVOKE.delete_UniformProfileMeta(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both timestamps are ulong and cannot hold negative values.
  /// </summary>
  public ulong timestamp_device_us {
    set {
      ZalneTiaCSharpWrapperPINVOKE.UniformProfileMeta_timestamp_device_us_set(swigCPtr, value);
    } 
    get {
      ulong ret = ZalneTiaCSharpWrapperPINVOKE.UniformProfileMeta_timestamp_device_us_get(swigCPtr);
      return ret;
    } 
  }

  public ulong timestamp_host_us {
    set {
      ZalneTiaCSharpWrapperPINVOKE.UniformProfileMeta_timestamp_host_us_set(swigCPtr, value);
    } 
    get {
      ulong ret = ZalneTiaCSharpWrapperPINVOKE.UniformProfileMeta_timestamp_host_us_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A ulong frame index that the wrapper neither increments nor validates.
  /// </summary>
  public ulong frame_index {
    set {
      ZalneTiaCSharpWrapperPINVOKE.UniformProfileMeta_frame_index_set(swigCPtr, value);
    } 
    get {
      ulong ret = ZalneTiaCSharpWrapperPINVOKE.UniformProfileMeta_frame_index_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Signed, unlike the timestamps and the frame index, so the encoder value may be negative.
  /// </summary>
  public long encoder {
    set {
      ZalneTiaCSharpWrapperPINVOKE.UniformProfileMeta_encoder_set(swigCPtr, value);
    } 
    get {
      long ret = ZalneTiaCSharpWrapperPINVOKE.UniformProfileMeta_encoder_get(swigCPtr);
      return ret;
    } 
  }

  public double x_offset {
    set {
      ZalneTiaCSharpWrapperPINVOKE.UniformProfileMeta_x_offset_set(swigCPtr, value);
    } 
    get {
      double ret = ZalneTiaCSharpWrapperPINVOKE.UniformProfileMeta_x_offset_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// No check is made here, so a zero or negative pitch is passed to the native side as given.
  /// </summary>
  public double x_pitch {
    set {
      ZalneTiaCSharpWrapperPINVOKE.UniformProfileMeta_x_pitch_set(swigCPtr, value);
    } 
    get {
      double ret = ZalneTiaCSharpWrapperPINVOKE.UniformProfileMeta_x_pitch_get(swigCPtr);
      return ret;
    } 
  }

  public UniformProfileMeta() : this(ZalneTiaCSharpWrapperPINVOKE.new_UniformProfileMeta(), true) {
  }

}

}
