/*
 * Wraps a native vector of ints; every member acts on the native vector directly, and no managed
 * copy exists. The members that take an index, count, range or capacity, plus the copy
 * constructor, check for a pending native exception right after the call and throw it in managed
 * code. Clear, Add, reserve, the size queries, the value lookups, Remove and the whole-vector
 * Reverse make no such check. The public constructors, GetRange and Repeat produce vectors that
 * their wrapper owns and deletes on Dispose or in the finalizer.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Owning wrapper around a native vector. An index outside the vector raises
/// ArgumentOutOfRangeException from the native side.
/// </summary>
public class IntVector : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True for every vector made here. Dispose clears it before deleting, so the delete runs at most
  /// once.
  /// </summary>
  protected bool swigCMemOwn;

  internal IntVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null vector maps to a zero handle, which is what AddRange, InsertRange and SetRange pass on
  /// when given null.
  /// </summary>
  internal static HandleRef getCPtr(IntVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntVector() {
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
          ZalneTiaCSharpWrapperPINVOKE.delete_IntVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates an empty native vector owned by this wrapper, with no exception check.
  /// </summary>
  public IntVector() : this(ZalneTiaCSharpWrapperPINVOKE.new_IntVector__SWIG_0(), true) {
  }

  public IntVector(IntVector other) : this(ZalneTiaCSharpWrapperPINVOKE.new_IntVector__SWIG_1(IntVector.getCPtr(other)), true) {
    // The check runs after the constructor chain has stored the returned pointer and ownership, so
    // a native failure surfaces as an exception from this constructor.
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int argument is passed through unchanged, including a negative one. Any rejection comes
  /// back as the pending exception thrown here.
  /// </summary>
  public IntVector(int capacity) : this(ZalneTiaCSharpWrapperPINVOKE.new_IntVector__SWIG_2(capacity), true) {
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The index is an int while size() returns a uint, so bounds checks need a cast. The valid
  /// indices run from 0 to size() - 1, for example 0 to 4 for five elements.
  /// </summary>
  public int this[int index] {
    get {
      int ret = ZalneTiaCSharpWrapperPINVOKE.IntVector_getitem(swigCPtr, index);
      if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }
    set {
      // The setter writes the native element in place and then applies the same pending-exception
      // check as the getter.
      ZalneTiaCSharpWrapperPINVOKE.IntVector_setitem(swigCPtr, index, value);
      if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public void Clear() {
    ZalneTiaCSharpWrapperPINVOKE.IntVector_Clear(swigCPtr);
  }

  public void Add(int x) {
    ZalneTiaCSharpWrapperPINVOKE.IntVector_Add(swigCPtr, x);
  }

  /// <summary>
  /// Returns a uint rather than the int used by the indexing members.
  /// </summary>
  public uint size() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.IntVector_size(swigCPtr);
    return ret;
  }

  public uint capacity() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.IntVector_capacity(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes a uint, unlike the int capacity constructor, and makes no exception check.
  /// </summary>
  public void reserve(uint n) {
    ZalneTiaCSharpWrapperPINVOKE.IntVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Returns the element as a plain int, through the same pending-exception check as the indexer
  /// getter.
  /// </summary>
  public int getitemcopy(int index) {
    int ret = ZalneTiaCSharpWrapperPINVOKE.IntVector_getitemcopy(swigCPtr, index);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddRange(IntVector values) {
    ZalneTiaCSharpWrapperPINVOKE.IntVector_AddRange(swigCPtr, IntVector.getCPtr(values));
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntVector GetRange(int index, int count) {
    IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.IntVector_GetRange(swigCPtr, index, count);
    // The result is owned by its wrapper, so the caller disposes it. A zero pointer gives null
    // before the exception check runs.
    IntVector ret = (cPtr == IntPtr.Zero) ? null : new IntVector(cPtr, true);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, int x) {
    ZalneTiaCSharpWrapperPINVOKE.IntVector_Insert(swigCPtr, index, x);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, IntVector values) {
    ZalneTiaCSharpWrapperPINVOKE.IntVector_InsertRange(swigCPtr, index, IntVector.getCPtr(values));
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ZalneTiaCSharpWrapperPINVOKE.IntVector_RemoveAt(swigCPtr, index);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    ZalneTiaCSharpWrapperPINVOKE.IntVector_RemoveRange(swigCPtr, index, count);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public static IntVector Repeat(int value, int count) {
    IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.IntVector_Repeat(value, count);
    // Static, so no existing vector is involved. The result is owned like GetRange's, and a zero
    // pointer gives null.
    IntVector ret = (cPtr == IntPtr.Zero) ? null : new IntVector(cPtr, true);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike Reverse(index, count), this overload has no bounds to violate and makes no exception
  /// check.
  /// </summary>
  public void Reverse() {
    ZalneTiaCSharpWrapperPINVOKE.IntVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    ZalneTiaCSharpWrapperPINVOKE.IntVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, IntVector values) {
    ZalneTiaCSharpWrapperPINVOKE.IntVector_SetRange(swigCPtr, index, IntVector.getCPtr(values));
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove return the native result as is, without a
  /// pending-exception check.
  /// </summary>
  public bool Contains(int value) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.IntVector_Contains(swigCPtr, value);
    return ret;
  }

  public int IndexOf(int value) {
    int ret = ZalneTiaCSharpWrapperPINVOKE.IntVector_IndexOf(swigCPtr, value);
    return ret;
  }

  public int LastIndexOf(int value) {
    int ret = ZalneTiaCSharpWrapperPINVOKE.IntVector_LastIndexOf(swigCPtr, value);
    return ret;
  }

  public bool Remove(int value) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.IntVector_Remove(swigCPtr, value);
    return ret;
  }

}

}
