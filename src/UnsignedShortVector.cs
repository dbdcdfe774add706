/*
 * Wraps a native vector of 16-bit unsigned values and exposes List-style editing, searching and
 * range methods that each forward to one native call. Index- and range-based methods, the copy and
 * capacity constructors and the indexer rethrow any SWIGPendingException the native call leaves
 * behind. The search methods and Add, Clear, size, capacity and reserve return without checking.
 * Vectors from GetRange and Repeat are owned by the caller.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Owning wrapper around a native vector. An index outside the vector raises
/// ArgumentOutOfRangeException from the native side.
/// </summary>
public class UnsignedShortVector : IDisposable {
  /// <summary>
  /// Zeroed by Dispose; any call after that passes a null pointer to the native vector functions.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Dispose deletes the native vector only while this is true, and clears it first so the delete
  /// runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal UnsignedShortVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UnsignedShortVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UnsignedShortVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locked so that the finalizer and an explicit Dispose cannot both reach the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ZalneTiaCSharpWrapperPINVOKE.delete_UnsignedShortVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public UnsignedShortVector() : this(ZalneTiaCSharpWrapperPINVOKE.new_UnsignedShortVector__SWIG_0(), true) {
  }

  /// <summary>
  /// A null other becomes a zero pointer for the native copy; the check runs after this(), so the
  /// wrapper exists before any throw.
  /// </summary>
  public UnsignedShortVector(UnsignedShortVector other) : this(ZalneTiaCSharpWrapperPINVOKE.new_UnsignedShortVector__SWIG_1(UnsignedShortVector.getCPtr(other)), true) {
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public UnsignedShortVector(int capacity) : this(ZalneTiaCSharpWrapperPINVOKE.new_UnsignedShortVector__SWIG_2(capacity), true) {
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public ushort this[int index] {
    get {
      ushort ret = ZalneTiaCSharpWrapperPINVOKE.UnsignedShortVector_getitem(swigCPtr, index);
      // An error recorded by the native getter is thrown here instead of returning ret.
      if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }
    set {
      ZalneTiaCSharpWrapperPINVOKE.UnsignedShortVector_setitem(swigCPtr, index, value);
      // Writes get the same pending check, so a failed store surfaces as an exception.
      if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public void Clear() {
    ZalneTiaCSharpWrapperPINVOKE.UnsignedShortVector_Clear(swigCPtr);
  }

  public void Add(ushort x) {
    ZalneTiaCSharpWrapperPINVOKE.UnsignedShortVector_Add(swigCPtr, x);
  }

  /// <summary>
  /// A uint count; with 4 elements the last valid int index is 3.
  /// </summary>
  public uint size() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.UnsignedShortVector_size(swigCPtr);
    return ret;
  }

  public uint capacity() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.UnsignedShortVector_capacity(swigCPtr);
    return ret;
  }

  public void reserve(uint n) {
    ZalneTiaCSharpWrapperPINVOKE.UnsignedShortVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// ushort is returned by value, so this matches the indexer getter.
  /// </summary>
  public ushort getitemcopy(int index) {
    ushort ret = ZalneTiaCSharpWrapperPINVOKE.UnsignedShortVector_getitemcopy(swigCPtr, index);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null values vector sends a zero pointer, and any native error is rethrown.
  /// </summary>
  public void AddRange(UnsignedShortVector values) {
    ZalneTiaCSharpWrapperPINVOKE.UnsignedShortVector_AddRange(swigCPtr, UnsignedShortVector.getCPtr(values));
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public UnsignedShortVector GetRange(int index, int count) {
    IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.UnsignedShortVector_GetRange(swigCPtr, index, count);
    // Owning result: the caller must Dispose it, or the finalizer frees it later.
    UnsignedShortVector ret = (cPtr == IntPtr.Zero) ? null : new UnsignedShortVector(cPtr, true);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ushort x) {
    ZalneTiaCSharpWrapperPINVOKE.UnsignedShortVector_Insert(swigCPtr, index, x);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The index is passed unchecked on the managed side; only a native error, rethrown here, stops a
  /// bad one.
  /// </summary>
  public void InsertRange(int index, UnsignedShortVector values) {
    ZalneTiaCSharpWrapperPINVOKE.UnsignedShortVector_InsertRange(swigCPtr, index, UnsignedShortVector.getCPtr(values));
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ZalneTiaCSharpWrapperPINVOKE.UnsignedShortVector_RemoveAt(swigCPtr, index);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a start index and a count, both int, and rethrows native range errors.
  /// </summary>
  public void RemoveRange(int index, int count) {
    ZalneTiaCSharpWrapperPINVOKE.UnsignedShortVector_RemoveRange(swigCPtr, index, count);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public static UnsignedShortVector Repeat(ushort value, int count) {
    IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.UnsignedShortVector_Repeat(value, count);
    // A zero pointer from the native call yields null rather than an empty vector.
    UnsignedShortVector ret = (cPtr == IntPtr.Zero) ? null : new UnsignedShortVector(cPtr, true);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    ZalneTiaCSharpWrapperPINVOKE.UnsignedShortVector_Reverse__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// The ranged Reverse rethrows native errors; the no-argument Reverse above has no check.
  /// </summary>
  public void Reverse(int index, int count) {
    ZalneTiaCSharpWrapperPINVOKE.UnsignedShortVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, UnsignedShortVector values) {
    ZalneTiaCSharpWrapperPINVOKE.UnsignedShortVector_SetRange(swigCPtr, index, UnsignedShortVector.getCPtr(values));
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(ushort value) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.UnsignedShortVector_Contains(swigCPtr, value);
    return ret;
  }

  /// <summary>
  /// IndexOf, LastIndexOf, Contains and Remove forward the value and return the native result
  /// without a pending check.
  /// </summary>
  public int IndexOf(ushort value) {
    int ret = ZalneTiaCSharpWrapperPINVOKE.UnsignedShortVector_IndexOf(swigCPtr, value);
    return ret;
  }

  public int LastIndexOf(ushort value) {
    int ret = ZalneTiaCSharpWrapperPINVOKE.UnsignedShortVector_LastIndexOf(swigCPtr, value);
    return ret;
  }

  public bool Remove(ushort value) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.UnsignedShortVector_Remove(swigCPtr, value);
    return ret;
  }

}

}
