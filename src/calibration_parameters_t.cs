/*
 * Wraps a native calibration record so C# code can read and write its fields in place. Each
 * property forwards to a matching get or set entry point in ZalneTiaCSharpWrapperPINVOKE with the
 * stored pointer, so two wrappers around the same pointer see each other's writes at once.
 * Ownership decides cleanup: a wrapper made by the public constructor deletes its record once, on
 * Dispose or finalization, and a wrapper made around a borrowed pointer only drops its handle.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Calibration constants of a camera or a file.
/// </summary>
public class calibration_parameters_t : IDisposable {
  /// <summary>
  /// Native pointer for every call; the HandleRef form stops the garbage collector from finalizing
  /// this wrapper while a native call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the record; pass false for pointers whose memory
  /// belongs elsewhere.
  /// </summary>
  internal calibration_parameters_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a null argument reaches native code as a zero pointer
  /// instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(calibration_parameters_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~calibration_parameters_t() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes an explicit Dispose and the finalizer run one at a time, so the ownership
    // check and the delete happen together.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before deleting, so a repeated Dispose finds nothing to free.
          swigCMemOwn = false;
          ZalneTiaCSharpWrapperPINVOKE.delete_calibration_parameters_t(swigCPtr);
        }
        // The zero handle marks the wrapper as released; later property calls pass a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double pixelsize_x {
    set {
      ZalneTiaCSharpWrapperPINVOKE.calibration_parameters_t_pixelsize_x_set(swigCPtr, value);
    } 
    get {
      double ret = ZalneTiaCSharpWrapperPINVOKE.calibration_parameters_t_pixelsize_x_get(swigCPtr);
      return ret;
    } 
  }

  public double pixelsize_y {
    set {
      ZalneTiaCSharpWrapperPINVOKE.calibration_parameters_t_pixelsize_y_set(swigCPtr, value);
    } 
    get {
      double ret = ZalneTiaCSharpWrapperPINVOKE.calibration_parameters_t_pixelsize_y_get(swigCPtr);
      return ret;
    } 
  }

  public double aperture_size {
    set {
      ZalneTiaCSharpWrapperPINVOKE.calibration_parameters_t_aperture_size_set(swigCPtr, value);
    } 
    get {
      double ret = ZalneTiaCSharpWrapperPINVOKE.calibration_parameters_t_aperture_size_get(swigCPtr);
      return ret;
    } 
  }

  public double SF {
    set {
      ZalneTiaCSharpWrapperPINVOKE.calibration_parameters_t_SF_set(swigCPtr, value);
    } 
    get {
      double ret = ZalneTiaCSharpWrapperPINVOKE.calibration_parameters_t_SF_get(swigCPtr);
      return ret;
    } 
  }

  public uint dw {
    set {
      ZalneTiaCSharpWrapperPINVOKE.calibration_parameters_t_dw_set(swigCPtr, value);
    } 
    get {
      uint ret = ZalneTiaCSharpWrapperPINVOKE.calibration_parameters_t_dw_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ushort limits the value to 0 to 65535 on the C# side; larger values don't compile without a
  /// cast that wraps.
  /// </summary>
  public ushort max_pixel_value {
    set {
      ZalneTiaCSharpWrapperPINVOKE.calibration_parameters_t_max_pixel_value_set(swigCPtr, value);
    } 
    get {
      ushort ret = ZalneTiaCSharpWrapperPINVOKE.calibration_parameters_t_max_pixel_value_get(swigCPtr);
      return ret;
    } 
  }

  public ushort bitshift {
    set {
      ZalneTiaCSharpWrapperPINVOKE.calibration_parameters_t_bitshift_set(swigCPtr, value);
    } 
    get {
      ushort ret = ZalneTiaCSharpWrapperPINVOKE.calibration_parameters_t_bitshift_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership of it, so this wrapper must be disposed or
  /// finalized to free it.
  /// </summary>
  public calibration_parameters_t() : this(ZalneTiaCSharpWrapperPINVOKE.new_calibration_parameters_t(), true) {
  }

}

}
