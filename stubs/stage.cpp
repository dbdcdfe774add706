// Stand-in for the native library ZalneTiaCSharpWrapper, which can't be had here (see README.md).
// This part: the stand-in translation stages (StageManager, Stage). The config file lists them; a
// move takes the time its distance, speed, acceleration and deceleration give, computed from the
// elapsed time whenever the position is read.
#include "stage.h"

#include <chrono>
#include <cmath>
#include <memory>

namespace zt {

uint64_t steadyNs() {
  return std::chrono::duration_cast<std::chrono::nanoseconds>(std::chrono::steady_clock::now().time_since_epoch()).count();
}

namespace {
// The trapezoid profile of a move over distance d: time to accelerate, to cruise, to decelerate.
struct Profile {
  double d, ta, tc, td, peak;
  Profile(const Stage& s, const Stage::Move& m) : d(std::fabs(m.to - m.from)) {
    double da = m.speed * m.speed / (2 * s.acceleration), dd = m.speed * m.speed / (2 * s.deceleration);
    if (da + dd <= d) {
      peak = m.speed;
      tc = (d - da - dd) / m.speed;
    } else {  // never reaches the set speed
      peak = std::sqrt(2 * d * s.acceleration * s.deceleration / (s.acceleration + s.deceleration));
      tc = 0;
    }
    ta = peak / s.acceleration;
    td = peak / s.deceleration;
  }
  double travelled(const Stage& s, double t) const {
    if (t <= 0) return 0;
    if (t < ta) return s.acceleration * t * t / 2;
    if (t < ta + tc) return peak * ta / 2 + peak * (t - ta);
    double rest = ta + tc + td - t;
    return rest > 0 ? d - s.deceleration * rest * rest / 2 : d;
  }
};

double seconds(const Stage::Move& m, uint64_t now) { return now > m.start ? (now - m.start) / 1e9 : 0; }
}  // namespace

const Stage::Move& Stage::at(uint64_t t) const {
  for (size_t i = moves.size(); i-- > 1;)
    if (moves[i].start <= t) return moves[i];
  return moves.front();
}

double Stage::physical(uint64_t now) const {
  std::lock_guard<std::recursive_mutex> g(lock);
  const Move& m = at(now);
  double done = Profile(*this, m).travelled(*this, seconds(m, now));
  return m.from + (m.to >= m.from ? done : -done);
}

bool Stage::moving(uint64_t now) const {
  std::lock_guard<std::recursive_mutex> g(lock);
  const Move& m = at(now);
  Profile p(*this, m);
  return m.from != m.to && seconds(m, now) < p.ta + p.tc + p.td;
}

bool Stage::targetSpeedReached(uint64_t now) const {
  std::lock_guard<std::recursive_mutex> g(lock);
  const Move& m = at(now);
  Profile p(*this, m);
  double t = seconds(m, now);
  return m.from != m.to && p.tc > 0 && t >= p.ta && t <= p.ta + p.tc;
}

// A move from where the stage is; NAN as the target stays there.
void Stage::moveTo(double physicalTarget) {
  std::lock_guard<std::recursive_mutex> g(lock);
  uint64_t now = steadyNs();
  double here = physical(now);
  moves.push_back({here, std::isnan(physicalTarget) ? here : physicalTarget, speed, now});
  if (moves.size() > 64) moves.erase(moves.begin());  // far older than any line a camera keeps
}

void Stage::stop() { moveTo(NAN); }

}  // namespace zt

using namespace zt;

struct StageManager {
  std::string path;
  Devices<Stage> stages;
};

EXPORT StageManager* CSharp_zalnetia_new_StageManager__SWIG_0(const char* path) {
  StageManager* m = new StageManager();
  m->path = path ? path : "";
  return m;
}
EXPORT StageManager* CSharp_zalnetia_new_StageManager__SWIG_1() { return new StageManager(); }
EXPORT void CSharp_zalnetia_delete_StageManager(StageManager* m) { delete m; }
EXPORT void CSharp_zalnetia_StageManager_readStagesConfigFile(StageManager* m, const char* path) { m->path = path ? path : ""; }

// Detects each stage the config file lists as "stage N key = value", N from 1, that is connected.
EXPORT void CSharp_zalnetia_StageManager_detectStages(StageManager* m) {
  m->stages.found.clear();
  Settings all;
  if (!readSettings(m->path, all)) return;
  for (const Settings& c : numbered(all, "stage")) {
    if (setting(c, "connected", "true") != "true") continue;
    m->stages.add(setting(c, "id", ""), [&] {
      auto s = std::make_unique<Stage>();
      s->config = c;
      s->min = setting(c, "min", 0.0);
      s->max = setting(c, "max", 100.0);
      s->maxSpeed = setting(c, "max speed", 10.0);
      s->speed = setting(c, "recommended speed", s->maxSpeed);
      s->acceleration = setting(c, "acceleration", 100.0);
      s->deceleration = setting(c, "deceleration", s->acceleration);
      s->countsPerUnit = setting(c, "counts per unit", 1000.0);
      double home = std::min(std::max(0.0, s->min), s->max);
      s->moves = {{home, home, s->speed, 0}};
      return s;
    });
  }
}
EXPORT uint32_t CSharp_zalnetia_StageManager_getStageCount(StageManager* m) { return m->stages.found.size(); }
EXPORT Stage* CSharp_zalnetia_StageManager_getStageByIndex(StageManager* m, uint32_t i) { return m->stages.at(i); }

EXPORT void CSharp_zalnetia_delete_Stage(Stage*) {}  // stages belong to their manager

EXPORT int CSharp_zalnetia_Stage_setSpeed(Stage* s, double v) {
  if (!(v > 0) || v > s->maxSpeed) return INVALID_ARGUMENTS;
  s->stop();
  s->speed = v;
  return OK;
}

#define ZT_STAGE_VALUE(F, EXPR)                                       \
  EXPORT int CSharp_zalnetia_Stage_##F(Stage* s, double* v) {        \
    *v = EXPR;                                                        \
    return OK;                                                        \
  }
ZT_STAGE_VALUE(getSpeed, s->speed)
ZT_STAGE_VALUE(getAcceleration, s->acceleration)
ZT_STAGE_VALUE(getDeceleration, s->deceleration)
ZT_STAGE_VALUE(getMaxSpeed, s->maxSpeed)
ZT_STAGE_VALUE(getAbsoluteMax, s->max)
ZT_STAGE_VALUE(getAbsoluteMin, s->min)
ZT_STAGE_VALUE(getRecommendedMovementSpeed, setting(s->config, "recommended speed", s->maxSpeed))
ZT_STAGE_VALUE(getPosition, s->physical(steadyNs()) - s->zero)
ZT_STAGE_VALUE(getEncoderPosition, s->physical(steadyNs()))

static int moveTo(Stage* s, double physicalTarget) {
  if (physicalTarget < s->min || physicalTarget > s->max) return STAGE_OUT_OF_RANGE;
  s->moveTo(physicalTarget);
  return OK;
}
EXPORT int CSharp_zalnetia_Stage_moveRelative(Stage* s, double d) { return moveTo(s, s->physical(steadyNs()) + d); }
EXPORT int CSharp_zalnetia_Stage_moveAbsolute(Stage* s, double p) { return moveTo(s, p + s->zero); }
EXPORT int CSharp_zalnetia_Stage_moveHome(Stage* s) { return moveTo(s, std::min(std::max(s->zero, s->min), s->max)); }
EXPORT int CSharp_zalnetia_Stage_moveLeft(Stage* s) { return moveTo(s, s->min); }
EXPORT int CSharp_zalnetia_Stage_moveRight(Stage* s) { return moveTo(s, s->max); }
EXPORT int CSharp_zalnetia_Stage_setCurrentAs(Stage* s, double p) {
  s->zero = s->physical(steadyNs()) - p;
  return OK;
}
EXPORT int CSharp_zalnetia_Stage_setCurrentAsZero(Stage* s) { return CSharp_zalnetia_Stage_setCurrentAs(s, 0); }
EXPORT int CSharp_zalnetia_Stage_getRawEncoderPosition(Stage* s, int32_t* v) {
  *v = (int32_t)std::lround(s->physical(steadyNs()) * s->countsPerUnit);
  return OK;
}
EXPORT int CSharp_zalnetia_Stage_stop(Stage* s) {
  s->stop();
  return OK;
}
EXPORT int CSharp_zalnetia_Stage_isMoving(Stage* s, int* moving) {
  *moving = s->moving(steadyNs());
  return OK;
}
EXPORT int CSharp_zalnetia_Stage_getMoveStatus(Stage* s, int* moving, int* atSpeed) {
  uint64_t now = steadyNs();
  *moving = s->moving(now);
  *atSpeed = s->targetSpeedReached(now);
  return OK;
}
EXPORT int CSharp_zalnetia_Stage_getEndStop(Stage* s, int* negative, int* positive) {
  double p = s->physical(steadyNs());
  *negative = p <= s->min;
  *positive = p >= s->max;
  return OK;
}
EXPORT int CSharp_zalnetia_Stage_setPeriodicMovementCheckRequired__SWIG_0(Stage* s, int required, void*) {
  s->periodicCheck = required;
  return OK;
}
EXPORT int CSharp_zalnetia_Stage_setPeriodicMovementCheckRequired__SWIG_1(Stage* s, int required) {
  return CSharp_zalnetia_Stage_setPeriodicMovementCheckRequired__SWIG_0(s, required, nullptr);
}
// The periodic checker reports only while it is required.
EXPORT int CSharp_zalnetia_Stage_getMoveStatusFromPeriodicChecker(Stage* s, int* moving, int* atSpeed) {
  return s->periodicCheck && CSharp_zalnetia_Stage_getMoveStatus(s, moving, atSpeed) == OK;
}
EXPORT int CSharp_zalnetia_Stage_isConnected(Stage* s, int* connected) {
  *connected = setting(s->config, "connected", "true") == "true";
  return OK;
}

#define ZT_STAGE_TEXT(F, KEY, FALLBACK)                                 \
  EXPORT int CSharp_zalnetia_Stage_##F(Stage* s, char** text) {        \
    *text = makeString(setting(s->config, KEY, FALLBACK));              \
    return OK;                                                          \
  }
ZT_STAGE_TEXT(getUnits, "units", "mm")
ZT_STAGE_TEXT(getType, "type", "linear")
ZT_STAGE_TEXT(getNegativeDirectionLabel, "negative label", "left")
ZT_STAGE_TEXT(getPositiveDirectionLabel, "positive label", "right")
EXPORT char* CSharp_zalnetia_Stage_getId(Stage* s) { return makeString(setting(s->config, "id", "")); }
