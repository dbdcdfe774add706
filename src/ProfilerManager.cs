/*
 * Finds and hands out profiler devices. It is constructed with or without a path, can read a
 * profiler config file, detect profilers, report how many it has and return one by index. Each
 * method forwards this manager's handle to one native function. The manager owns its native object
 * and deletes it on Dispose.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

public class ProfilerManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ProfilerManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ProfilerManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ProfilerManager() {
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
          ZalneTiaCSharpWrapperPINVOKE.delete_ProfilerManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The two constructors call separate native constructors, and both give this wrapper ownership.
  /// </summary>
  public ProfilerManager(string a_path) : this(ZalneTiaCSharpWrapperPINVOKE.new_ProfilerManager__SWIG_0(a_path), true) {
  }

  public ProfilerManager() : this(ZalneTiaCSharpWrapperPINVOKE.new_ProfilerManager__SWIG_1(), true) {
  }

  public bool readProfilerConfigFile(string a_path) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.ProfilerManager_readProfilerConfigFile(swigCPtr, a_path);
    return ret;
  }

  public bool detectProfilers() {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.ProfilerManager_detectProfilers(swigCPtr);
    return ret;
  }

  public uint getProfilerCount() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.ProfilerManager_getProfilerCount(swigCPtr);
    return ret;
  }

  public Profiler3D getProfilerByIndex(uint a_index) {
    IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.ProfilerManager_getProfilerByIndex(swigCPtr, a_index);
    // The Profiler3D returned here does not own its native object, so disposing it leaves the
    // profiler in place. A zero pointer from the native side yields null rather than a wrapper.
    Profiler3D ret = (cPtr == IntPtr.Zero) ? null : new Profiler3D(cPtr, false);
    return ret;
  }

}

}
