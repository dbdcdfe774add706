/*
 * Wraps a native buffer of ints and exposes its size, an owning IntVector copy through getList,
 * copies into int or byte arrays, and a raw pointer wrapper. Ownership of the buffer itself
 * follows swigCMemOwn, which the public constructor sets to true.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A read-only view of native data: size elements. Whether disposing it frees anything
/// depends on who handed it out.
/// </summary>
public class ConstBufferInt : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ConstBufferInt(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null buffer is sent to the native side as a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(ConstBufferInt obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConstBufferInt() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // lock(this) keeps two threads that dispose the same object from both reaching the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ZalneTiaCSharpWrapperPINVOKE.delete_ConstBufferInt(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ulong size {
    set {
      ZalneTiaCSharpWrapperPINVOKE.ConstBufferInt_size_set(swigCPtr, value);
    } 
    get {
      ulong ret = ZalneTiaCSharpWrapperPINVOKE.ConstBufferInt_size_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Returns a copy of the data that the caller owns.
  /// </summary>
  public IntVector getList() {
    // The IntVector is constructed with ownership true and is released by its own Dispose or
    // finalizer.
    IntVector ret = new IntVector(ZalneTiaCSharpWrapperPINVOKE.ConstBufferInt_getList(swigCPtr), true);
    return ret;
  }

  public ulong copyToDestination(int[] a_destination) {
    ulong ret = ZalneTiaCSharpWrapperPINVOKE.ConstBufferInt_copyToDestination(swigCPtr, a_destination);
    return ret;
  }

  public ulong copyToBytes(byte[] a_destination) {
    ulong ret = ZalneTiaCSharpWrapperPINVOKE.ConstBufferInt_copyToBytes(swigCPtr, a_destination);
    return ret;
  }

  public SWIGTYPE_p_int getDataPointer() {
    IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.ConstBufferInt_getDataPointer(swigCPtr);
    // The pointer wrapper never owns the ints; a zero pointer comes back as null.
    SWIGTYPE_p_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
    return ret;
  }

  public ConstBufferInt() : this(ZalneTiaCSharpWrapperPINVOKE.new_ConstBufferInt(), true) {
  }

}

}
