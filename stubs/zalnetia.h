// Stand-in for the native library ZalneTiaCSharpWrapper, which can't be had here (see README.md).
// This header holds what its parts share: the C# enum and ReturnCode values, the callbacks into
// .NET, the settings file reader, the buffers and the raw binary header.
#pragma once
#include <algorithm>
#include <cstdint>
#include <cstring>
#include <map>
#include <memory>
#include <string>
#include <utility>
#include <vector>

#define EXPORT extern "C" __attribute__((visibility("default")))

// The entry points of a plain struct's fields; bools cross as 4-byte ints, structs by pointer.
#define ZT_FIELD(C, T, F)                                                                \
  EXPORT void CSharp_zalnetia_##C##_##F##_set(C* o, T v) { o->F = v; }                  \
  EXPORT T CSharp_zalnetia_##C##_##F##_get(C* o) { return o->F; }
#define ZT_BOOL_FIELD(C, F)                                                              \
  EXPORT void CSharp_zalnetia_##C##_##F##_set(C* o, int v) { o->F = v != 0; }           \
  EXPORT int CSharp_zalnetia_##C##_##F##_get(C* o) { return o->F; }
#define ZT_STRUCT_FIELD(C, T, F)                                                         \
  EXPORT void CSharp_zalnetia_##C##_##F##_set(C* o, T* v) { if (v) o->F = *v; }         \
  EXPORT T* CSharp_zalnetia_##C##_##F##_get(C* o) { return &o->F; }
#define ZT_NEW_DELETE(C)                                                                 \
  EXPORT C* CSharp_zalnetia_new_##C() { return new C(); }                                \
  EXPORT void CSharp_zalnetia_delete_##C(C* o) { delete o; }

namespace zt {

// ReturnCode.cs
enum ReturnCode : int {
  OK = 1000,
  TIMEOUT_REACHED = -1,
  INVALID_HANDLE = -2,
  INVALID_ARGUMENTS = -3,
  ALREADY_ACTIVE = -4,
  NOT_ACTIVE = -5,
  CAMERA_NOT_DETECTED = -2000,
  CAMERA_NOT_INITIALIZED = -2001,
  ELECTRONICS_FEATURE_NOT_SUPPORTED = -2006,
  SETTING_NOT_FOUND = -4000,
  FAILED_TO_SET_VALUE = -4001,
  STATE_ACQUISITION_ALREADY_ACTIVE = -5000,
  STATE_ACQUISITION_WAS_NOT_ACTIVE = -5001,
  STATE_SHUTTER_NOT_SPECIFIED = -5200,
  ROI_NOT_SUPPORTED = -7000,
  ROI_SPATIAL_NOT_SUPPORTED = -7010,
  ROI_SPATIAL_EXCEEDED_IMAGE_SIZE = -7011,
  ROI_SPATIAL_NOT_DIVISIBLE_BY_RESTRICTION = -7012,
  ROI_SPECTRAL_NOT_SUPPORTED = -7020,
  ROI_SPECTRAL_EXCEEDED_IMAGE_SIZE = -7021,
  ROI_SPECTRAL_EXCEEDED_MAX_COUNT = -7022,
  BINNING_NOT_SUPPORTED = -8000,
  STAGE_SET_MOVE_SETTINGS_FAILED = -10101,
  STAGE_OUT_OF_RANGE = -10300,
  LINEPROFILER_NOT_CONNECTED = -11001,
  LINEPROFILER_START_FAILED = -11020,
  LINEPROFILER_STOP_FAILED = -11021,
  NOT_IMPLEMENTED = -99999
};

// calib_matrix_e.cs: kinds 0 to 16
const int CALIB_KINDS = 17;
extern const char* const calibrationMatrixNames[CALIB_KINDS];

// Callbacks registered by ZalneTiaCSharpWrapperHelpers.cs
void throwArgumentNull(const char* message, const char* param);
void throwArgumentOutOfRange(const char* message, const char* param);
char* makeString(const std::string& s);  // .NET frees what this returns

// Plain "key = value" text with '#' comments; false when the file can't be read.
using Settings = std::map<std::string, std::string>;
bool readSettings(const std::string& path, Settings& out);
std::string setting(const Settings& s, const std::string& key, const std::string& fallback);
double setting(const Settings& s, const std::string& key, double fallback);
std::vector<double> numbers(const std::string& text);  // "1, 2, 3" -> {1, 2, 3}
// The devices a config file lists as "<word> N key = value", N from 1: each one's keys, the
// prefix left out.
std::vector<Settings> numbered(const Settings& all, const std::string& word);

uint64_t nowNs();  // wall clock, ns since the epoch

// The devices a manager detects. Found again, a device is the same object, so the wrappers handed
// out for it stay valid; the manager keeps each device it found for as long as it lives.
template <class D>
struct Devices {
  std::vector<std::pair<std::string, std::unique_ptr<D>>> all;  // by key: settings file or id
  std::vector<D*> found;                                         // by the last detection

  // The device with this key that this detection hasn't found yet, or the new one that make() gives.
  template <class Make>
  void add(const std::string& key, Make make) {
    for (auto& d : all)
      if (d.first == key && std::find(found.begin(), found.end(), d.second.get()) == found.end()) {
        found.push_back(d.second.get());
        return;
      }
    all.emplace_back(key, make());
    found.push_back(all.back().second.get());
  }
  D* at(uint32_t i) const { return i < found.size() ? found[i] : nullptr; }
};

template <class T>
struct ConstBuffer {
  const T* data = nullptr;
  uint64_t size = 0;
  std::vector<T> own;  // set when the buffer holds a copy
  void view(const std::vector<T>& v) { data = v.data(); size = v.size(); }
  static ConstBuffer* copy(const std::vector<T>& v) {
    ConstBuffer* b = new ConstBuffer();
    b->own = v;
    b->view(b->own);
    return b;
  }
  std::vector<T> list() const { return std::vector<T>(data, data + size); }
};

struct calibration_parameters_t {
  double pixelsize_x = 0, pixelsize_y = 0, aperture_size = 0, SF = 0;
  uint32_t dw = 0;
  uint16_t max_pixel_value = 0, bitshift = 0;
};

// The raw binary header: fixed fields, then properties, named double and int matrices.
struct Header {
  uint32_t spatial = 0, spectral = 0, resampledSpatial = 0, resampledSpectral = 0;
  uint32_t integrationTime = 0, framePeriod = 0;
  double calibrationTemperature = 0, temperatureAtStart = 0, temperatureAtEnd = 0;
  calibration_parameters_t params;
  uint32_t available = 0;  // bit k: calibration matrix k is available
  std::vector<std::pair<std::string, std::string>> properties;
  std::vector<std::pair<std::string, std::vector<double>>> doubleMatrices;
  std::vector<std::pair<std::string, std::vector<int32_t>>> intMatrices;

  std::vector<uint8_t> serialize() const;
  bool parse(const uint8_t* raw, size_t size);  // false, and nothing changed, for foreign bytes
  const std::string* property(const std::string& key) const;
  void setProperty(const std::string& key, const std::string& value);
  const std::vector<double>* doubleMatrix(const std::string& name) const;
  void setDoubleMatrix(const std::string& name, const std::vector<double>& m);
  const std::vector<int32_t>* intMatrix(const std::string& name) const;
  void setIntMatrix(const std::string& name, const std::vector<int32_t>& m);
};

}  // namespace zt

// The BinaryHeader entry points (core.cpp) that FileReader answers with too.
#define ZT_HEADER_GETTER(T, F) EXPORT T CSharp_zalnetia_BinaryHeader_##F(zt::Header* h);
ZT_HEADER_GETTER(zt::ConstBuffer<double>*, getBackgroundAtStart)
ZT_HEADER_GETTER(zt::ConstBuffer<double>*, getBackgroundAtEnd)
ZT_HEADER_GETTER(zt::ConstBuffer<int32_t>*, getBadPixels)
ZT_HEADER_GETTER(uint32_t, getSpatialSize)
ZT_HEADER_GETTER(uint32_t, getSpectralSize)
ZT_HEADER_GETTER(uint32_t, getResampledSpatialSize)
ZT_HEADER_GETTER(uint32_t, getResampledSpectralSize)
ZT_HEADER_GETTER(uint32_t, getIntegrationTime)
ZT_HEADER_GETTER(uint32_t, getFramePeriod)
ZT_HEADER_GETTER(zt::calibration_parameters_t*, getCalibrationParameters)
ZT_HEADER_GETTER(double, getCalibrationTemperature)
ZT_HEADER_GETTER(double, getTemperatureAtStart)
ZT_HEADER_GETTER(double, getTemperatureAtEnd)
EXPORT zt::ConstBuffer<double>* CSharp_zalnetia_BinaryHeader_getCalibrationMatrix(zt::Header* h, int kind);
EXPORT int CSharp_zalnetia_BinaryHeader_getCalibrationMatrixAvailable(zt::Header* h, int kind);
EXPORT char* CSharp_zalnetia_BinaryHeader_getPropertyValue__SWIG_0(zt::Header* h, const char* key, int* ok);
EXPORT char* CSharp_zalnetia_BinaryHeader_getPropertyValue__SWIG_1(zt::Header* h, const char* key);
