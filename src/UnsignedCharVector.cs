/*
 * Wraps a native vector of bytes with List-like operations, each forwarded to the native side
 * through P/Invoke. Calls that take an index, a count or another vector check SWIGPendingException
 * after the native call and rethrow any recorded error. Calls without such arguments, such as
 * Clear, Add, size, Contains and Remove, make no such check. GetRange and Repeat return new owning
 * vectors that the caller should dispose.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Owning wrapper around a native vector. An index outside the vector raises
/// ArgumentOutOfRangeException from the native side.
/// </summary>
public class UnsignedCharVector : IDisposable {
  /// <summary>
  /// Native vector pointer; HandleRef keeps this wrapper alive during each call, so the finalizer
  /// cannot delete the vector mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True for every vector created by a public constructor, GetRange or Repeat; Dispose deletes the
  /// native vector only when this is set.
  /// </summary>
  protected bool swigCMemOwn;

  internal UnsignedCharVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UnsignedCharVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UnsignedCharVector() {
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
          ZalneTiaCSharpWrapperPINVOKE.delete_UnsignedCharVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public UnsignedCharVector() : this(ZalneTiaCSharpWrapperPINVOKE.new_UnsignedCharVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies the other vector natively; a null other sends a zero pointer, and any native error is
  /// rethrown after the wrapper is built.
  /// </summary>
  public UnsignedCharVector(UnsignedCharVector other) : this(ZalneTiaCSharpWrapperPINVOKE.new_UnsignedCharVector__SWIG_1(UnsignedCharVector.getCPtr(other)), true) {
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes an int capacity, while reserve takes a uint.
  /// </summary>
  public UnsignedCharVector(int capacity) : this(ZalneTiaCSharpWrapperPINVOKE.new_UnsignedCharVector__SWIG_2(capacity), true) {
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public byte this[int index] {
    get {
      byte ret = ZalneTiaCSharpWrapperPINVOKE.UnsignedCharVector_getitem(swigCPtr, index);
      // The pending check follows the native call, so when an error is recorded, ret is discarded
      // and the exception is thrown instead.
      if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }
    set {
      ZalneTiaCSharpWrapperPINVOKE.UnsignedCharVector_setitem(swigCPtr, index, value);
      if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public void Clear() {
    ZalneTiaCSharpWrapperPINVOKE.UnsignedCharVector_Clear(swigCPtr);
  }

  public void Add(byte x) {
    ZalneTiaCSharpWrapperPINVOKE.UnsignedCharVector_Add(swigCPtr, x);
  }

  /// <summary>
  /// Returns uint while indices are int, so cast when looping; for size 5, valid indices are 0
  /// through 4.
  /// </summary>
  public uint size() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.UnsignedCharVector_size(swigCPtr);
    return ret;
  }

  public uint capacity() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.UnsignedCharVector_capacity(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes uint, unlike the int capacity constructor, and no pending check follows.
  /// </summary>
  public void reserve(uint n) {
    ZalneTiaCSharpWrapperPINVOKE.UnsignedCharVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Returns the byte by value, like the indexer getter, with the same pending-exception check.
  /// </summary>
  public byte getitemcopy(int index) {
    byte ret = ZalneTiaCSharpWrapperPINVOKE.UnsignedCharVector_getitemcopy(swigCPtr, index);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddRange(UnsignedCharVector values) {
    ZalneTiaCSharpWrapperPINVOKE.UnsignedCharVector_AddRange(swigCPtr, UnsignedCharVector.getCPtr(values));
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public UnsignedCharVector GetRange(int index, int count) {
    IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.UnsignedCharVector_GetRange(swigCPtr, index, count);
    // The result is wrapped as owning before the pending check, so if an error is pending the new
    // wrapper is dropped rather than returned and is left to its finalizer.
    UnsignedCharVector ret = (cPtr == IntPtr.Zero) ? null : new UnsignedCharVector(cPtr, true);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, byte x) {
    ZalneTiaCSharpWrapperPINVOKE.UnsignedCharVector_Insert(swigCPtr, index, x);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null values vector sends a zero pointer to the native side, and any native error is
  /// rethrown.
  /// </summary>
  public void InsertRange(int index, UnsignedCharVector values) {
    ZalneTiaCSharpWrapperPINVOKE.UnsignedCharVector_InsertRange(swigCPtr, index, UnsignedCharVector.getCPtr(values));
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ZalneTiaCSharpWrapperPINVOKE.UnsignedCharVector_RemoveAt(swigCPtr, index);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    ZalneTiaCSharpWrapperPINVOKE.UnsignedCharVector_RemoveRange(swigCPtr, index, count);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no existing vector; the caller owns the result and frees it with Dispose.
  /// </summary>
  public static UnsignedCharVector Repeat(byte value, int count) {
    IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.UnsignedCharVector_Repeat(value, count);
    UnsignedCharVector ret = (cPtr == IntPtr.Zero) ? null : new UnsignedCharVector(cPtr, true);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This whole-vector overload has no pending check; the ranged one below does.
  /// </summary>
  public void Reverse() {
    ZalneTiaCSharpWrapperPINVOKE.UnsignedCharVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    ZalneTiaCSharpWrapperPINVOKE.UnsignedCharVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like InsertRange, a null values vector becomes a zero pointer, and native errors are rethrown.
  /// </summary>
  public void SetRange(int index, UnsignedCharVector values) {
    ZalneTiaCSharpWrapperPINVOKE.UnsignedCharVector_SetRange(swigCPtr, index, UnsignedCharVector.getCPtr(values));
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(byte value) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.UnsignedCharVector_Contains(swigCPtr, value);
    return ret;
  }

  public int IndexOf(byte value) {
    int ret = ZalneTiaCSharpWrapperPINVOKE.UnsignedCharVector_IndexOf(swigCPtr, value);
    return ret;
  }

  public int LastIndexOf(byte value) {
    int ret = ZalneTiaCSharpWrapperPINVOKE.UnsignedCharVector_LastIndexOf(swigCPtr, value);
    return ret;
  }

  /// <summary>
  /// Returns bool and, like Contains, IndexOf and LastIndexOf, makes no pending check.
  /// </summary>
  public bool Remove(byte value) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.UnsignedCharVector_Remove(swigCPtr, value);
    return ret;
  }

}

}
