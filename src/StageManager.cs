/*
 * Creates and owns a native stage manager and hands out Stage wrappers that borrow stages from it.
 * readStagesConfigFile and detectStages return void, so their effect shows only through
 * getStageCount and getStageByIndex afterwards. Valid indices run from 0 to getStageCount() - 1;
 * with a count of 3, index 2 is the last.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

public class StageManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StageManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StageManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StageManager() {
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
          ZalneTiaCSharpWrapperPINVOKE.delete_StageManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The path names the stages config file. Both constructors own the native manager.
  /// </summary>
  public StageManager(string a_path) : this(ZalneTiaCSharpWrapperPINVOKE.new_StageManager__SWIG_0(a_path), true) {
  }

  public StageManager() : this(ZalneTiaCSharpWrapperPINVOKE.new_StageManager__SWIG_1(), true) {
  }

  public void readStagesConfigFile(string a_path) {
    ZalneTiaCSharpWrapperPINVOKE.StageManager_readStagesConfigFile(swigCPtr, a_path);
  }

  public void detectStages() {
    ZalneTiaCSharpWrapperPINVOKE.StageManager_detectStages(swigCPtr);
  }

  /// <summary>
  /// Returned as uint, matching the uint index type of getStageByIndex.
  /// </summary>
  public uint getStageCount() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.StageManager_getStageCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Null past the end. The wrapper does not own the native stage.
  /// </summary>
  public Stage getStageByIndex(uint a_index) {
    IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.StageManager_getStageByIndex(swigCPtr, a_index);
    // Created with ownership false, so disposing the returned Stage zeroes its handle but never
    // deletes the native stage.
    Stage ret = (cPtr == IntPtr.Zero) ? null : new Stage(cPtr, false);
    return ret;
  }

}

}
