/*
 * Wraps a native buffer of doubles and offers three ways out. getList copies into an owning
 * DoubleVector, copyToDestination and copyToBytes fill arrays the caller supplies, and
 * getDataPointer returns a raw pointer wrapper. Every call passes swigCPtr, so after Dispose the
 * calls pass a zero handle.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A read-only view of native data: size elements. Whether disposing it frees anything
/// depends on who handed it out.
/// </summary>
public class ConstBufferDouble : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The public constructor passes true here. A buffer wrapped from an existing pointer keeps
  /// whatever flag it is given.
  /// </summary>
  internal ConstBufferDouble(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ConstBufferDouble obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConstBufferDouble() {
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
          ZalneTiaCSharpWrapperPINVOKE.delete_ConstBufferDouble(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ulong size {
    set {
      ZalneTiaCSharpWrapperPINVOKE.ConstBufferDouble_size_set(swigCPtr, value);
    } 
    get {
      ulong ret = ZalneTiaCSharpWrapperPINVOKE.ConstBufferDouble_size_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Returns a copy of the data that the caller owns.
  /// </summary>
  public DoubleVector getList() {
    // The vector is built with ownership true, so its own Dispose or finalizer frees the copy,
    // apart from this buffer.
    DoubleVector ret = new DoubleVector(ZalneTiaCSharpWrapperPINVOKE.ConstBufferDouble_getList(swigCPtr), true);
    return ret;
  }

  public ulong copyToDestination(double[] a_destination) {
    ulong ret = ZalneTiaCSharpWrapperPINVOKE.ConstBufferDouble_copyToDestination(swigCPtr, a_destination);
    return ret;
  }

  public ulong copyToBytes(byte[] a_destination) {
    ulong ret = ZalneTiaCSharpWrapperPINVOKE.ConstBufferDouble_copyToBytes(swigCPtr, a_destination);
    return ret;
  }

  public SWIGTYPE_p_double getDataPointer() {
    IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.ConstBufferDouble_getDataPointer(swigCPtr);
    // A zero pointer becomes null. Otherwise the wrapper has ownership false and never frees the
    // doubles.
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    return ret;
  }

  public ConstBufferDouble() : this(ZalneTiaCSharpWrapperPINVOKE.new_ConstBufferDouble(), true) {
  }

}

}
