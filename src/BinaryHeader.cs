/*
 * Wraps a native header object, built from a raw byte array, behind a handle that every method
 * passes to a ZalneTiaCSharpWrapperPINVOKE entry point. Through it, callers read and write
 * calibration matrices, start and end backgrounds, bad pixels, sizes and string properties, and
 * read timing and temperature values. Lifetime rests on swigCMemOwn: Dispose, whether called
 * directly or from the finalizer, deletes the native object only when this wrapper owns it, then
 * zeroes the handle. Methods returning buffers or calibration parameters wrap the returned pointer
 * in a new object marked as its owner.
 */
using System;
using System.Runtime.InteropServices;

namespace zalnetia {

public class BinaryHeader : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of each native call, so the finalizer
  /// cannot run while the pointer is in use.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Dispose clears it before deleting,
  /// so a repeated Dispose never deletes twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper never deletes the object; something else is responsible for
  /// it.
  /// </summary>
  internal BinaryHeader(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null through to native calls without
  /// a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(BinaryHeader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BinaryHeader() {
    // false tells Dispose it is running from the finalizer rather than from user code.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native memory is already released, so finalization would only repeat a no-op.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes a user Dispose and a finalizer call on the same instance. After the
    // first call the handle is zero, so any later call does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ZalneTiaCSharpWrapperPINVOKE.delete_BinaryHeader(swigCPtr);
        }
        // The handle is reset even when not owned, so this wrapper stops referring to the native
        // object either way.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passes the raw bytes and a_size to the native constructor, and the resulting wrapper owns the
  /// new object.
  /// </summary>
  public BinaryHeader(byte[] a_rawHeader, uint a_size) : this(ZalneTiaCSharpWrapperPINVOKE.new_BinaryHeader(a_rawHeader, a_size), true) {
  }

  public ConstBufferUnsignedChar getRawBinaryHeader() {
    return new ConstBufferUnsignedChar(ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_getRawBinaryHeader(swigCPtr), true);
  }

  public bool setCalibrationMatrix(calib_matrix_e a_matrix, ConstBufferDouble a_buffer) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_setCalibrationMatrix__SWIG_0(swigCPtr, (int)a_matrix, ConstBufferDouble.getCPtr(a_buffer));
    // Native errors are queued rather than thrown across the boundary. This check rethrows them
    // here, in which case ret is never returned.
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConstBufferDouble getCalibrationMatrix(calib_matrix_e a_matrix) {
    return new ConstBufferDouble(ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_getCalibrationMatrix(swigCPtr, (int)a_matrix), true);
  }

  public bool setCalibrationMatrixAvailable(calib_matrix_e a_matrix, bool a_available) {
    return ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_setCalibrationMatrixAvailable(swigCPtr, (int)a_matrix, a_available);
  }

  public bool getCalibrationMatrixAvailable(calib_matrix_e a_matrix) {
    return ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_getCalibrationMatrixAvailable(swigCPtr, (int)a_matrix);
  }

  public bool setBackgroundAtStart(ConstBufferDouble a_buffer) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_setBackgroundAtStart__SWIG_0(swigCPtr, ConstBufferDouble.getCPtr(a_buffer));
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConstBufferDouble getBackgroundAtStart() {
    return new ConstBufferDouble(ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_getBackgroundAtStart(swigCPtr), true);
  }

  public bool setBackgroundAtEnd(ConstBufferDouble a_buffer) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_setBackgroundAtEnd__SWIG_0(swigCPtr, ConstBufferDouble.getCPtr(a_buffer));
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConstBufferDouble getBackgroundAtEnd() {
    return new ConstBufferDouble(ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_getBackgroundAtEnd(swigCPtr), true);
  }

  public bool setBadPixels(ConstBufferInt a_buffer) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_setBadPixels__SWIG_0(swigCPtr, ConstBufferInt.getCPtr(a_buffer));
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConstBufferInt getBadPixels() {
    return new ConstBufferInt(ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_getBadPixels(swigCPtr), true);
  }

  public bool setSpatialSize(uint a_spatialSize) {
    return ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_setSpatialSize(swigCPtr, a_spatialSize);
  }

  public uint getSpatialSize() {
    return ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_getSpatialSize(swigCPtr);
  }

  public bool setSpectralSize(uint a_spectralSize) {
    return ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_setSpectralSize(swigCPtr, a_spectralSize);
  }

  public uint getSpectralSize() {
    return ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_getSpectralSize(swigCPtr);
  }

  public uint getResampledSpatialSize() {
    return ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_getResampledSpatialSize(swigCPtr);
  }

  public uint getResampledSpectralSize() {
    return ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_getResampledSpectralSize(swigCPtr);
  }

  public uint getIntegrationTime() {
    return ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_getIntegrationTime(swigCPtr);
  }

  public uint getFramePeriod() {
    return ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_getFramePeriod(swigCPtr);
  }

  public calibration_parameters_t getCalibrationParameters() {
    return new calibration_parameters_t(ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_getCalibrationParameters(swigCPtr), true);
  }

  public double getCalibrationTemperature() {
    return ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_getCalibrationTemperature(swigCPtr);
  }

  public double getTemperatureAtStart() {
    return ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_getTemperatureAtStart(swigCPtr);
  }

  public double getTemperatureAtEnd() {
    return ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_getTemperatureAtEnd(swigCPtr);
  }

  public string getPropertyValue(string a_key, ref bool a_ok) {
    // This overload reports success through a_ok. The one-argument overload gives the caller no
    // such signal.
    return ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_getPropertyValue__SWIG_0(swigCPtr, a_key, ref a_ok);
  }

  public string getPropertyValue(string a_key) {
    return ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_getPropertyValue__SWIG_1(swigCPtr, a_key);
  }

  public bool setPropertyValue(string a_key, string a_value) {
    return ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_setPropertyValue(swigCPtr, a_key, a_value);
  }

  /// <summary>
  /// The native side receives the address of a_buffer together with a_size as the element count.
  /// Passing the first element of an array by ref therefore hands over the array. Unlike the
  /// ConstBufferDouble overload, this one does not check for a pending native exception.
  /// </summary>
  public bool setCalibrationMatrix(calib_matrix_e a_matrix, ref double a_buffer, uint a_size) {
    return ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_setCalibrationMatrix__SWIG_1(swigCPtr, (int)a_matrix, ref a_buffer, a_size);
  }

  public bool setBadPixels(ref int a_buffer, uint a_size) {
    // Same ref-plus-count convention as setCalibrationMatrix: a_buffer is the first element and
    // a_size is the number of ints.
    return ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_setBadPixels__SWIG_1(swigCPtr, ref a_buffer, a_size);
  }

  public bool setBackgroundAtStart(ref double a_buffer, uint a_size) {
    return ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_setBackgroundAtStart__SWIG_1(swigCPtr, ref a_buffer, a_size);
  }

  public bool setBackgroundAtEnd(ref double a_buffer, uint a_size) {
    return ZalneTiaCSharpWrapperPINVOKE.BinaryHeader_setBackgroundAtEnd__SWIG_1(swigCPtr, ref a_buffer, a_size);
  }

}

}
