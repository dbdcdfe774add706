/*
 * Wraps a native buffer of floats. getList copies into an owning FloatVector, copyToDestination
 * and copyToBytes fill caller-supplied arrays, and getDataPointer returns a raw pointer wrapper.
 * Each call goes through ZalneTiaCSharpWrapperPINVOKE with swigCPtr, which is a zero handle once
 * Dispose has run.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A read-only view of native data: size elements. Whether disposing it frees anything
/// depends on who handed it out.
/// </summary>
public class ConstBufferFloat : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Only buffers made by the public constructor are known to own their native object. Others
  /// follow the cMemoryOwn passed in.
  /// </summary>
  internal ConstBufferFloat(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ConstBufferFloat obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConstBufferFloat() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The flag is cleared before the delete and the handle zeroed after it, so a repeated Dispose
    // finds nothing to delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ZalneTiaCSharpWrapperPINVOKE.delete_ConstBufferFloat(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ulong size {
    set {
      ZalneTiaCSharpWrapperPINVOKE.ConstBufferFloat_size_set(swigCPtr, value);
    } 
    get {
      ulong ret = ZalneTiaCSharpWrapperPINVOKE.ConstBufferFloat_size_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Returns a copy of the data that the caller owns.
  /// </summary>
  public FloatVector getList() {
    // Ownership true means the FloatVector frees its copy through its own Dispose or finalizer.
    FloatVector ret = new FloatVector(ZalneTiaCSharpWrapperPINVOKE.ConstBufferFloat_getList(swigCPtr), true);
    return ret;
  }

  public ulong copyToDestination(float[] a_destination) {
    ulong ret = ZalneTiaCSharpWrapperPINVOKE.ConstBufferFloat_copyToDestination(swigCPtr, a_destination);
    return ret;
  }

  public ulong copyToBytes(byte[] a_destination) {
    ulong ret = ZalneTiaCSharpWrapperPINVOKE.ConstBufferFloat_copyToBytes(swigCPtr, a_destination);
    return ret;
  }

  public SWIGTYPE_p_float getDataPointer() {
    IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.ConstBufferFloat_getDataPointer(swigCPtr);
    // A zero pointer gives null. A non-zero one is wrapped without ownership, so the floats are
    // never freed through it.
    SWIGTYPE_p_float ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_float(cPtr, false);
    return ret;
  }

  public ConstBufferFloat() : this(ZalneTiaCSharpWrapperPINVOKE.new_ConstBufferFloat(), true) {
  }

}

}
