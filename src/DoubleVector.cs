/*
 * Wraps a native vector of doubles with List-style members: an indexer, Add, Insert, Remove, range
 * operations, Reverse and searches. Each member forwards to ZalneTiaCSharpWrapperPINVOKE with
 * swigCPtr. After calls that can fail natively, the wrapper checks SWIGPendingException.Pending
 * and throws the exception the native call queued, so errors show up as ordinary exceptions right
 * after the call returns. ConstBufferDouble.getList hands out instances of this type.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Owning wrapper around a native vector. An index outside the vector raises
/// ArgumentOutOfRangeException from the native side.
/// </summary>
public class DoubleVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Every construction shown in this document passes true here, so Dispose or the finalizer
  /// deletes the native vector.
  /// </summary>
  internal DoubleVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null vector maps to a zero handle, which the range methods and the copy constructor pass on
  /// as is.
  /// </summary>
  internal static HandleRef getCPtr(DoubleVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DoubleVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The flag is cleared before delete_DoubleVector and the handle is zeroed after it, so a
  /// repeated Dispose deletes nothing. The disposing argument is not consulted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ZalneTiaCSharpWrapperPINVOKE.delete_DoubleVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public DoubleVector() : this(ZalneTiaCSharpWrapperPINVOKE.new_DoubleVector__SWIG_0(), true) {
  }

  /// <summary>
  /// A null other is sent as a zero handle. Any exception the native copy queued is thrown after
  /// the wrapper exists, and that unreturned wrapper is later freed by its finalizer if it holds a
  /// pointer.
  /// </summary>
  public DoubleVector(DoubleVector other) : this(ZalneTiaCSharpWrapperPINVOKE.new_DoubleVector__SWIG_1(DoubleVector.getCPtr(other)), true) {
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pending exception is thrown only after the base constructor has wrapped whatever pointer
  /// came back.
  /// </summary>
  public DoubleVector(int capacity) : this(ZalneTiaCSharpWrapperPINVOKE.new_DoubleVector__SWIG_2(capacity), true) {
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Indexes are int while size() returns uint, so a loop such as i &lt; v.size() compares as long.
  /// With size 3, the indexes to use are 0, 1 and 2.
  /// </summary>
  public double this[int index] {
    get {
      double ret = ZalneTiaCSharpWrapperPINVOKE.DoubleVector_getitem(swigCPtr, index);
      if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }
    set {
      ZalneTiaCSharpWrapperPINVOKE.DoubleVector_setitem(swigCPtr, index, value);
      if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Clear, Add, size, capacity, reserve, Reverse(), Contains, IndexOf, LastIndexOf and Remove skip
  /// the pending exception check, so these wrappers rethrow nothing.
  /// </summary>
  public void Clear() {
    ZalneTiaCSharpWrapperPINVOKE.DoubleVector_Clear(swigCPtr);
  }

  public void Add(double x) {
    ZalneTiaCSharpWrapperPINVOKE.DoubleVector_Add(swigCPtr, x);
  }

  public uint size() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.DoubleVector_size(swigCPtr);
    return ret;
  }

  public uint capacity() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.DoubleVector_capacity(swigCPtr);
    return ret;
  }

  public void reserve(uint n) {
    ZalneTiaCSharpWrapperPINVOKE.DoubleVector_reserve(swigCPtr, n);
  }

  public double getitemcopy(int index) {
    double ret = ZalneTiaCSharpWrapperPINVOKE.DoubleVector_getitemcopy(swigCPtr, index);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddRange(DoubleVector values) {
    // AddRange, InsertRange and SetRange send a null values vector as a zero handle.
    ZalneTiaCSharpWrapperPINVOKE.DoubleVector_AddRange(swigCPtr, DoubleVector.getCPtr(values));
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public DoubleVector GetRange(int index, int count) {
    IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.DoubleVector_GetRange(swigCPtr, index, count);
    // A zero pointer becomes null. The pending check runs only after any returned vector has been
    // wrapped with ownership.
    DoubleVector ret = (cPtr == IntPtr.Zero) ? null : new DoubleVector(cPtr, true);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, double x) {
    ZalneTiaCSharpWrapperPINVOKE.DoubleVector_Insert(swigCPtr, index, x);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, DoubleVector values) {
    ZalneTiaCSharpWrapperPINVOKE.DoubleVector_InsertRange(swigCPtr, index, DoubleVector.getCPtr(values));
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ZalneTiaCSharpWrapperPINVOKE.DoubleVector_RemoveAt(swigCPtr, index);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    ZalneTiaCSharpWrapperPINVOKE.DoubleVector_RemoveRange(swigCPtr, index, count);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public static DoubleVector Repeat(double value, int count) {
    IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.DoubleVector_Repeat(value, count);
    // Static: builds a new owning vector from value and count without needing an existing
    // instance.
    DoubleVector ret = (cPtr == IntPtr.Zero) ? null : new DoubleVector(cPtr, true);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    ZalneTiaCSharpWrapperPINVOKE.DoubleVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    ZalneTiaCSharpWrapperPINVOKE.DoubleVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, DoubleVector values) {
    ZalneTiaCSharpWrapperPINVOKE.DoubleVector_SetRange(swigCPtr, index, DoubleVector.getCPtr(values));
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(double value) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.DoubleVector_Contains(swigCPtr, value);
    return ret;
  }

  public int IndexOf(double value) {
    int ret = ZalneTiaCSharpWrapperPINVOKE.DoubleVector_IndexOf(swigCPtr, value);
    return ret;
  }

  public int LastIndexOf(double value) {
    int ret = ZalneTiaCSharpWrapperPINVOKE.DoubleVector_LastIndexOf(swigCPtr, value);
    return ret;
  }

  public bool Remove(double value) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.DoubleVector_Remove(swigCPtr, value);
    return ret;
  }

}

}
