// Stand-in for the native library ZalneTiaCSharpWrapper, which can't be had here (see README.md).
// This part: the process-wide Logger and the LoggerCallbacks that hear from it. An open log file
// gets one timestamped line a message.
#include <chrono>
#include <cstdio>
#include <ctime>
#include <functional>
#include <mutex>
#include <set>
#include <thread>

#include "zalnetia.h"

namespace {
typedef void (*LoggerDelegate)(int64_t time, uint64_t thread, int level, const char* message);

struct LoggerCallback {
  LoggerDelegate handle = nullptr;  // the C# override, set by director_connect
  LoggerCallback();
  ~LoggerCallback();
};

struct Logger {
  std::recursive_mutex lock;
  FILE* file = nullptr;
  bool console = false;
};

Logger* instance = nullptr;
std::recursive_mutex callbacksLock;
std::set<LoggerCallback*> callbacks;

LoggerCallback::LoggerCallback() {
  std::lock_guard<std::recursive_mutex> g(callbacksLock);
  callbacks.insert(this);
}

LoggerCallback::~LoggerCallback() {
  std::lock_guard<std::recursive_mutex> g(callbacksLock);
  callbacks.erase(this);
}

void create(bool console) {
  if (!instance) instance = new Logger();
  instance->console = console;
}
}  // namespace

EXPORT void CSharp_zalnetia_Logger_createInstance__SWIG_0() { create(false); }
EXPORT void CSharp_zalnetia_Logger_createInstance__SWIG_1(int console) { create(console); }
EXPORT int CSharp_zalnetia_Logger_isCreated() { return instance != nullptr; }
EXPORT Logger* CSharp_zalnetia_Logger_getInstance() { return instance; }

EXPORT void CSharp_zalnetia_Logger_addTimestampedMessage(Logger* logger, int level, const char* message) {
  int64_t us = zt::nowNs() / 1000;
  uint64_t thread = std::hash<std::thread::id>()(std::this_thread::get_id());
  std::string text = message ? message : "";
  {
    std::lock_guard<std::recursive_mutex> g(logger->lock);
    if (logger->file || logger->console) {
      time_t seconds = us / 1000000;
      struct tm t;
      localtime_r(&seconds, &t);
      char stamp[32];
      strftime(stamp, sizeof stamp, "%Y-%m-%d %H:%M:%S", &t);
      if (logger->file) {
        fprintf(logger->file, "%s.%06lld [%d] %s\n", stamp, (long long)(us % 1000000), level, text.c_str());
        fflush(logger->file);
      }
      if (logger->console) {
        printf("%s.%06lld [%d] %s\n", stamp, (long long)(us % 1000000), level, text.c_str());
        fflush(stdout);
      }
    }
  }
  std::lock_guard<std::recursive_mutex> g(callbacksLock);
  for (LoggerCallback* c : callbacks)
    if (c->handle) c->handle(us, thread, level, text.c_str());
}

EXPORT int CSharp_zalnetia_Logger_openLogFile__SWIG_0(Logger* logger, const char* path, const char* name) {
  std::lock_guard<std::recursive_mutex> g(logger->lock);
  if (logger->file) fclose(logger->file);
  std::string folder = path && *path ? path : ".";
  logger->file = fopen((folder + "/" + (name && *name ? name : "zalnetia.log")).c_str(), "a");
  return logger->file != nullptr;
}
EXPORT int CSharp_zalnetia_Logger_openLogFile__SWIG_1(Logger* logger, const char* path) {
  return CSharp_zalnetia_Logger_openLogFile__SWIG_0(logger, path, nullptr);
}
EXPORT int CSharp_zalnetia_Logger_openLogFile__SWIG_2(Logger* logger) {
  return CSharp_zalnetia_Logger_openLogFile__SWIG_0(logger, nullptr, nullptr);
}
EXPORT void CSharp_zalnetia_Logger_closeLogFile(Logger* logger) {
  std::lock_guard<std::recursive_mutex> g(logger->lock);
  if (logger->file) fclose(logger->file);
  logger->file = nullptr;
}

EXPORT LoggerCallback* CSharp_zalnetia_new_LoggerCallback() { return new LoggerCallback(); }
EXPORT void CSharp_zalnetia_delete_LoggerCallback(LoggerCallback* c) { delete c; }
EXPORT void CSharp_zalnetia_LoggerCallback_director_connect(LoggerCallback* c, LoggerDelegate handle) { c->handle = handle; }
// The base class's handle does nothing with a message.
EXPORT void CSharp_zalnetia_LoggerCallback_handle(LoggerCallback* c, int64_t time, uint64_t thread, int level, const char* message) {
  if (c->handle) c->handle(time, thread, level, message);
}
EXPORT void CSharp_zalnetia_LoggerCallback_handleSwigExplicitLoggerCallback(LoggerCallback*, int64_t, uint64_t, int, const char*) {}
