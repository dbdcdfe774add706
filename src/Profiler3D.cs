/*
 * Controls one native profiler through init, start and stop, and hands out its current uniform
 * profile. When an instance is built with ownership false, as ProfilerManager.getProfilerByIndex
 * does, Dispose only zeroes the handle and leaves the native profiler alive.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

public class Profiler3D : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Profiler3D(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Profiler3D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Profiler3D() {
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
          ZalneTiaCSharpWrapperPINVOKE.delete_Profiler3D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ReturnCode init() {
    // The native int is cast straight to ReturnCode with no range check, so an unlisted code comes
    // through as an unnamed enum value.
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Profiler3D_init(swigCPtr);
    return ret;
  }

  public ReturnCode start() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Profiler3D_start(swigCPtr);
    return ret;
  }

  public ReturnCode stop() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Profiler3D_stop(swigCPtr);
    return ret;
  }

  public UniformProfileLine getUniformProfile() {
    // The profile wrapper is created as owner, so the caller's Dispose frees that native line.
    UniformProfileLine ret = new UniformProfileLine(ZalneTiaCSharpWrapperPINVOKE.Profiler3D_getUniformProfile(swigCPtr), true);
    return ret;
  }

}

}
