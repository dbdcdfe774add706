// Stand-in for the native library ZalneTiaCSharpWrapper, which can't be had here (see README.md).
// This part: the callbacks into .NET, the settings reader, the vectors, the const buffers,
// calibration_parameters_t and the raw binary header (BinaryHeader).
#include <algorithm>
#include <chrono>
#include <cstdlib>
#include <fstream>
#include <sstream>

#include "zalnetia.h"

namespace zt {

const char* const calibrationMatrixNames[CALIB_KINDS] = {
    "RE", "QE", "QE_ALL", "FULL_SPECTRAL_PER_BAND", "FULL_SPECTRAL_PER_PIXEL", "SPECTRAL_PER_BAND",
    "SPECTRAL_PER_PIXEL", "SPECTRAL_DELTA_PER_BAND", "SPECTRAL_DELTA_PER_PIXEL", "SPECTRAL_FWHM",
    "SENSOR_MODEL", "SPATIAL", "SPATIAL_DELTA", "TEMPERATURE_COMPENSATION_MODEL",
    "RESAMPLED_CENTRAL_PIXELS", "RESAMPLED_CENTRAL_WAVELENGTHS", "RESAMPLED_CENTRAL_WAVELENGTHS_DELTA"};

typedef void (*ExceptionArgumentCallback)(const char* message, const char* param);
typedef char* (*StringCallback)(const char* text);
static ExceptionArgumentCallback argumentNullCallback = nullptr;
static ExceptionArgumentCallback argumentOutOfRangeCallback = nullptr;
static StringCallback stringCallback = nullptr;

void throwArgumentNull(const char* message, const char* param) {
  if (argumentNullCallback) argumentNullCallback(message, param);
}

void throwArgumentOutOfRange(const char* message, const char* param) {
  if (argumentOutOfRangeCallback) argumentOutOfRangeCallback(message, param);
}

char* makeString(const std::string& s) {
  return stringCallback ? stringCallback(s.c_str()) : strdup(s.c_str());
}

static std::string trim(const std::string& s) {
  size_t b = s.find_first_not_of(" \t\r\n"), e = s.find_last_not_of(" \t\r\n");
  return b == std::string::npos ? "" : s.substr(b, e - b + 1);
}

bool readSettings(const std::string& path, Settings& out) {
  std::ifstream in(path);
  if (!in) return false;
  std::string line;
  while (std::getline(in, line)) {
    line = line.substr(0, line.find('#'));
    size_t eq = line.find('=');
    if (eq != std::string::npos) out[trim(line.substr(0, eq))] = trim(line.substr(eq + 1));
  }
  return true;
}

std::string setting(const Settings& s, const std::string& key, const std::string& fallback) {
  auto it = s.find(key);
  return it == s.end() ? fallback : it->second;
}

double setting(const Settings& s, const std::string& key, double fallback) {
  auto it = s.find(key);
  return it == s.end() || it->second.empty() ? fallback : std::atof(it->second.c_str());
}

std::vector<double> numbers(const std::string& text) {
  std::vector<double> v;
  std::stringstream ss(text);
  std::string item;
  while (std::getline(ss, item, ',')) {
    item = trim(item);
    if (!item.empty()) v.push_back(std::atof(item.c_str()));
  }
  return v;
}

std::vector<Settings> numbered(const Settings& all, const std::string& word) {
  std::vector<Settings> devices;
  for (int n = 1;; n++) {
    std::string prefix = word + " " + std::to_string(n) + " ";
    Settings c;
    for (auto& kv : all)
      if (kv.first.compare(0, prefix.size(), prefix) == 0) c[kv.first.substr(prefix.size())] = kv.second;
    if (c.empty()) return devices;
    devices.push_back(c);
  }
}

uint64_t nowNs() {
  return std::chrono::duration_cast<std::chrono::nanoseconds>(
             std::chrono::system_clock::now().time_since_epoch()).count();
}

// ---- raw binary header
static const char MAGIC[8] = {'Z', 'T', 'H', 'E', 'A', 'D', 'E', 'R'};

namespace {
struct Out {
  std::vector<uint8_t> b;
  template <class T> void put(const T& v) {
    const uint8_t* p = reinterpret_cast<const uint8_t*>(&v);
    b.insert(b.end(), p, p + sizeof(T));
  }
  void str(const std::string& s) {
    put<uint32_t>(s.size());
    b.insert(b.end(), s.begin(), s.end());
  }
  template <class T> void vec(const std::vector<T>& v) {
    put<uint64_t>(v.size());
    const uint8_t* p = reinterpret_cast<const uint8_t*>(v.data());
    b.insert(b.end(), p, p + v.size() * sizeof(T));
  }
};
struct In {
  const uint8_t* p;
  size_t n, at = 0;
  bool ok = true;
  template <class T> T get() {
    T v{};
    if (at + sizeof(T) > n) { ok = false; return v; }
    memcpy(&v, p + at, sizeof(T));
    at += sizeof(T);
    return v;
  }
  std::string str() {
    uint32_t len = get<uint32_t>();
    if (!ok || at + len > n) { ok = false; return ""; }
    std::string s(reinterpret_cast<const char*>(p + at), len);
    at += len;
    return s;
  }
  template <class T> std::vector<T> vec() {
    uint64_t len = get<uint64_t>();
    if (!ok || len > (n - at) / sizeof(T)) { ok = false; return {}; }
    std::vector<T> v(len);
    memcpy(v.data(), p + at, len * sizeof(T));
    at += len * sizeof(T);
    return v;
  }
};
}  // namespace

std::vector<uint8_t> Header::serialize() const {
  Out o;
  o.b.insert(o.b.end(), MAGIC, MAGIC + 8);
  o.put<uint32_t>(0);  // total size, set below
  for (uint32_t v : {spatial, spectral, resampledSpatial, resampledSpectral, integrationTime, framePeriod, available})
    o.put(v);
  for (double v : {calibrationTemperature, temperatureAtStart, temperatureAtEnd, params.pixelsize_x,
                   params.pixelsize_y, params.aperture_size, params.SF})
    o.put(v);
  o.put(params.dw);
  o.put(params.max_pixel_value);
  o.put(params.bitshift);
  o.put<uint32_t>(properties.size());
  for (auto& p : properties) { o.str(p.first); o.str(p.second); }
  o.put<uint32_t>(doubleMatrices.size());
  for (auto& m : doubleMatrices) { o.str(m.first); o.vec(m.second); }
  o.put<uint32_t>(intMatrices.size());
  for (auto& m : intMatrices) { o.str(m.first); o.vec(m.second); }
  uint32_t total = o.b.size();
  memcpy(o.b.data() + 8, &total, 4);
  return o.b;
}

bool Header::parse(const uint8_t* raw, size_t size) {
  if (!raw || size < 12 || memcmp(raw, MAGIC, 8) != 0) return false;
  In in{raw, size};
  in.at = 8;
  uint32_t total = in.get<uint32_t>();
  if (total > size) return false;
  in.n = total;
  Header h;
  for (uint32_t* v : {&h.spatial, &h.spectral, &h.resampledSpatial, &h.resampledSpectral, &h.integrationTime,
                      &h.framePeriod, &h.available})
    *v = in.get<uint32_t>();
  for (double* v : {&h.calibrationTemperature, &h.temperatureAtStart, &h.temperatureAtEnd, &h.params.pixelsize_x,
                    &h.params.pixelsize_y, &h.params.aperture_size, &h.params.SF})
    *v = in.get<double>();
  h.params.dw = in.get<uint32_t>();
  h.params.max_pixel_value = in.get<uint16_t>();
  h.params.bitshift = in.get<uint16_t>();
  for (uint32_t i = 0, c = in.get<uint32_t>(); in.ok && i < c; i++) {
    std::string k = in.str();
    h.properties.emplace_back(k, in.str());
  }
  for (uint32_t i = 0, c = in.get<uint32_t>(); in.ok && i < c; i++) {
    std::string k = in.str();
    h.doubleMatrices.emplace_back(k, in.vec<double>());
  }
  for (uint32_t i = 0, c = in.get<uint32_t>(); in.ok && i < c; i++) {
    std::string k = in.str();
    h.intMatrices.emplace_back(k, in.vec<int32_t>());
  }
  if (!in.ok) return false;
  *this = h;
  return true;
}

template <class V>
static auto* find(V& list, const std::string& key) {
  for (auto& e : list)
    if (e.first == key) return &e.second;
  return static_cast<decltype(&list.front().second)>(nullptr);
}

const std::string* Header::property(const std::string& key) const { return find(properties, key); }
const std::vector<double>* Header::doubleMatrix(const std::string& name) const { return find(doubleMatrices, name); }
const std::vector<int32_t>* Header::intMatrix(const std::string& name) const { return find(intMatrices, name); }

void Header::setProperty(const std::string& key, const std::string& value) {
  if (auto* v = find(properties, key)) *v = value; else properties.emplace_back(key, value);
}
void Header::setDoubleMatrix(const std::string& name, const std::vector<double>& m) {
  if (auto* v = find(doubleMatrices, name)) *v = m; else doubleMatrices.emplace_back(name, m);
}
void Header::setIntMatrix(const std::string& name, const std::vector<int32_t>& m) {
  if (auto* v = find(intMatrices, name)) *v = m; else intMatrices.emplace_back(name, m);
}

}  // namespace zt

using namespace zt;

EXPORT void SWIGRegisterExceptionArgumentCallbacks_ZalneTiaCSharpWrapper(ExceptionArgumentCallback argumentNull,
                                                                        ExceptionArgumentCallback argumentOutOfRange) {
  argumentNullCallback = argumentNull;
  argumentOutOfRangeCallback = argumentOutOfRange;
}

EXPORT void SWIGRegisterStringCallback_ZalneTiaCSharpWrapper(StringCallback callback) { stringCallback = callback; }

// ---- vectors: the handle is the std::vector itself
template <class T>
static bool inRange(const std::vector<T>* v, int index, int count, bool atEndOk) {
  if (index < 0 || count < 0 || size_t(index) + count > v->size() || (!atEndOk && count == 0 && size_t(index) == v->size())) {
    throwArgumentOutOfRange("index or count is outside the vector", "index");
    return false;
  }
  return true;
}

template <class T>
static bool notNull(const std::vector<T>* v) {
  if (!v) throwArgumentNull("the vector argument is null", "values");
  return v != nullptr;
}

#define ZT_VECTOR(N, T)                                                                                        \
  EXPORT void CSharp_zalnetia_##N##_Clear(std::vector<T>* v) { v->clear(); }                                  \
  EXPORT void CSharp_zalnetia_##N##_Add(std::vector<T>* v, T x) { v->push_back(x); }                          \
  EXPORT uint32_t CSharp_zalnetia_##N##_size(std::vector<T>* v) { return v->size(); }                         \
  EXPORT uint32_t CSharp_zalnetia_##N##_capacity(std::vector<T>* v) { return v->capacity(); }                 \
  EXPORT void CSharp_zalnetia_##N##_reserve(std::vector<T>* v, uint32_t n) { v->reserve(n); }                 \
  EXPORT std::vector<T>* CSharp_zalnetia_new_##N##__SWIG_0() { return new std::vector<T>(); }                 \
  EXPORT std::vector<T>* CSharp_zalnetia_new_##N##__SWIG_1(std::vector<T>* o) {                               \
    return notNull(o) ? new std::vector<T>(*o) : nullptr;                                                     \
  }                                                                                                           \
  EXPORT std::vector<T>* CSharp_zalnetia_new_##N##__SWIG_2(int capacity) {                                    \
    if (capacity < 0) { throwArgumentOutOfRange("capacity is negative", "capacity"); return nullptr; }        \
    std::vector<T>* v = new std::vector<T>();                                                                 \
    v->reserve(capacity);                                                                                     \
    return v;                                                                                                 \
  }                                                                                                           \
  EXPORT T CSharp_zalnetia_##N##_getitem(std::vector<T>* v, int i) {                                          \
    return inRange(v, i, 1, false) ? (*v)[i] : T();                                                           \
  }                                                                                                           \
  EXPORT T CSharp_zalnetia_##N##_getitemcopy(std::vector<T>* v, int i) { return CSharp_zalnetia_##N##_getitem(v, i); } \
  EXPORT void CSharp_zalnetia_##N##_setitem(std::vector<T>* v, int i, T x) {                                  \
    if (inRange(v, i, 1, false)) (*v)[i] = x;                                                                 \
  }                                                                                                           \
  EXPORT void CSharp_zalnetia_##N##_AddRange(std::vector<T>* v, std::vector<T>* o) {                          \
    if (notNull(o)) v->insert(v->end(), o->begin(), o->end());                                                \
  }                                                                                                           \
  EXPORT std::vector<T>* CSharp_zalnetia_##N##_GetRange(std::vector<T>* v, int i, int c) {                    \
    return inRange(v, i, c, true) ? new std::vector<T>(v->begin() + i, v->begin() + i + c) : nullptr;         \
  }                                                                                                           \
  EXPORT void CSharp_zalnetia_##N##_Insert(std::vector<T>* v, int i, T x) {                                   \
    if (inRange(v, i, 0, true)) v->insert(v->begin() + i, x);                                                 \
  }                                                                                                           \
  EXPORT void CSharp_zalnetia_##N##_InsertRange(std::vector<T>* v, int i, std::vector<T>* o) {                \
    if (notNull(o) && inRange(v, i, 0, true)) v->insert(v->begin() + i, o->begin(), o->end());                \
  }                                                                                                           \
  EXPORT void CSharp_zalnetia_##N##_RemoveAt(std::vector<T>* v, int i) {                                      \
    if (inRange(v, i, 1, false)) v->erase(v->begin() + i);                                                    \
  }                                                                                                           \
  EXPORT void CSharp_zalnetia_##N##_RemoveRange(std::vector<T>* v, int i, int c) {                            \
    if (inRange(v, i, c, true)) v->erase(v->begin() + i, v->begin() + i + c);                                 \
  }                                                                                                           \
  EXPORT std::vector<T>* CSharp_zalnetia_##N##_Repeat(T x, int c) {                                           \
    if (c < 0) { throwArgumentOutOfRange("count is negative", "count"); return nullptr; }                     \
    return new std::vector<T>(c, x);                                                                          \
  }                                                                                                           \
  EXPORT void CSharp_zalnetia_##N##_Reverse__SWIG_0(std::vector<T>* v) { std::reverse(v->begin(), v->end()); } \
  EXPORT void CSharp_zalnetia_##N##_Reverse__SWIG_1(std::vector<T>* v, int i, int c) {                        \
    if (inRange(v, i, c, true)) std::reverse(v->begin() + i, v->begin() + i + c);                             \
  }                                                                                                           \
  EXPORT void CSharp_zalnetia_##N##_SetRange(std::vector<T>* v, int i, std::vector<T>* o) {                   \
    if (notNull(o) && inRange(v, i, o->size(), true)) std::copy(o->begin(), o->end(), v->begin() + i);        \
  }                                                                                                           \
  EXPORT int CSharp_zalnetia_##N##_Contains(std::vector<T>* v, T x) {                                         \
    return std::find(v->begin(), v->end(), x) != v->end();                                                    \
  }                                                                                                           \
  EXPORT int CSharp_zalnetia_##N##_IndexOf(std::vector<T>* v, T x) {                                          \
    auto it = std::find(v->begin(), v->end(), x);                                                             \
    return it == v->end() ? -1 : int(it - v->begin());                                                        \
  }                                                                                                           \
  EXPORT int CSharp_zalnetia_##N##_LastIndexOf(std::vector<T>* v, T x) {                                      \
    auto it = std::find(v->rbegin(), v->rend(), x);                                                           \
    return it == v->rend() ? -1 : int(v->rend() - it - 1);                                                    \
  }                                                                                                           \
  EXPORT int CSharp_zalnetia_##N##_Remove(std::vector<T>* v, T x) {                                           \
    auto it = std::find(v->begin(), v->end(), x);                                                             \
    if (it == v->end()) return 0;                                                                             \
    v->erase(it);                                                                                             \
    return 1;                                                                                                 \
  }                                                                                                           \
  EXPORT void CSharp_zalnetia_delete_##N(std::vector<T>* v) { delete v; }

ZT_VECTOR(DoubleVector, double)
ZT_VECTOR(FloatVector, float)
ZT_VECTOR(IntVector, int)
ZT_VECTOR(UnsignedShortVector, uint16_t)
ZT_VECTOR(UnsignedCharVector, uint8_t)

// ---- const buffers
#define ZT_CONST_BUFFER(N, T)                                                                                 \
  EXPORT void CSharp_zalnetia_##N##_size_set(ConstBuffer<T>* b, uint64_t size) { b->size = size; }           \
  EXPORT uint64_t CSharp_zalnetia_##N##_size_get(ConstBuffer<T>* b) { return b->size; }                      \
  EXPORT std::vector<T>* CSharp_zalnetia_##N##_getList(ConstBuffer<T>* b) { return new std::vector<T>(b->list()); } \
  EXPORT uint64_t CSharp_zalnetia_##N##_copyToDestination(ConstBuffer<T>* b, T* dst) {                       \
    if (b->size) memcpy(dst, b->data, b->size * sizeof(T));                                                   \
    return b->size;                                                                                           \
  }                                                                                                           \
  EXPORT uint64_t CSharp_zalnetia_##N##_copyToBytes(ConstBuffer<T>* b, uint8_t* dst) {                       \
    if (b->size) memcpy(dst, b->data, b->size * sizeof(T));                                                   \
    return b->size * sizeof(T);                                                                               \
  }                                                                                                           \
  EXPORT T* CSharp_zalnetia_##N##_getDataPointer(ConstBuffer<T>* b) { return const_cast<T*>(b->data); }      \
  EXPORT ConstBuffer<T>* CSharp_zalnetia_new_##N() { return new ConstBuffer<T>(); }                           \
  EXPORT void CSharp_zalnetia_delete_##N(ConstBuffer<T>* b) { delete b; }

ZT_CONST_BUFFER(ConstBufferDouble, double)
ZT_CONST_BUFFER(ConstBufferFloat, float)
ZT_CONST_BUFFER(ConstBufferUnsignedShort, uint16_t)
ZT_CONST_BUFFER(ConstBufferInt, int32_t)
ZT_CONST_BUFFER(ConstBufferUnsignedChar, uint8_t)

// ---- calibration_parameters_t

ZT_FIELD(calibration_parameters_t, double, pixelsize_x)
ZT_FIELD(calibration_parameters_t, double, pixelsize_y)
ZT_FIELD(calibration_parameters_t, double, aperture_size)
ZT_FIELD(calibration_parameters_t, double, SF)
ZT_FIELD(calibration_parameters_t, uint32_t, dw)
ZT_FIELD(calibration_parameters_t, uint16_t, max_pixel_value)
ZT_FIELD(calibration_parameters_t, uint16_t, bitshift)
ZT_NEW_DELETE(calibration_parameters_t)

// ---- BinaryHeader
static const char* BACKGROUND_AT_START = "BACKGROUND_AT_START";
static const char* BACKGROUND_AT_END = "BACKGROUND_AT_END";
static const char* BAD_PIXELS = "BAD_PIXELS";

template <class T>
static const std::vector<T>& orEmpty(const std::vector<T>* v) {
  static const std::vector<T> empty;
  return v ? *v : empty;
}

template <class T>
static bool bufferArgument(const ConstBuffer<T>* b) {
  if (!b) throwArgumentNull("the buffer argument is null", "a_buffer");
  return b != nullptr;
}

static bool validKind(int kind) { return kind >= 0 && kind < CALIB_KINDS; }

EXPORT Header* CSharp_zalnetia_new_BinaryHeader(const uint8_t* raw, uint32_t size) {
  Header* h = new Header();
  if (size) h->parse(raw, size);
  return h;
}
EXPORT void CSharp_zalnetia_delete_BinaryHeader(Header* h) { delete h; }
EXPORT ConstBuffer<uint8_t>* CSharp_zalnetia_BinaryHeader_getRawBinaryHeader(Header* h) {
  return ConstBuffer<uint8_t>::copy(h->serialize());
}

static bool setCalibration(Header* h, int kind, const std::vector<double>& m) {
  if (!validKind(kind)) return false;
  h->setDoubleMatrix(calibrationMatrixNames[kind], m);
  h->available |= 1u << kind;
  return true;
}
EXPORT int CSharp_zalnetia_BinaryHeader_setCalibrationMatrix__SWIG_0(Header* h, int kind, ConstBuffer<double>* b) {
  return bufferArgument(b) && setCalibration(h, kind, b->list());
}
EXPORT int CSharp_zalnetia_BinaryHeader_setCalibrationMatrix__SWIG_1(Header* h, int kind, double* a, uint32_t n) {
  return setCalibration(h, kind, std::vector<double>(a, a + n));
}
EXPORT ConstBuffer<double>* CSharp_zalnetia_BinaryHeader_getCalibrationMatrix(Header* h, int kind) {
  return ConstBuffer<double>::copy(validKind(kind) ? orEmpty(h->doubleMatrix(calibrationMatrixNames[kind])) : std::vector<double>());
}
EXPORT int CSharp_zalnetia_BinaryHeader_setCalibrationMatrixAvailable(Header* h, int kind, int available) {
  if (!validKind(kind)) return 0;
  h->available = available ? h->available | (1u << kind) : h->available & ~(1u << kind);
  return 1;
}
EXPORT int CSharp_zalnetia_BinaryHeader_getCalibrationMatrixAvailable(Header* h, int kind) {
  return validKind(kind) && (h->available >> kind & 1);
}

#define ZT_HEADER_DOUBLE_MATRIX(F, NAME)                                                                  \
  EXPORT int CSharp_zalnetia_BinaryHeader_set##F##__SWIG_0(Header* h, ConstBuffer<double>* b) {          \
    if (!bufferArgument(b)) return 0;                                                                     \
    h->setDoubleMatrix(NAME, b->list());                                                                  \
    return 1;                                                                                             \
  }                                                                                                       \
  EXPORT int CSharp_zalnetia_BinaryHeader_set##F##__SWIG_1(Header* h, double* a, uint32_t n) {           \
    h->setDoubleMatrix(NAME, std::vector<double>(a, a + n));                                              \
    return 1;                                                                                             \
  }                                                                                                       \
  EXPORT ConstBuffer<double>* CSharp_zalnetia_BinaryHeader_get##F(Header* h) {                           \
    return ConstBuffer<double>::copy(orEmpty(h->doubleMatrix(NAME)));                                     \
  }

ZT_HEADER_DOUBLE_MATRIX(BackgroundAtStart, BACKGROUND_AT_START)
ZT_HEADER_DOUBLE_MATRIX(BackgroundAtEnd, BACKGROUND_AT_END)

EXPORT int CSharp_zalnetia_BinaryHeader_setBadPixels__SWIG_0(Header* h, ConstBuffer<int32_t>* b) {
  if (!bufferArgument(b)) return 0;
  h->setIntMatrix(BAD_PIXELS, b->list());
  return 1;
}
EXPORT int CSharp_zalnetia_BinaryHeader_setBadPixels__SWIG_1(Header* h, int32_t* a, uint32_t n) {
  h->setIntMatrix(BAD_PIXELS, std::vector<int32_t>(a, a + n));
  return 1;
}
EXPORT ConstBuffer<int32_t>* CSharp_zalnetia_BinaryHeader_getBadPixels(Header* h) {
  return ConstBuffer<int32_t>::copy(orEmpty(h->intMatrix(BAD_PIXELS)));
}

EXPORT int CSharp_zalnetia_BinaryHeader_setSpatialSize(Header* h, uint32_t v) { h->spatial = v; return 1; }
EXPORT int CSharp_zalnetia_BinaryHeader_setSpectralSize(Header* h, uint32_t v) { h->spectral = v; return 1; }
EXPORT uint32_t CSharp_zalnetia_BinaryHeader_getSpatialSize(Header* h) { return h->spatial; }
EXPORT uint32_t CSharp_zalnetia_BinaryHeader_getSpectralSize(Header* h) { return h->spectral; }
EXPORT uint32_t CSharp_zalnetia_BinaryHeader_getResampledSpatialSize(Header* h) { return h->resampledSpatial; }
EXPORT uint32_t CSharp_zalnetia_BinaryHeader_getResampledSpectralSize(Header* h) { return h->resampledSpectral; }
EXPORT uint32_t CSharp_zalnetia_BinaryHeader_getIntegrationTime(Header* h) { return h->integrationTime; }
EXPORT uint32_t CSharp_zalnetia_BinaryHeader_getFramePeriod(Header* h) { return h->framePeriod; }
EXPORT calibration_parameters_t* CSharp_zalnetia_BinaryHeader_getCalibrationParameters(Header* h) {
  return new calibration_parameters_t(h->params);
}
EXPORT double CSharp_zalnetia_BinaryHeader_getCalibrationTemperature(Header* h) { return h->calibrationTemperature; }
EXPORT double CSharp_zalnetia_BinaryHeader_getTemperatureAtStart(Header* h) { return h->temperatureAtStart; }
EXPORT double CSharp_zalnetia_BinaryHeader_getTemperatureAtEnd(Header* h) { return h->temperatureAtEnd; }

EXPORT char* CSharp_zalnetia_BinaryHeader_getPropertyValue__SWIG_0(Header* h, const char* key, int* ok) {
  const std::string* v = h->property(key ? key : "");
  *ok = v != nullptr;
  return makeString(v ? *v : "");
}
EXPORT char* CSharp_zalnetia_BinaryHeader_getPropertyValue__SWIG_1(Header* h, const char* key) {
  const std::string* v = h->property(key ? key : "");
  return makeString(v ? *v : "");
}
EXPORT int CSharp_zalnetia_BinaryHeader_setPropertyValue(Header* h, const char* key, const char* value) {
  if (!key || !*key) return 0;
  h->setProperty(key, value ? value : "");
  return 1;
}
