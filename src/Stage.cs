/*
 * Drives one translation stage by forwarding each call to the native stage and casting the native
 * integer result to ReturnCode, with no pending-exception check here. With ref arguments the
 * caller's starting value is also passed in, so C# requires the variable to be assigned before the
 * call. Motion commands, position resets and status queries all act on the same native handle, and
 * disposing a borrowed Stage only zeroes that handle.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A translation stage. Stages come from StageManager.getStageByIndex and are not owned by
/// the wrapper. Each getter returns a ReturnCode and writes its value through the ref or out argument.
/// </summary>
public class Stage : IDisposable {
  /// <summary>
  /// Native stage pointer; once Dispose zeroes it, every method passes a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native stage; only a wrapper created with true ever does.
  /// </summary>
  protected bool swigCMemOwn;

  internal Stage(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Stage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Stage() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises an explicit Dispose with the finalizer thread, so the ownership check
    // and the delete happen once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ZalneTiaCSharpWrapperPINVOKE.delete_Stage(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Speed is sent by value; the returned code is the only feedback, and getSpeed reads the current
  /// value back.
  /// </summary>
  public ReturnCode setSpeed(double a_speed) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_setSpeed(swigCPtr, a_speed);
    return ret;
  }

  /// <summary>
  /// With ref, a_speed keeps the caller's value if the native side does not write it, so check the
  /// ReturnCode before trusting it.
  /// </summary>
  public ReturnCode getSpeed(ref double a_speed) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_getSpeed(swigCPtr, ref a_speed);
    return ret;
  }

  public ReturnCode getAcceleration(ref double a_acceleration) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_getAcceleration(swigCPtr, ref a_acceleration);
    return ret;
  }

  public ReturnCode getDeceleration(ref double a_deceleration) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_getDeceleration(swigCPtr, ref a_deceleration);
    return ret;
  }

  public ReturnCode getMaxSpeed(ref double a_maxSpeed) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_getMaxSpeed(swigCPtr, ref a_maxSpeed);
    return ret;
  }

  /// <summary>
  /// The upper bound only; getAbsoluteMin is a separate native call, so a full range needs two
  /// calls and two ReturnCode checks.
  /// </summary>
  public ReturnCode getAbsoluteMax(ref double a_max) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_getAbsoluteMax(swigCPtr, ref a_max);
    return ret;
  }

  public ReturnCode getAbsoluteMin(ref double a_min) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_getAbsoluteMin(swigCPtr, ref a_min);
    return ret;
  }

  public ReturnCode getRecommendedMovementSpeed(ref double a_speed) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_getRecommendedMovementSpeed(swigCPtr, ref a_speed);
    return ret;
  }

  /// <summary>
  /// Forwards the distance unchanged; no range check against getAbsoluteMin or getAbsoluteMax is
  /// made on the managed side.
  /// </summary>
  public ReturnCode moveRelative(double a_distance) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_moveRelative(swigCPtr, a_distance);
    return ret;
  }

  public ReturnCode moveAbsolute(double a_position) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_moveAbsolute(swigCPtr, a_position);
    return ret;
  }

  public ReturnCode moveHome() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_moveHome(swigCPtr);
    return ret;
  }

  public ReturnCode moveLeft() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_moveLeft(swigCPtr);
    return ret;
  }

  public ReturnCode moveRight() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_moveRight(swigCPtr);
    return ret;
  }

  /// <summary>
  /// setCurrentAs and setCurrentAsZero only pass their request to the native stage; no managed
  /// state is updated.
  /// </summary>
  public ReturnCode setCurrentAs(double a_position) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_setCurrentAs(swigCPtr, a_position);
    return ret;
  }

  public ReturnCode setCurrentAsZero() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_setCurrentAsZero(swigCPtr);
    return ret;
  }

  public ReturnCode getPosition(ref double a_position) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_getPosition(swigCPtr, ref a_position);
    return ret;
  }

  public ReturnCode getEncoderPosition(ref double a_position) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_getEncoderPosition(swigCPtr, ref a_position);
    return ret;
  }

  /// <summary>
  /// Unlike getEncoderPosition, this fills an int rather than a double.
  /// </summary>
  public ReturnCode getRawEncoderPosition(ref int a_position) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_getRawEncoderPosition(swigCPtr, ref a_position);
    return ret;
  }

  /// <summary>
  /// Forwarded at once with no managed wait; poll isMoving or getMoveStatus afterwards to learn the
  /// motion state.
  /// </summary>
  public ReturnCode stop() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_stop(swigCPtr);
    return ret;
  }

  public ReturnCode isMoving(ref bool a_moving) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_isMoving(swigCPtr, ref a_moving);
    return ret;
  }

  public ReturnCode getMoveStatus(ref bool a_moving, ref bool a_targetSpeedReached) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_getMoveStatus(swigCPtr, ref a_moving, ref a_targetSpeedReached);
    return ret;
  }

  public ReturnCode getEndStop(ref bool a_negative, ref bool a_positive) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_getEndStop(swigCPtr, ref a_negative, ref a_positive);
    return ret;
  }

  /// <summary>
  /// The context pointer is passed through untouched; the one-argument overload below uses a
  /// separate native entry point with no context.
  /// </summary>
  public ReturnCode setPeriodicMovementCheckRequired(bool a_required, IntPtr a_context) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_setPeriodicMovementCheckRequired__SWIG_0(swigCPtr, a_required, a_context);
    return ret;
  }

  public ReturnCode setPeriodicMovementCheckRequired(bool a_required) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_setPeriodicMovementCheckRequired__SWIG_1(swigCPtr, a_required);
    return ret;
  }

  /// <summary>
  /// Returns bool, not ReturnCode, so its result cannot be compared against ReturnCode values.
  /// </summary>
  public bool getMoveStatusFromPeriodicChecker(ref bool a_moving, ref bool a_targetSpeedReached) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Stage_getMoveStatusFromPeriodicChecker(swigCPtr, ref a_moving, ref a_targetSpeedReached);
    return ret;
  }

  public ReturnCode isConnected(ref bool a_connected) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_isConnected(swigCPtr, ref a_connected);
    return ret;
  }

  /// <summary>
  /// An out string is always assigned when the call returns, so unlike the ref getters no initial
  /// value is needed.
  /// </summary>
  public ReturnCode getUnits(out string a_units) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_getUnits(swigCPtr, out a_units);
    return ret;
  }

  public ReturnCode getType(out string a_type) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_getType(swigCPtr, out a_type);
    return ret;
  }

  /// <summary>
  /// Returns the id string directly with no ReturnCode, so it reports no error status.
  /// </summary>
  public string getId() {
    string ret = ZalneTiaCSharpWrapperPINVOKE.Stage_getId(swigCPtr);
    return ret;
  }

  public ReturnCode getNegativeDirectionLabel(out string a_label) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_getNegativeDirectionLabel(swigCPtr, out a_label);
    return ret;
  }

  public ReturnCode getPositiveDirectionLabel(out string a_label) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Stage_getPositiveDirectionLabel(swigCPtr, out a_label);
    return ret;
  }

}

}
