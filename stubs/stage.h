// Stand-in for the native library ZalneTiaCSharpWrapper, which can't be had here (see README.md).
// The stand-in translation stage: what the camera and the recorder ask of it.
#pragma once
#include <cstdint>
#include <mutex>
#include <string>

#include "zalnetia.h"

namespace zt {

struct Stage {
  Settings config;  // "stage N key" entries of the config file, with "stage N " left out
  double min = 0, max = 0, maxSpeed = 1, speed = 1, acceleration = 1, deceleration = 1, countsPerUnit = 1;
  double zero = 0;  // physical position of the user's 0
  // A move from `from` to `to` at `speed`, started at `start` (steady clock ns).
  struct Move {
    double from = 0, to = 0, speed = 1;
    uint64_t start = 0;
  };
  std::vector<Move> moves;  // the latest ones, the current one last: image lines ask for their time
  bool periodicCheck = false;
  mutable std::recursive_mutex lock;  // the camera's readers ask from threads of their own

  double physical(uint64_t now) const;  // where the stage is at `now`
  bool moving(uint64_t now) const;
  bool targetSpeedReached(uint64_t now) const;  // cruising at the set speed
  void moveTo(double physicalTarget);
  void stop();
  const Move& at(uint64_t t) const;  // the move in force at t
};

uint64_t steadyNs();

}  // namespace zt
