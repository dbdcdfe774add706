/*
 * Wraps a native camera object so managed code can drive it: each public method passes the stored
 * native pointer and its arguments to a matching entry point in ZalneTiaCSharpWrapperPINVOKE and
 * returns the result, usually after casting an int to an enum such as ReturnCode. The class keeps
 * no camera settings or status of its own, so every value is read fresh from the native side on
 * each call. Its only state is the native handle and an ownership flag, and together they decide
 * whether Dispose or the finalizer deletes the native object. Overloads with fewer arguments call
 * separate native entry points rather than filling in defaults in C#. Returned buffers, vectors
 * and images are wrapped with an ownership flag that tells each wrapper whether it may free the
 * native memory.
 */
using System;
using System.Runtime.InteropServices;

namespace zalnetia {
/// <summary>
/// Implements IDisposable so callers can release the native camera at a known point with using or
/// Dispose, instead of waiting for the finalizer.
/// </summary>
public class Camera : IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef whose wrapper is this object, which keeps the Camera
  /// reachable by the garbage collector while a platform-invoke call that receives it is running.
  /// Once disposed it is a zero handle, and later calls then pass a null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object. Dispose clears it before
  /// the delete, so a second cleanup pass can never delete again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Internal, so only code inside the assembly can wrap a raw pointer. The caller decides
  /// ownership: true makes this instance delete the native camera on disposal, and false leaves the
  /// native object alive afterwards. Nothing checks cPtr for zero here.
  /// </summary>
  internal Camera(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Converts a possibly null Camera into the handle form the native entry points take. A null
  /// argument becomes a HandleRef around IntPtr.Zero, so native code receives a null pointer
  /// instead of the C# call throwing. For example, lessThan(null) sends a zero second pointer.
  /// </summary>
  internal static HandleRef getCPtr(Camera obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fallback release for an owned native camera when the wrapper is collected without Dispose
  /// having been called. Dispose suppresses this finalizer, so it runs only on that path.
  /// </summary>
  ~Camera() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the native object now, then tells the GC to skip the finalizer, since a later pass
  /// would only find a zero handle.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Shared cleanup for Dispose and the finalizer. It is idempotent: once the handle is zeroed,
  /// later calls see IntPtr.Zero and do nothing. It is virtual so a derived wrapper can add its own
  /// release steps.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Serializes cleanup on this instance, so two callers cannot both see a nonzero handle and
    // delete the native object twice. Only this method takes the lock; the forwarding methods
    // below do not.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A non-owning wrapper skips the delete but still drops its handle below. It stops using
        // the pointer without destroying an object that something else owns.
        if (swigCMemOwn) {
          // Cleared before the native delete, so if that call throws, a later Dispose cannot
          // attempt the delete a second time.
          swigCMemOwn = false;
          ZalneTiaCSharpWrapperPINVOKE.delete_Camera(swigCPtr);
        }
        // Zeroed in both the owning and the non-owning case. Afterwards getCPtr returns this zero
        // handle, and every forwarding method passes a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Asks native code to order this camera against another, and a null a_rhs is sent as a null
  /// pointer. The ordering rule lives entirely on the native side.
  /// </summary>
  public bool lessThan(Camera a_rhs) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_lessThan(swigCPtr, Camera.getCPtr(a_rhs));
    // Native code can record an error instead of returning normally. This checks for one and
    // rethrows it as a managed exception, so a failed comparison surfaces as an exception rather
    // than as false. Only lessThan, equals, setSpectralROI and the string overload of getParameter
    // make this check; the other methods return whatever value the native call produced.
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lowercase and not an override of Object.Equals, so ==, Equals and hash-based collections still
  /// compare Camera instances by reference.
  /// </summary>
  public bool equals(Camera a_rhs) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_equals(swigCPtr, Camera.getCPtr(a_rhs));
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like most operations here, this reports failure only through the returned ReturnCode, never an
  /// exception. The native int is cast to the enum without validation, so a value with no named
  /// member comes back as that raw number.
  /// </summary>
  public ReturnCode resetFramegrabber() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_resetFramegrabber(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Forwards one native call. The header bytes are fetched separately, through getRawBinaryHeader.
  /// </summary>
  public ReturnCode updateBinaryHeader() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_updateBinaryHeader(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The buffer wrapper is built with its ownership flag false, so it is told not to free the
  /// native header bytes. The memory stays owned on the native side.
  /// </summary>
  public ConstBufferUnsignedChar getRawBinaryHeader() {
    ConstBufferUnsignedChar ret = new ConstBufferUnsignedChar(ZalneTiaCSharpWrapperPINVOKE.Camera_getRawBinaryHeader(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Queried fresh on every call with nothing cached, so the answer can change between a
  /// readyForInit check and a following init call.
  /// </summary>
  public bool readyForInit() {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_readyForInit(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The three init overloads reach three separate native entry points. The shorter forms supply no
  /// buffer counts in C#, so whatever the native side uses for the omitted counts applies. The
  /// counts are unsigned, so negative values cannot be expressed, and zero is forwarded as is.
  /// </summary>
  public ReturnCode init(uint a_numBuffersRaw, uint a_numBuffersPreProcessing) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_init__SWIG_0(swigCPtr, a_numBuffersRaw, a_numBuffersPreProcessing);
    return ret;
  }

  public ReturnCode init(uint a_numBuffersRaw) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_init__SWIG_1(swigCPtr, a_numBuffersRaw);
    return ret;
  }

  public ReturnCode init() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_init__SWIG_2(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Forwarded unchanged, in the unit the parameter name carries, with no range check on the C#
  /// side. Rejection of a bad period shows up only in the ReturnCode.
  /// </summary>
  public ReturnCode setFramePeriod(uint a_periodUs) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_setFramePeriod(swigCPtr, a_periodUs);
    return ret;
  }

  /// <summary>
  /// Forwarded unchecked like the frame period. getMaxIntegrationTime and
  /// getValidIntegrationTimeRanges below take a frame period and query native limits.
  /// </summary>
  public ReturnCode setIntegrationTime(uint a_integrationTimeUs) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_setIntegrationTime(swigCPtr, a_integrationTimeUs);
    return ret;
  }

  /// <summary>
  /// Writes the trigger setting. getUseExternalTrigger and useExternalTrigger further down are two
  /// distinct native reads, and this class does not relate them.
  /// </summary>
  public ReturnCode setUseExternalTrigger(bool a_external) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_setUseExternalTrigger(swigCPtr, a_external);
    return ret;
  }

  public bool getUseExternalTrigger() {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getUseExternalTrigger(swigCPtr);
    return ret;
  }

  public ReturnCode setDisableGroundMode(bool a_disable) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_setDisableGroundMode(swigCPtr, a_disable);
    return ret;
  }

  /// <summary>
  /// Enum getters cast the raw native int, so an id the enum does not name is returned as an
  /// unnamed numeric value rather than rejected.
  /// </summary>
  public WavelengthRangeId getWavelengthRangeId() {
    WavelengthRangeId ret = (WavelengthRangeId)ZalneTiaCSharpWrapperPINVOKE.Camera_getWavelengthRangeId(swigCPtr);
    return ret;
  }

  public CameraModelId getModelId() {
    CameraModelId ret = (CameraModelId)ZalneTiaCSharpWrapperPINVOKE.Camera_getModelId(swigCPtr);
    return ret;
  }

  /// <summary>
  /// initAcquisition, preAcquisition, the startAcquisition variants and stopAcquisition each
  /// forward one native call. This class does not track which has run, so any required order is
  /// enforced, if at all, by native code and reported through ReturnCode.
  /// </summary>
  public ReturnCode initAcquisition() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_initAcquisition(swigCPtr);
    return ret;
  }

  public ReturnCode preAcquisition() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_preAcquisition(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes a_timeoutMs through. The parameterless overload below calls a different native entry
  /// point, so its wait limit is whatever the native side chooses.
  /// </summary>
  public ReturnCode waitForPreAcquisitionComplete(uint a_timeoutMs) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_waitForPreAcquisitionComplete__SWIG_0(swigCPtr, a_timeoutMs);
    return ret;
  }

  public ReturnCode waitForPreAcquisitionComplete() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_waitForPreAcquisitionComplete__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Same split as the wait above: one overload forwards a timeout, and the other leaves it to a
  /// separate native entry point.
  /// </summary>
  public ReturnCode startAcquisition(uint a_timeoutMs) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_startAcquisition__SWIG_0(swigCPtr, a_timeoutMs);
    return ret;
  }

  public ReturnCode startAcquisition() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_startAcquisition__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Has no timeout parameter at all, unlike the startAcquisition overloads above.
  /// </summary>
  public ReturnCode startAcquisitionNoWait() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_startAcquisitionNoWait(swigCPtr);
    return ret;
  }

  public ReturnCode stopAcquisition() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_stopAcquisition(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The bin limit is forwarded unchecked as an unsigned value. Zero is passed through, and any
  /// rejection comes back as a ReturnCode.
  /// </summary>
  public ReturnCode setMovingAverageBackgroundCalculationMaxBins(uint a_maxNumberOfBins) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_setMovingAverageBackgroundCalculationMaxBins(swigCPtr, a_maxNumberOfBins);
    return ret;
  }

  public uint getMovingAverageBackgroundCalculationMaxBins() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getMovingAverageBackgroundCalculationMaxBins(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Starts the moving-average calculation with one native call. Its stop, update and statistics
  /// calls below are independent forwards that share no state in this class.
  /// </summary>
  public ReturnCode startMovingAverageBackgroundCalculation() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_startMovingAverageBackgroundCalculation(swigCPtr);
    return ret;
  }

  public ReturnCode stopMovingAverageBackgroundCalculation(uint a_timeoutMs) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_stopMovingAverageBackgroundCalculation__SWIG_0(swigCPtr, a_timeoutMs);
    return ret;
  }

  public ReturnCode stopMovingAverageBackgroundCalculation() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_stopMovingAverageBackgroundCalculation__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Three stop overloads reach three native entry points. Only this one passes
  /// a_restoreShutterState, so the other two leave that choice to the native side.
  /// </summary>
  public ReturnCode stopMovingAverageBackgroundCalculation(uint a_timeoutMs, bool a_restoreShutterState) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_stopMovingAverageBackgroundCalculation__SWIG_2(swigCPtr, a_timeoutMs, a_restoreShutterState);
    return ret;
  }

  public ReturnCode updateMovingAverageBackgroundCalculation(uint a_timeoutMs) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_updateMovingAverageBackgroundCalculation__SWIG_0(swigCPtr, a_timeoutMs);
    return ret;
  }

  public ReturnCode updateMovingAverageBackgroundCalculation() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_updateMovingAverageBackgroundCalculation__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both values come back through ref parameters written by native code. C# requires the caller to
  /// assign them before the call, so check the ReturnCode before trusting them rather than assuming
  /// they were overwritten.
  /// </summary>
  public ReturnCode getMovingAverageBackgroundStatistics(ref double a_lastAverageDN, ref double a_deltaDN) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_getMovingAverageBackgroundStatistics(swigCPtr, ref a_lastAverageDN, ref a_deltaDN);
    return ret;
  }

  public ReturnCode startCalculatingBackground() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_startCalculatingBackground(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The count-taking overload forwards a_numberOfBackgrounds. The parameterless one is its own
  /// native entry point and uses whatever count native code applies.
  /// </summary>
  public ReturnCode startContinuousBackgroundCalculation(uint a_numberOfBackgrounds) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_startContinuousBackgroundCalculation__SWIG_0(swigCPtr, a_numberOfBackgrounds);
    return ret;
  }

  public ReturnCode startContinuousBackgroundCalculation() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_startContinuousBackgroundCalculation__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Two stop overloads reach separate entry points, and only the second forwards
  /// a_restoreShutterState.
  /// </summary>
  public ReturnCode stopCalculatingBackground() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_stopCalculatingBackground__SWIG_0(swigCPtr);
    return ret;
  }

  public ReturnCode stopCalculatingBackground(bool a_restoreShutterState) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_stopCalculatingBackground__SWIG_1(swigCPtr, a_restoreShutterState);
    return ret;
  }

  /// <summary>
  /// The blocking calculateBackground and calculateBackgroundAsync accept the same argument sets,
  /// and each overload maps to its own native entry point. waitForCalculateBackgroundAsync below
  /// takes no timeout parameter.
  /// </summary>
  public ReturnCode calculateBackground(uint a_timeoutMs, uint a_numberOfBackgrounds) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_calculateBackground__SWIG_0(swigCPtr, a_timeoutMs, a_numberOfBackgrounds);
    return ret;
  }

  public ReturnCode calculateBackground(uint a_timeoutMs) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_calculateBackground__SWIG_1(swigCPtr, a_timeoutMs);
    return ret;
  }

  public ReturnCode calculateBackground() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_calculateBackground__SWIG_2(swigCPtr);
    return ret;
  }

  public ReturnCode calculateBackgroundAsync(uint a_timeoutMs, uint a_numberOfBackgrounds) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_calculateBackgroundAsync__SWIG_0(swigCPtr, a_timeoutMs, a_numberOfBackgrounds);
    return ret;
  }

  public ReturnCode calculateBackgroundAsync(uint a_timeoutMs) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_calculateBackgroundAsync__SWIG_1(swigCPtr, a_timeoutMs);
    return ret;
  }

  public ReturnCode calculateBackgroundAsync() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_calculateBackgroundAsync__SWIG_2(swigCPtr);
    return ret;
  }

  public ReturnCode waitForCalculateBackgroundAsync() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_waitForCalculateBackgroundAsync(swigCPtr);
    return ret;
  }

  /// <summary>
  /// openShutter and closeShutter forward single commands. The resulting state is read back
  /// separately, through getShutterStatus or isShutterOpen.
  /// </summary>
  public ReturnCode openShutter() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_openShutter(swigCPtr);
    return ret;
  }

  public ReturnCode closeShutter() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_closeShutter(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes a ushort, so values above 65535 cannot be expressed. An int such as 70000 needs an
  /// explicit cast, and in an unchecked context it wraps to 4464.
  /// </summary>
  public ReturnCode setAverageFrames(ushort a_averageFrames) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_setAverageFrames(swigCPtr, a_averageFrames);
    return ret;
  }

  public ushort getAverageFrames() {
    ushort ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getAverageFrames(swigCPtr);
    return ret;
  }

  public ReturnCode setNumberOfBackgrounds(uint a_numberOfBackgrounds) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_setNumberOfBackgrounds(swigCPtr, a_numberOfBackgrounds);
    return ret;
  }

  public uint getNumberOfBackgrounds() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getNumberOfBackgrounds(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The parameter is named a_backgrounds although the getter below speaks of skip frames. Both
  /// forward the same setting to and from native code.
  /// </summary>
  public ReturnCode setBackgroundSkipFrames(uint a_backgrounds) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_setBackgroundSkipFrames(swigCPtr, a_backgrounds);
    return ret;
  }

  public uint getBackgroundSkipFrames() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getBackgroundSkipFrames(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns void, so failure cannot be observed from this call. Only the stage's native pointer is
  /// passed. The Stage wrapper is not stored here, so this class does nothing to keep it alive
  /// after the call returns.
  /// </summary>
  public void setIncludeStageMetadata(Stage a_stage) {
    ZalneTiaCSharpWrapperPINVOKE.Camera_setIncludeStageMetadata(swigCPtr, Stage.getCPtr(a_stage));
  }

  public ReturnCode setEventOutputEnabled(bool a_enabled) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_setEventOutputEnabled(swigCPtr, a_enabled);
    return ret;
  }

  public bool getEventOutputEnabled() {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getEventOutputEnabled(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The factor arrives through a ref parameter, and the ReturnCode says whether the native read
  /// succeeded.
  /// </summary>
  public ReturnCode getEventOutputDivisionFactor(ref uint a_divisionFactor) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_getEventOutputDivisionFactor(swigCPtr, ref a_divisionFactor);
    return ret;
  }

  /// <summary>
  /// Returns whether spatial ROI is supported and writes the divisibility constraint through ref.
  /// The parameterless overload is a separate native call that reports support only.
  /// </summary>
  public bool getSpatialROISupport(ref uint a_divisibleBy) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getSpatialROISupport__SWIG_0(swigCPtr, ref a_divisibleBy);
    return ret;
  }

  public bool getSpatialROISupport() {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getSpatialROISupport__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Start and size are forwarded unchecked. getPendingSpatialROI and getSpatialROI are separate
  /// native queries, and this class keeps no copy of either pair.
  /// </summary>
  public ReturnCode setSpatialROI(uint a_spatialStart, uint a_spatialSize) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_setSpatialROI(swigCPtr, a_spatialStart, a_spatialSize);
    return ret;
  }

  public ReturnCode getPendingSpatialROI(ref uint a_spatialStart, ref uint a_spatialSize) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_getPendingSpatialROI(swigCPtr, ref a_spatialStart, ref a_spatialSize);
    return ret;
  }

  public ReturnCode getSpatialROI(ref uint a_spatialStart, ref uint a_spatialSize) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_getSpatialROI(swigCPtr, ref a_spatialStart, ref a_spatialSize);
    return ret;
  }

  public ReturnCode resetSpatialROI() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_resetSpatialROI(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Three overloads report progressively less. Each out value comes back through a ref parameter
  /// only in the overloads that declare it.
  /// </summary>
  public bool getSpectralROISupport(ref uint a_maxSpectralROIs, ref uint a_divisiblyBy) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getSpectralROISupport__SWIG_0(swigCPtr, ref a_maxSpectralROIs, ref a_divisiblyBy);
    return ret;
  }

  public bool getSpectralROISupport(ref uint a_maxSpectralROIs) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getSpectralROISupport__SWIG_1(swigCPtr, ref a_maxSpectralROIs);
    return ret;
  }

  public bool getSpectralROISupport() {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getSpectralROISupport__SWIG_2(swigCPtr);
    return ret;
  }

  /// <summary>
  /// IntVector.getCPtr turns the managed vector into its native pointer, and the wrapper is not
  /// stored here. The native result is held as an int until the pending-exception check has run,
  /// then cast.
  /// </summary>
  public ReturnCode setSpectralROI(IntVector a_activeBands) {
    int ret = ZalneTiaCSharpWrapperPINVOKE.Camera_setSpectralROI(swigCPtr, IntVector.getCPtr(a_activeBands));
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return (ReturnCode)ret;
  }

  /// <summary>
  /// Created with ownership true, so the returned IntVector is marked as owning its native vector.
  /// Dispose it when done rather than leaving it to the finalizer.
  /// </summary>
  public IntVector getPendingSpectralROI() {
    IntVector ret = new IntVector(ZalneTiaCSharpWrapperPINVOKE.Camera_getPendingSpectralROI(swigCPtr), true);
    return ret;
  }

  public IntVector getSpectralROI() {
    IntVector ret = new IntVector(ZalneTiaCSharpWrapperPINVOKE.Camera_getSpectralROI(swigCPtr), true);
    return ret;
  }

  public ReturnCode resetSpectralROI() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_resetSpectralROI(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Single native call with no arguments. Its effect on the pending ROI values is decided by
  /// native code.
  /// </summary>
  public ReturnCode updateROI() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_updateROI(swigCPtr);
    return ret;
  }

  public bool getROIEnabled() {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getROIEnabled(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Binning factors are ushort, like the frame-average count. Values are forwarded unchecked, and
  /// getBinningSupported below is a separate query.
  /// </summary>
  public ReturnCode setSpatialBinning(ushort a_spatialBinning) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_setSpatialBinning(swigCPtr, a_spatialBinning);
    return ret;
  }

  public ReturnCode setSpectralBinning(ushort a_spectralBinning) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_setSpectralBinning(swigCPtr, a_spectralBinning);
    return ret;
  }

  public ushort getSpatialBinning() {
    ushort ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getSpatialBinning(swigCPtr);
    return ret;
  }

  public ushort getSpectralBinning() {
    ushort ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getSpectralBinning(swigCPtr);
    return ret;
  }

  public bool getBinningSupported() {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getBinningSupported(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Flipping is set and read through two independent native calls. Nothing here caches the flag.
  /// </summary>
  public ReturnCode setFlippingEnabled(bool a_enabled) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_setFlippingEnabled(swigCPtr, a_enabled);
    return ret;
  }

  public bool getFlippingEnabled() {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getFlippingEnabled(swigCPtr);
    return ret;
  }

  /// <summary>
  /// startHighSNRMode, grabHighSNRImage, waitForHighSNRImageComplete and stopHighSNRMode are
  /// independent forwards. No state linking them is held in this class.
  /// </summary>
  public ReturnCode startHighSNRMode() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_startHighSNRMode(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The frame count is a ushort, capping it at 65535 before it reaches native code.
  /// </summary>
  public ReturnCode grabHighSNRImage(ushort a_averageFrames) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_grabHighSNRImage(swigCPtr, a_averageFrames);
    return ret;
  }

  public ReturnCode waitForHighSNRImageComplete(uint a_timeoutMs) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_waitForHighSNRImageComplete__SWIG_0(swigCPtr, a_timeoutMs);
    return ret;
  }

  public ReturnCode waitForHighSNRImageComplete() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_waitForHighSNRImageComplete__SWIG_1(swigCPtr);
    return ret;
  }

  public ReturnCode stopHighSNRMode() {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_stopHighSNRMode(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each status getter casts a native int to its enum. An unnamed value passes through as a bare
  /// number.
  /// </summary>
  public AcquisitionStatus getAcquisitionStatus() {
    AcquisitionStatus ret = (AcquisitionStatus)ZalneTiaCSharpWrapperPINVOKE.Camera_getAcquisitionStatus(swigCPtr);
    return ret;
  }

  public BackgroundStatus getBackgroundStatus() {
    BackgroundStatus ret = (BackgroundStatus)ZalneTiaCSharpWrapperPINVOKE.Camera_getBackgroundStatus__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Adds a ref out-value for the number of calculated backgrounds. It is a distinct native entry
  /// point from the parameterless overload.
  /// </summary>
  public BackgroundStatus getBackgroundStatus(ref uint a_calculatedBackgrounds) {
    BackgroundStatus ret = (BackgroundStatus)ZalneTiaCSharpWrapperPINVOKE.Camera_getBackgroundStatus__SWIG_1(swigCPtr, ref a_calculatedBackgrounds);
    return ret;
  }

  public InitStatus getInitStatus() {
    InitStatus ret = (InitStatus)ZalneTiaCSharpWrapperPINVOKE.Camera_getInitStatus(swigCPtr);
    return ret;
  }

  public ShutterStatus getShutterStatus() {
    ShutterStatus ret = (ShutterStatus)ZalneTiaCSharpWrapperPINVOKE.Camera_getShutterStatus(swigCPtr);
    return ret;
  }

  public CommunicationStatus getCommunicationStatus() {
    CommunicationStatus ret = (CommunicationStatus)ZalneTiaCSharpWrapperPINVOKE.Camera_getCommunicationStatus(swigCPtr);
    return ret;
  }

  public CoolingStatus getCoolingStatus() {
    CoolingStatus ret = (CoolingStatus)ZalneTiaCSharpWrapperPINVOKE.Camera_getCoolingStatus(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The open state is written through ref. As elsewhere, a failing ReturnCode means the ref value
  /// should not be relied on.
  /// </summary>
  public ReturnCode isShutterOpen(ref bool a_open) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_isShutterOpen(swigCPtr, ref a_open);
    return ret;
  }

  public bool detected() {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_detected__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The bool argument selects a different native entry point. The parameterless overload does not
  /// forward a default for it from C#.
  /// </summary>
  public bool detected(bool a_requireReadyForInit) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_detected__SWIG_1(swigCPtr, a_requireReadyForInit);
    return ret;
  }

  public uint getFramePeriod() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getFramePeriod(swigCPtr);
    return ret;
  }

  public uint getMinimumFramePeriod() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getMinimumFramePeriod__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The overload with an integration time passes it to native code. The other asks without one and
  /// reaches a separate entry point.
  /// </summary>
  public uint getMinimumFramePeriod(uint a_integrationTimeUs) {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getMinimumFramePeriod__SWIG_1(swigCPtr, a_integrationTimeUs);
    return ret;
  }

  public uint getMaxIntegrationTime(uint a_framePeriodUs) {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getMaxIntegrationTime(swigCPtr, a_framePeriodUs);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_unsigned_int_t_t getValidIntegrationTimeRanges(uint a_framePeriodUs) {
    // The opaque vector of ranges is a new native copy. Its wrapper has no Dispose, so nothing
    // frees it.
    // Its contents cannot be read through the members shown here.
    SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_unsigned_int_t_t ret = new SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_unsigned_int_t_t(ZalneTiaCSharpWrapperPINVOKE.Camera_getValidIntegrationTimeRanges(swigCPtr, a_framePeriodUs), true);
    return ret;
  }

  public uint getIntegrationTime() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getIntegrationTime(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Plain unsigned read from native code, fetched fresh on each call.
  /// </summary>
  public uint getDigitalCutOff() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getDigitalCutOff(swigCPtr);
    return ret;
  }

  public ReturnCode getAmbientTemperature(ref double a_temperature) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_getAmbientTemperature(swigCPtr, ref a_temperature);
    return ret;
  }

  public ReturnCode getSensorTemperature(ref double a_temperature) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_getSensorTemperature(swigCPtr, ref a_temperature);
    return ret;
  }

  /// <summary>
  /// The TemperatureProbe enum is cast to int for the native call, so any value stored in the enum,
  /// named or not, is forwarded.
  /// </summary>
  public ReturnCode getTemperature(TemperatureProbe a_probe, ref double a_temperature) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_getTemperature(swigCPtr, (int)a_probe, ref a_temperature);
    return ret;
  }

  public bool getResamplingEnabled() {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getResamplingEnabled__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the overall flag and writes per-axis flags through the two ref parameters. The
  /// parameterless overload returns only the overall flag.
  /// </summary>
  public bool getResamplingEnabled(ref bool a_spectral, ref bool a_spatial) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getResamplingEnabled__SWIG_1(swigCPtr, ref a_spectral, ref a_spatial);
    return ret;
  }

  /// <summary>
  /// The voltage comes back through ref, with success reported by the ReturnCode.
  /// </summary>
  public ReturnCode getBatteryVoltage(ref double a_voltage) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_getBatteryVoltage(swigCPtr, ref a_voltage);
    return ret;
  }

  public ReturnCode setApxState(bool a_on) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_setApxState(swigCPtr, a_on);
    return ret;
  }

  public ReturnCode getApxState(ref bool a_on) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_getApxState(swigCPtr, ref a_on);
    return ret;
  }

  /// <summary>
  /// The setter takes the enum by value and casts it to int, while the getter below writes its
  /// result through an opaque pointer wrapper instead of a ref enum.
  /// </summary>
  public ReturnCode setStatusIndicatorLed(StatusIndicatorLed a_ledStatus) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_setStatusIndicatorLed(swigCPtr, (int)a_ledStatus);
    return ret;
  }

  /// <summary>
  /// Native code writes the LED state through the pointer held by a_ledStatus. A plain
  /// StatusIndicatorLed variable cannot receive the result through this signature.
  /// </summary>
  public ReturnCode getStatusIndicatorLed(SWIGTYPE_p_zalnetia__StatusIndicatorLed a_ledStatus) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_getStatusIndicatorLed(swigCPtr, SWIGTYPE_p_zalnetia__StatusIndicatorLed.getCPtr(a_ledStatus));
    return ret;
  }

  public ReturnCode setAutoAcquisitionMode(AutoAcquisitionMode a_mode) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_setAutoAcquisitionMode(swigCPtr, (int)a_mode);
    return ret;
  }

  /// <summary>
  /// Same opaque-pointer pattern as getStatusIndicatorLed: the mode is written into native storage
  /// behind a_mode, not returned.
  /// </summary>
  public ReturnCode getAutoAcquisitionMode(SWIGTYPE_p_zalnetia__AutoAcquisitionMode a_mode) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_getAutoAcquisitionMode(swigCPtr, SWIGTYPE_p_zalnetia__AutoAcquisitionMode.getCPtr(a_mode));
    return ret;
  }

  public ReturnCode getAutoAcquisitionState(ref bool a_state) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_getAutoAcquisitionState(swigCPtr, ref a_state);
    return ret;
  }

  /// <summary>
  /// Both enums are cast to int, so the trigger number and division factor reach native code as raw
  /// integers.
  /// </summary>
  public ReturnCode setTriggerOutput(TriggerNumber a_trigger, CameraDivisionFactor a_factor) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_setTriggerOutput(swigCPtr, (int)a_trigger, (int)a_factor);
    return ret;
  }

  /// <summary>
  /// The trigger number is passed by value as an int, and the factor is written through the opaque
  /// pointer wrapper.
  /// </summary>
  public ReturnCode getTriggerOutput(TriggerNumber a_trigger, SWIGTYPE_p_zalnetia__CameraDivisionFactor a_factor) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_getTriggerOutput(swigCPtr, (int)a_trigger, SWIGTYPE_p_zalnetia__CameraDivisionFactor.getCPtr(a_factor));
    return ret;
  }

  /// <summary>
  /// Forwards the command enum as an int. What the command does is decided by native code.
  /// </summary>
  public ReturnCode shutdownComputer(ComputerCommand a_command) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_shutdownComputer(swigCPtr, (int)a_command);
    return ret;
  }

  /// <summary>
  /// The string is marshaled from native code by the platform-invoke layer, and nothing here caches
  /// it.
  /// </summary>
  public string getFirmwareVersion() {
    string ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getFirmwareVersion(swigCPtr);
    return ret;
  }

  public ReturnCode getHardwareRevision(ref uint a_majorRevision, ref uint a_minorRevision) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_getHardwareRevision(swigCPtr, ref a_majorRevision, ref a_minorRevision);
    return ret;
  }

  /// <summary>
  /// Selects a lens by id through one native call. The lens getters below without an id argument
  /// read whichever lens native code considers current.
  /// </summary>
  public ReturnCode useLensId(uint a_lensID) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_useLensId(swigCPtr, a_lensID);
    return ret;
  }

  public uint getLensCount() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getLensCount(swigCPtr);
    return ret;
  }

  public uint getLensId() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getLensId(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The count and by-index getters are used as a pair. a_index is forwarded with no bounds check
  /// in C#.
  /// </summary>
  public uint getLensSettingMismatchCount() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getLensSettingMismatchCount(swigCPtr);
    return ret;
  }

  public string getLensSettingMismatchByIndex(uint a_index) {
    string ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getLensSettingMismatchByIndex(swigCPtr, a_index);
    return ret;
  }

  /// <summary>
  /// Looks up a name for any id, independent of the lens currently in use, which getLensName
  /// reports.
  /// </summary>
  public string getLensNameFromId(uint a_lensId) {
    string ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getLensNameFromId(swigCPtr, a_lensId);
    return ret;
  }

  public string getLensName() {
    string ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getLensName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The overloads without a lens id and those with a_lensID reach separate native entry points.
  /// Each writes its result through ref and reports success in the ReturnCode.
  /// </summary>
  public ReturnCode getLensWorkingDistance(ref double a_workingDistanceCm) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_getLensWorkingDistance__SWIG_0(swigCPtr, ref a_workingDistanceCm);
    return ret;
  }

  public ReturnCode getLensFieldOfView(ref double a_fieldOfViewRadians) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_getLensFieldOfView__SWIG_0(swigCPtr, ref a_fieldOfViewRadians);
    return ret;
  }

  public ReturnCode getLensWorkingDistance(uint a_lensID, ref double a_workingDistanceCm) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_getLensWorkingDistance__SWIG_1(swigCPtr, a_lensID, ref a_workingDistanceCm);
    return ret;
  }

  public ReturnCode getLensFieldOfView(uint a_lensID, ref double a_fieldOfViewRadians) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_getLensFieldOfView__SWIG_1(swigCPtr, a_lensID, ref a_fieldOfViewRadians);
    return ret;
  }

  /// <summary>
  /// With an id this asks about that lens. The parameterless overload below is a separate call for
  /// the current lens.
  /// </summary>
  public bool getLensIsFieldOfViewExpander(uint a_lensId) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getLensIsFieldOfViewExpander__SWIG_0(swigCPtr, a_lensId);
    return ret;
  }

  public bool getLensIsFieldOfViewExpander() {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getLensIsFieldOfViewExpander__SWIG_1(swigCPtr);
    return ret;
  }

  public bool getLensHasEqualizationFilter(uint a_lensId) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getLensHasEqualizationFilter__SWIG_0(swigCPtr, a_lensId);
    return ret;
  }

  public bool getLensHasEqualizationFilter() {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getLensHasEqualizationFilter__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Parallels the mismatch count and by-index pair above, again with no C# bounds check on
  /// a_index.
  /// </summary>
  public uint getLensSettingErrorCount() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getLensSettingErrorCount(swigCPtr);
    return ret;
  }

  public string getLensSettingErrorByIndex(uint a_index) {
    string ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getLensSettingErrorByIndex(swigCPtr, a_index);
    return ret;
  }

  /// <summary>
  /// Success comes back as the bool result, and the number is written through ref. These two
  /// overloads return bool, not ReturnCode, unlike most getters with ref outputs.
  /// </summary>
  public bool getLensInternalNumber(ref uint a_lensInternalNumber) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getLensInternalNumber__SWIG_0(swigCPtr, ref a_lensInternalNumber);
    return ret;
  }

  public bool getLensInternalNumber(uint a_lensId, ref uint a_lensInternalNumber) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getLensInternalNumber__SWIG_1(swigCPtr, a_lensId, ref a_lensInternalNumber);
    return ret;
  }

  public string getId() {
    string ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getId(swigCPtr);
    return ret;
  }

  public string getSettingsFilePath() {
    string ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getSettingsFilePath(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The id overload and the parameterless overload reach different native entry points. The
  /// parameterless one passes no id from C#.
  /// </summary>
  public GainMode getGainMode(uint a_lensId) {
    GainMode ret = (GainMode)ZalneTiaCSharpWrapperPINVOKE.Camera_getGainMode__SWIG_0(swigCPtr, a_lensId);
    return ret;
  }

  public GainMode getGainMode() {
    GainMode ret = (GainMode)ZalneTiaCSharpWrapperPINVOKE.Camera_getGainMode__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The current and maximum spectral and spatial sizes are four independent native reads. No
  /// relation between them is checked here.
  /// </summary>
  public uint getSpectralSize() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getSpectralSize(swigCPtr);
    return ret;
  }

  public uint getSpatialSize() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getSpatialSize(swigCPtr);
    return ret;
  }

  public uint getMaxSpatialSize() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getMaxSpatialSize(swigCPtr);
    return ret;
  }

  public uint getMaxSpectralSize() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getMaxSpectralSize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returned as a ushort, so the largest value this signature can express is 65535.
  /// </summary>
  public ushort getMaxPixelValue() {
    ushort ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getMaxPixelValue(swigCPtr);
    return ret;
  }

  public uint getSerialNumber() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getSerialNumber(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Four getParameter overloads share a string key and differ by value type. C# overload
  /// resolution picks the native entry point from the variable's type; for example, a double
  /// variable reaches getParameter__SWIG_3. The bool result is the native answer for that key and
  /// type.
  /// </summary>
  public bool getParameter(string a_key, ref uint a_value) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getParameter__SWIG_0(swigCPtr, a_key, ref a_value);
    return ret;
  }

  /// <summary>
  /// Uses out, so the caller need not initialize a_value. It also runs the pending-exception check
  /// before returning.
  /// </summary>
  public bool getParameter(string a_key, out string a_value) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getParameter__SWIG_1(swigCPtr, a_key, out a_value);
    if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getParameter(string a_key, ref bool a_value) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getParameter__SWIG_2(swigCPtr, a_key, ref a_value);
    return ret;
  }

  public bool getParameter(string a_key, ref double a_value) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getParameter__SWIG_3(swigCPtr, a_key, ref a_value);
    return ret;
  }

  /// <summary>
  /// Created with ownership false, so the ConstBufferInt wrapper is told not to free the native
  /// bad-pixel data.
  /// </summary>
  public ConstBufferInt getBadPixels() {
    ConstBufferInt ret = new ConstBufferInt(ZalneTiaCSharpWrapperPINVOKE.Camera_getBadPixels(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Same non-owning wrapping as getBadPixels, but with a different buffer type for the corrected
  /// entries.
  /// </summary>
  public ConstBufferBadPixel getBadPixelsWithCalculatedCorrections() {
    ConstBufferBadPixel ret = new ConstBufferBadPixel(ZalneTiaCSharpWrapperPINVOKE.Camera_getBadPixelsWithCalculatedCorrections(swigCPtr), false);
    return ret;
  }

  public ConstBufferInt getBadPixelsMatrix() {
    ConstBufferInt ret = new ConstBufferInt(ZalneTiaCSharpWrapperPINVOKE.Camera_getBadPixelsMatrix(swigCPtr), false);
    return ret;
  }

  public ConstBufferDouble getREMatrix() {
    ConstBufferDouble ret = new ConstBufferDouble(ZalneTiaCSharpWrapperPINVOKE.Camera_getREMatrix(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The matrix selector enum is cast to int. The buffer is wrapped without ownership, like the
  /// other matrix getters.
  /// </summary>
  public ConstBufferDouble getCalibrationMatrix(calib_matrix_e a_matrix) {
    ConstBufferDouble ret = new ConstBufferDouble(ZalneTiaCSharpWrapperPINVOKE.Camera_getCalibrationMatrix(swigCPtr, (int)a_matrix), false);
    return ret;
  }

  public bool getCalibrationMatrixAvailable(calib_matrix_e a_matrix) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getCalibrationMatrixAvailable__SWIG_0(swigCPtr, (int)a_matrix);
    return ret;
  }

  /// <summary>
  /// The extra bool selects a separate native entry point. The single-argument overload does not
  /// pass a default for it from C#.
  /// </summary>
  public bool getCalibrationMatrixAvailable(calib_matrix_e a_matrix, bool a_includeDuplicated) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getCalibrationMatrixAvailable__SWIG_1(swigCPtr, (int)a_matrix, a_includeDuplicated);
    return ret;
  }

  /// <summary>
  /// Unlike the buffer getters, this result is wrapped with ownership true, so the returned
  /// parameters object is marked as owning its native copy.
  /// </summary>
  public calibration_parameters_t getCalibrationParameters() {
    calibration_parameters_t ret = new calibration_parameters_t(ZalneTiaCSharpWrapperPINVOKE.Camera_getCalibrationParameters(swigCPtr), true);
    return ret;
  }

  public double getCalibrationTemperature() {
    double ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getCalibrationTemperature(swigCPtr);
    return ret;
  }

  public uint getResampledSpatialSize() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getResampledSpatialSize(swigCPtr);
    return ret;
  }

  public uint getResampledSpectralSize() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getResampledSpectralSize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Image lines are wrapped with ownership false, so disposing the returned object is not set up
  /// to free the native frame. releaseImage below is a separate native call that takes no image
  /// argument.
  /// </summary>
  public ImageLineUnsignedShort getNextImage(ImageOptions a_options, uint a_timeoutMs) {
    ImageLineUnsignedShort ret = new ImageLineUnsignedShort(ZalneTiaCSharpWrapperPINVOKE.Camera_getNextImage__SWIG_0(swigCPtr, (int)a_options, a_timeoutMs), false);
    return ret;
  }

  public ImageLineUnsignedShort getNextImage(ImageOptions a_options) {
    ImageLineUnsignedShort ret = new ImageLineUnsignedShort(ZalneTiaCSharpWrapperPINVOKE.Camera_getNextImage__SWIG_1(swigCPtr, (int)a_options), false);
    return ret;
  }

  public ImageLineUnsignedShort getNextImage() {
    ImageLineUnsignedShort ret = new ImageLineUnsignedShort(ZalneTiaCSharpWrapperPINVOKE.Camera_getNextImage__SWIG_2(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Same wrapping and overload split as getNextImage, but through distinct native entry points.
  /// </summary>
  public ImageLineUnsignedShort getNextImageCritical(ImageOptions a_options, uint a_timeoutMs) {
    ImageLineUnsignedShort ret = new ImageLineUnsignedShort(ZalneTiaCSharpWrapperPINVOKE.Camera_getNextImageCritical__SWIG_0(swigCPtr, (int)a_options, a_timeoutMs), false);
    return ret;
  }

  public ImageLineUnsignedShort getNextImageCritical(ImageOptions a_options) {
    ImageLineUnsignedShort ret = new ImageLineUnsignedShort(ZalneTiaCSharpWrapperPINVOKE.Camera_getNextImageCritical__SWIG_1(swigCPtr, (int)a_options), false);
    return ret;
  }

  public ImageLineUnsignedShort getNextImageCritical() {
    ImageLineUnsignedShort ret = new ImageLineUnsignedShort(ZalneTiaCSharpWrapperPINVOKE.Camera_getNextImageCritical__SWIG_2(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// a_rawInput is an opaque pointer to caller data, and a_size is an int count. Nothing in C#
  /// checks that the size matches the buffer or is non-negative, so both reach native code as
  /// given.
  /// </summary>
  public ReturnCode applyMatrixCorrections(SWIGTYPE_p_unsigned_short a_rawInput, int a_size, ImageOptions a_options, bool a_removeBadPixels) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_applyMatrixCorrections__SWIG_0(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(a_rawInput), a_size, (int)a_options, a_removeBadPixels);
    return ret;
  }

  public ReturnCode applyMatrixCorrections(SWIGTYPE_p_unsigned_short a_rawInput, int a_size, ImageOptions a_options) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_applyMatrixCorrections__SWIG_1(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(a_rawInput), a_size, (int)a_options);
    return ret;
  }

  public ReturnCode applyMatrixCorrections(SWIGTYPE_p_unsigned_short a_rawInput, int a_size) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_applyMatrixCorrections__SWIG_2(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(a_rawInput), a_size);
    return ret;
  }

  /// <summary>
  /// Returns void, so the outcome cannot be checked from managed code.
  /// </summary>
  public void releaseImage() {
    ZalneTiaCSharpWrapperPINVOKE.Camera_releaseImage(swigCPtr);
  }

  public ConstBufferDouble getBackgroundMatrix() {
    ConstBufferDouble ret = new ConstBufferDouble(ZalneTiaCSharpWrapperPINVOKE.Camera_getBackgroundMatrix(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The limit is a uint, while getBackgroundMatrixAge returns a long. Comparing them in C# widens
  /// the limit to long, so even 4294967295 compares as a positive value.
  /// </summary>
  public ReturnCode setBackgroundMatrixAgeLimit(uint a_ageLimitMs) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_setBackgroundMatrixAgeLimit(swigCPtr, a_ageLimitMs);
    return ret;
  }

  public uint getBackgroundMatrixAgeLimit() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getBackgroundMatrixAgeLimit(swigCPtr);
    return ret;
  }

  public long getBackgroundMatrixAge() {
    long ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getBackgroundMatrixAge(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Void toggle with no status result.
  /// </summary>
  public void monitorBackgroundMatrixAge(bool a_enable) {
    ZalneTiaCSharpWrapperPINVOKE.Camera_monitorBackgroundMatrixAge(swigCPtr, a_enable);
  }

  /// <summary>
  /// Non-owning buffer, like getBackgroundMatrix.
  /// </summary>
  public ConstBufferDouble getBackgroundStdDeviationMatrix() {
    ConstBufferDouble ret = new ConstBufferDouble(ZalneTiaCSharpWrapperPINVOKE.Camera_getBackgroundStdDeviationMatrix(swigCPtr), false);
    return ret;
  }

  public double getBackgroundAverageDN() {
    double ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getBackgroundAverageDN(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning buffer, while getBackgroundAverageDN above returns a single double.
  /// </summary>
  public ConstBufferDouble getBackgroundAverageDNSpatial() {
    ConstBufferDouble ret = new ConstBufferDouble(ZalneTiaCSharpWrapperPINVOKE.Camera_getBackgroundAverageDNSpatial(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Start and end bands are forwarded unchecked. An end before the start is not rejected in C#.
  /// </summary>
  public ReturnCode setSaturationBands(uint a_startBand, uint a_endBand) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_setSaturationBands(swigCPtr, a_startBand, a_endBand);
    return ret;
  }

  /// <summary>
  /// Read-only flag here. The two setters below change related manual-shutter behaviour through
  /// their own native calls.
  /// </summary>
  public bool getUseManualShutter() {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getUseManualShutter(swigCPtr);
    return ret;
  }

  public ReturnCode setManualShutterResponseRequired(bool a_required) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_setManualShutterResponseRequired(swigCPtr, a_required);
    return ret;
  }

  public ReturnCode setManualShutterStateOpen(bool a_open) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_setManualShutterStateOpen(swigCPtr, a_open);
    return ret;
  }

  /// <summary>
  /// Four overloads reach four native entry points. The shorter forms forward no resource indexes
  /// from C#, and only the five-argument form passes a_forceSWIRFrequencySameAsVNIR.
  /// </summary>
  public ReturnCode setUseLegacyFrequencyDivider(bool a_enable, string a_frameGrabber, int a_inputResourceIndex, int a_outputResourceIndex) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_setUseLegacyFrequencyDivider__SWIG_0(swigCPtr, a_enable, a_frameGrabber, a_inputResourceIndex, a_outputResourceIndex);
    return ret;
  }

  public ReturnCode setUseLegacyFrequencyDivider(bool a_enable, string a_frameGrabber, int a_inputResourceIndex) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_setUseLegacyFrequencyDivider__SWIG_1(swigCPtr, a_enable, a_frameGrabber, a_inputResourceIndex);
    return ret;
  }

  public ReturnCode setUseLegacyFrequencyDivider(bool a_enable, string a_frameGrabber) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_setUseLegacyFrequencyDivider__SWIG_2(swigCPtr, a_enable, a_frameGrabber);
    return ret;
  }

  public ReturnCode setUseLegacyFrequencyDivider(bool a_enable, string a_frameGrabber, int a_inputResourceIndex, int a_outputResourceIndex, bool a_forceSWIRFrequencySameAsVNIR) {
    ReturnCode ret = (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.Camera_setUseLegacyFrequencyDivider__SWIG_3(swigCPtr, a_enable, a_frameGrabber, a_inputResourceIndex, a_outputResourceIndex, a_forceSWIRFrequencySameAsVNIR);
    return ret;
  }

  public bool getUseLegacyFrequencyDivider() {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_getUseLegacyFrequencyDivider(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Separate native entry point from getUseExternalTrigger above, and no C# code links their
  /// results.
  /// </summary>
  public bool useExternalTrigger() {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Camera_useExternalTrigger(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Like every calibration buffer below, this is wrapped with ownership false, so the wrapper is
  /// told not to free the native data.
  /// </summary>
  public ConstBufferDouble getQEMatrix() {
    ConstBufferDouble ret = new ConstBufferDouble(ZalneTiaCSharpWrapperPINVOKE.Camera_getQEMatrix(swigCPtr), false);
    return ret;
  }

  public ConstBufferDouble getSpectralCalibrationMatrix() {
    ConstBufferDouble ret = new ConstBufferDouble(ZalneTiaCSharpWrapperPINVOKE.Camera_getSpectralCalibrationMatrix(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The Full and plain variants of each spectral calibration getter are separate native calls. Any
  /// difference in their contents is decided by native code.
  /// </summary>
  public ConstBufferDouble getFullSpectralCalibrationMatrix() {
    ConstBufferDouble ret = new ConstBufferDouble(ZalneTiaCSharpWrapperPINVOKE.Camera_getFullSpectralCalibrationMatrix(swigCPtr), false);
    return ret;
  }

  public ConstBufferDouble getSpectralDeltaMatrix() {
    ConstBufferDouble ret = new ConstBufferDouble(ZalneTiaCSharpWrapperPINVOKE.Camera_getSpectralDeltaMatrix(swigCPtr), false);
    return ret;
  }

  public ConstBufferDouble getSpectralCalibrationPerBand() {
    ConstBufferDouble ret = new ConstBufferDouble(ZalneTiaCSharpWrapperPINVOKE.Camera_getSpectralCalibrationPerBand(swigCPtr), false);
    return ret;
  }

  public ConstBufferDouble getFullSpectralCalibrationPerBand() {
    ConstBufferDouble ret = new ConstBufferDouble(ZalneTiaCSharpWrapperPINVOKE.Camera_getFullSpectralCalibrationPerBand(swigCPtr), false);
    return ret;
  }

  public ConstBufferDouble getSpectralDeltaPerBand() {
    ConstBufferDouble ret = new ConstBufferDouble(ZalneTiaCSharpWrapperPINVOKE.Camera_getSpectralDeltaPerBand(swigCPtr), false);
    return ret;
  }

  public ConstBufferDouble getSpectralCalibrationPerPixel() {
    ConstBufferDouble ret = new ConstBufferDouble(ZalneTiaCSharpWrapperPINVOKE.Camera_getSpectralCalibrationPerPixel(swigCPtr), false);
    return ret;
  }

  public ConstBufferDouble getFullSpectralCalibrationPerPixel() {
    ConstBufferDouble ret = new ConstBufferDouble(ZalneTiaCSharpWrapperPINVOKE.Camera_getFullSpectralCalibrationPerPixel(swigCPtr), false);
    return ret;
  }

  public ConstBufferDouble getSpectralDeltaPerPixel() {
    ConstBufferDouble ret = new ConstBufferDouble(ZalneTiaCSharpWrapperPINVOKE.Camera_getSpectralDeltaPerPixel(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Last of the non-owning matrix getters. It reads the compensation data fresh from native code
  /// on each call.
  /// </summary>
  public ConstBufferDouble getTemperatureCompensationModel() {
    ConstBufferDouble ret = new ConstBufferDouble(ZalneTiaCSharpWrapperPINVOKE.Camera_getTemperatureCompensationModel(swigCPtr), false);
    return ret;
  }

}
}
