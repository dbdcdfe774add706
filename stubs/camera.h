// Stand-in for the native library ZalneTiaCSharpWrapper, which can't be had here (see README.md).
// The stand-in camera: what the camera's entry points, its callbacks and the recorder share.
#pragma once
#include <atomic>
#include <condition_variable>
#include <mutex>
#include <set>
#include <thread>

#include "stage.h"
#include "zalnetia.h"

namespace zt {

// ImageOptions in Enums.cs
enum { RAW = 0, BGSUB = 1, RE = 2, RAW_BP = 3, HSNR_RAW = 4, HSNR_RE = 5, HSNR_RAW_BP = 6 };
// CameraEnums.cs, ShutterStatus.cs, InitStatus in Enums.cs
enum { ACQ_NOT_INITIALIZED = 0, ACQ_INITIALIZED = 1, ACQ_PREPARED = 2, ACQ_ACTIVE = 3, ACQ_STOPPED = 4 };
enum { BG_NOT_CALCULATED = 0, BG_CALCULATING = 1, BG_CALCULATED = 2, BG_TOO_OLD = 3 };
enum { SHUTTER_OPEN = 1, SHUTTER_CLOSED = 2, SHUTTER_PENDING_OPEN = 11, SHUTTER_PENDING_CLOSE = 12 };
enum { INIT_OK = 5, INIT_NOT_STARTED = -999 };
// NotificationCallback.handle's a_type
enum { NOTIFY_ACQUISITION = 0, NOTIFY_SHUTTER = 1, NOTIFY_BACKGROUND = 2 };

struct ImageLine {
  ConstBuffer<uint16_t> buffer;
  ConstBuffer<uint8_t> saturated;
  ConstBuffer<uint16_t> max_saturation;
  struct stat_t {
    uint64_t frame_number = 0, read_lost_frames = 0;
    uint32_t behind_frames = 0, processing_time_spent_us = 0;
  } stat;
  struct stage_t {
    bool valid = false, moving = false, target_speed_reached = false;
  } stage;
  uint64_t timestamp_ns = 0, timestamp_host_ns = 0;
  uint32_t spectral_size = 0, spatial_size = 0;
  uint64_t missed_triggers = 0;
  bool aborted_write = false;
  // what the buffers show
  std::vector<uint16_t> pixels, maxima;
  std::vector<uint8_t> flags;
};

// Where a reader of a camera's frames is: the camera's own getNextImage, each image callback and
// each recorder read the same frames through cursors of their own.
struct Cursor {
  uint64_t next = 0, lost = 0;
  uint64_t hsnr = 0;  // the high-SNR images read
};

struct bad_pixel_t {
  int16_t x = 0, y = 0, x_left = -1, x_right = -1, y_up = -1, y_down = -1;
};
struct ConstBufferBadPixel {
  uint64_t size = 0;
  bad_pixel_t* data = nullptr;
};
// The bad pixels of an image `w` pixels wide (`bad` not 0) with their nearest good neighbours.
std::vector<bad_pixel_t> badPixelNeighbours(const std::vector<double>& bad, uint32_t w);
// Replaces each bad pixel by the mean of its nearest good neighbours along the line, else across the bands.
void repairBadPixels(std::vector<double>& image, const std::vector<bad_pixel_t>& pixels, uint32_t w);

// Gives a thread (its id, 0 for the calling one) the highest priority that the system allows.
void raisePriority(int thread);
extern std::atomic<bool> raiseAcquisitionThreads;  // set by setRecommendedProcessPriorities

struct Camera;
struct ImageCallback {
  typedef void (*Handle)(int options, ImageLine* image);
  typedef void (*SetCamera)(Camera* camera, int options);
  Handle handle = nullptr;
  SetCamera setCamera = nullptr;
  Camera* camera = nullptr;
  int options = RAW;
  Cursor cursor;
  ~ImageCallback();
};
struct NotificationCallback {
  typedef void (*Handle)(int type, int value);
  typedef void (*SetCamera)(Camera* camera);
  Handle handle = nullptr;
  SetCamera setCamera = nullptr;
  Camera* camera = nullptr;
  ~NotificationCallback();
};

struct Camera {
  std::recursive_mutex m;
  std::condition_variable_any changed;
  Settings settings;
  std::string path;

  bool initialized = false;
  uint32_t buffers = 64;
  uint32_t framePeriod = 10000, integration = 5000;
  uint16_t averageFrames = 1;
  // ROI, binning and flipping; pending values take effect with updateROI
  uint32_t roiStart = 0, roiSize = 0, pendingStart = 0, pendingSize = 0;
  std::vector<int> bands, pendingBands;
  uint16_t spatialBinning = 1, spectralBinning = 1;
  bool flipping = false;

  int acquisition = ACQ_NOT_INITIALIZED;
  uint64_t createdNs = 0, startNs = 0, startHostNs = 0;
  Cursor cursor;
  ImageLine line;

  int shutter = SHUTTER_CLOSED;
  bool manualResponseRequired = false;
  // The shutter and integration time of the exposures that end after `since` (steady clock ns);
  // exposed() adds the ones in force now.
  struct Exposure {
    uint64_t since;
    bool open;
    uint32_t integration;
  };
  std::vector<Exposure> exposures;
  void exposed();

  // the background, at sensor size
  std::vector<double> background, backgroundStd;
  int backgroundStatus = BG_NOT_CALCULATED;
  uint64_t backgroundNs = 0, movingNext = 0;
  uint32_t backgroundCount = 0;
  uint32_t backgrounds = 10, skipFrames = 0, ageLimitMs = 0;
  bool monitorAge = false;
  std::thread backgroundWorker;
  int backgroundResult = OK;
  // started background calculations: from this frame on; 0 frames = all
  bool calculating = false;
  uint64_t calculatingFrom = 0;
  uint32_t continuousFrames = 0;
  int shutterBefore = SHUTTER_OPEN;
  // moving average background
  uint32_t movingMaxBins = 10;
  std::vector<std::vector<double>> movingBins;
  double movingLastDN = 0, movingDeltaDN = 0;
  bool moving = false;

  // high-SNR images
  bool hsnrMode = false;
  uint64_t hsnrFrom = 0;
  uint16_t hsnrFrames = 0;
  std::vector<double> hsnr;
  uint64_t hsnrImages = 0;  // made so far

  std::set<ImageCallback*> imageCallbacks;
  std::set<NotificationCallback*> notificationCallbacks;
  std::thread delivery;
  ImageCallback* delivering = nullptr;  // the one the delivery is handing a line to, on that thread
  std::thread::id deliverer;

  Stage* stage = nullptr;
  std::vector<uint8_t> rawHeader;
  ConstBuffer<uint8_t> rawHeaderBuffer;
  std::map<std::string, std::string> parameters;  // read-back values, "computer command" among them
  bool apx = false, externalTrigger = false, groundModeDisabled = false, eventOutput = false, legacyDivider = false;
  int led = 0, autoMode = 0;
  std::map<int, int> triggerOutputs;
  uint32_t lens = 0;
  uint32_t saturationStart = 0, saturationEnd = 0;  // bands that mark saturation, end excluded; 0: all
  // the calibration, at sensor size
  std::vector<double> calibration[CALIB_KINDS];
  std::vector<int32_t> badPixels, badPixelsMatrix;
  std::vector<bad_pixel_t> corrections;
  // buffers that getters hand out, kept until the next call
  std::vector<double> projected[4];
  ConstBuffer<double> projectedBuffer[4], calibrationBuffer[CALIB_KINDS];
  ConstBuffer<int32_t> badPixelsBuffer, badPixelsMatrixBuffer;
  ConstBufferBadPixel correctionsBuffer;

  // the sensor
  uint32_t sensorSpatial() const;
  uint32_t sensorSpectral() const;
  uint16_t maxPixel() const;
  uint32_t readout() const;
  uint32_t spatialSize() const;
  uint32_t spectralSize() const;
  double setting(const std::string& key, double fallback) const { return zt::setting(settings, key, fallback); }

  // frames
  uint64_t available(uint64_t now) const;  // frames complete at `now`
  Cursor fromNow() const;                   // a new reader's: only what comes next
  std::vector<double> sensorFrame(uint64_t n) const;  // one line (averaged frames) at sensor size
  std::vector<double> averageOf(uint64_t from, uint32_t count) const;
  bool correct(std::vector<double>& s, int options) const;  // false when a correction lacks its data
  std::vector<double> project(const std::vector<double>& s) const;  // ROI, binning, flipping
  bool next(Cursor& c, int options, uint32_t timeoutMs, ImageLine& out);
  int waitFrames(std::unique_lock<std::recursive_mutex>& lock, uint64_t count, uint32_t timeoutMs);
  void fill(ImageLine& out, const std::vector<double>& sensor, uint64_t n);
  void notify(int type, int value);
  int setShutter(bool open);
  Header header();
  void setBackground(const std::vector<std::vector<double>>& frames);
  ~Camera();
};

// The camera entry points lock the camera; most need it initialised.
#define LOCK std::lock_guard<std::recursive_mutex> lock(c->m)
#define NEEDS_INIT \
  LOCK;            \
  if (!c->initialized) return CAMERA_NOT_INITIALIZED

// Closes the shutter, averages n frames after the skipped ones, restores the shutter.
int calculateBackground(Camera* c, uint32_t timeoutMs, uint32_t n);

}  // namespace zt
