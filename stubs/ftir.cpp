// Stand-in for the native library ZalneTiaCSharpWrapper, which can't be had here (see README.md).
// This part: the stand-in FTIR cameras (FTIRCameraManager, FTIRCamera) and the datacubes they
// record (FTIRReader). A datacube file is "ZTCUBE" and two zero bytes, the datacube id (int64),
// the spatial and spectral sizes (uint32), the integration time, spectral resolution and first
// wavenumber (doubles), then one image a band: spatial-size floats.
#include <cmath>
#include <cstdio>
#include <cstdlib>
#include <memory>

#include "zalnetia.h"

using namespace zt;

// State.cs
enum { IDLE = 1 << 2, CAMERA_MODE = 1 << 7, SPECTROMETER_MODE = 1 << 8, CAMERA_CALIBRATION = 1 << 9 };
static const char CUBE_MAGIC[8] = {'Z', 'T', 'C', 'U', 'B', 'E', 0, 0};

struct Cube {
  int64_t id = 0;
  uint32_t spatial = 0, spectral = 0;
  double integration = 0, resolution = 0, first = 0;
  std::vector<float> data;  // band by band
};

struct FTIRCamera {
  Settings config;
  double integration = 100, resolution = 4, distance = 100;
  bool keepDistance = false, calibrating = false, measuring = false, recording = false, previewing = false;
  uint32_t previews = 0;
  std::vector<uint8_t> preview;
  ConstBuffer<uint8_t> previewBuffer;
  Cube next;  // the settings the recording started with
  int64_t recordings = 0;
  std::vector<std::string> datacubes;

  uint32_t spatial() const { return (uint32_t)setting(config, "spatial size", 64.0); }
  int state() const {
    int s = (calibrating ? CAMERA_CALIBRATION : 0) | (measuring ? CAMERA_MODE : 0) | (recording ? SPECTROMETER_MODE : 0);
    return s ? s : IDLE;
  }
};

struct FTIRCameraManager {
  Settings config;
  Devices<FTIRCamera> cameras;
};

EXPORT int CSharp_zalnetia_FTIRCameraManager_readCameraConfigFile(FTIRCameraManager* m, const char* path) {
  Settings s;
  if (!path || !readSettings(path, s)) return 0;
  m->config = s;
  return 1;
}
EXPORT FTIRCameraManager* CSharp_zalnetia_new_FTIRCameraManager__SWIG_0(const char* path) {
  FTIRCameraManager* m = new FTIRCameraManager();
  CSharp_zalnetia_FTIRCameraManager_readCameraConfigFile(m, path);
  return m;
}
EXPORT FTIRCameraManager* CSharp_zalnetia_new_FTIRCameraManager__SWIG_1() { return new FTIRCameraManager(); }
EXPORT void CSharp_zalnetia_delete_FTIRCameraManager(FTIRCameraManager* m) { delete m; }
// Each connected "camera N key = value" entry of the config file, N from 1.
EXPORT int CSharp_zalnetia_FTIRCameraManager_detectCameras(FTIRCameraManager* m) {
  m->cameras.found.clear();
  for (const Settings& c : numbered(m->config, "camera")) {
    if (setting(c, "connected", "true") != "true") continue;
    m->cameras.add(setting(c, "id", ""), [&] {
      auto cam = std::make_unique<FTIRCamera>();
      cam->config = c;
      cam->resolution = setting(c, "min spectral resolution", 4.0);
      return cam;
    });
  }
  return !m->cameras.found.empty();
}
EXPORT uint32_t CSharp_zalnetia_FTIRCameraManager_getCameraCount(FTIRCameraManager* m) { return m->cameras.found.size(); }
EXPORT FTIRCamera* CSharp_zalnetia_FTIRCameraManager_getCameraByIndex(FTIRCameraManager* m, uint32_t i) { return m->cameras.at(i); }

EXPORT void CSharp_zalnetia_delete_FTIRCamera(FTIRCamera*) {}  // cameras belong to their manager
static bool compare(FTIRCamera* c, FTIRCamera* other, bool less) {
  if (!other) {
    throwArgumentNull("zalnetia::FTIRCamera const & is null", "a_rhs");
    return false;
  }
  std::string a = setting(c->config, "id", ""), b = setting(other->config, "id", "");
  return less ? a < b : a == b;
}
EXPORT int CSharp_zalnetia_FTIRCamera_lessThan(FTIRCamera* c, FTIRCamera* o) { return compare(c, o, true); }
EXPORT int CSharp_zalnetia_FTIRCamera_equals(FTIRCamera* c, FTIRCamera* o) { return compare(c, o, false); }
EXPORT char* CSharp_zalnetia_FTIRCamera_getId(FTIRCamera* c) { return makeString(setting(c->config, "id", "")); }
EXPORT int CSharp_zalnetia_FTIRCamera_getState(FTIRCamera* c) { return c->state(); }

// Calibration and measurement exclude each other; recording and preview need a measurement.
EXPORT int CSharp_zalnetia_FTIRCamera_startCalibration(FTIRCamera* c) {
  if (c->calibrating || c->measuring) return ALREADY_ACTIVE;
  c->calibrating = true;
  return OK;
}
EXPORT int CSharp_zalnetia_FTIRCamera_stopCalibration(FTIRCamera* c) {
  if (!c->calibrating) return NOT_ACTIVE;
  c->calibrating = false;
  return OK;
}
EXPORT int CSharp_zalnetia_FTIRCamera_startMeasurement(FTIRCamera* c) {
  if (c->calibrating || c->measuring) return ALREADY_ACTIVE;
  c->measuring = true;
  return OK;
}
EXPORT int CSharp_zalnetia_FTIRCamera_stopMeasurement(FTIRCamera* c) {
  if (!c->measuring) return NOT_ACTIVE;
  if (c->recording) return ALREADY_ACTIVE;
  c->measuring = c->previewing = false;
  return OK;
}
EXPORT int CSharp_zalnetia_FTIRCamera_startPreview(FTIRCamera* c) {
  if (!c->measuring) return NOT_ACTIVE;
  if (c->previewing) return ALREADY_ACTIVE;
  c->previewing = true;
  c->previews = 0;
  return OK;
}
EXPORT int CSharp_zalnetia_FTIRCamera_stopPreview(FTIRCamera* c) {
  if (!c->previewing) return NOT_ACTIVE;
  c->previewing = false;
  return OK;
}
// Each preview is a new 8-bit frame: brighter with the integration time, varying along the line
// and with the frame.
EXPORT ConstBuffer<uint8_t>* CSharp_zalnetia_FTIRCamera_getPreview(FTIRCamera* c) {
  c->preview.clear();
  if (c->previewing) {
    for (uint32_t k = 0; k < c->spatial(); k++)
      c->preview.push_back((uint8_t)std::min(255.0, c->integration * 0.5 * (1 + (k % 8) / 8.0) + c->previews % 4));
    c->previews++;
  }
  c->previewBuffer.view(c->preview);
  return &c->previewBuffer;
}

EXPORT int CSharp_zalnetia_FTIRCamera_setIntegrationTime(FTIRCamera* c, double us) {
  if (!(us > 0)) return INVALID_ARGUMENTS;
  if (c->recording) return ALREADY_ACTIVE;
  c->integration = us;
  return OK;
}
EXPORT int CSharp_zalnetia_FTIRCamera_getIntegrationTime(FTIRCamera* c, double* us) { *us = c->integration; return OK; }
EXPORT int CSharp_zalnetia_FTIRCamera_setSpectralResolution(FTIRCamera* c, double cm) {
  if (!(cm >= setting(c->config, "min spectral resolution", 4.0) && cm <= setting(c->config, "max spectral resolution", 32.0))) return INVALID_ARGUMENTS;
  if (c->recording) return ALREADY_ACTIVE;
  c->resolution = cm;
  return OK;
}
EXPORT int CSharp_zalnetia_FTIRCamera_getSpectralResolution(FTIRCamera* c, double* cm) { *cm = c->resolution; return OK; }
EXPORT int CSharp_zalnetia_FTIRCamera_getTemperature(FTIRCamera* c, double* t) { *t = setting(c->config, "temperature", 25.0); return OK; }
EXPORT int CSharp_zalnetia_FTIRCamera_setDistanceSetpoint(FTIRCamera* c, double cm) {
  if (!(cm > 0)) return INVALID_ARGUMENTS;
  c->distance = cm;
  return OK;
}
EXPORT int CSharp_zalnetia_FTIRCamera_getDistanceSetpoint(FTIRCamera* c, double* cm) { *cm = c->distance; return OK; }
EXPORT int CSharp_zalnetia_FTIRCamera_setKeepDistanceSetpoint(FTIRCamera* c, int keep) { c->keepDistance = keep; return OK; }
EXPORT int CSharp_zalnetia_FTIRCamera_getKeepDistanceSetpoint(FTIRCamera* c, int* keep) { *keep = c->keepDistance; return OK; }

// ---- recording: the datacube takes the settings at its start and is written at its stop
EXPORT int CSharp_zalnetia_FTIRCamera_startRecording(FTIRCamera* c) {
  if (!c->measuring) return NOT_ACTIVE;
  if (c->recording) return ALREADY_ACTIVE;
  Cube& cube = c->next;
  cube.id = ++c->recordings;
  cube.spatial = c->spatial();
  cube.first = setting(c->config, "first wavenumber", 700.0);
  cube.spectral = uint32_t((setting(c->config, "last wavenumber", 1400.0) - cube.first) / c->resolution) + 1;
  cube.integration = c->integration;
  cube.resolution = c->resolution;
  c->recording = true;
  return OK;
}
EXPORT int CSharp_zalnetia_FTIRCamera_stopRecording(FTIRCamera* c) {
  if (!c->recording) return NOT_ACTIVE;
  c->recording = false;
  Cube& cube = c->next;
  const char* tmp = getenv("TMPDIR");
  std::string path = setting(c->config, "datacube folder", tmp && *tmp ? tmp : "/tmp") + "/" + setting(c->config, "id", "ftir") +
                     "_" + std::to_string(cube.id) + ".cube";
  FILE* f = fopen(path.c_str(), "wb");
  if (!f) return FAILED_TO_SET_VALUE;
  fwrite(CUBE_MAGIC, 1, 8, f);
  fwrite(&cube.id, 8, 1, f);
  fwrite(&cube.spatial, 4, 1, f);
  fwrite(&cube.spectral, 4, 1, f);
  for (double v : {cube.integration, cube.resolution, cube.first}) fwrite(&v, 8, 1, f);
  for (uint32_t b = 0; b < cube.spectral; b++)
    for (uint32_t k = 0; k < cube.spatial; k++) {
      float v = float(cube.integration * 0.001 * (1 + 0.5 * std::sin((cube.first + b * cube.resolution) / 50)) * (1 + double(k) / cube.spatial));
      fwrite(&v, 4, 1, f);
    }
  if (fclose(f) != 0) return FAILED_TO_SET_VALUE;
  c->datacubes.push_back(path);
  return OK;
}
EXPORT int CSharp_zalnetia_FTIRCamera_clearDatacubes(FTIRCamera* c) {
  c->datacubes.clear();
  return OK;
}
EXPORT uint32_t CSharp_zalnetia_FTIRCamera_getDatacubeCount(FTIRCamera* c) { return c->datacubes.size(); }
EXPORT char* CSharp_zalnetia_FTIRCamera_getDatacube(FTIRCamera* c, uint32_t i) { return makeString(i < c->datacubes.size() ? c->datacubes[i] : ""); }
EXPORT std::vector<std::string>* CSharp_zalnetia_FTIRCamera_getDatacubes(FTIRCamera* c) { return new std::vector<std::string>(c->datacubes); }

// ---- FTIRReader
struct FTIRReader {
  bool open = false;
  Cube cube;
};
EXPORT FTIRReader* CSharp_zalnetia_new_FTIRReader() { return new FTIRReader(); }
EXPORT void CSharp_zalnetia_delete_FTIRReader(FTIRReader* r) { delete r; }
EXPORT int CSharp_zalnetia_FTIRReader_open(FTIRReader* r, const char* name) {
  FILE* f = name ? fopen(name, "rb") : nullptr;
  if (!f) return 0;
  Cube c;
  char magic[8];
  bool ok = fread(magic, 1, 8, f) == 8 && memcmp(magic, CUBE_MAGIC, 8) == 0 && fread(&c.id, 8, 1, f) && fread(&c.spatial, 4, 1, f) &&
            fread(&c.spectral, 4, 1, f) && fread(&c.integration, 8, 1, f) && fread(&c.resolution, 8, 1, f) && fread(&c.first, 8, 1, f);
  if (ok && uint64_t(c.spatial) * c.spectral < (1u << 28)) {
    c.data.resize(size_t(c.spatial) * c.spectral);
    ok = fread(c.data.data(), 4, c.data.size(), f) == c.data.size();
  } else {
    ok = false;
  }
  fclose(f);
  if (!ok) return 0;
  r->cube = c;
  r->open = true;
  return 1;
}
EXPORT int CSharp_zalnetia_FTIRReader_close(FTIRReader* r) {
  bool was = r->open;
  *r = FTIRReader();
  return was;
}
EXPORT uint32_t CSharp_zalnetia_FTIRReader_getImageCount(FTIRReader* r) { return r->cube.spectral; }
EXPORT uint32_t CSharp_zalnetia_FTIRReader_getSpatialSize(FTIRReader* r) { return r->cube.spatial; }
EXPORT uint32_t CSharp_zalnetia_FTIRReader_getSpectralSize(FTIRReader* r) { return r->cube.spectral; }
EXPORT int64_t CSharp_zalnetia_FTIRReader_getDatacubeId(FTIRReader* r) { return r->cube.id; }
EXPORT ConstBuffer<double>* CSharp_zalnetia_FTIRReader_getSpectralCalibrationMatrix(FTIRReader* r) {
  std::vector<double> wavenumbers;
  for (uint32_t b = 0; b < r->cube.spectral; b++) wavenumbers.push_back(r->cube.first + b * r->cube.resolution);
  return ConstBuffer<double>::copy(wavenumbers);
}
EXPORT ConstBuffer<float>* CSharp_zalnetia_FTIRReader_getImage(FTIRReader* r, uint32_t i) {
  const Cube& c = r->cube;
  return ConstBuffer<float>::copy(i < c.spectral ? std::vector<float>(c.data.begin() + size_t(i) * c.spatial, c.data.begin() + size_t(i + 1) * c.spatial)
                                                 : std::vector<float>());
}
