/*
 * Writes uniform profile lines to a file through the native library: open a file by name, add
 * lines one at a time, then close it. Each call forwards this writer's handle to one native
 * function. The public constructor creates and owns the native writer, and Dispose deletes it at
 * most once.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

public class ProfileWriter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ProfileWriter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ProfileWriter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ProfileWriter() {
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
          ZalneTiaCSharpWrapperPINVOKE.delete_ProfileWriter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ProfileWriter() : this(ZalneTiaCSharpWrapperPINVOKE.new_ProfileWriter(), true) {
  }

  public bool open(string a_fileName) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.ProfileWriter_open(swigCPtr, a_fileName);
    return ret;
  }

  public bool close() {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.ProfileWriter_close(swigCPtr);
    return ret;
  }

  public bool addUniformProfileLine(UniformProfileLine a_profile) {
    // A null line is passed as a zero handle. Any error the native call recorded is rethrown as a
    // managed exception before the boolean is returned.
    bool ret = ZalneTiaCSharpWrapperPINVOKE.ProfileWriter_addUniformProfileLine(swigCPtr, UniformProfileLine.getCPtr(a_profile));
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
