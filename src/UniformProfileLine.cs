/*
 * Wraps a native uniform profile line made of meta data plus two native double vectors, z_values
 * and intensity. Each getter builds a fresh non-owning wrapper on every access, so two reads give
 * two distinct managed objects, and disposing either frees nothing. Each setter passes the given
 * object's native pointer, or a zero pointer for null, to the native side.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A profile line sampled at a uniform pitch.
/// </summary>
public class UniformProfileLine : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UniformProfileLine(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UniformProfileLine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UniformProfileLine() {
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
          ZalneTiaCSharpWrapperPINVOKE.delete_UniformProfileLine(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public UniformProfileMeta meta {
    set {
      ZalneTiaCSharpWrapperPINVOKE.UniformProfileLine_meta_set(swigCPtr, UniformProfileMeta.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.UniformProfileLine_meta_get(swigCPtr);
      // This wrapper does not own its pointer and holds no reference back to this line; use it
      // only while this line's native object exists.
      UniformProfileMeta ret = (cPtr == IntPtr.Zero) ? null : new UniformProfileMeta(cPtr, false);
      return ret;
    } 
  }

  public DoubleVector z_values {
    set {
      ZalneTiaCSharpWrapperPINVOKE.UniformProfileLine_z_values_set(swigCPtr, DoubleVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.UniformProfileLine_z_values_get(swigCPtr);
      // A zero pointer from the native getter becomes null rather than an empty vector.
      DoubleVector ret = (cPtr == IntPtr.Zero) ? null : new DoubleVector(cPtr, false);
      return ret;
    } 
  }

  public DoubleVector intensity {
    set {
      ZalneTiaCSharpWrapperPINVOKE.UniformProfileLine_intensity_set(swigCPtr, DoubleVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.UniformProfileLine_intensity_get(swigCPtr);
      DoubleVector ret = (cPtr == IntPtr.Zero) ? null : new DoubleVector(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The only public constructor; it creates a native line that this wrapper owns and that Dispose
  /// frees.
  /// </summary>
  public UniformProfileLine() : this(ZalneTiaCSharpWrapperPINVOKE.new_UniformProfileLine(), true) {
  }

}

}
