/*
 * Configures and runs a native recording. Setters choose the camera, stage behaviour, destination
 * path, frame limits, background handling, image options and comment. Start and stop drive the
 * recording, while getStatus, getFramesWritten and the two host timestamps report on it. Each of
 * these methods forwards this recorder's handle to one native function and casts the returned int
 * to ReturnCode or RecordingStatus. The methods report failure through the returned status instead
 * of throwing, so callers must check it. Ownership and the once-only Dispose work as in the other
 * wrappers.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

public class Recorder : IDisposable {
  /// <summary>
  /// This handle is the only link to the native recorder, and every method below passes it on.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Recorder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Recorder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Recorder() {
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
          ZalneTiaCSharpWrapperPINVOKE.delete_Recorder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The overwrite flag goes to its own native constructor. The parameterless overload calls a
  /// different entry point, so any default for that flag is set on the native side.
  /// </summary>
  public Recorder(bool a_overwrite) : this(ZalneTiaCSharpWrapperPINVOKE.new_Recorder__SWIG_0(a_overwrite), true) {
  }

  public Recorder() : this(ZalneTiaCSharpWrapperPINVOKE.new_Recorder__SWIG_1(), true) {
  }

  public ReturnCode setCamera(Camera a_camera) {
    // Only the camera's handle is passed. This recorder keeps no managed reference to the camera,
    // so the caller must keep it alive.
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Recorder_setCamera(swigCPtr, Camera.getCPtr(a_camera));
    return ret;
  }

  public ReturnCode setWaitForStageTargetSpeedReached(bool a_enabled) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Recorder_setWaitForStageTargetSpeedReached(swigCPtr, a_enabled);
    return ret;
  }

  public ReturnCode setStopStageWhenComplete(Stage a_stage) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Recorder_setStopStageWhenComplete(swigCPtr, Stage.getCPtr(a_stage));
    return ret;
  }

  public ReturnCode setDestinationPath(string a_destination) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Recorder_setDestinationPath(swigCPtr, a_destination);
    return ret;
  }

  public ReturnCode setAutoStopAfterFrames(int a_frames) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Recorder_setAutoStopAfterFrames(swigCPtr, a_frames);
    return ret;
  }

  public ReturnCode setSkipFirstFrames(int a_frames) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Recorder_setSkipFirstFrames(swigCPtr, a_frames);
    return ret;
  }

  public ReturnCode setTestScan(bool a_enable) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Recorder_setTestScan(swigCPtr, a_enable);
    return ret;
  }

  public ReturnCode setWriteSaturationMatrix(bool a_enable) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Recorder_setWriteSaturationMatrix(swigCPtr, a_enable);
    return ret;
  }

  /// <summary>
  /// Each overload of setCalculateBackgroundAtEnd calls a distinct native function. The shorter
  /// overloads leave the background count and the moving-average choice to the native side.
  /// </summary>
  public ReturnCode setCalculateBackgroundAtEnd(bool a_enable, uint a_numberOfBackgrounds) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Recorder_setCalculateBackgroundAtEnd__SWIG_0(swigCPtr, a_enable, a_numberOfBackgrounds);
    return ret;
  }

  public ReturnCode setCalculateBackgroundAtEnd(bool a_enable) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Recorder_setCalculateBackgroundAtEnd__SWIG_1(swigCPtr, a_enable);
    return ret;
  }

  public ReturnCode setCalculateBackgroundAtEnd(bool a_enable, uint a_numberOfBackgrounds, bool a_movingAverage) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Recorder_setCalculateBackgroundAtEnd__SWIG_2(swigCPtr, a_enable, a_numberOfBackgrounds, a_movingAverage);
    return ret;
  }

  public ReturnCode setBlockBackgroundAtEnd(bool a_enable) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Recorder_setBlockBackgroundAtEnd(swigCPtr, a_enable);
    return ret;
  }

  public ReturnCode setImageOptions(ImageOptions a_options) {
    // The enum is passed as its underlying int value.
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Recorder_setImageOptions(swigCPtr, (int)a_options);
    return ret;
  }

  public ReturnCode setComment(string a_comment) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Recorder_setComment(swigCPtr, a_comment);
    return ret;
  }

  public ReturnCode start() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Recorder_start(swigCPtr);
    return ret;
  }

  public ReturnCode stop() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Recorder_stop(swigCPtr);
    return ret;
  }

  public RecordingStatus getStatus() {
    RecordingStatus ret = (RecordingStatus)ZalneTiaCSharpWrapperPINVOKE.Recorder_getStatus(swigCPtr);
    return ret;
  }

  public ulong getFramesWritten() {
    // The frame counter and both timestamps are queried from the native recorder on every call,
    // with nothing cached in this wrapper.
    ulong ret = ZalneTiaCSharpWrapperPINVOKE.Recorder_getFramesWritten(swigCPtr);
    return ret;
  }

  public ulong getCurrentTimestampHost() {
    ulong ret = ZalneTiaCSharpWrapperPINVOKE.Recorder_getCurrentTimestampHost(swigCPtr);
    return ret;
  }

  public ulong getFirstTimestampHost() {
    ulong ret = ZalneTiaCSharpWrapperPINVOKE.Recorder_getFirstTimestampHost(swigCPtr);
    return ret;
  }

}

}
