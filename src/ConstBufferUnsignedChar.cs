/*
 * Wraps a native buffer of unsigned chars. It offers an owning UnsignedCharVector copy through
 * getList, array copies, and a non-owning raw pointer wrapper. Dispose deletes the native buffer
 * only while swigCMemOwn is true, and it zeroes the handle either way.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A read-only view of native data: size elements. Whether disposing it frees anything
/// depends on who handed it out.
/// </summary>
public class ConstBufferUnsignedChar : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The public constructor passes true, so a buffer created with new is deleted on Dispose.
  /// </summary>
  internal ConstBufferUnsignedChar(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ConstBufferUnsignedChar obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConstBufferUnsignedChar() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument is not consulted; the finalizer and Dispose() take the same path.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ZalneTiaCSharpWrapperPINVOKE.delete_ConstBufferUnsignedChar(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ulong size {
    set {
      ZalneTiaCSharpWrapperPINVOKE.ConstBufferUnsignedChar_size_set(swigCPtr, value);
    } 
    get {
      ulong ret = ZalneTiaCSharpWrapperPINVOKE.ConstBufferUnsignedChar_size_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Returns a copy of the data that the caller owns.
  /// </summary>
  public UnsignedCharVector getList() {
    // The returned vector owns its native copy and frees it on its own Dispose or finalizer.
    UnsignedCharVector ret = new UnsignedCharVector(ZalneTiaCSharpWrapperPINVOKE.ConstBufferUnsignedChar_getList(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// For this element type, copyToDestination and copyToBytes both take byte[], so their signatures
  /// are the same.
  /// </summary>
  public ulong copyToDestination(byte[] a_destination) {
    ulong ret = ZalneTiaCSharpWrapperPINVOKE.ConstBufferUnsignedChar_copyToDestination(swigCPtr, a_destination);
    return ret;
  }

  public ulong copyToBytes(byte[] a_destination) {
    ulong ret = ZalneTiaCSharpWrapperPINVOKE.ConstBufferUnsignedChar_copyToBytes(swigCPtr, a_destination);
    return ret;
  }

  public SWIGTYPE_p_unsigned_char getDataPointer() {
    IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.ConstBufferUnsignedChar_getDataPointer(swigCPtr);
    // A zero pointer becomes null. A non-zero pointer is wrapped with ownership false, so the
    // bytes are never freed through it.
    SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
    return ret;
  }

  public ConstBufferUnsignedChar() : this(ZalneTiaCSharpWrapperPINVOKE.new_ConstBufferUnsignedChar(), true) {
  }

}

}
