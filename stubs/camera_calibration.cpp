// Stand-in for the native library ZalneTiaCSharpWrapper, which can't be had here (see README.md).
// This part: the stand-in camera's shutter, its backgrounds (averaged from frames taken with the
// shutter closed), its calibration data and bad pixels, and corrected images.
#include <algorithm>
#include <cmath>

#include "camera.h"

using namespace zt;


static const uint32_t DEFAULT_TIMEOUT_MS = 5000;

// ---- shutter: a manual shutter that requires a response stays pending until the user reports it
static bool manual(Camera* c) { return zt::setting(c->settings, "manual shutter", "false") == "true"; }

int Camera::setShutter(bool open) {
  if (!initialized) return CAMERA_NOT_INITIALIZED;
  int target = open ? SHUTTER_OPEN : SHUTTER_CLOSED;
  if (shutter == target) return OK;
  shutter = manual(this) && manualResponseRequired ? (open ? SHUTTER_PENDING_OPEN : SHUTTER_PENDING_CLOSE) : target;
  exposed();
  notify(NOTIFY_SHUTTER, shutter);
  return OK;
}

EXPORT int CSharp_zalnetia_Camera_openShutter(Camera* c) { LOCK; return c->setShutter(true); }
EXPORT int CSharp_zalnetia_Camera_closeShutter(Camera* c) { LOCK; return c->setShutter(false); }
EXPORT int CSharp_zalnetia_Camera_getShutterStatus(Camera* c) { LOCK; return c->shutter; }
EXPORT int CSharp_zalnetia_Camera_isShutterOpen(Camera* c, int* open) {
  NEEDS_INIT;
  *open = c->shutter == SHUTTER_OPEN;
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_getUseManualShutter(Camera* c) { return manual(c); }
EXPORT int CSharp_zalnetia_Camera_setManualShutterResponseRequired(Camera* c, int required) {
  NEEDS_INIT;
  if (!manual(c)) return ELECTRONICS_FEATURE_NOT_SUPPORTED;
  c->manualResponseRequired = required;
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_setManualShutterStateOpen(Camera* c, int open) {
  NEEDS_INIT;
  if (!manual(c)) return ELECTRONICS_FEATURE_NOT_SUPPORTED;
  c->shutter = open ? SHUTTER_OPEN : SHUTTER_CLOSED;
  c->exposed();
  c->notify(NOTIFY_SHUTTER, c->shutter);
  return OK;
}

// ---- backgrounds
// A shutter that waits for the user's word can't be closed for it: refused, the shutter as it was.
static int closeForBackground(Camera* c) {
  if (c->shutter != SHUTTER_CLOSED && manual(c) && c->manualResponseRequired) return STATE_SHUTTER_NOT_SPECIFIED;
  c->shutterBefore = c->shutter;
  c->setShutter(false);
  c->backgroundStatus = BG_CALCULATING;
  c->notify(NOTIFY_BACKGROUND, BG_CALCULATING);
  return OK;
}
static void restoreShutter(Camera* c, bool restore) {
  if (restore && c->shutterBefore == SHUTTER_OPEN) c->setShutter(true);
}
static std::vector<std::vector<double>> frames(Camera* c, uint64_t from, uint64_t to) {
  std::vector<std::vector<double>> f;
  for (uint64_t n = from; n < to; n++) f.push_back(c->sensorFrame(n));
  return f;
}
static void failed(Camera* c) {
  c->backgroundStatus = c->background.empty() ? BG_NOT_CALCULATED : BG_CALCULATED;
  c->notify(NOTIFY_BACKGROUND, c->backgroundStatus);
}

// Closes the shutter, skips the frames set, averages n frames and restores the shutter.
int zt::calculateBackground(Camera* c, uint32_t timeoutMs, uint32_t n) {
  std::unique_lock<std::recursive_mutex> lock(c->m);
  if (!c->initialized) return CAMERA_NOT_INITIALIZED;
  if (c->acquisition != ACQ_ACTIVE) return NOT_ACTIVE;
  if (n == 0) return INVALID_ARGUMENTS;
  int result = closeForBackground(c);
  if (result != OK) return result;
  uint64_t from = c->available(steadyNs()) + c->skipFrames;
  result = c->waitFrames(lock, from + n, timeoutMs);
  if (result == OK) c->setBackground(frames(c, from, from + n)); else failed(c);
  restoreShutter(c, true);
  return result;
}

EXPORT int CSharp_zalnetia_Camera_calculateBackground__SWIG_0(Camera* c, uint32_t timeoutMs, uint32_t n) { return calculateBackground(c, timeoutMs, n); }
EXPORT int CSharp_zalnetia_Camera_calculateBackground__SWIG_1(Camera* c, uint32_t timeoutMs) { return calculateBackground(c, timeoutMs, c->backgrounds); }
EXPORT int CSharp_zalnetia_Camera_calculateBackground__SWIG_2(Camera* c) { return calculateBackground(c, DEFAULT_TIMEOUT_MS, c->backgrounds); }

EXPORT int CSharp_zalnetia_Camera_calculateBackgroundAsync__SWIG_0(Camera* c, uint32_t timeoutMs, uint32_t n) {
  NEEDS_INIT;
  if (c->backgroundWorker.joinable()) return ALREADY_ACTIVE;
  if (c->acquisition != ACQ_ACTIVE) return NOT_ACTIVE;
  c->backgroundWorker = std::thread([c, timeoutMs, n] {
    if (raiseAcquisitionThreads) raisePriority(0);
    c->backgroundResult = calculateBackground(c, timeoutMs, n);
  });
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_calculateBackgroundAsync__SWIG_1(Camera* c, uint32_t timeoutMs) {
  return CSharp_zalnetia_Camera_calculateBackgroundAsync__SWIG_0(c, timeoutMs, c->backgrounds);
}
EXPORT int CSharp_zalnetia_Camera_calculateBackgroundAsync__SWIG_2(Camera* c) {
  return CSharp_zalnetia_Camera_calculateBackgroundAsync__SWIG_0(c, DEFAULT_TIMEOUT_MS, c->backgrounds);
}
EXPORT int CSharp_zalnetia_Camera_waitForCalculateBackgroundAsync(Camera* c) {
  std::thread worker;
  {
    LOCK;
    worker.swap(c->backgroundWorker);
  }
  if (!worker.joinable()) return NOT_ACTIVE;
  worker.join();
  return c->backgroundResult;
}

// Started calculations average the frames between start and stop: all of them, or the last n.
static int startCalculating(Camera* c, uint32_t continuousFrames) {
  NEEDS_INIT;
  if (c->acquisition != ACQ_ACTIVE) return NOT_ACTIVE;
  if (c->calculating) return ALREADY_ACTIVE;
  int result = closeForBackground(c);
  if (result != OK) return result;
  c->calculating = true;
  c->calculatingFrom = c->available(steadyNs());
  c->continuousFrames = continuousFrames;
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_startCalculatingBackground(Camera* c) { return startCalculating(c, 0); }
EXPORT int CSharp_zalnetia_Camera_startContinuousBackgroundCalculation__SWIG_0(Camera* c, uint32_t n) {
  return n ? startCalculating(c, n) : INVALID_ARGUMENTS;
}
EXPORT int CSharp_zalnetia_Camera_startContinuousBackgroundCalculation__SWIG_1(Camera* c) { return startCalculating(c, c->backgrounds); }
EXPORT int CSharp_zalnetia_Camera_stopCalculatingBackground__SWIG_1(Camera* c, int restore) {
  std::unique_lock<std::recursive_mutex> lock(c->m);
  if (!c->initialized) return CAMERA_NOT_INITIALIZED;
  if (!c->calculating) return NOT_ACTIVE;
  c->calculating = false;
  int result = c->waitFrames(lock, c->calculatingFrom + 1, DEFAULT_TIMEOUT_MS);
  uint64_t to = c->available(steadyNs()), from = c->calculatingFrom;
  if (c->continuousFrames && to - from > c->continuousFrames) from = to - c->continuousFrames;
  if (result == OK) c->setBackground(frames(c, from, to)); else failed(c);
  restoreShutter(c, restore);
  return result;
}
EXPORT int CSharp_zalnetia_Camera_stopCalculatingBackground__SWIG_0(Camera* c) { return CSharp_zalnetia_Camera_stopCalculatingBackground__SWIG_1(c, 1); }

EXPORT int CSharp_zalnetia_Camera_setNumberOfBackgrounds(Camera* c, uint32_t n) {
  NEEDS_INIT;
  if (!n) return INVALID_ARGUMENTS;
  c->backgrounds = n;
  return OK;
}
EXPORT uint32_t CSharp_zalnetia_Camera_getNumberOfBackgrounds(Camera* c) { LOCK; return c->backgrounds; }
EXPORT int CSharp_zalnetia_Camera_setBackgroundSkipFrames(Camera* c, uint32_t n) { NEEDS_INIT; c->skipFrames = n; return OK; }
EXPORT uint32_t CSharp_zalnetia_Camera_getBackgroundSkipFrames(Camera* c) { LOCK; return c->skipFrames; }

// ---- moving average: each update adds the next frame, the oldest going past the maximum
EXPORT int CSharp_zalnetia_Camera_setMovingAverageBackgroundCalculationMaxBins(Camera* c, uint32_t n) {
  NEEDS_INIT;
  if (!n) return INVALID_ARGUMENTS;
  c->movingMaxBins = n;
  return OK;
}
EXPORT uint32_t CSharp_zalnetia_Camera_getMovingAverageBackgroundCalculationMaxBins(Camera* c) { LOCK; return c->movingMaxBins; }
EXPORT int CSharp_zalnetia_Camera_startMovingAverageBackgroundCalculation(Camera* c) {
  NEEDS_INIT;
  if (c->acquisition != ACQ_ACTIVE) return NOT_ACTIVE;
  if (c->moving) return ALREADY_ACTIVE;
  int result = closeForBackground(c);
  if (result != OK) return result;
  c->moving = true;
  c->movingBins.clear();
  c->movingLastDN = c->movingDeltaDN = 0;
  c->movingNext = c->available(steadyNs());
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_updateMovingAverageBackgroundCalculation__SWIG_0(Camera* c, uint32_t timeoutMs) {
  std::unique_lock<std::recursive_mutex> lock(c->m);
  if (!c->moving) return NOT_ACTIVE;
  int result = c->waitFrames(lock, c->movingNext + 1, timeoutMs);
  if (result != OK) return result;
  c->movingBins.push_back(c->sensorFrame(c->movingNext++));
  if (c->movingBins.size() > c->movingMaxBins) c->movingBins.erase(c->movingBins.begin());
  c->setBackground(c->movingBins);
  double dn = 0;
  for (double v : c->background) dn += v / c->background.size();
  c->movingDeltaDN = c->movingBins.size() > 1 ? dn - c->movingLastDN : 0;
  c->movingLastDN = dn;
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_updateMovingAverageBackgroundCalculation__SWIG_1(Camera* c) {
  return CSharp_zalnetia_Camera_updateMovingAverageBackgroundCalculation__SWIG_0(c, DEFAULT_TIMEOUT_MS);
}
EXPORT int CSharp_zalnetia_Camera_stopMovingAverageBackgroundCalculation__SWIG_2(Camera* c, uint32_t, int restore) {
  NEEDS_INIT;
  if (!c->moving) return NOT_ACTIVE;
  c->moving = false;
  restoreShutter(c, restore);
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_stopMovingAverageBackgroundCalculation__SWIG_0(Camera* c, uint32_t timeoutMs) {
  return CSharp_zalnetia_Camera_stopMovingAverageBackgroundCalculation__SWIG_2(c, timeoutMs, 1);
}
EXPORT int CSharp_zalnetia_Camera_stopMovingAverageBackgroundCalculation__SWIG_1(Camera* c) {
  return CSharp_zalnetia_Camera_stopMovingAverageBackgroundCalculation__SWIG_2(c, DEFAULT_TIMEOUT_MS, 1);
}
EXPORT int CSharp_zalnetia_Camera_getMovingAverageBackgroundStatistics(Camera* c, double* lastDN, double* deltaDN) {
  NEEDS_INIT;
  if (c->movingBins.empty()) return NOT_ACTIVE;
  *lastDN = c->movingLastDN;
  *deltaDN = c->movingDeltaDN;
  return OK;
}

// ---- the background as the images see it
static ConstBuffer<double>* projected(Camera* c, int slot, std::vector<double> v) {
  c->projected[slot] = std::move(v);
  c->projectedBuffer[slot].view(c->projected[slot]);
  return &c->projectedBuffer[slot];
}
EXPORT ConstBuffer<double>* CSharp_zalnetia_Camera_getBackgroundMatrix(Camera* c) {
  LOCK;
  return projected(c, 0, c->background.empty() ? std::vector<double>() : c->project(c->background));
}
EXPORT ConstBuffer<double>* CSharp_zalnetia_Camera_getBackgroundStdDeviationMatrix(Camera* c) {
  LOCK;
  return projected(c, 1, c->background.empty() ? std::vector<double>() : c->project(c->backgroundStd));
}
EXPORT ConstBuffer<double>* CSharp_zalnetia_Camera_getBackgroundAverageDNSpatial(Camera* c) {
  LOCK;
  std::vector<double> spatial;
  if (!c->background.empty()) {
    std::vector<double> bg = c->project(c->background);
    uint32_t w = c->spatialSize(), b = c->spectralSize();
    spatial.assign(w, 0.0);
    for (size_t i = 0; i < bg.size(); i++) spatial[i % w] += bg[i] / b;
  }
  return projected(c, 2, spatial);
}
EXPORT double CSharp_zalnetia_Camera_getBackgroundAverageDN(Camera* c) {
  LOCK;
  if (c->background.empty()) return 0;
  std::vector<double> bg = c->project(c->background);
  double sum = 0;
  for (double v : bg) sum += v;
  return sum / bg.size();
}
EXPORT long long CSharp_zalnetia_Camera_getBackgroundMatrixAge(Camera* c) {
  LOCK;
  return c->background.empty() ? -1 : (long long)((steadyNs() - c->backgroundNs) / 1000000);
}
EXPORT int CSharp_zalnetia_Camera_setBackgroundMatrixAgeLimit(Camera* c, uint32_t ms) { NEEDS_INIT; c->ageLimitMs = ms; return OK; }
EXPORT uint32_t CSharp_zalnetia_Camera_getBackgroundMatrixAgeLimit(Camera* c) { LOCK; return c->ageLimitMs; }
EXPORT void CSharp_zalnetia_Camera_monitorBackgroundMatrixAge(Camera* c, int on) { LOCK; c->monitorAge = on; }
EXPORT int CSharp_zalnetia_Camera_getBackgroundStatus__SWIG_1(Camera* c, uint32_t* count) {
  LOCK;
  *count = c->background.empty() ? 0 : c->backgroundCount;
  if (c->backgroundStatus == BG_CALCULATED && c->monitorAge && c->ageLimitMs &&
      CSharp_zalnetia_Camera_getBackgroundMatrixAge(c) > (long long)c->ageLimitMs)
    return BG_TOO_OLD;
  return c->backgroundStatus;
}
EXPORT int CSharp_zalnetia_Camera_getBackgroundStatus__SWIG_0(Camera* c) {
  uint32_t count;
  return CSharp_zalnetia_Camera_getBackgroundStatus__SWIG_1(c, &count);
}

// ---- calibration
static bool validKind(int k) { return k >= 0 && k < CALIB_KINDS; }
static ConstBuffer<double>* calibration(Camera* c, int k) {
  static ConstBuffer<double> none;
  if (!validKind(k)) return &none;
  c->calibrationBuffer[k].view(c->calibration[k]);
  return &c->calibrationBuffer[k];
}
EXPORT ConstBuffer<double>* CSharp_zalnetia_Camera_getCalibrationMatrix(Camera* c, int k) { LOCK; return calibration(c, k); }
// QE_ALL and the SPECTRAL kinds repeat QE and the FULL_SPECTRAL kinds.
EXPORT int CSharp_zalnetia_Camera_getCalibrationMatrixAvailable__SWIG_1(Camera* c, int k, int includeDuplicated) {
  LOCK;
  return validKind(k) && !c->calibration[k].empty() && (includeDuplicated || (k != 2 && k != 5 && k != 6));
}
EXPORT int CSharp_zalnetia_Camera_getCalibrationMatrixAvailable__SWIG_0(Camera* c, int k) {
  return CSharp_zalnetia_Camera_getCalibrationMatrixAvailable__SWIG_1(c, k, 0);
}
#define ZT_CALIBRATION(F, KIND) \
  EXPORT ConstBuffer<double>* CSharp_zalnetia_Camera_##F(Camera* c) { LOCK; return calibration(c, KIND); }
ZT_CALIBRATION(getREMatrix, 0)
ZT_CALIBRATION(getQEMatrix, 1)
ZT_CALIBRATION(getFullSpectralCalibrationPerBand, 3)
ZT_CALIBRATION(getFullSpectralCalibrationPerPixel, 4)
ZT_CALIBRATION(getFullSpectralCalibrationMatrix, 4)
ZT_CALIBRATION(getSpectralCalibrationPerBand, 5)
ZT_CALIBRATION(getSpectralCalibrationPerPixel, 6)
ZT_CALIBRATION(getSpectralCalibrationMatrix, 6)
ZT_CALIBRATION(getSpectralDeltaPerBand, 7)
ZT_CALIBRATION(getSpectralDeltaPerPixel, 8)
ZT_CALIBRATION(getSpectralDeltaMatrix, 8)
ZT_CALIBRATION(getTemperatureCompensationModel, 13)

EXPORT calibration_parameters_t* CSharp_zalnetia_Camera_getCalibrationParameters(Camera* c) {
  return new calibration_parameters_t(c->header().params);
}
EXPORT double CSharp_zalnetia_Camera_getCalibrationTemperature(Camera* c) { return c->setting("calibration temperature", 293.15); }
EXPORT uint32_t CSharp_zalnetia_Camera_getResampledSpatialSize(Camera* c) { return (uint32_t)c->setting("resampled spatial size", 0); }
EXPORT uint32_t CSharp_zalnetia_Camera_getResampledSpectralSize(Camera* c) { return (uint32_t)c->setting("resampled spectral size", 0); }
EXPORT int CSharp_zalnetia_Camera_getResamplingEnabled__SWIG_1(Camera* c, int* spectral, int* spatial) {
  *spectral = CSharp_zalnetia_Camera_getResampledSpectralSize(c) > 0;
  *spatial = CSharp_zalnetia_Camera_getResampledSpatialSize(c) > 0;
  return *spectral || *spatial;
}
EXPORT int CSharp_zalnetia_Camera_getResamplingEnabled__SWIG_0(Camera* c) {
  int spectral, spatial;
  return CSharp_zalnetia_Camera_getResamplingEnabled__SWIG_1(c, &spectral, &spatial);
}

// ---- bad pixels
EXPORT ConstBuffer<int32_t>* CSharp_zalnetia_Camera_getBadPixels(Camera* c) {
  LOCK;
  c->badPixelsBuffer.view(c->badPixels);
  return &c->badPixelsBuffer;
}
EXPORT ConstBuffer<int32_t>* CSharp_zalnetia_Camera_getBadPixelsMatrix(Camera* c) {
  LOCK;
  c->badPixelsMatrixBuffer.view(c->badPixelsMatrix);
  return &c->badPixelsMatrixBuffer;
}
EXPORT ConstBufferBadPixel* CSharp_zalnetia_Camera_getBadPixelsWithCalculatedCorrections(Camera* c) {
  LOCK;
  c->correctionsBuffer.size = c->corrections.size();
  c->correctionsBuffer.data = c->corrections.data();
  return &c->correctionsBuffer;
}
ZT_FIELD(bad_pixel_t, int16_t, x)
ZT_FIELD(bad_pixel_t, int16_t, y)
ZT_FIELD(bad_pixel_t, int16_t, x_left)
ZT_FIELD(bad_pixel_t, int16_t, x_right)
ZT_FIELD(bad_pixel_t, int16_t, y_up)
ZT_FIELD(bad_pixel_t, int16_t, y_down)
ZT_NEW_DELETE(bad_pixel_t)
ZT_FIELD(ConstBufferBadPixel, uint64_t, size)
EXPORT void CSharp_zalnetia_ConstBufferBadPixel_data_set(ConstBufferBadPixel* b, bad_pixel_t* p) { b->data = p; }
EXPORT bad_pixel_t* CSharp_zalnetia_ConstBufferBadPixel_data_get(ConstBufferBadPixel* b) { return b->data; }
ZT_NEW_DELETE(ConstBufferBadPixel)

// ---- corrections applied in place to an image of the current size
EXPORT int CSharp_zalnetia_Camera_applyMatrixCorrections__SWIG_0(Camera* c, uint16_t* image, int size, int options, int removeBadPixels) {
  LOCK;
  uint32_t w = c->spatialSize();
  if (!image || size <= 0 || size_t(size) != size_t(w) * c->spectralSize()) return INVALID_ARGUMENTS;
  static const int highSNR[] = {RAW, RE, RAW_BP};
  int kind = options >= HSNR_RAW && options <= HSNR_RAW_BP ? highSNR[options - HSNR_RAW] : options;
  std::vector<double> v(image, image + size);
  if (kind == BGSUB || kind == RE) {
    if (c->background.empty()) return NOT_ACTIVE;
    std::vector<double> bg = c->project(c->background), re = c->project(c->calibration[0]);
    for (int i = 0; i < size; i++) v[i] = std::max(0.0, v[i] - bg[i]) * (kind == RE ? re[i] : 1.0);
  }
  if (removeBadPixels || kind == RAW_BP) {
    std::vector<double> bad = c->project(std::vector<double>(c->badPixelsMatrix.begin(), c->badPixelsMatrix.end()));
    repairBadPixels(v, badPixelNeighbours(bad, w), w);
  }
  for (int i = 0; i < size; i++) image[i] = (uint16_t)std::min<double>(c->maxPixel(), std::round(v[i]));
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_applyMatrixCorrections__SWIG_1(Camera* c, uint16_t* image, int size, int options) {
  return CSharp_zalnetia_Camera_applyMatrixCorrections__SWIG_0(c, image, size, options, 0);
}
EXPORT int CSharp_zalnetia_Camera_applyMatrixCorrections__SWIG_2(Camera* c, uint16_t* image, int size) {
  return CSharp_zalnetia_Camera_applyMatrixCorrections__SWIG_0(c, image, size, RE, 0);
}
EXPORT int CSharp_zalnetia_Camera_setSaturationBands(Camera* c, uint32_t start, uint32_t end) {
  NEEDS_INIT;
  if (start > end || end >= c->spectralSize()) return INVALID_ARGUMENTS;
  c->saturationStart = start;
  c->saturationEnd = end + 1;
  return OK;
}
