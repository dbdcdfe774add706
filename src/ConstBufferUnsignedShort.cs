/*
 * Wraps a native buffer of unsigned shorts. It exposes size, an owning UnsignedShortVector copy
 * through getList, copies into ushort or byte arrays, and a non-owning pointer wrapper. Whether
 * Dispose deletes the native buffer depends on swigCMemOwn, which the public constructor sets.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A read-only view of native data: size elements. Whether disposing it frees anything
/// depends on who handed it out.
/// </summary>
public class ConstBufferUnsignedShort : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ConstBufferUnsignedShort(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument maps to a zero handle, so native calls receive a null pointer rather than a
  /// managed exception.
  /// </summary>
  internal static HandleRef getCPtr(ConstBufferUnsignedShort obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConstBufferUnsignedShort() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Clearing swigCMemOwn before the delete and zeroing the handle afterwards makes a second
    // Dispose a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ZalneTiaCSharpWrapperPINVOKE.delete_ConstBufferUnsignedShort(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ulong size {
    set {
      ZalneTiaCSharpWrapperPINVOKE.ConstBufferUnsignedShort_size_set(swigCPtr, value);
    } 
    get {
      ulong ret = ZalneTiaCSharpWrapperPINVOKE.ConstBufferUnsignedShort_size_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Returns a copy of the data that the caller owns.
  /// </summary>
  public UnsignedShortVector getList() {
    // Built with ownership true, so the copy lives until its own Dispose or finalizer, apart from
    // this buffer.
    UnsignedShortVector ret = new UnsignedShortVector(ZalneTiaCSharpWrapperPINVOKE.ConstBufferUnsignedShort_getList(swigCPtr), true);
    return ret;
  }

  public ulong copyToDestination(ushort[] a_destination) {
    ulong ret = ZalneTiaCSharpWrapperPINVOKE.ConstBufferUnsignedShort_copyToDestination(swigCPtr, a_destination);
    return ret;
  }

  public ulong copyToBytes(byte[] a_destination) {
    ulong ret = ZalneTiaCSharpWrapperPINVOKE.ConstBufferUnsignedShort_copyToBytes(swigCPtr, a_destination);
    return ret;
  }

  public SWIGTYPE_p_unsigned_short getDataPointer() {
    IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.ConstBufferUnsignedShort_getDataPointer(swigCPtr);
    // A zero pointer yields null. Otherwise the wrapper is non-owning and never frees the ushorts.
    SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
    return ret;
  }

  public ConstBufferUnsignedShort() : this(ZalneTiaCSharpWrapperPINVOKE.new_ConstBufferUnsignedShort(), true) {
  }

}

}
