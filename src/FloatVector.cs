/*
 * Wraps a native vector of floats with List-style members, each forwarded through
 * ZalneTiaCSharpWrapperPINVOKE on swigCPtr. Members that can fail natively are followed by a
 * SWIGPendingException check, so a queued native exception is thrown in C# as soon as the call
 * returns. ConstBufferFloat.getList returns instances of this type that own their copy.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Owning wrapper around a native vector. An index outside the vector raises
/// ArgumentOutOfRangeException from the native side.
/// </summary>
public class FloatVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// All constructions shown in this document pass true, so the native vector is deleted when the
  /// wrapper is disposed or finalized.
  /// </summary>
  internal FloatVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// null becomes a zero handle, which is what the copy constructor and the range methods pass for
  /// a null argument.
  /// </summary>
  internal static HandleRef getCPtr(FloatVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FloatVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps concurrent Dispose calls apart. Clearing the flag first and zeroing the handle
  /// after makes any later Dispose a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ZalneTiaCSharpWrapperPINVOKE.delete_FloatVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public FloatVector() : this(ZalneTiaCSharpWrapperPINVOKE.new_FloatVector__SWIG_0(), true) {
  }

  /// <summary>
  /// If the native copy queues an exception, it is thrown after this wrapper is built. The caller
  /// never gets the object, and its finalizer frees any pointer it holds.
  /// </summary>
  public FloatVector(FloatVector other) : this(ZalneTiaCSharpWrapperPINVOKE.new_FloatVector__SWIG_1(FloatVector.getCPtr(other)), true) {
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The capacity is passed to the native constructor, and any failure it queues surfaces here
  /// after wrapping.
  /// </summary>
  public FloatVector(int capacity) : this(ZalneTiaCSharpWrapperPINVOKE.new_FloatVector__SWIG_2(capacity), true) {
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The index is int and size() is uint, so comparing them in a loop promotes both to long. For
  /// size 2, the indexes to use are 0 and 1.
  /// </summary>
  public float this[int index] {
    get {
      float ret = ZalneTiaCSharpWrapperPINVOKE.FloatVector_getitem(swigCPtr, index);
      if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }
    set {
      ZalneTiaCSharpWrapperPINVOKE.FloatVector_setitem(swigCPtr, index, value);
      if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Clear, Add, size, capacity, reserve, Reverse(), Contains, IndexOf, LastIndexOf and Remove have
  /// no pending exception check after the native call.
  /// </summary>
  public void Clear() {
    ZalneTiaCSharpWrapperPINVOKE.FloatVector_Clear(swigCPtr);
  }

  public void Add(float x) {
    ZalneTiaCSharpWrapperPINVOKE.FloatVector_Add(swigCPtr, x);
  }

  public uint size() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.FloatVector_size(swigCPtr);
    return ret;
  }

  public uint capacity() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.FloatVector_capacity(swigCPtr);
    return ret;
  }

  public void reserve(uint n) {
    ZalneTiaCSharpWrapperPINVOKE.FloatVector_reserve(swigCPtr, n);
  }

  public float getitemcopy(int index) {
    float ret = ZalneTiaCSharpWrapperPINVOKE.FloatVector_getitemcopy(swigCPtr, index);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddRange(FloatVector values) {
    // AddRange, InsertRange and SetRange pass a null values vector as a zero handle.
    ZalneTiaCSharpWrapperPINVOKE.FloatVector_AddRange(swigCPtr, FloatVector.getCPtr(values));
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public FloatVector GetRange(int index, int count) {
    IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.FloatVector_GetRange(swigCPtr, index, count);
    // A zero pointer gives null. Otherwise the new vector owns its native object, and the pending
    // check runs only after wrapping.
    FloatVector ret = (cPtr == IntPtr.Zero) ? null : new FloatVector(cPtr, true);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, float x) {
    ZalneTiaCSharpWrapperPINVOKE.FloatVector_Insert(swigCPtr, index, x);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, FloatVector values) {
    ZalneTiaCSharpWrapperPINVOKE.FloatVector_InsertRange(swigCPtr, index, FloatVector.getCPtr(values));
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ZalneTiaCSharpWrapperPINVOKE.FloatVector_RemoveAt(swigCPtr, index);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    ZalneTiaCSharpWrapperPINVOKE.FloatVector_RemoveRange(swigCPtr, index, count);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public static FloatVector Repeat(float value, int count) {
    IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.FloatVector_Repeat(value, count);
    // Static: creates a new owning vector from value and count without needing an existing
    // instance.
    FloatVector ret = (cPtr == IntPtr.Zero) ? null : new FloatVector(cPtr, true);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    ZalneTiaCSharpWrapperPINVOKE.FloatVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    ZalneTiaCSharpWrapperPINVOKE.FloatVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, FloatVector values) {
    ZalneTiaCSharpWrapperPINVOKE.FloatVector_SetRange(swigCPtr, index, FloatVector.getCPtr(values));
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(float value) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.FloatVector_Contains(swigCPtr, value);
    return ret;
  }

  public int IndexOf(float value) {
    int ret = ZalneTiaCSharpWrapperPINVOKE.FloatVector_IndexOf(swigCPtr, value);
    return ret;
  }

  public int LastIndexOf(float value) {
    int ret = ZalneTiaCSharpWrapperPINVOKE.FloatVector_LastIndexOf(swigCPtr, value);
    return ret;
  }

  public bool Remove(float value) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.FloatVector_Remove(swigCPtr, value);
    return ret;
  }

}

}
