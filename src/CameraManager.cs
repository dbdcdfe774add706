namespace zalnetia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Finds the cameras described by the settings files in a folder and hands them out. The cameras
/// belong to the manager: the wrappers it hands out never delete them.
/// </summary>
public class CameraManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CameraManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CameraManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CameraManager() {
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
          ZalneTiaCSharpWrapperPINVOKE.delete_CameraManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The path names the settings folder; the parameterless constructor uses the current folder.
  /// </summary>
  public CameraManager(string a_path) : this(ZalneTiaCSharpWrapperPINVOKE.new_CameraManager__SWIG_0(a_path), true) {
  }

  public CameraManager() : this(ZalneTiaCSharpWrapperPINVOKE.new_CameraManager__SWIG_1(), true) {
  }

  public void setRecommendedProcessPriorities(bool a_processPriority, bool a_threadPriorities) {
    ZalneTiaCSharpWrapperPINVOKE.CameraManager_setRecommendedProcessPriorities__SWIG_0(swigCPtr, a_processPriority, a_threadPriorities);
  }

  public void setRecommendedProcessPriorities(bool a_processPriority) {
    ZalneTiaCSharpWrapperPINVOKE.CameraManager_setRecommendedProcessPriorities__SWIG_1(swigCPtr, a_processPriority);
  }

  public void setRecommendedProcessPriorities() {
    ZalneTiaCSharpWrapperPINVOKE.CameraManager_setRecommendedProcessPriorities__SWIG_2(swigCPtr);
  }

  public void readSettingsFromPath(string a_path) {
    ZalneTiaCSharpWrapperPINVOKE.CameraManager_readSettingsFromPath(swigCPtr, a_path);
  }

  public void detectCameras() {
    ZalneTiaCSharpWrapperPINVOKE.CameraManager_detectCameras__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// With a_requireReadyForInit only the cameras that are ready for init count as detected.
  /// </summary>
  public void detectCameras(bool a_requireReadyForInit) {
    ZalneTiaCSharpWrapperPINVOKE.CameraManager_detectCameras__SWIG_1(swigCPtr, a_requireReadyForInit);
  }

  public uint getExpectedCount() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.CameraManager_getExpectedCount(swigCPtr);
    return ret;
  }

  public uint getCount() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.CameraManager_getCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A zero native pointer becomes null, so check the result before use. The wrapper does not own
  /// the native camera, and disposing it never deletes it.
  /// </summary>
  public Camera getCameraByIndex(uint a_index) {
    IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.CameraManager_getCameraByIndex(swigCPtr, a_index);
    Camera ret = (cPtr == IntPtr.Zero) ? null : new Camera(cPtr, false);
    return ret;
  }

  public static string getLibraryVersion() {
    string ret = ZalneTiaCSharpWrapperPINVOKE.CameraManager_getLibraryVersion();
    return ret;
  }

}

}
