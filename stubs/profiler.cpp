// Stand-in for the native library ZalneTiaCSharpWrapper, which can't be had here (see README.md).
// This part: the stand-in line profilers (ProfilerManager, Profiler3D), the profile data holders,
// and profile files (ProfileWriter, ProfileReader). A profile file is a FileHeader (header text,
// version, profile count, points and intensities per line, profile size in bytes), then the
// profiles: meta data, z values and intensities.
#include <chrono>
#include <cmath>
#include <cstdio>
#include <memory>
#include <thread>

#include "stage.h"

using namespace zt;

struct ProfileMeta {
  uint64_t timestamp_device_us = 0, timestamp_host_us = 0, frame_index = 0;
  int64_t encoder = 0;
};
struct UniformProfileMeta : ProfileMeta {
  double x_offset = 0, x_pitch = 0;
};
struct ProfileCoordinate {
  double x = 0, z = 0, intensity = 0;
  bool valid = false;
};
typedef std::vector<ProfileCoordinate> Points;
struct ProfileLine {
  ProfileMeta info;
  Points points;
};
struct UniformProfileLine {
  UniformProfileMeta meta;
  std::vector<double> z_values, intensity;
};
struct FileHeader {
  std::string header;
  uint32_t version = 0, profile_count = 0, points_per_line = 0, intensities_per_line = 0, profile_size = 0;
};

ZT_FIELD(ProfileMeta, uint64_t, timestamp_device_us)
ZT_FIELD(ProfileMeta, uint64_t, timestamp_host_us)
ZT_FIELD(ProfileMeta, uint64_t, frame_index)
ZT_FIELD(ProfileMeta, int64_t, encoder)
ZT_NEW_DELETE(ProfileMeta)
ZT_FIELD(UniformProfileMeta, uint64_t, timestamp_device_us)
ZT_FIELD(UniformProfileMeta, uint64_t, timestamp_host_us)
ZT_FIELD(UniformProfileMeta, uint64_t, frame_index)
ZT_FIELD(UniformProfileMeta, int64_t, encoder)
ZT_FIELD(UniformProfileMeta, double, x_offset)
ZT_FIELD(UniformProfileMeta, double, x_pitch)
ZT_NEW_DELETE(UniformProfileMeta)
ZT_FIELD(ProfileCoordinate, double, x)
ZT_FIELD(ProfileCoordinate, double, z)
ZT_FIELD(ProfileCoordinate, double, intensity)
ZT_BOOL_FIELD(ProfileCoordinate, valid)
ZT_NEW_DELETE(ProfileCoordinate)
ZT_STRUCT_FIELD(ProfileLine, ProfileMeta, info)
ZT_STRUCT_FIELD(ProfileLine, Points, points)
ZT_NEW_DELETE(ProfileLine)
ZT_STRUCT_FIELD(UniformProfileLine, UniformProfileMeta, meta)
ZT_STRUCT_FIELD(UniformProfileLine, std::vector<double>, z_values)
ZT_STRUCT_FIELD(UniformProfileLine, std::vector<double>, intensity)
ZT_NEW_DELETE(UniformProfileLine)
EXPORT void CSharp_zalnetia_FileHeader_header_set(FileHeader* h, const char* v) { h->header = v ? v : ""; }
EXPORT char* CSharp_zalnetia_FileHeader_header_get(FileHeader* h) { return makeString(h->header); }
ZT_FIELD(FileHeader, uint32_t, version)
ZT_FIELD(FileHeader, uint32_t, profile_count)
ZT_FIELD(FileHeader, uint32_t, points_per_line)
ZT_FIELD(FileHeader, uint32_t, intensities_per_line)
ZT_FIELD(FileHeader, uint32_t, profile_size)
ZT_NEW_DELETE(FileHeader)

// ---- the profilers: "profiler N key = value" in the config file, N from 1
struct Profiler3D {
  Settings config;
  bool initialized = false, started = false;
  uint64_t startNs = 0, startHostNs = 0, next = 0;
};
struct ProfilerManager {
  Settings config;
  Devices<Profiler3D> profilers;
};

EXPORT int CSharp_zalnetia_ProfilerManager_readProfilerConfigFile(ProfilerManager* m, const char* path) {
  Settings s;
  if (!path || !readSettings(path, s)) return 0;
  m->config = s;
  return 1;
}
EXPORT ProfilerManager* CSharp_zalnetia_new_ProfilerManager__SWIG_0(const char* path) {
  ProfilerManager* m = new ProfilerManager();
  CSharp_zalnetia_ProfilerManager_readProfilerConfigFile(m, path);
  return m;
}
EXPORT ProfilerManager* CSharp_zalnetia_new_ProfilerManager__SWIG_1() { return new ProfilerManager(); }
EXPORT void CSharp_zalnetia_delete_ProfilerManager(ProfilerManager* m) { delete m; }
EXPORT int CSharp_zalnetia_ProfilerManager_detectProfilers(ProfilerManager* m) {
  m->profilers.found.clear();
  for (const Settings& c : numbered(m->config, "profiler"))
    m->profilers.add(setting(c, "id", ""), [&] {
      auto p = std::make_unique<Profiler3D>();
      p->config = c;
      return p;
    });
  return !m->profilers.found.empty();
}
EXPORT uint32_t CSharp_zalnetia_ProfilerManager_getProfilerCount(ProfilerManager* m) { return m->profilers.found.size(); }
EXPORT Profiler3D* CSharp_zalnetia_ProfilerManager_getProfilerByIndex(ProfilerManager* m, uint32_t i) { return m->profilers.at(i); }

EXPORT void CSharp_zalnetia_delete_Profiler3D(Profiler3D*) {}  // profilers belong to their manager
EXPORT int CSharp_zalnetia_Profiler3D_init(Profiler3D* p) {
  if (setting(p->config, "connected", "true") != "true") return LINEPROFILER_NOT_CONNECTED;
  p->initialized = true;
  return OK;
}
EXPORT int CSharp_zalnetia_Profiler3D_start(Profiler3D* p) {
  if (!p->initialized) return LINEPROFILER_NOT_CONNECTED;
  if (p->started) return LINEPROFILER_START_FAILED;
  p->started = true;
  p->startNs = steadyNs();
  p->startHostNs = nowNs();
  p->next = 0;
  return OK;
}
EXPORT int CSharp_zalnetia_Profiler3D_stop(Profiler3D* p) {
  if (!p->started) return LINEPROFILER_STOP_FAILED;
  p->started = false;
  return OK;
}
// The next profile, once its frame period has passed: a wave over the line that moves with the
// frame index; every point past "valid points" is invalid (NaN).
EXPORT UniformProfileLine* CSharp_zalnetia_Profiler3D_getUniformProfile(Profiler3D* p) {
  UniformProfileLine* line = new UniformProfileLine();
  if (!p->started) return line;
  uint64_t n = p->next++, period = uint64_t(setting(p->config, "frame period", 1000.0)) * 1000;
  uint64_t due = p->startNs + (n + 1) * period, now = steadyNs();
  if (due > now) std::this_thread::sleep_for(std::chrono::nanoseconds(due - now));
  uint32_t points = (uint32_t)setting(p->config, "points per line", 100.0), valid = (uint32_t)setting(p->config, "valid points", points);
  double z = setting(p->config, "z", 50.0), amplitude = setting(p->config, "z amplitude", 5.0);
  line->meta.timestamp_device_us = (n + 1) * period / 1000;
  line->meta.timestamp_host_us = (p->startHostNs + (n + 1) * period) / 1000;
  line->meta.frame_index = n;
  line->meta.encoder = int64_t(n * setting(p->config, "encoder per frame", 10.0));
  line->meta.x_offset = setting(p->config, "x offset", 0.0);
  line->meta.x_pitch = setting(p->config, "x pitch", 0.1);
  for (uint32_t i = 0; i < points; i++) {
    line->z_values.push_back(i < valid ? z + amplitude * std::sin(2 * M_PI * (double(i) / points + n / 64.0)) : NAN);
    line->intensity.push_back(setting(p->config, "intensity", 200.0) + (i + n) % 16);
  }
  return line;
}

// ---- profile files
static const char PROFILE_MAGIC[] = "ZTPROFILES";
static const uint32_t PROFILE_VERSION = 1, META_BYTES = 48;

struct ProfileWriter {
  FILE* file = nullptr;
  FileHeader header;
  void writeHeader() {
    char text[32] = {0};
    strncpy(text, header.header.c_str(), sizeof text - 1);
    fseek(file, 0, SEEK_SET);
    fwrite(text, 1, sizeof text, file);
    for (uint32_t v : {header.version, header.profile_count, header.points_per_line, header.intensities_per_line, header.profile_size})
      fwrite(&v, 4, 1, file);
    fseek(file, 0, SEEK_END);
  }
};
EXPORT ProfileWriter* CSharp_zalnetia_new_ProfileWriter() { return new ProfileWriter(); }
EXPORT int CSharp_zalnetia_ProfileWriter_close(ProfileWriter* w) {
  if (!w->file) return 0;
  w->writeHeader();
  bool ok = fclose(w->file) == 0;
  w->file = nullptr;
  return ok;
}
EXPORT void CSharp_zalnetia_delete_ProfileWriter(ProfileWriter* w) {
  CSharp_zalnetia_ProfileWriter_close(w);
  delete w;
}
EXPORT int CSharp_zalnetia_ProfileWriter_open(ProfileWriter* w, const char* name) {
  if (w->file || !name || !(w->file = fopen(name, "wb+"))) return 0;
  w->header = FileHeader();
  w->header.header = PROFILE_MAGIC;
  w->header.version = PROFILE_VERSION;
  w->writeHeader();
  return 1;
}
// Every line of a file has the size of the first.
EXPORT int CSharp_zalnetia_ProfileWriter_addUniformProfileLine(ProfileWriter* w, UniformProfileLine* line) {
  if (!line) {
    throwArgumentNull("zalnetia::lineprofiler::UniformProfileLine const & is null", "a_profile");
    return 0;
  }
  FileHeader& h = w->header;
  if (!w->file) return 0;
  if (h.profile_count == 0) {
    h.points_per_line = line->z_values.size();
    h.intensities_per_line = line->intensity.size();
    h.profile_size = META_BYTES + 8 * (h.points_per_line + h.intensities_per_line);
  } else if (line->z_values.size() != h.points_per_line || line->intensity.size() != h.intensities_per_line) {
    return 0;
  }
  const UniformProfileMeta& m = line->meta;
  fwrite(&m.timestamp_device_us, 8, 1, w->file);
  fwrite(&m.timestamp_host_us, 8, 1, w->file);
  fwrite(&m.frame_index, 8, 1, w->file);
  fwrite(&m.encoder, 8, 1, w->file);
  fwrite(&m.x_offset, 8, 1, w->file);
  fwrite(&m.x_pitch, 8, 1, w->file);
  fwrite(line->z_values.data(), 8, line->z_values.size(), w->file);
  fwrite(line->intensity.data(), 8, line->intensity.size(), w->file);
  h.profile_count++;
  return 1;
}

struct ProfileReader {
  bool open = false;
  FileHeader header;
  std::vector<UniformProfileLine> lines;
  ProfileLine last;  // what the out-pointer overload points into
  uint32_t lastSize = 0;
};
EXPORT ProfileReader* CSharp_zalnetia_new_ProfileReader() { return new ProfileReader(); }
EXPORT void CSharp_zalnetia_delete_ProfileReader(ProfileReader* r) { delete r; }
EXPORT int CSharp_zalnetia_ProfileReader_close(ProfileReader* r) {
  bool was = r->open;
  *r = ProfileReader();
  return was;
}
EXPORT int CSharp_zalnetia_ProfileReader_open(ProfileReader* r, const char* name) {
  FILE* f = name ? fopen(name, "rb") : nullptr;
  if (!f) return 0;
  ProfileReader read;
  char text[32];
  uint32_t v[5];
  bool ok = fread(text, 1, 32, f) == 32 && fread(v, 4, 5, f) == 5 && strncmp(text, PROFILE_MAGIC, 32) == 0;
  if (ok) {
    read.header.header = text;
    read.header.version = v[0];
    read.header.profile_count = v[1];
    read.header.points_per_line = v[2];
    read.header.intensities_per_line = v[3];
    read.header.profile_size = v[4];
  }
  for (uint32_t i = 0; ok && i < read.header.profile_count; i++) {
    UniformProfileLine l;
    UniformProfileMeta& m = l.meta;
    l.z_values.resize(read.header.points_per_line);
    l.intensity.resize(read.header.intensities_per_line);
    ok = fread(&m.timestamp_device_us, 8, 1, f) && fread(&m.timestamp_host_us, 8, 1, f) && fread(&m.frame_index, 8, 1, f) &&
         fread(&m.encoder, 8, 1, f) && fread(&m.x_offset, 8, 1, f) && fread(&m.x_pitch, 8, 1, f) &&
         fread(l.z_values.data(), 8, l.z_values.size(), f) == l.z_values.size() &&
         fread(l.intensity.data(), 8, l.intensity.size(), f) == l.intensity.size();
    read.lines.push_back(l);
  }
  fclose(f);
  if (!ok) return 0;
  read.open = true;
  *r = read;
  return 1;
}
// The stand-in's profilers sample at a uniform pitch, so its files hold uniform lines.
EXPORT int CSharp_zalnetia_ProfileReader_isUniformProfile(ProfileReader* r) { return r->open; }
EXPORT uint32_t CSharp_zalnetia_ProfileReader_getProfileCount(ProfileReader* r) { return r->lines.size(); }
EXPORT UniformProfileLine* CSharp_zalnetia_ProfileReader_getUniformProfileNumber(ProfileReader* r, uint32_t i) {
  return i < r->lines.size() ? new UniformProfileLine(r->lines[i]) : new UniformProfileLine();
}
static ProfileLine toPoints(const UniformProfileLine& u) {
  ProfileLine p;
  p.info = u.meta;
  for (size_t i = 0; i < u.z_values.size(); i++) {
    ProfileCoordinate c;
    c.x = u.meta.x_offset + i * u.meta.x_pitch;
    c.z = u.z_values[i];
    c.intensity = i < u.intensity.size() ? u.intensity[i] : 0;
    c.valid = !std::isnan(c.z);
    p.points.push_back(c);
  }
  return p;
}
EXPORT ProfileLine* CSharp_zalnetia_ProfileReader_getProfileNumber__SWIG_0(ProfileReader* r, uint32_t i) {
  return i < r->lines.size() ? new ProfileLine(toPoints(r->lines[i])) : new ProfileLine();
}
EXPORT ProfileCoordinate* CSharp_zalnetia_ProfileReader_getProfileNumber__SWIG_1(ProfileReader* r, uint32_t i, uint32_t** size, ProfileMeta** info) {
  if (i >= r->lines.size()) return nullptr;
  r->last = toPoints(r->lines[i]);
  r->lastSize = r->last.points.size();
  if (size) *size = &r->lastSize;
  if (info) *info = &r->last.info;
  return r->last.points.empty() ? nullptr : r->last.points.data();
}
