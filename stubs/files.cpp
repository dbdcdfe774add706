// Stand-in for the native library ZalneTiaCSharpWrapper, which can't be had here (see README.md).
// This part: image files (FileWriter, FileReader) and the Recorder that writes a camera's lines to
// one on a worker of its own. A file is the raw binary header, then the images, each followed by
// its saturation flags when the file has them. The header's properties "image count",
// "data type" (uint16 or float32) and "saturation" say how many and how they are stored.
#include <cstdio>
#include <ctime>
#include <fstream>
#include <iterator>
#include <sys/stat.h>

#include "camera.h"

using namespace zt;

namespace zt {

struct FileReader {
  bool open = false;
  Header header;
  uint32_t headerSize = 0, count = 0;
  bool floats = false, saturation = false;
  std::vector<uint8_t> data;  // the images

  size_t imageSize() const { return size_t(header.spatial) * header.spectral; }
  size_t stride() const { return imageSize() * (floats ? 4 : 2) + (saturation ? imageSize() : 0); }
  template <class T> std::vector<T> image(uint32_t i) const {
    std::vector<T> out;
    if (!open || i >= count) return out;
    const uint8_t* p = data.data() + i * stride();
    for (size_t k = 0; k < imageSize(); k++) {
      double v;
      if (floats) { float f; memcpy(&f, p + 4 * k, 4); v = f; } else { uint16_t u; memcpy(&u, p + 2 * k, 2); v = u; }
      out.push_back(std::is_integral<T>::value ? T(std::min(65535.0, std::max(0.0, v + 0.5))) : T(v));
    }
    return out;
  }
};

struct FileWriter {
  bool overwrite = true, saturation = false, headerWritten = false;
  int floats = -1;  // the images' type once the first is written
  FILE* file = nullptr;
  Header header;
  std::vector<uint8_t> data;
  uint32_t count = 0;

  bool open(const std::string& name, bool withSaturation) {
    struct stat st;
    if (file || (!overwrite && stat(name.c_str(), &st) == 0)) return false;
    file = fopen(name.c_str(), "wb");
    saturation = withSaturation;
    headerWritten = false;
    floats = -1;
    data.clear();
    count = 0;
    return file != nullptr;
  }
  bool writeHeader(const Header& h, const char* comment, bool reCorrected) {
    if (!file) return false;
    header = h;
    header.setProperty("comment", comment ? comment : "");
    header.setProperty("re corrected", reCorrected ? "true" : "false");
    headerWritten = true;
    return true;
  }
  template <class T> bool writeImage(const T* image, uint32_t size) {
    int isFloat = !std::is_integral<T>::value;
    if (!file || !headerWritten || !image || size != size_t(header.spatial) * header.spectral) return false;
    if (floats != -1 && floats != isFloat) return false;
    floats = isFloat;
    const uint8_t* p = reinterpret_cast<const uint8_t*>(image);
    data.insert(data.end(), p, p + size * sizeof(T));
    if (saturation) data.insert(data.end(), size, 0);
    count++;
    return true;
  }
  bool writeSaturated(const uint8_t* flags, uint32_t size) {
    if (!file || !saturation || !count || !flags || size != size_t(header.spatial) * header.spectral) return false;
    std::copy(flags, flags + size, data.end() - size);
    return true;
  }
  bool close() {
    if (!file) return false;
    header.setProperty("image count", std::to_string(count));
    header.setProperty("data type", floats == 1 ? "float32" : "uint16");
    header.setProperty("saturation", saturation ? "true" : "false");
    std::vector<uint8_t> bytes = header.serialize();
    bool ok = fwrite(bytes.data(), 1, bytes.size(), file) == bytes.size() &&
              fwrite(data.data(), 1, data.size(), file) == data.size();
    ok = fclose(file) == 0 && ok;
    file = nullptr;
    return ok;
  }
};

}  // namespace zt

// ---- FileWriter
EXPORT FileWriter* CSharp_zalnetia_new_FileWriter__SWIG_0(int overwrite) {
  FileWriter* w = new FileWriter();
  w->overwrite = overwrite;
  return w;
}
EXPORT FileWriter* CSharp_zalnetia_new_FileWriter__SWIG_1() { return new FileWriter(); }
EXPORT void CSharp_zalnetia_delete_FileWriter(FileWriter* w) {
  w->close();
  delete w;
}
EXPORT int CSharp_zalnetia_FileWriter_open__SWIG_0(FileWriter* w, const char* name, int saturation) { return name && w->open(name, saturation); }
EXPORT int CSharp_zalnetia_FileWriter_open__SWIG_1(FileWriter* w, const char* name) { return name && w->open(name, false); }
EXPORT int CSharp_zalnetia_FileWriter_writeHeader__SWIG_0(FileWriter* w, Camera* c, const char* comment, int reCorrected) {
  return c && w->writeHeader(c->header(), comment, reCorrected);
}
EXPORT int CSharp_zalnetia_FileWriter_writeHeader__SWIG_1(FileWriter* w, Camera* c, const char* comment) {
  return CSharp_zalnetia_FileWriter_writeHeader__SWIG_0(w, c, comment, 0);
}
EXPORT int CSharp_zalnetia_FileWriter_writeHeader__SWIG_2(FileWriter* w, FileReader* r, const char* comment, int reCorrected) {
  return r && r->open && w->writeHeader(r->header, comment, reCorrected);
}
EXPORT int CSharp_zalnetia_FileWriter_writeHeader__SWIG_3(FileWriter* w, FileReader* r, const char* comment) {
  return CSharp_zalnetia_FileWriter_writeHeader__SWIG_2(w, r, comment, 0);
}
EXPORT int CSharp_zalnetia_FileWriter_writeHeader__SWIG_4(FileWriter* w, const uint8_t* raw, uint32_t size) {
  Header h;
  if (!h.parse(raw, size)) return 0;
  const std::string* comment = h.property("comment");
  const std::string* re = h.property("re corrected");
  return w->writeHeader(h, comment ? comment->c_str() : "", re && *re == "true");
}
EXPORT int CSharp_zalnetia_FileWriter_writeImage(FileWriter* w, const uint16_t* image, uint32_t size) { return w->writeImage(image, size); }
EXPORT int CSharp_zalnetia_FileWriter_writeFloatImage(FileWriter* w, const float* image, uint32_t size) { return w->writeImage(image, size); }
EXPORT int CSharp_zalnetia_FileWriter_writeSaturated(FileWriter* w, const uint8_t* flags, uint32_t size) { return w->writeSaturated(flags, size); }
EXPORT int CSharp_zalnetia_FileWriter_replaceMatrix(FileWriter* w, const char* name, const double* m, uint32_t size) {
  if (!w->headerWritten || !name || !*name) return 0;
  w->header.setDoubleMatrix(name, std::vector<double>(m, m + size));
  return 1;
}
EXPORT int CSharp_zalnetia_FileWriter_writeStartTemperature(FileWriter* w, double t) {
  if (!w->headerWritten) return 0;
  w->header.temperatureAtStart = t;
  return 1;
}
EXPORT int CSharp_zalnetia_FileWriter_writeEndTemperature(FileWriter* w, double t) {
  if (!w->headerWritten) return 0;
  w->header.temperatureAtEnd = t;
  return 1;
}
static int setStamp(FileWriter* w, const char* key, const char* format, unsigned a, unsigned b, unsigned c, bool valid) {
  if (!w->headerWritten || !valid) return 0;
  char text[32];
  snprintf(text, sizeof text, format, a, b, c);
  w->header.setProperty(key, text);
  return 1;
}
EXPORT int CSharp_zalnetia_FileWriter_setAcquisitionDate(FileWriter* w, uint16_t y, uint16_t m, uint16_t d) {
  return setStamp(w, "acquisition date", "%04u-%02u-%02u", y, m, d, m >= 1 && m <= 12 && d >= 1 && d <= 31);
}
EXPORT int CSharp_zalnetia_FileWriter_setAcquisitionStartTime(FileWriter* w, uint16_t h, uint16_t m, uint16_t s) {
  return setStamp(w, "acquisition start time", "%02u:%02u:%02u", h, m, s, h < 24 && m < 60 && s < 60);
}
EXPORT int CSharp_zalnetia_FileWriter_setAcquisitionStopTime(FileWriter* w, uint16_t h, uint16_t m, uint16_t s) {
  return setStamp(w, "acquisition stop time", "%02u:%02u:%02u", h, m, s, h < 24 && m < 60 && s < 60);
}
EXPORT int CSharp_zalnetia_FileWriter_close(FileWriter* w) { return w->close(); }

// ---- FileReader
EXPORT FileReader* CSharp_zalnetia_new_FileReader() { return new FileReader(); }
EXPORT void CSharp_zalnetia_delete_FileReader(FileReader* r) { delete r; }
EXPORT int CSharp_zalnetia_FileReader_open(FileReader* r, const char* name) {
  std::ifstream in(name ? name : "", std::ios::binary);
  std::vector<uint8_t> bytes((std::istreambuf_iterator<char>(in)), std::istreambuf_iterator<char>());
  FileReader f;
  if (!in.eof() && !in.good()) return 0;
  if (bytes.size() < 12 || !f.header.parse(bytes.data(), bytes.size())) return 0;
  memcpy(&f.headerSize, bytes.data() + 8, 4);
  const std::string* count = f.header.property("image count");
  const std::string* type = f.header.property("data type");
  const std::string* saturation = f.header.property("saturation");
  f.count = count ? (uint32_t)std::atol(count->c_str()) : 0;
  f.floats = type && *type == "float32";
  f.saturation = saturation && *saturation == "true";
  f.data.assign(bytes.begin() + f.headerSize, bytes.end());
  if (f.data.size() < f.count * f.stride()) return 0;
  f.open = true;
  *r = f;
  return 1;
}
EXPORT int CSharp_zalnetia_FileReader_close(FileReader* r) {
  bool was = r->open;
  *r = FileReader();
  return was;
}
EXPORT uint32_t CSharp_zalnetia_FileReader_getImageCount(FileReader* r) { return r->count; }
EXPORT ConstBuffer<uint16_t>* CSharp_zalnetia_FileReader_getImage(FileReader* r, uint32_t i) { return ConstBuffer<uint16_t>::copy(r->image<uint16_t>(i)); }
EXPORT ConstBuffer<float>* CSharp_zalnetia_FileReader_getFloatImage(FileReader* r, uint32_t i) { return ConstBuffer<float>::copy(r->image<float>(i)); }
EXPORT uint32_t CSharp_zalnetia_FileReader_getImageOffsetInBytes(FileReader* r) { return r->headerSize; }
EXPORT ConstBuffer<uint8_t>* CSharp_zalnetia_FileReader_getRawBinaryHeader(FileReader* r) {
  return ConstBuffer<uint8_t>::copy(r->open ? r->header.serialize() : std::vector<uint8_t>());
}
// What the file's header holds, the reader answers as BinaryHeader does.
#define ZT_FROM_HEADER(T, F) \
  EXPORT T CSharp_zalnetia_FileReader_##F(FileReader* r) { return CSharp_zalnetia_BinaryHeader_##F(&r->header); }
ZT_FROM_HEADER(ConstBuffer<double>*, getBackgroundAtStart)
ZT_FROM_HEADER(ConstBuffer<double>*, getBackgroundAtEnd)
ZT_FROM_HEADER(ConstBuffer<int32_t>*, getBadPixels)
ZT_FROM_HEADER(uint32_t, getSpatialSize)
ZT_FROM_HEADER(uint32_t, getSpectralSize)
ZT_FROM_HEADER(uint32_t, getResampledSpatialSize)
ZT_FROM_HEADER(uint32_t, getResampledSpectralSize)
ZT_FROM_HEADER(uint32_t, getIntegrationTime)
ZT_FROM_HEADER(uint32_t, getFramePeriod)
ZT_FROM_HEADER(calibration_parameters_t*, getCalibrationParameters)
ZT_FROM_HEADER(double, getCalibrationTemperature)
ZT_FROM_HEADER(double, getTemperatureAtStart)
ZT_FROM_HEADER(double, getTemperatureAtEnd)
EXPORT ConstBuffer<double>* CSharp_zalnetia_FileReader_getCalibrationMatrix(FileReader* r, int k) {
  return CSharp_zalnetia_BinaryHeader_getCalibrationMatrix(&r->header, k);
}
EXPORT int CSharp_zalnetia_FileReader_getCalibrationMatrixAvailable(FileReader* r, int k) {
  return CSharp_zalnetia_BinaryHeader_getCalibrationMatrixAvailable(&r->header, k);
}
EXPORT char* CSharp_zalnetia_FileReader_getPropertyValue__SWIG_0(FileReader* r, const char* key, int* ok) {
  return CSharp_zalnetia_BinaryHeader_getPropertyValue__SWIG_0(&r->header, key, ok);
}
EXPORT char* CSharp_zalnetia_FileReader_getPropertyValue__SWIG_1(FileReader* r, const char* key) {
  return CSharp_zalnetia_BinaryHeader_getPropertyValue__SWIG_1(&r->header, key);
}
static std::vector<double> doubles(FileReader* r, const std::string& name, int* ok) {
  const std::vector<double>* m = r->header.doubleMatrix(name);
  *ok = m != nullptr;
  return m ? *m : std::vector<double>();
}
static std::vector<int32_t> ints(FileReader* r, const std::string& name, int* ok) {
  const std::vector<int32_t>* m = r->header.intMatrix(name);
  *ok = m != nullptr;
  return m ? *m : std::vector<int32_t>();
}
EXPORT ConstBuffer<double>* CSharp_zalnetia_FileReader_getDoubleMatrix__SWIG_0(FileReader* r, const char* key, int* ok) {
  return ConstBuffer<double>::copy(doubles(r, key ? key : "", ok));
}
EXPORT ConstBuffer<double>* CSharp_zalnetia_FileReader_getDoubleMatrix__SWIG_1(FileReader* r, const char* key) {
  int ok;
  return ConstBuffer<double>::copy(doubles(r, key ? key : "", &ok));
}
EXPORT ConstBuffer<int32_t>* CSharp_zalnetia_FileReader_getIntMatrix__SWIG_0(FileReader* r, const char* key, int* ok) {
  return ConstBuffer<int32_t>::copy(ints(r, key ? key : "", ok));
}
EXPORT ConstBuffer<int32_t>* CSharp_zalnetia_FileReader_getIntMatrix__SWIG_1(FileReader* r, const char* key) {
  int ok;
  return ConstBuffer<int32_t>::copy(ints(r, key ? key : "", &ok));
}
EXPORT float CSharp_zalnetia_FileReader_getDataIgnoreValue__SWIG_0(FileReader* r, int* valid) {
  const std::string* v = r->header.property("data ignore value");
  *valid = v != nullptr;
  return v ? (float)std::atof(v->c_str()) : 0;
}
EXPORT float CSharp_zalnetia_FileReader_getDataIgnoreValue__SWIG_1(FileReader* r) {
  int valid;
  return CSharp_zalnetia_FileReader_getDataIgnoreValue__SWIG_0(r, &valid);
}
template <class V>
static char* nameAt(const V& list, uint64_t i) { return makeString(i < list.size() ? list[i].first : ""); }
EXPORT uint64_t CSharp_zalnetia_FileReader_getPropertyKeyCount(FileReader* r) { return r->header.properties.size(); }
EXPORT char* CSharp_zalnetia_FileReader_getPropertyKeyNameByIndex(FileReader* r, uint64_t i) { return nameAt(r->header.properties, i); }
EXPORT uint64_t CSharp_zalnetia_FileReader_getDoubleMatrixCount(FileReader* r) { return r->header.doubleMatrices.size(); }
EXPORT char* CSharp_zalnetia_FileReader_getDoubleMatrixKeyNameByIndex(FileReader* r, uint64_t i) { return nameAt(r->header.doubleMatrices, i); }
EXPORT uint64_t CSharp_zalnetia_FileReader_getIntMatrixCount(FileReader* r) { return r->header.intMatrices.size(); }
EXPORT char* CSharp_zalnetia_FileReader_getIntMatrixKeyNameByIndex(FileReader* r, uint64_t i) { return nameAt(r->header.intMatrices, i); }

// ---- Recorder
enum { REC_PENDING_START = 0, REC_STARTED = 1, REC_PENDING_STOP = 2, REC_STOPPED = 3, REC_BACKGROUND_AT_END_BLOCKED = 4, REC_WRITE_FAIL = -5 };

struct Recorder {
  std::mutex m;
  Camera* camera = nullptr;
  Stage* stopStage = nullptr;
  std::string destination, comment;
  int options = RAW, skipFirst = 0, autoStopAfter = 0;
  bool overwrite = true, backgroundAtEnd = false, blockBackgroundAtEnd = false, writeSaturation = false, testScan = false, waitForSpeed = false;
  uint32_t backgroundsAtEnd = 0;
  std::atomic<int> status{REC_STOPPED};
  std::atomic<bool> stopRequested{false};
  std::atomic<uint64_t> framesWritten{0}, firstHost{0}, currentHost{0};
  std::thread worker;

  // from the start until the worker has ended: pending start, started, pending stop
  bool running() const { return worker.joinable() && status >= REC_PENDING_START && status <= REC_PENDING_STOP; }
  void run();
  ~Recorder() {
    stopRequested = true;
    if (worker.joinable()) worker.join();
  }
};

static std::string stamp(const char* format) {
  time_t now = time(nullptr);
  struct tm t;
  localtime_r(&now, &t);
  char text[32];
  strftime(text, sizeof text, format, &t);
  return text;
}

void Recorder::run() {
  if (raiseAcquisitionThreads) raisePriority(0);
  FileWriter writer;
  writer.overwrite = overwrite;
  if (!testScan) {
    if (!writer.open(destination, writeSaturation) || !writer.writeHeader(camera->header(), comment.c_str(), options == RE || options == HSNR_RE)) {
      writer.close();
      status = REC_WRITE_FAIL;
      return;
    }
    writer.header.setProperty("image options", std::to_string(options));
    writer.header.setProperty("acquisition date", stamp("%Y-%m-%d"));
    writer.header.setProperty("acquisition start time", stamp("%H:%M:%S"));
  }
  Cursor cursor;
  {
    std::lock_guard<std::recursive_mutex> lock(camera->m);
    cursor = camera->fromNow();
  }
  status = REC_STARTED;
  ImageLine line;
  int skipped = 0;
  while (!stopRequested && (autoStopAfter <= 0 || framesWritten < uint64_t(autoStopAfter))) {
    if (!camera->next(cursor, options, 100, line)) {
      std::lock_guard<std::recursive_mutex> lock(camera->m);
      if (camera->acquisition != ACQ_ACTIVE) break;
      continue;
    }
    if (skipped < skipFirst) { skipped++; continue; }
    if (waitForSpeed && line.stage.valid && !line.stage.target_speed_reached) continue;
    if (!testScan) {
      writer.writeImage(line.pixels.data(), line.pixels.size());
      if (writeSaturation) writer.writeSaturated(line.flags.data(), line.flags.size());
    }
    if (!firstHost) firstHost = line.timestamp_host_ns;
    currentHost = line.timestamp_host_ns;
    framesWritten++;
  }
  status = REC_PENDING_STOP;
  int end = REC_STOPPED;
  if (backgroundAtEnd && blockBackgroundAtEnd) {
    end = REC_BACKGROUND_AT_END_BLOCKED;
  } else if (backgroundAtEnd && calculateBackground(camera, 5000, backgroundsAtEnd ? backgroundsAtEnd : camera->backgrounds) == OK) {
    std::lock_guard<std::recursive_mutex> lock(camera->m);
    writer.header.setDoubleMatrix("BACKGROUND_AT_END", camera->project(camera->background));
  }
  if (stopStage) stopStage->stop();
  if (!testScan) {
    writer.header.temperatureAtEnd = camera->setting("sensor temperature", 293.15);
    writer.header.setProperty("acquisition stop time", stamp("%H:%M:%S"));
    if (!writer.close()) end = REC_WRITE_FAIL;
  }
  status = end;
}

EXPORT Recorder* CSharp_zalnetia_new_Recorder__SWIG_0(int overwrite) {
  Recorder* r = new Recorder();
  r->overwrite = overwrite;
  return r;
}
EXPORT Recorder* CSharp_zalnetia_new_Recorder__SWIG_1() { return new Recorder(); }
EXPORT void CSharp_zalnetia_delete_Recorder(Recorder* r) { delete r; }

#define ZT_RECORDER_SET(F, T, STATEMENT)                                                     \
  EXPORT int CSharp_zalnetia_Recorder_##F(Recorder* r, T v) {                               \
    std::lock_guard<std::mutex> lock(r->m);                                                  \
    if (r->running()) return ALREADY_ACTIVE;                                                 \
    STATEMENT;                                                                               \
    return OK;                                                                               \
  }
ZT_RECORDER_SET(setCamera, Camera*, r->camera = v)
ZT_RECORDER_SET(setStopStageWhenComplete, Stage*, r->stopStage = v)
ZT_RECORDER_SET(setWaitForStageTargetSpeedReached, int, r->waitForSpeed = v)
ZT_RECORDER_SET(setDestinationPath, const char*, r->destination = v ? v : "")
ZT_RECORDER_SET(setComment, const char*, r->comment = v ? v : "")
ZT_RECORDER_SET(setAutoStopAfterFrames, int, r->autoStopAfter = v)
ZT_RECORDER_SET(setSkipFirstFrames, int, r->skipFirst = v)
ZT_RECORDER_SET(setTestScan, int, r->testScan = v)
ZT_RECORDER_SET(setWriteSaturationMatrix, int, r->writeSaturation = v)
ZT_RECORDER_SET(setBlockBackgroundAtEnd, int, r->blockBackgroundAtEnd = v)
ZT_RECORDER_SET(setImageOptions, int, r->options = v)
ZT_RECORDER_SET(setCalculateBackgroundAtEnd__SWIG_1, int, r->backgroundAtEnd = v)
EXPORT int CSharp_zalnetia_Recorder_setCalculateBackgroundAtEnd__SWIG_0(Recorder* r, int enable, uint32_t n) {
  int result = CSharp_zalnetia_Recorder_setCalculateBackgroundAtEnd__SWIG_1(r, enable);
  if (result == OK) r->backgroundsAtEnd = n;
  return result;
}
// The moving-average background at end is the same average of n frames here.
EXPORT int CSharp_zalnetia_Recorder_setCalculateBackgroundAtEnd__SWIG_2(Recorder* r, int enable, uint32_t n, int) {
  return CSharp_zalnetia_Recorder_setCalculateBackgroundAtEnd__SWIG_0(r, enable, n);
}

EXPORT int CSharp_zalnetia_Recorder_start(Recorder* r) {
  std::lock_guard<std::mutex> lock(r->m);
  if (!r->camera) return INVALID_HANDLE;
  if (r->running()) return ALREADY_ACTIVE;
  if (r->worker.joinable()) r->worker.join();
  {
    std::lock_guard<std::recursive_mutex> camera(r->camera->m);
    if (r->camera->acquisition != ACQ_ACTIVE) return NOT_ACTIVE;
  }
  if (r->destination.empty() && !r->testScan) return INVALID_ARGUMENTS;
  r->status = REC_PENDING_START;
  r->stopRequested = false;
  r->framesWritten = r->firstHost = r->currentHost = 0;
  r->worker = std::thread(&Recorder::run, r);
  return OK;
}
EXPORT int CSharp_zalnetia_Recorder_stop(Recorder* r) {
  std::lock_guard<std::mutex> lock(r->m);
  if (!r->worker.joinable()) return NOT_ACTIVE;
  r->stopRequested = true;
  r->worker.join();
  return OK;
}
EXPORT int CSharp_zalnetia_Recorder_getStatus(Recorder* r) { return r->status; }
EXPORT uint64_t CSharp_zalnetia_Recorder_getFramesWritten(Recorder* r) { return r->framesWritten; }
EXPORT uint64_t CSharp_zalnetia_Recorder_getFirstTimestampHost(Recorder* r) { return r->firstHost; }
EXPORT uint64_t CSharp_zalnetia_Recorder_getCurrentTimestampHost(Recorder* r) { return r->currentHost; }
