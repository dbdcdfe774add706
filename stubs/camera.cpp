// Stand-in for the native library ZalneTiaCSharpWrapper, which can't be had here (see README.md).
// This part: the stand-in camera's model (its sensor, frames and calibration, all computed from its
// settings file and state), CameraManager, and the Camera entry points for identity, init, status,
// timing, triggers, lenses and the binary header.
#include "camera.h"

#include <algorithm>
#include <chrono>
#include <cmath>
#include <cstdio>
#include <dirent.h>
#include <memory>
#include <sstream>
#include <sys/resource.h>

namespace zt {

uint32_t Camera::sensorSpatial() const { return (uint32_t)setting("spatial size", 64); }
uint32_t Camera::sensorSpectral() const { return (uint32_t)setting("spectral size", 32); }
uint16_t Camera::maxPixel() const { return (uint16_t)setting("max pixel value", 4095); }
uint32_t Camera::readout() const { return (uint32_t)setting("readout time", 100); }
uint32_t Camera::spatialSize() const { return roiSize / spatialBinning; }
uint32_t Camera::spectralSize() const { return bands.size() / spectralBinning; }

static uint64_t linePeriodNs(const Camera& c) { return uint64_t(c.framePeriod) * 1000 * c.averageFrames; }

uint64_t Camera::available(uint64_t now) const {
  return acquisition == ACQ_ACTIVE && now > startNs ? (now - startNs) / linePeriodNs(*this) : 0;
}

Cursor Camera::fromNow() const {
  Cursor c;
  c.next = available(steadyNs());
  c.hsnr = hsnrImages;
  return c;
}

void Camera::exposed() {
  if (acquisition != ACQ_ACTIVE) exposures.clear();  // only an acquisition's lines look back
  exposures.push_back({steadyNs(), shutter == SHUTTER_OPEN || shutter == SHUTTER_PENDING_CLOSE, integration});
}

// One exposure e: a dark level with a little noise, plus, while the shutter was open when it ended,
// a signal that grows with its integration time, band and spatial position, clipped at the maximum
// pixel value.
std::vector<double> Camera::averageOf(uint64_t from, uint32_t count) const {
  uint32_t w = sensorSpatial(), b = sensorSpectral();
  double dark = setting("dark level", 100), perUs = setting("signal per us", 0.5);
  std::vector<double> s(size_t(w) * b, 0.0);
  for (uint64_t e = from; e < from + count; e++) {
    uint64_t end = startNs + (e + 1) * uint64_t(framePeriod) * 1000;
    auto taken = std::find_if(exposures.rbegin(), exposures.rend() - 1, [&](const Exposure& x) { return x.since < end; });
    for (uint32_t y = 0; y < b; y++)
      for (uint32_t x = 0; x < w; x++) {
        double signal = taken->open ? perUs * taken->integration * (1 + 0.1 * (y % 10)) * (1 + 0.5 * x / w) : 0;
        s[size_t(y) * w + x] += std::min<double>(maxPixel(), std::round(dark + (x + 2 * y + e) % 3 + signal));
      }
  }
  for (double& v : s) v /= count;
  return s;
}

std::vector<double> Camera::sensorFrame(uint64_t n) const { return averageOf(n * averageFrames, averageFrames); }

bool Camera::correct(std::vector<double>& s, int options) const {
  static const int highSNR[] = {RAW, RE, RAW_BP};
  int kind = options >= HSNR_RAW ? highSNR[options - HSNR_RAW] : options;
  if (kind == BGSUB || kind == RE) {
    if (background.size() != s.size()) return false;
    for (size_t i = 0; i < s.size(); i++)
      s[i] = std::max(0.0, s[i] - background[i]) * (kind == RE ? calibration[0][i] : 1.0);
  }
  if (kind == RAW_BP) repairBadPixels(s, corrections, sensorSpatial());
  return true;
}

std::vector<bad_pixel_t> badPixelNeighbours(const std::vector<double>& bad, uint32_t w) {
  std::vector<bad_pixel_t> out;
  int b = w ? bad.size() / w : 0;
  auto good = [&](int x, int y) { return bad[size_t(y) * w + x] == 0; };
  for (size_t i = 0; i < bad.size(); i++) {
    if (bad[i] == 0) continue;
    bad_pixel_t p;
    p.x = i % w;
    p.y = i / w;
    for (int x = p.x - 1; x >= 0 && p.x_left < 0; x--) if (good(x, p.y)) p.x_left = x;
    for (int x = p.x + 1; x < int(w) && p.x_right < 0; x++) if (good(x, p.y)) p.x_right = x;
    for (int y = p.y - 1; y >= 0 && p.y_up < 0; y--) if (good(p.x, y)) p.y_up = y;
    for (int y = p.y + 1; y < b && p.y_down < 0; y++) if (good(p.x, y)) p.y_down = y;
    out.push_back(p);
  }
  return out;
}

void repairBadPixels(std::vector<double>& s, const std::vector<bad_pixel_t>& pixels, uint32_t w) {
  std::vector<double> raw = s;
  for (const bad_pixel_t& p : pixels) {
    std::vector<double> near;
    for (int x : {p.x_left, p.x_right})
      if (x >= 0) near.push_back(raw[size_t(p.y) * w + x]);
    if (near.empty())
      for (int y : {p.y_up, p.y_down})
        if (y >= 0) near.push_back(raw[size_t(y) * w + p.x]);
    if (!near.empty()) s[size_t(p.y) * w + p.x] = (near.front() + near.back()) / 2;
  }
}

// The image: the spatial ROI and the active bands, averaged over the bins, flipped if asked.
std::vector<double> Camera::project(const std::vector<double>& s) const {
  uint32_t w = sensorSpatial(), so = spatialSize(), bo = spectralSize();
  std::vector<double> out(size_t(so) * bo);
  for (uint32_t ob = 0; ob < bo; ob++)
    for (uint32_t ox = 0; ox < so; ox++) {
      double sum = 0;
      for (uint32_t bb = 0; bb < spectralBinning; bb++)
        for (uint32_t xx = 0; xx < spatialBinning; xx++)
          sum += s[size_t(bands[ob * spectralBinning + bb]) * w + roiStart + ox * spatialBinning + xx];
      out[size_t(ob) * so + (flipping ? so - 1 - ox : ox)] = sum / (spectralBinning * spatialBinning);
    }
  return out;
}

void Camera::fill(ImageLine& out, const std::vector<double>& image, uint64_t n) {
  uint32_t so = spatialSize(), bo = spectralSize();
  out.pixels.resize(image.size());
  out.flags.assign(image.size(), 0);
  out.maxima.assign(so, 0);
  for (size_t i = 0; i < image.size(); i++) {
    uint16_t v = (uint16_t)std::min<double>(maxPixel(), std::round(image[i]));
    uint32_t band = i / so;
    out.pixels[i] = v;
    out.flags[i] = v >= maxPixel() && (saturationEnd == 0 || (band >= saturationStart && band < saturationEnd));
    out.maxima[i % so] = std::max(out.maxima[i % so], v);
  }
  out.buffer.view(out.pixels);
  out.saturated.view(out.flags);
  out.max_saturation.view(out.maxima);
  out.spatial_size = so;
  out.spectral_size = bo;
  out.stat.frame_number = n;
  out.timestamp_ns = (startNs - createdNs) + (n + 1) * linePeriodNs(*this);
  out.timestamp_host_ns = startHostNs + (n + 1) * linePeriodNs(*this);
  out.stage = ImageLine::stage_t();
  if (stage) {
    uint64_t taken = startNs + (n + 1) * linePeriodNs(*this);
    out.stage.valid = true;
    out.stage.moving = stage->moving(taken);
    out.stage.target_speed_reached = stage->targetSpeedReached(taken);
  }
}

// Waits for the cursor's next frame, then makes its image line. False when none came in time.
bool Camera::next(Cursor& c, int options, uint32_t timeoutMs, ImageLine& out) {
  std::unique_lock<std::recursive_mutex> lock(m);
  uint64_t began = steadyNs();
  out = ImageLine();
  if (options >= HSNR_RAW) {
    std::vector<double> s = hsnr;
    if (s.empty() || c.hsnr == hsnrImages || !correct(s, options)) return false;
    c.hsnr = hsnrImages;
    fill(out, project(s), hsnrFrom);
    return true;
  }
  if (waitFrames(lock, c.next + 1, timeoutMs) != OK) return false;
  uint64_t avail = available(steadyNs());
  if (avail - c.next > buffers) {
    c.lost += avail - buffers - c.next;
    c.next = avail - buffers;
  }
  uint64_t n = c.next++;
  std::vector<double> s = sensorFrame(n);
  if (!correct(s, options)) return false;
  fill(out, project(s), n);
  out.stat.read_lost_frames = c.lost;
  out.stat.behind_frames = avail - c.next;
  out.stat.processing_time_spent_us = (steadyNs() - began) / 1000;
  return true;
}

// Waits until `count` frames are complete: OK, NOT_ACTIVE when the acquisition stops, or
// TIMEOUT_REACHED.
int Camera::waitFrames(std::unique_lock<std::recursive_mutex>& lock, uint64_t count, uint32_t timeoutMs) {
  uint64_t deadline = steadyNs() + uint64_t(timeoutMs) * 1000000;
  for (;;) {
    if (acquisition != ACQ_ACTIVE) return NOT_ACTIVE;
    uint64_t now = steadyNs();
    if (available(now) >= count) return OK;
    if (now >= deadline) return TIMEOUT_REACHED;
    uint64_t due = startNs + count * linePeriodNs(*this);
    changed.wait_for(lock, std::chrono::nanoseconds(std::min(deadline, due) - now));
  }
}

// The background is the mean of the frames, pixel by pixel, with their standard deviation.
void Camera::setBackground(const std::vector<std::vector<double>>& frames) {
  size_t size = frames.front().size();
  background.assign(size, 0.0);
  backgroundStd.assign(size, 0.0);
  for (const auto& f : frames)
    for (size_t i = 0; i < size; i++) background[i] += f[i] / frames.size();
  for (const auto& f : frames)
    for (size_t i = 0; i < size; i++) backgroundStd[i] += (f[i] - background[i]) * (f[i] - background[i]) / frames.size();
  for (double& v : backgroundStd) v = std::sqrt(v);
  backgroundCount = frames.size();
  backgroundNs = steadyNs();
  backgroundStatus = BG_CALCULATED;
  notify(NOTIFY_BACKGROUND, BG_CALCULATED);
}

Camera::~Camera() {
  {
    std::lock_guard<std::recursive_mutex> lock(m);
    acquisition = ACQ_STOPPED;
    changed.notify_all();
  }
  for (std::thread* t : {&delivery, &backgroundWorker})
    if (t->joinable()) t->join();
}

void Camera::notify(int type, int value) {
  std::lock_guard<std::recursive_mutex> lock(m);
  for (NotificationCallback* n : notificationCallbacks)
    if (n->handle) n->handle(type, value);
}

Header Camera::header() {
  std::lock_guard<std::recursive_mutex> lock(m);
  Header h;
  h.spatial = spatialSize();
  h.spectral = spectralSize();
  h.resampledSpatial = (uint32_t)setting("resampled spatial size", 0);
  h.resampledSpectral = (uint32_t)setting("resampled spectral size", 0);
  h.integrationTime = integration;
  h.framePeriod = framePeriod;
  h.calibrationTemperature = setting("calibration temperature", 293.15);
  h.temperatureAtStart = h.temperatureAtEnd = setting("sensor temperature", 293.15);
  h.params.pixelsize_x = setting("pixel size x", 0.0074);
  h.params.pixelsize_y = setting("pixel size y", 0.0074);
  h.params.aperture_size = setting("aperture size", 0.01);
  h.params.SF = setting("SF", 1.0);
  h.params.dw = (uint32_t)setting("dw", 1);
  h.params.max_pixel_value = maxPixel();
  h.params.bitshift = (uint16_t)setting("bitshift", 0);
  for (int k = 0; k < CALIB_KINDS; k++)
    if (!calibration[k].empty()) {
      h.setDoubleMatrix(calibrationMatrixNames[k], calibration[k]);
      h.available |= 1u << k;
    }
  h.setIntMatrix("BAD_PIXELS", badPixels);
  if (!background.empty()) h.setDoubleMatrix("BACKGROUND_AT_START", project(background));
  std::string roi;
  for (int b : bands) roi += (roi.empty() ? "" : ",") + std::to_string(b);
  for (auto kv : std::map<std::string, std::string>{
           {"camera id", zt::setting(settings, "id", "")},
           {"serial number", zt::setting(settings, "serial number", "0")},
           {"firmware", zt::setting(settings, "firmware", "")},
           {"lens", zt::setting(settings, "lens " + std::to_string(lens) + " name", "")},
           {"average frames", std::to_string(averageFrames)},
           {"spatial binning", std::to_string(spatialBinning)},
           {"spectral binning", std::to_string(spectralBinning)},
           {"spatial roi", std::to_string(roiStart) + "," + std::to_string(roiSize)},
           {"spectral roi", roi},
           {"flipping", flipping ? "true" : "false"}})
    h.setProperty(kv.first, kv.second);
  return h;
}

// The maker's calibration: bad pixels, wavelengths and temperatures from the settings file, and
// plain formulas over pixel and band for the matrices.
static void calibrate(Camera& c) {
  uint32_t w = c.sensorSpatial(), b = c.sensorSpectral(), r = (uint32_t)c.setting("resampled spectral size", 0);
  double first = c.setting("first wavelength", 400), last = c.setting("last wavelength", 1000);
  double step = b > 1 ? (last - first) / (b - 1) : 0;
  double delta = 0.05 * (c.setting("sensor temperature", 293.15) - c.setting("calibration temperature", 293.15));
  double fov = c.setting("lens " + std::to_string(c.lens) + " field of view", 0.5);
  auto perPixel = [&](auto f) { std::vector<double> v; for (uint32_t y = 0; y < b; y++) for (uint32_t x = 0; x < w; x++) v.push_back(f(x, y)); return v; };
  auto perBand = [&](auto f) { std::vector<double> v; for (uint32_t y = 0; y < b; y++) v.push_back(f(y)); return v; };
  auto wavelength = [&](double y, double x) { return first + step * y + 0.01 * (x - w / 2.0); };
  auto* m = c.calibration;
  m[0] = perPixel([&](uint32_t x, uint32_t y) { return 1 / ((1 + 0.1 * (y % 10)) * (1 + 0.5 * x / w)); });
  m[1] = perPixel([&](uint32_t, uint32_t y) { return 0.9 - 0.4 * (b > 1 ? y / (b - 1.0) : 0); });
  m[2] = m[1];
  m[3] = perBand([&](uint32_t y) { return wavelength(y, w / 2.0); });
  m[4] = perPixel([&](uint32_t x, uint32_t y) { return wavelength(y, x); });
  m[5] = m[3];
  m[6] = m[4];
  m[7] = perBand([&](uint32_t) { return delta; });
  m[8] = perPixel([&](uint32_t, uint32_t) { return delta; });
  m[9] = perBand([&](uint32_t) { return 1.5 * step; });
  m[10] = {c.setting("signal per us", 0.5), c.setting("dark level", 100)};
  m[11].clear();
  for (uint32_t x = 0; x < w; x++) m[11].push_back(fov * (x - w / 2.0) / w);
  m[12].assign(w, delta / 50);
  m[13] = {c.setting("calibration temperature", 293.15), 0.05};
  for (int k = 14; k < CALIB_KINDS; k++) m[k].clear();
  for (uint32_t i = 0; i < r; i++) {
    double y = r > 1 ? (b - 1.0) * i / (r - 1) : 0;
    m[14].push_back(y);
    m[15].push_back(wavelength(y, w / 2.0));
    m[16].push_back(wavelength(y, w / 2.0) + delta);
  }
  c.badPixels.clear();
  c.badPixelsMatrix.assign(size_t(w) * b, 0);
  for (double i : numbers(zt::setting(c.settings, "bad pixels", "")))
    if (i >= 0 && i < double(w) * b) {
      c.badPixels.push_back(int32_t(i));
      c.badPixelsMatrix[size_t(i)] = 1;
    }
  c.corrections = badPixelNeighbours(std::vector<double>(c.badPixelsMatrix.begin(), c.badPixelsMatrix.end()), w);
}

ImageCallback::~ImageCallback() {
  if (camera) {
    std::unique_lock<std::recursive_mutex> lock(camera->m);
    camera->imageCallbacks.erase(this);
    // a line being handed to it on the delivery thread comes first
    while (camera->delivering == this && camera->deliverer != std::this_thread::get_id()) camera->changed.wait(lock);
  }
}

NotificationCallback::~NotificationCallback() {
  if (camera) {
    std::lock_guard<std::recursive_mutex> lock(camera->m);
    camera->notificationCallbacks.erase(this);
  }
}

std::atomic<bool> raiseAcquisitionThreads{false};

void raisePriority(int thread) {
  for (int nice = -20; nice < getpriority(PRIO_PROCESS, thread) && setpriority(PRIO_PROCESS, thread, nice) != 0; nice++) {}
}

}  // namespace zt

using namespace zt;

// ---- CameraManager: each "*.camera" settings file in its folder is one attached camera.
struct CameraManager {
  std::string path = ".";
  std::vector<std::string> files;
  Devices<Camera> cameras;
};

EXPORT void CSharp_zalnetia_CameraManager_readSettingsFromPath(CameraManager* m, const char* path) {
  m->path = path ? path : "";
  m->files.clear();
  if (DIR* d = opendir(m->path.c_str())) {
    while (dirent* e = readdir(d)) {
      std::string name = e->d_name;
      if (name.size() > 7 && name.compare(name.size() - 7, 7, ".camera") == 0) m->files.push_back(m->path + "/" + name);
    }
    closedir(d);
  }
  std::sort(m->files.begin(), m->files.end());
}
EXPORT CameraManager* CSharp_zalnetia_new_CameraManager__SWIG_0(const char* path) {
  CameraManager* m = new CameraManager();
  CSharp_zalnetia_CameraManager_readSettingsFromPath(m, path);
  return m;
}
EXPORT CameraManager* CSharp_zalnetia_new_CameraManager__SWIG_1() { return CSharp_zalnetia_new_CameraManager__SWIG_0("."); }
EXPORT void CSharp_zalnetia_delete_CameraManager(CameraManager* m) { delete m; }
// Each thread of the process, and with thread priorities each acquisition thread as it starts.
EXPORT void CSharp_zalnetia_CameraManager_setRecommendedProcessPriorities__SWIG_0(CameraManager*, int process, int threads) {
  if (process)
    if (DIR* d = opendir("/proc/self/task")) {
      while (dirent* e = readdir(d))
        if (e->d_name[0] != '.') raisePriority(std::atoi(e->d_name));
      closedir(d);
    }
  if (threads) raiseAcquisitionThreads = true;
}
EXPORT void CSharp_zalnetia_CameraManager_setRecommendedProcessPriorities__SWIG_1(CameraManager* m, int process) {
  CSharp_zalnetia_CameraManager_setRecommendedProcessPriorities__SWIG_0(m, process, 1);
}
EXPORT void CSharp_zalnetia_CameraManager_setRecommendedProcessPriorities__SWIG_2(CameraManager* m) {
  CSharp_zalnetia_CameraManager_setRecommendedProcessPriorities__SWIG_0(m, 1, 1);
}

EXPORT void CSharp_zalnetia_CameraManager_detectCameras__SWIG_1(CameraManager* m, int requireReadyForInit) {
  m->cameras.found.clear();
  for (const std::string& file : m->files) {
    Settings settings;
    if (!readSettings(file, settings) || zt::setting(settings, "connected", "true") != "true") continue;
    if (requireReadyForInit && zt::setting(settings, "ready for init", "true") != "true") continue;
    m->cameras.add(file, [&] {
      auto c = std::make_unique<Camera>();
      c->settings = settings;
      c->path = file;
      c->createdNs = steadyNs();
      c->framePeriod = (uint32_t)c->setting("frame period", 10000);
      c->integration = (uint32_t)c->setting("integration time", 5000);
      c->exposed();
      c->roiSize = c->pendingSize = c->sensorSpatial();
      for (uint32_t b = 0; b < c->sensorSpectral(); b++) c->bands.push_back(b);
      c->pendingBands = c->bands;
      std::vector<double> lenses = numbers(zt::setting(c->settings, "lenses", ""));
      c->lens = lenses.empty() ? 0 : uint32_t(lenses[0]);
      calibrate(*c);
      return c;
    });
  }
}
EXPORT void CSharp_zalnetia_CameraManager_detectCameras__SWIG_0(CameraManager* m) { CSharp_zalnetia_CameraManager_detectCameras__SWIG_1(m, 0); }
EXPORT uint32_t CSharp_zalnetia_CameraManager_getExpectedCount(CameraManager* m) { return m->files.size(); }
EXPORT uint32_t CSharp_zalnetia_CameraManager_getCount(CameraManager* m) { return m->cameras.found.size(); }
EXPORT Camera* CSharp_zalnetia_CameraManager_getCameraByIndex(CameraManager* m, uint32_t i) { return m->cameras.at(i); }
EXPORT char* CSharp_zalnetia_CameraManager_getLibraryVersion() {
  return makeString("ZalneTiaCSharpWrapper stand-in 1.0 (no hardware)");
}

// ---- Camera: identity

EXPORT void CSharp_zalnetia_delete_Camera(Camera*) {}  // cameras belong to their manager

static bool compare(Camera* c, Camera* other, bool less) {
  if (!other) {
    throwArgumentNull("zalnetia::Camera const & is null", "a_rhs");
    return false;
  }
  std::string a = zt::setting(c->settings, "id", ""), b = zt::setting(other->settings, "id", "");
  return less ? a < b : a == b;
}
EXPORT int CSharp_zalnetia_Camera_lessThan(Camera* c, Camera* o) { return compare(c, o, true); }
EXPORT int CSharp_zalnetia_Camera_equals(Camera* c, Camera* o) { return compare(c, o, false); }
EXPORT char* CSharp_zalnetia_Camera_getId(Camera* c) { return makeString(zt::setting(c->settings, "id", "")); }
EXPORT char* CSharp_zalnetia_Camera_getSettingsFilePath(Camera* c) { return makeString(c->path); }
EXPORT char* CSharp_zalnetia_Camera_getFirmwareVersion(Camera* c) { return makeString(zt::setting(c->settings, "firmware", "")); }
EXPORT uint32_t CSharp_zalnetia_Camera_getSerialNumber(Camera* c) { return (uint32_t)c->setting("serial number", 0); }
EXPORT int CSharp_zalnetia_Camera_getModelId(Camera* c) { return (int)c->setting("model", -1); }
EXPORT int CSharp_zalnetia_Camera_getWavelengthRangeId(Camera* c) { return (int)c->setting("wavelength range", -1); }
EXPORT int CSharp_zalnetia_Camera_getHardwareRevision(Camera* c, uint32_t* major, uint32_t* minor) {
  std::string text = zt::setting(c->settings, "hardware revision", "0.0");
  *major = (uint32_t)std::atoi(text.c_str());
  size_t dot = text.find('.');
  *minor = dot == std::string::npos ? 0 : (uint32_t)std::atoi(text.c_str() + dot + 1);
  return OK;
}
EXPORT uint32_t CSharp_zalnetia_Camera_getSpatialSize(Camera* c) { LOCK; return c->spatialSize(); }
EXPORT uint32_t CSharp_zalnetia_Camera_getSpectralSize(Camera* c) { LOCK; return c->spectralSize(); }
EXPORT uint32_t CSharp_zalnetia_Camera_getMaxSpatialSize(Camera* c) { return c->sensorSpatial(); }
EXPORT uint32_t CSharp_zalnetia_Camera_getMaxSpectralSize(Camera* c) { return c->sensorSpectral(); }
EXPORT uint16_t CSharp_zalnetia_Camera_getMaxPixelValue(Camera* c) { return c->maxPixel(); }
EXPORT uint32_t CSharp_zalnetia_Camera_getDigitalCutOff(Camera* c) { return (uint32_t)c->setting("digital cut off", 0); }
EXPORT int CSharp_zalnetia_Camera_readyForInit(Camera* c) { return zt::setting(c->settings, "ready for init", "true") == "true"; }
EXPORT int CSharp_zalnetia_Camera_detected__SWIG_0(Camera*) { return 1; }
EXPORT int CSharp_zalnetia_Camera_detected__SWIG_1(Camera* c, int requireReadyForInit) {
  return !requireReadyForInit || CSharp_zalnetia_Camera_readyForInit(c);
}

// ---- init and status
EXPORT int CSharp_zalnetia_Camera_init__SWIG_0(Camera* c, uint32_t buffersRaw, uint32_t) {
  LOCK;
  if (!CSharp_zalnetia_Camera_readyForInit(c)) return CAMERA_NOT_DETECTED;
  if (c->initialized) return OK;
  c->buffers = buffersRaw ? buffersRaw : 1;
  c->initialized = true;
  c->shutter = SHUTTER_OPEN;
  c->exposed();
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_init__SWIG_1(Camera* c, uint32_t buffersRaw) { return CSharp_zalnetia_Camera_init__SWIG_0(c, buffersRaw, 16); }
EXPORT int CSharp_zalnetia_Camera_init__SWIG_2(Camera* c) { return CSharp_zalnetia_Camera_init__SWIG_0(c, 64, 16); }
EXPORT int CSharp_zalnetia_Camera_getInitStatus(Camera* c) { LOCK; return c->initialized ? INIT_OK : INIT_NOT_STARTED; }
EXPORT int CSharp_zalnetia_Camera_getCommunicationStatus(Camera* c) { LOCK; return c->initialized ? 1 : 0; }
EXPORT int CSharp_zalnetia_Camera_getCoolingStatus(Camera* c) {
  LOCK;
  if (zt::setting(c->settings, "cooled", "false") != "true") return -1;
  return c->initialized ? 1 : 0;
}
EXPORT int CSharp_zalnetia_Camera_resetFramegrabber(Camera* c) {
  NEEDS_INIT;
  return c->acquisition == ACQ_ACTIVE ? STATE_ACQUISITION_ALREADY_ACTIVE : OK;
}

#define ZT_CAMERA_READING(F, KEY, FALLBACK)                         \
  EXPORT int CSharp_zalnetia_Camera_##F(Camera* c, double* v) {    \
    NEEDS_INIT;                                                     \
    *v = c->setting(KEY, FALLBACK);                                 \
    return OK;                                                      \
  }
ZT_CAMERA_READING(getSensorTemperature, "sensor temperature", 293.15)
ZT_CAMERA_READING(getAmbientTemperature, "ambient temperature", 25)
ZT_CAMERA_READING(getBatteryVoltage, "battery voltage", 12)
EXPORT int CSharp_zalnetia_Camera_getTemperature(Camera* c, int probe, double* v) {
  if (probe == 0) return CSharp_zalnetia_Camera_getSensorTemperature(c, v);
  if (probe == 1) return CSharp_zalnetia_Camera_getAmbientTemperature(c, v);
  NEEDS_INIT;
  if (probe != 2) return INVALID_ARGUMENTS;
  *v = c->setting("ambient temperature 2", c->setting("ambient temperature", 25));
  return OK;
}

EXPORT int CSharp_zalnetia_Camera_setApxState(Camera* c, int on) { NEEDS_INIT; c->apx = on; return OK; }
EXPORT int CSharp_zalnetia_Camera_getApxState(Camera* c, int* on) { NEEDS_INIT; *on = c->apx; return OK; }
EXPORT int CSharp_zalnetia_Camera_setStatusIndicatorLed(Camera* c, int led) {
  NEEDS_INIT;
  if (led < 0 || led > 7) return INVALID_ARGUMENTS;
  c->led = led;
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_getStatusIndicatorLed(Camera* c, int* led) {
  NEEDS_INIT;
  if (!led) return INVALID_ARGUMENTS;
  *led = c->led;
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_shutdownComputer(Camera* c, int command) {
  NEEDS_INIT;
  if (command != 0 && command != 1) return INVALID_ARGUMENTS;
  c->parameters["computer command"] = command ? "reboot" : "shutdown";  // recorded, nothing is shut down
  return OK;
}

// getParameter: the values the camera recorded, then the keys of its settings file.
static const std::string* parameter(Camera* c, const char* key) {
  auto it = c->parameters.find(key ? key : "");
  if (it != c->parameters.end()) return &it->second;
  it = c->settings.find(key ? key : "");
  return it == c->settings.end() ? nullptr : &it->second;
}
EXPORT int CSharp_zalnetia_Camera_getParameter__SWIG_0(Camera* c, const char* key, uint32_t* v) {
  LOCK;
  const std::string* p = parameter(c, key);
  if (p) *v = (uint32_t)std::atof(p->c_str());
  return p != nullptr;
}
EXPORT int CSharp_zalnetia_Camera_getParameter__SWIG_1(Camera* c, const char* key, char** v) {
  LOCK;
  const std::string* p = parameter(c, key);
  *v = makeString(p ? *p : "");
  return p != nullptr;
}
EXPORT int CSharp_zalnetia_Camera_getParameter__SWIG_2(Camera* c, const char* key, int* v) {
  LOCK;
  const std::string* p = parameter(c, key);
  if (p) *v = *p == "true" || std::atof(p->c_str()) != 0;
  return p != nullptr;
}
EXPORT int CSharp_zalnetia_Camera_getParameter__SWIG_3(Camera* c, const char* key, double* v) {
  LOCK;
  const std::string* p = parameter(c, key);
  if (p) *v = std::atof(p->c_str());
  return p != nullptr;
}

EXPORT int CSharp_zalnetia_Camera_updateBinaryHeader(Camera* c) {
  NEEDS_INIT;
  c->rawHeader = c->header().serialize();
  c->rawHeaderBuffer.view(c->rawHeader);
  return OK;
}
EXPORT ConstBuffer<uint8_t>* CSharp_zalnetia_Camera_getRawBinaryHeader(Camera* c) { return &c->rawHeaderBuffer; }

// ---- timing and triggers
static uint32_t minimumFramePeriod(Camera* c, uint32_t integration) {
  return std::max<uint32_t>((uint32_t)c->setting("min frame period", 1000), integration + c->readout());
}
// Keeps the frames counted so far when the line period changes during an acquisition.
static void rebase(Camera* c, uint32_t framePeriod, uint16_t averageFrames) {
  uint64_t now = steadyNs(), n = c->available(now);
  c->framePeriod = framePeriod;
  c->averageFrames = averageFrames;
  if (c->acquisition == ACQ_ACTIVE) c->startNs = now - n * linePeriodNs(*c);
  c->changed.notify_all();
}
EXPORT int CSharp_zalnetia_Camera_setFramePeriod(Camera* c, uint32_t period) {
  NEEDS_INIT;
  if (period < minimumFramePeriod(c, c->integration)) return INVALID_ARGUMENTS;
  rebase(c, period, c->averageFrames);
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_setIntegrationTime(Camera* c, uint32_t t) {
  NEEDS_INIT;
  if (t == 0 || t + c->readout() > c->framePeriod) return INVALID_ARGUMENTS;
  c->integration = t;
  c->exposed();
  return OK;
}
EXPORT uint32_t CSharp_zalnetia_Camera_getFramePeriod(Camera* c) { LOCK; return c->framePeriod; }
EXPORT uint32_t CSharp_zalnetia_Camera_getIntegrationTime(Camera* c) { LOCK; return c->integration; }
EXPORT uint32_t CSharp_zalnetia_Camera_getMinimumFramePeriod__SWIG_0(Camera* c) { LOCK; return minimumFramePeriod(c, c->integration); }
EXPORT uint32_t CSharp_zalnetia_Camera_getMinimumFramePeriod__SWIG_1(Camera* c, uint32_t t) { return minimumFramePeriod(c, t); }
EXPORT uint32_t CSharp_zalnetia_Camera_getMaxIntegrationTime(Camera* c, uint32_t period) {
  return period > c->readout() ? period - c->readout() : 0;
}
EXPORT std::vector<std::pair<uint32_t, uint32_t>>* CSharp_zalnetia_Camera_getValidIntegrationTimeRanges(Camera* c, uint32_t period) {
  return new std::vector<std::pair<uint32_t, uint32_t>>{{1, CSharp_zalnetia_Camera_getMaxIntegrationTime(c, period)}};
}
EXPORT int CSharp_zalnetia_Camera_setAverageFrames(Camera* c, uint16_t n) {
  NEEDS_INIT;
  if (n == 0) return INVALID_ARGUMENTS;
  rebase(c, c->framePeriod, n);
  return OK;
}
EXPORT uint16_t CSharp_zalnetia_Camera_getAverageFrames(Camera* c) { LOCK; return c->averageFrames; }

#define ZT_CAMERA_FLAG(SET, GET, F)                                                    \
  EXPORT int CSharp_zalnetia_Camera_##SET(Camera* c, int v) { NEEDS_INIT; c->F = v; return OK; } \
  EXPORT int CSharp_zalnetia_Camera_##GET(Camera* c) { LOCK; return c->F; }
ZT_CAMERA_FLAG(setUseExternalTrigger, getUseExternalTrigger, externalTrigger)
ZT_CAMERA_FLAG(setEventOutputEnabled, getEventOutputEnabled, eventOutput)
EXPORT int CSharp_zalnetia_Camera_useExternalTrigger(Camera* c) { return CSharp_zalnetia_Camera_getUseExternalTrigger(c); }
EXPORT int CSharp_zalnetia_Camera_setDisableGroundMode(Camera* c, int v) { NEEDS_INIT; c->groundModeDisabled = v; return OK; }

static bool validFactor(int f) { return f == 0 || f == 1 || f == 2 || f == 4 || f == 8; }
EXPORT int CSharp_zalnetia_Camera_setTriggerOutput(Camera* c, int trigger, int factor) {
  NEEDS_INIT;
  if (trigger < 0 || trigger > 3 || !validFactor(factor)) return INVALID_ARGUMENTS;
  c->triggerOutputs[trigger] = factor;
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_getTriggerOutput(Camera* c, int trigger, int* factor) {
  NEEDS_INIT;
  if (trigger < 0 || trigger > 3 || !factor) return INVALID_ARGUMENTS;
  *factor = c->triggerOutputs.count(trigger) ? c->triggerOutputs[trigger] : 0;
  return OK;
}
// The event output pulses on every n-th frame, n the factor set for ZALNETIA_TRIGGER_EVENT.
EXPORT int CSharp_zalnetia_Camera_getEventOutputDivisionFactor(Camera* c, uint32_t* factor) {
  NEEDS_INIT;
  *factor = c->triggerOutputs.count(3) ? c->triggerOutputs[3] : 1;
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_setAutoAcquisitionMode(Camera* c, int mode) {
  NEEDS_INIT;
  if (mode != 0 && mode != 1) return INVALID_ARGUMENTS;
  c->autoMode = mode;
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_getAutoAcquisitionMode(Camera* c, int* mode) {
  NEEDS_INIT;
  if (!mode) return INVALID_ARGUMENTS;
  *mode = c->autoMode;
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_getAutoAcquisitionState(Camera* c, int* on) { NEEDS_INIT; *on = c->autoMode == 1; return OK; }

EXPORT int CSharp_zalnetia_Camera_setUseLegacyFrequencyDivider__SWIG_3(Camera* c, int enable, const char* grabber, int in, int out, int sameAsVNIR) {
  NEEDS_INIT;
  if (enable && (!grabber || !*grabber)) return INVALID_ARGUMENTS;
  c->legacyDivider = enable;
  c->parameters["legacy frame grabber"] = grabber ? grabber : "";
  c->parameters["legacy input resource"] = std::to_string(in);
  c->parameters["legacy output resource"] = std::to_string(out);
  c->parameters["legacy SWIR frequency same as VNIR"] = sameAsVNIR ? "true" : "false";
  return OK;
}
EXPORT int CSharp_zalnetia_Camera_setUseLegacyFrequencyDivider__SWIG_0(Camera* c, int enable, const char* grabber, int in, int out) {
  return CSharp_zalnetia_Camera_setUseLegacyFrequencyDivider__SWIG_3(c, enable, grabber, in, out, 0);
}
EXPORT int CSharp_zalnetia_Camera_setUseLegacyFrequencyDivider__SWIG_1(Camera* c, int enable, const char* grabber, int in) {
  return CSharp_zalnetia_Camera_setUseLegacyFrequencyDivider__SWIG_3(c, enable, grabber, in, 1, 0);
}
EXPORT int CSharp_zalnetia_Camera_setUseLegacyFrequencyDivider__SWIG_2(Camera* c, int enable, const char* grabber) {
  return CSharp_zalnetia_Camera_setUseLegacyFrequencyDivider__SWIG_3(c, enable, grabber, 0, 1, 0);
}
EXPORT int CSharp_zalnetia_Camera_getUseLegacyFrequencyDivider(Camera* c) { LOCK; return c->legacyDivider; }

// ---- lenses: "lenses = 1, 2" and "lens N key = value" for each
static bool hasLens(Camera* c, uint32_t id) {
  for (double l : numbers(zt::setting(c->settings, "lenses", "")))
    if (uint32_t(l) == id) return true;
  return false;
}
static std::string lensKey(uint32_t id, const char* key) { return "lens " + std::to_string(id) + " " + key; }
static std::vector<std::string> lensMessages(Camera* c, bool errors) {
  std::vector<std::string> out;
  for (double l : numbers(zt::setting(c->settings, "lenses", "")))
    if (errors && !c->settings.count(lensKey(uint32_t(l), "name")))
      out.push_back("lens " + std::to_string(uint32_t(l)) + " has no name");
  for (auto& kv : c->settings)
    if (!errors && kv.first.compare(0, 5, "lens ") == 0 && !hasLens(c, (uint32_t)std::atoi(kv.first.c_str() + 5)))
      out.push_back(kv.first + " is set for a lens that is not listed");
  return out;
}
EXPORT uint32_t CSharp_zalnetia_Camera_getLensCount(Camera* c) { return numbers(zt::setting(c->settings, "lenses", "")).size(); }
EXPORT uint32_t CSharp_zalnetia_Camera_getLensId(Camera* c) { LOCK; return c->lens; }
EXPORT int CSharp_zalnetia_Camera_useLensId(Camera* c, uint32_t id) {
  LOCK;
  if (!hasLens(c, id)) return INVALID_ARGUMENTS;
  c->lens = id;
  calibrate(*c);
  return OK;
}
EXPORT char* CSharp_zalnetia_Camera_getLensNameFromId(Camera* c, uint32_t id) {
  return makeString(hasLens(c, id) ? zt::setting(c->settings, lensKey(id, "name"), "") : "");
}
EXPORT char* CSharp_zalnetia_Camera_getLensName(Camera* c) { return CSharp_zalnetia_Camera_getLensNameFromId(c, c->lens); }

#define ZT_LENS_VALUE(F, KEY)                                                                 \
  EXPORT int CSharp_zalnetia_Camera_##F##__SWIG_1(Camera* c, uint32_t id, double* v) {      \
    if (!hasLens(c, id)) return INVALID_ARGUMENTS;                                           \
    *v = c->setting(lensKey(id, KEY), 0);                                                    \
    return OK;                                                                               \
  }                                                                                          \
  EXPORT int CSharp_zalnetia_Camera_##F##__SWIG_0(Camera* c, double* v) {                   \
    return CSharp_zalnetia_Camera_##F##__SWIG_1(c, c->lens, v);                             \
  }
ZT_LENS_VALUE(getLensWorkingDistance, "working distance")
ZT_LENS_VALUE(getLensFieldOfView, "field of view")

#define ZT_LENS_FLAG(F, KEY)                                                                               \
  EXPORT int CSharp_zalnetia_Camera_##F##__SWIG_0(Camera* c, uint32_t id) {                               \
    return hasLens(c, id) && zt::setting(c->settings, lensKey(id, KEY), "false") == "true";              \
  }                                                                                                       \
  EXPORT int CSharp_zalnetia_Camera_##F##__SWIG_1(Camera* c) { return CSharp_zalnetia_Camera_##F##__SWIG_0(c, c->lens); }
ZT_LENS_FLAG(getLensIsFieldOfViewExpander, "expander")
ZT_LENS_FLAG(getLensHasEqualizationFilter, "equalization filter")

EXPORT int CSharp_zalnetia_Camera_getLensInternalNumber__SWIG_1(Camera* c, uint32_t id, uint32_t* v) {
  if (!hasLens(c, id) || !c->settings.count(lensKey(id, "internal number"))) return 0;
  *v = (uint32_t)c->setting(lensKey(id, "internal number"), 0);
  return 1;
}
EXPORT int CSharp_zalnetia_Camera_getLensInternalNumber__SWIG_0(Camera* c, uint32_t* v) {
  return CSharp_zalnetia_Camera_getLensInternalNumber__SWIG_1(c, c->lens, v);
}
EXPORT int CSharp_zalnetia_Camera_getGainMode__SWIG_0(Camera* c, uint32_t id) {
  return hasLens(c, id) ? (int)c->setting(lensKey(id, "gain mode"), -1) : -2;
}
EXPORT int CSharp_zalnetia_Camera_getGainMode__SWIG_1(Camera* c) { return CSharp_zalnetia_Camera_getGainMode__SWIG_0(c, c->lens); }
EXPORT uint32_t CSharp_zalnetia_Camera_getLensSettingMismatchCount(Camera* c) { return lensMessages(c, false).size(); }
EXPORT uint32_t CSharp_zalnetia_Camera_getLensSettingErrorCount(Camera* c) { return lensMessages(c, true).size(); }
EXPORT char* CSharp_zalnetia_Camera_getLensSettingMismatchByIndex(Camera* c, uint32_t i) {
  std::vector<std::string> v = lensMessages(c, false);
  return makeString(i < v.size() ? v[i] : "");
}
EXPORT char* CSharp_zalnetia_Camera_getLensSettingErrorByIndex(Camera* c, uint32_t i) {
  std::vector<std::string> v = lensMessages(c, true);
  return makeString(i < v.size() ? v[i] : "");
}
