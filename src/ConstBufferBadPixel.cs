/*
 * Wraps a native buffer of bad pixels behind a HandleRef. swigCMemOwn decides whether Dispose
 * deletes the native object: the public constructor sets it, and the internal one takes the flag
 * from whoever wraps an existing pointer. Dispose clears the flag before deleting and then zeroes
 * the handle, so a second Dispose does nothing, and Dispose() also suppresses the finalizer.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// size bad pixels side by side in native memory; data is the first of them.
/// </summary>
public class ConstBufferBadPixel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ConstBufferBadPixel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Passing null gives the native side a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(ConstBufferBadPixel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConstBufferBadPixel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes Dispose calls made from several threads on the same object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ZalneTiaCSharpWrapperPINVOKE.delete_ConstBufferBadPixel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ulong size {
    set {
      ZalneTiaCSharpWrapperPINVOKE.ConstBufferBadPixel_size_set(swigCPtr, value);
    } 
    get {
      ulong ret = ZalneTiaCSharpWrapperPINVOKE.ConstBufferBadPixel_size_get(swigCPtr);
      return ret;
    } 
  }

  public bad_pixel_t data {
    set {
      ZalneTiaCSharpWrapperPINVOKE.ConstBufferBadPixel_data_set(swigCPtr, bad_pixel_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.ConstBufferBadPixel_data_get(swigCPtr);
      // The element wrapper is built with ownership false, so disposing it never frees the bad
      // pixel data.
      bad_pixel_t ret = (cPtr == IntPtr.Zero) ? null : new bad_pixel_t(cPtr, false);
      return ret;
    } 
  }

  public ConstBufferBadPixel() : this(ZalneTiaCSharpWrapperPINVOKE.new_ConstBufferBadPixel(), true) {
  }

}

}
