/*
 * Reads profiles from a file through the native library. A caller opens a file by name, can ask
 * whether it holds uniform profiles, reads the profile count and fetches entries by index, then
 * closes the file. Each method passes this reader's handle to one native function and returns the
 * native result as it is. The public constructor owns the native reader, and Dispose deletes it at
 * most once.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

public class ProfileReader : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ProfileReader(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ProfileReader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ProfileReader() {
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
          ZalneTiaCSharpWrapperPINVOKE.delete_ProfileReader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ProfileReader() : this(ZalneTiaCSharpWrapperPINVOKE.new_ProfileReader(), true) {
  }

  public bool open(string a_fileName) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.ProfileReader_open(swigCPtr, a_fileName);
    return ret;
  }

  public bool close() {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.ProfileReader_close(swigCPtr);
    return ret;
  }

  public bool isUniformProfile() {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.ProfileReader_isUniformProfile(swigCPtr);
    return ret;
  }

  public ProfileLine getProfileNumber(uint a_index) {
    // The ProfileLine is created as owner, so disposing or finalizing it deletes the native line
    // it wraps.
    ProfileLine ret = new ProfileLine(ZalneTiaCSharpWrapperPINVOKE.ProfileReader_getProfileNumber__SWIG_0(swigCPtr, a_index), true);
    return ret;
  }

  public UniformProfileLine getUniformProfileNumber(uint a_index) {
    UniformProfileLine ret = new UniformProfileLine(ZalneTiaCSharpWrapperPINVOKE.ProfileReader_getUniformProfileNumber(swigCPtr, a_index), true);
    return ret;
  }

  /// <summary>
  /// This overload passes the raw handles of two caller-supplied pointer-to-pointer wrappers. It
  /// returns a coordinate wrapper that does not own its memory, and a zero pointer becomes null.
  /// </summary>
  public ProfileCoordinate getProfileNumber(uint a_index, SWIGTYPE_p_p_unsigned_int a_size, SWIGTYPE_p_p_zalnetia__lineprofiler__ProfileMeta a_info) {
    IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.ProfileReader_getProfileNumber__SWIG_1(swigCPtr, a_index, SWIGTYPE_p_p_unsigned_int.getCPtr(a_size), SWIGTYPE_p_p_zalnetia__lineprofiler__ProfileMeta.getCPtr(a_info));
    ProfileCoordinate ret = (cPtr == IntPtr.Zero) ? null : new ProfileCoordinate(cPtr, false);
    // A native error is recorded rather than thrown across the boundary. It is rethrown here after
    // the result wrapper is built, so the caller gets an exception instead of the result.
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getProfileCount() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.ProfileReader_getProfileCount(swigCPtr);
    return ret;
  }

}

}
