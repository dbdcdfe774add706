// Stand-in for the native library ZalneTiaCSharpWrapper, which can't be had here (see README.md).
// This part: the stand-in camera's acquisition (frames come at the frame period, counted from the
// start), its image lines, the image and notification callbacks, ROI, binning, flipping and
// high-SNR images.
#include <algorithm>
#include <chrono>

#include "camera.h"

using namespace zt;


static const uint32_t DEFAULT_TIMEOUT_MS = 1000;

// ---- image lines
typedef ImageLine ImageLineUnsignedShort;
typedef ImageLine::stat_t ImageLineUnsignedShort_stat_t;
typedef ImageLine::stage_t ImageLineUnsignedShort_stage_t;
ZT_STRUCT_FIELD(ImageLineUnsignedShort, ConstBuffer<uint16_t>, buffer)
ZT_STRUCT_FIELD(ImageLineUnsignedShort, ConstBuffer<uint8_t>, saturated)
ZT_STRUCT_FIELD(ImageLineUnsignedShort, ConstBuffer<uint16_t>, max_saturation)
ZT_STRUCT_FIELD(ImageLineUnsignedShort, ImageLineUnsignedShort_stat_t, stat)
ZT_STRUCT_FIELD(ImageLineUnsignedShort, ImageLineUnsignedShort_stage_t, stage)
ZT_FIELD(ImageLineUnsignedShort, uint64_t, timestamp_ns)
ZT_FIELD(ImageLineUnsignedShort, uint64_t, timestamp_host_ns)
ZT_FIELD(ImageLineUnsignedShort, uint32_t, spectral_size)
ZT_FIELD(ImageLineUnsignedShort, uint32_t, spatial_size)
ZT_FIELD(ImageLineUnsignedShort, uint64_t, missed_triggers)
ZT_BOOL_FIELD(ImageLineUnsignedShort, aborted_write)
ZT_NEW_DELETE(ImageLineUnsignedShort)
ZT_FIELD(ImageLineUnsignedShort_stat_t, uint64_t, frame_number)
ZT_FIELD(ImageLineUnsignedShort_stat_t, uint64_t, read_lost_frames)
ZT_FIELD(ImageLineUnsignedShort_stat_t, uint32_t, behind_frames)
ZT_FIELD(ImageLineUnsignedShort_stat_t, uint32_t, processing_time_spent_us)
ZT_NEW_DELETE(ImageLineUnsignedShort_stat_t)
ZT_BOOL_FIELD(ImageLineUnsignedShort_stage_t, valid)
ZT_BOOL_FIELD(ImageLineUnsignedShort_stage_t, moving)
ZT_BOOL_FIELD(ImageLineUnsignedShort_stage_t, target_speed_reached)
ZT_NEW_DELETE(ImageLineUnsignedShort_stage_t)

// ---- acquisition
static void setAcquisition(Camera* c, int status) {
  c->acquisition = status;
  c->changed.notify_all();
  c->notify(NOTIFY_ACQUISITION, status);
}

// Hands each frame to the image callbacks registered with the camera, while it acquires. A handler
// runs without the camera's lock, so that the camera's other calls go on meanwhile.
static void deliver(Camera* c) {
  if (raiseAcquisitionThreads) raisePriority(0);
  std::unique_lock<std::recursive_mutex> lock(c->m);
  ImageLine line;
  while (c->acquisition == ACQ_ACTIVE) {
    bool delivered = false;
    std::vector<ImageCallback*> callbacks(c->imageCallbacks.begin(), c->imageCallbacks.end());
    for (ImageCallback* cb : callbacks)
      if (c->imageCallbacks.count(cb) && c->next(cb->cursor, cb->options, 0, line)) {
        int options = cb->options;
        c->delivering = cb;
        c->deliverer = std::this_thread::get_id();
        lock.unlock();
        if (cb->handle) cb->handle(options, &line);
        lock.lock();
        c->delivering = nullptr;
        c->changed.notify_all();
        delivered = true;
      }
    if (!delivered) c->changed.wait_for(lock, std::chrono::microseconds(c->framePeriod));
  }
}

static void startDelivery(Camera* c) {
  if (c->acquisition == ACQ_ACTIVE && !c->imageCallbacks.empty() && !c->delivery.joinable())
    c->delivery = std::thread(deliver, c);
}

EXPORT int CSharp_zalnetia_Camera_initAcquisition(Camera* c) {
  NEEDS_INIT;
  if (c->acquisition == ACQ_ACTIVE) return STATE_ACQUISITION_ALREADY_ACTIVE;
  setAcquisition(c, ACQ_INITIALIZED);
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_preAcquisition(Camera* c) {
  NEEDS_INIT;
  if (c->acquisition == ACQ_ACTIVE) return STATE_ACQUISITION_ALREADY_ACTIVE;
  setAcquisition(c, ACQ_PREPARED);
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_waitForPreAcquisitionComplete__SWIG_0(Camera* c, uint32_t) {
  NEEDS_INIT;
  return c->acquisition == ACQ_PREPARED || c->acquisition == ACQ_ACTIVE ? OK : NOT_ACTIVE;
}
EXPORT int CSharp_zalnetia_Camera_waitForPreAcquisitionComplete__SWIG_1(Camera* c) {
  return CSharp_zalnetia_Camera_waitForPreAcquisitionComplete__SWIG_0(c, DEFAULT_TIMEOUT_MS);
}
EXPORT int CSharp_zalnetia_Camera_startAcquisitionNoWait(Camera* c) {
  NEEDS_INIT;
  if (c->acquisition == ACQ_ACTIVE) return STATE_ACQUISITION_ALREADY_ACTIVE;
  c->startNs = steadyNs();
  c->startHostNs = nowNs();
  c->cursor.next = c->cursor.lost = 0;
  for (ImageCallback* cb : c->imageCallbacks) cb->cursor.next = cb->cursor.lost = 0;
  c->exposed();
  setAcquisition(c, ACQ_ACTIVE);
  startDelivery(c);
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_startAcquisition__SWIG_0(Camera* c, uint32_t) { return CSharp_zalnetia_Camera_startAcquisitionNoWait(c); }
EXPORT int CSharp_zalnetia_Camera_startAcquisition__SWIG_1(Camera* c) { return CSharp_zalnetia_Camera_startAcquisitionNoWait(c); }
EXPORT int CSharp_zalnetia_Camera_stopAcquisition(Camera* c) {
  std::thread delivery;
  {
    NEEDS_INIT;
    if (c->acquisition != ACQ_ACTIVE) return STATE_ACQUISITION_WAS_NOT_ACTIVE;
    setAcquisition(c, ACQ_STOPPED);
    c->hsnrMode = false;
    delivery.swap(c->delivery);
  }
  if (delivery.joinable()) {
    if (delivery.get_id() == std::this_thread::get_id()) delivery.detach(); else delivery.join();
  }
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_getAcquisitionStatus(Camera* c) { LOCK; return c->acquisition; }

EXPORT ImageLine* CSharp_zalnetia_Camera_getNextImage__SWIG_0(Camera* c, int options, uint32_t timeoutMs) {
  c->next(c->cursor, options, timeoutMs, c->line);
  return &c->line;
}
EXPORT ImageLine* CSharp_zalnetia_Camera_getNextImage__SWIG_1(Camera* c, int options) {
  return CSharp_zalnetia_Camera_getNextImage__SWIG_0(c, options, DEFAULT_TIMEOUT_MS);
}
EXPORT ImageLine* CSharp_zalnetia_Camera_getNextImage__SWIG_2(Camera* c) {
  return CSharp_zalnetia_Camera_getNextImage__SWIG_0(c, RAW, DEFAULT_TIMEOUT_MS);
}
EXPORT ImageLine* CSharp_zalnetia_Camera_getNextImageCritical__SWIG_0(Camera* c, int options, uint32_t timeoutMs) {
  return CSharp_zalnetia_Camera_getNextImage__SWIG_0(c, options, timeoutMs);
}
EXPORT ImageLine* CSharp_zalnetia_Camera_getNextImageCritical__SWIG_1(Camera* c, int options) {
  return CSharp_zalnetia_Camera_getNextImage__SWIG_0(c, options, DEFAULT_TIMEOUT_MS);
}
EXPORT ImageLine* CSharp_zalnetia_Camera_getNextImageCritical__SWIG_2(Camera* c) {
  return CSharp_zalnetia_Camera_getNextImage__SWIG_0(c, RAW, DEFAULT_TIMEOUT_MS);
}
EXPORT void CSharp_zalnetia_Camera_releaseImage(Camera* c) {
  LOCK;
  c->line = ImageLine();
}
EXPORT void CSharp_zalnetia_Camera_setIncludeStageMetadata(Camera* c, Stage* stage) {
  LOCK;
  c->stage = stage;
}

// ---- callbacks
static void connect(Camera* c, ImageCallback* cb, int options) {
  if (cb->camera) {
    std::lock_guard<std::recursive_mutex> lock(cb->camera->m);
    cb->camera->imageCallbacks.erase(cb);
  }
  cb->camera = c;
  cb->options = options;
  if (!c) return;
  LOCK;
  cb->cursor = c->fromNow();
  c->imageCallbacks.insert(cb);
  startDelivery(c);
}
EXPORT ImageCallback* CSharp_zalnetia_new_ImageCallback__SWIG_0(Camera* c, int options) {
  ImageCallback* cb = new ImageCallback();
  connect(c, cb, options);
  return cb;
}
EXPORT ImageCallback* CSharp_zalnetia_new_ImageCallback__SWIG_1() { return new ImageCallback(); }
EXPORT void CSharp_zalnetia_delete_ImageCallback(ImageCallback* cb) { delete cb; }
EXPORT void CSharp_zalnetia_ImageCallback_director_connect(ImageCallback* cb, ImageCallback::Handle h, ImageCallback::SetCamera s) {
  cb->handle = h;
  cb->setCamera = s;
}
EXPORT void CSharp_zalnetia_ImageCallback_handleSwigExplicitImageCallback(ImageCallback*, int, ImageLine*) {}
EXPORT void CSharp_zalnetia_ImageCallback_handle(ImageCallback* cb, int options, ImageLine* image) {
  if (cb->handle) cb->handle(options, image);
}
EXPORT void CSharp_zalnetia_ImageCallback_setCameraSwigExplicitImageCallback(ImageCallback* cb, Camera* c, int options) {
  connect(c, cb, options);
}
EXPORT void CSharp_zalnetia_ImageCallback_setCamera(ImageCallback* cb, Camera* c, int options) {
  if (cb->setCamera) cb->setCamera(c, options); else connect(c, cb, options);
}

static void connect(Camera* c, NotificationCallback* cb) {
  if (cb->camera) {
    std::lock_guard<std::recursive_mutex> lock(cb->camera->m);
    cb->camera->notificationCallbacks.erase(cb);
  }
  cb->camera = c;
  if (!c) return;
  LOCK;
  c->notificationCallbacks.insert(cb);
}
EXPORT NotificationCallback* CSharp_zalnetia_new_NotificationCallback__SWIG_0(Camera* c) {
  NotificationCallback* cb = new NotificationCallback();
  connect(c, cb);
  return cb;
}
EXPORT NotificationCallback* CSharp_zalnetia_new_NotificationCallback__SWIG_1() { return new NotificationCallback(); }
EXPORT void CSharp_zalnetia_delete_NotificationCallback(NotificationCallback* cb) { delete cb; }
EXPORT void CSharp_zalnetia_NotificationCallback_director_connect(NotificationCallback* cb, NotificationCallback::Handle h,
                                                                  NotificationCallback::SetCamera s) {
  cb->handle = h;
  cb->setCamera = s;
}
EXPORT void CSharp_zalnetia_NotificationCallback_handleSwigExplicitNotificationCallback(NotificationCallback*, int, int) {}
EXPORT void CSharp_zalnetia_NotificationCallback_handle(NotificationCallback* cb, int type, int value) {
  if (cb->handle) cb->handle(type, value);
}
EXPORT void CSharp_zalnetia_NotificationCallback_setCameraSwigExplicitNotificationCallback(NotificationCallback* cb, Camera* c) {
  connect(c, cb);
}
EXPORT void CSharp_zalnetia_NotificationCallback_setCamera(NotificationCallback* cb, Camera* c) {
  if (cb->setCamera) cb->setCamera(c); else connect(c, cb);
}

// ---- ROI, binning, flipping: set values are pending until updateROI
static uint32_t divisor(Camera* c, const char* key) { return (uint32_t)c->setting(key, 0); }
EXPORT int CSharp_zalnetia_Camera_getSpatialROISupport__SWIG_0(Camera* c, uint32_t* divisibleBy) {
  *divisibleBy = divisor(c, "spatial roi divisor");
  return *divisibleBy > 0;
}
EXPORT int CSharp_zalnetia_Camera_getSpatialROISupport__SWIG_1(Camera* c) { return divisor(c, "spatial roi divisor") > 0; }
EXPORT int CSharp_zalnetia_Camera_getSpectralROISupport__SWIG_0(Camera* c, uint32_t* maxROIs, uint32_t* divisibleBy) {
  *maxROIs = divisor(c, "max spectral rois");
  *divisibleBy = std::max<uint32_t>(1, divisor(c, "spectral roi divisor"));
  return *maxROIs > 0;
}
EXPORT int CSharp_zalnetia_Camera_getSpectralROISupport__SWIG_1(Camera* c, uint32_t* maxROIs) {
  uint32_t d;
  return CSharp_zalnetia_Camera_getSpectralROISupport__SWIG_0(c, maxROIs, &d);
}
EXPORT int CSharp_zalnetia_Camera_getSpectralROISupport__SWIG_2(Camera* c) { return divisor(c, "max spectral rois") > 0; }

EXPORT int CSharp_zalnetia_Camera_setSpatialROI(Camera* c, uint32_t start, uint32_t size) {
  NEEDS_INIT;
  uint32_t d = divisor(c, "spatial roi divisor");
  if (!d) return ROI_SPATIAL_NOT_SUPPORTED;
  if (size == 0 || uint64_t(start) + size > c->sensorSpatial()) return ROI_SPATIAL_EXCEEDED_IMAGE_SIZE;
  if (start % d || size % d) return ROI_SPATIAL_NOT_DIVISIBLE_BY_RESTRICTION;
  c->pendingStart = start;
  c->pendingSize = size;
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_getPendingSpatialROI(Camera* c, uint32_t* start, uint32_t* size) {
  NEEDS_INIT;
  *start = c->pendingStart;
  *size = c->pendingSize;
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_getSpatialROI(Camera* c, uint32_t* start, uint32_t* size) {
  NEEDS_INIT;
  *start = c->roiStart;
  *size = c->roiSize;
  return OK;
}

// The active bands as a spectral ROI: sorted, each run of neighbouring bands one ROI.
EXPORT int CSharp_zalnetia_Camera_setSpectralROI(Camera* c, std::vector<int>* bands) {
  if (!bands) {
    throwArgumentNull("std::vector< int > const & is null", "a_activeBands");
    return 0;
  }
  NEEDS_INIT;
  uint32_t maxROIs = divisor(c, "max spectral rois"), d = std::max<uint32_t>(1, divisor(c, "spectral roi divisor"));
  if (!maxROIs) return ROI_SPECTRAL_NOT_SUPPORTED;
  std::vector<int> sorted = *bands;
  std::sort(sorted.begin(), sorted.end());
  sorted.erase(std::unique(sorted.begin(), sorted.end()), sorted.end());
  if (sorted.empty()) return INVALID_ARGUMENTS;
  if (sorted.front() < 0 || sorted.back() >= int(c->sensorSpectral())) return ROI_SPECTRAL_EXCEEDED_IMAGE_SIZE;
  uint32_t runs = 0;
  for (size_t i = 0, start = 0; i < sorted.size(); i++)
    if (i + 1 == sorted.size() || sorted[i + 1] != sorted[i] + 1) {
      runs++;
      if (sorted[start] % d || (i + 1 - start) % d) return INVALID_ARGUMENTS;
      start = i + 1;
    }
  if (runs > maxROIs) return ROI_SPECTRAL_EXCEEDED_MAX_COUNT;
  c->pendingBands = sorted;
  return OK;
}
EXPORT std::vector<int>* CSharp_zalnetia_Camera_getPendingSpectralROI(Camera* c) { LOCK; return new std::vector<int>(c->pendingBands); }
EXPORT std::vector<int>* CSharp_zalnetia_Camera_getSpectralROI(Camera* c) { LOCK; return new std::vector<int>(c->bands); }

static int applyROI(Camera* c) {
  if (c->acquisition == ACQ_ACTIVE) return STATE_ACQUISITION_ALREADY_ACTIVE;
  c->roiStart = c->pendingStart;
  c->roiSize = c->pendingSize;
  c->bands = c->pendingBands;
  if (c->roiSize % c->spatialBinning) c->spatialBinning = 1;
  if (c->bands.size() % c->spectralBinning) c->spectralBinning = 1;
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_updateROI(Camera* c) {
  NEEDS_INIT;
  return applyROI(c);
}
EXPORT int CSharp_zalnetia_Camera_resetSpatialROI(Camera* c) {
  NEEDS_INIT;
  if (c->acquisition == ACQ_ACTIVE) return STATE_ACQUISITION_ALREADY_ACTIVE;
  c->pendingStart = 0;
  c->pendingSize = c->sensorSpatial();
  c->roiStart = 0;
  c->roiSize = c->pendingSize;
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_resetSpectralROI(Camera* c) {
  NEEDS_INIT;
  if (c->acquisition == ACQ_ACTIVE) return STATE_ACQUISITION_ALREADY_ACTIVE;
  c->pendingBands.clear();
  for (uint32_t b = 0; b < c->sensorSpectral(); b++) c->pendingBands.push_back(b);
  c->bands = c->pendingBands;
  if (c->bands.size() % c->spectralBinning) c->spectralBinning = 1;
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_getROIEnabled(Camera* c) {
  LOCK;
  return c->roiStart != 0 || c->roiSize != c->sensorSpatial() || c->bands.size() != c->sensorSpectral();
}

static int setBinning(Camera* c, uint16_t n, uint16_t& binning, size_t size) {
  if (zt::setting(c->settings, "binning", "false") != "true") return BINNING_NOT_SUPPORTED;
  if (c->acquisition == ACQ_ACTIVE) return STATE_ACQUISITION_ALREADY_ACTIVE;
  if ((n != 1 && n != 2 && n != 4 && n != 8) || size % n) return INVALID_ARGUMENTS;
  binning = n;
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_setSpatialBinning(Camera* c, uint16_t n) { NEEDS_INIT; return setBinning(c, n, c->spatialBinning, c->roiSize); }
EXPORT int CSharp_zalnetia_Camera_setSpectralBinning(Camera* c, uint16_t n) { NEEDS_INIT; return setBinning(c, n, c->spectralBinning, c->bands.size()); }
EXPORT uint16_t CSharp_zalnetia_Camera_getSpatialBinning(Camera* c) { LOCK; return c->spatialBinning; }
EXPORT uint16_t CSharp_zalnetia_Camera_getSpectralBinning(Camera* c) { LOCK; return c->spectralBinning; }
EXPORT int CSharp_zalnetia_Camera_getBinningSupported(Camera* c) { return zt::setting(c->settings, "binning", "false") == "true"; }
EXPORT int CSharp_zalnetia_Camera_setFlippingEnabled(Camera* c, int on) { NEEDS_INIT; c->flipping = on; return OK; }
EXPORT int CSharp_zalnetia_Camera_getFlippingEnabled(Camera* c) { LOCK; return c->flipping; }

// ---- high-SNR images: the average of the next n frames after the grab
EXPORT int CSharp_zalnetia_Camera_startHighSNRMode(Camera* c) {
  NEEDS_INIT;
  if (c->acquisition != ACQ_ACTIVE) return NOT_ACTIVE;
  c->hsnrMode = true;
  c->hsnr.clear();
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_grabHighSNRImage(Camera* c, uint16_t frames) {
  NEEDS_INIT;
  if (!c->hsnrMode) return NOT_ACTIVE;
  if (frames == 0) return INVALID_ARGUMENTS;
  c->hsnrFrom = c->available(steadyNs());
  c->hsnrFrames = frames;
  c->hsnr.clear();
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_waitForHighSNRImageComplete__SWIG_0(Camera* c, uint32_t timeoutMs) {
  std::unique_lock<std::recursive_mutex> lock(c->m);
  if (!c->hsnrMode || !c->hsnrFrames) return NOT_ACTIVE;
  int waited = c->waitFrames(lock, c->hsnrFrom + c->hsnrFrames, timeoutMs);
  if (waited != OK) return waited;
  std::vector<double> sum(size_t(c->sensorSpatial()) * c->sensorSpectral(), 0.0);
  for (uint64_t n = c->hsnrFrom; n < c->hsnrFrom + c->hsnrFrames; n++) {
    std::vector<double> f = c->sensorFrame(n);
    for (size_t i = 0; i < sum.size(); i++) sum[i] += f[i] / c->hsnrFrames;
  }
  if (c->hsnr.empty()) c->hsnrImages++;  // a new image, once a grab
  c->hsnr = sum;
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_waitForHighSNRImageComplete__SWIG_1(Camera* c) {
  return CSharp_zalnetia_Camera_waitForHighSNRImageComplete__SWIG_0(c, 10 * DEFAULT_TIMEOUT_MS);
}
EXPORT int CSharp_zalnetia_Camera_stopHighSNRMode(Camera* c) {
  NEEDS_INIT;
  if (!c->hsnrMode) return NOT_ACTIVE;
  c->hsnrMode = false;
  return OK;
}
