// Stand-in for the native library ZalneTiaCSharpWrapper, which can't be had here (see README.md).
// This part: the stand-in LiDARs (LidarManager, Lidar, lidarpacket_t). No socket is opened: each
// packet is made in memory when it is due, its size following the LiDAR's type and its bytes the
// type and the packet number.
#include <chrono>
#include <memory>
#include <thread>

#include "stage.h"

using namespace zt;

struct lidarpacket_t {
  std::vector<uint8_t> raw_data;
  uint64_t timestamp_ns = 0;
  uint32_t source_address = 0;
  uint16_t source_port = 0, destination_port = 0;
  uint64_t packet_number = 0;
  bool valid = false;
};
ZT_STRUCT_FIELD(lidarpacket_t, std::vector<uint8_t>, raw_data)
ZT_FIELD(lidarpacket_t, uint64_t, timestamp_ns)
ZT_FIELD(lidarpacket_t, uint32_t, source_address)
ZT_FIELD(lidarpacket_t, uint16_t, source_port)
ZT_FIELD(lidarpacket_t, uint16_t, destination_port)
ZT_FIELD(lidarpacket_t, uint64_t, packet_number)
ZT_BOOL_FIELD(lidarpacket_t, valid)
ZT_NEW_DELETE(lidarpacket_t)

// lidartype_e.cs: 1 and 2, with their packet sizes in bytes
static const size_t PACKET_BYTES[] = {0, 1206, 24896};
static bool validType(int type) { return type == 1 || type == 2; }

struct Lidar {
  int type = 1;
  uint32_t address = 0;
  uint16_t sourcePort = 0, destinationPort = 0;
  uint64_t periodNs = 1000000, startNs = 0, startHostNs = 0, next = 0;
  bool started = false;
};
struct LidarManager {
  Settings config;
  std::vector<std::unique_ptr<Lidar>> lidars;
  std::vector<Settings> fromConfig;  // the config entries added
};

static void add(LidarManager* m, int type, const Settings& c) {
  auto l = std::make_unique<Lidar>();
  l->type = type;
  l->address = (uint32_t)setting(c, "source address", 0.0);
  l->sourcePort = (uint16_t)setting(c, "source port", type == 1 ? 2368.0 : 7502.0);
  l->destinationPort = (uint16_t)setting(c, "destination port", double(l->sourcePort));
  l->periodNs = uint64_t(setting(c, "packet period", 1000.0) * 1000);
  m->lidars.push_back(std::move(l));
}

EXPORT LidarManager* CSharp_zalnetia_new_LidarManager() { return new LidarManager(); }
EXPORT void CSharp_zalnetia_delete_LidarManager(LidarManager* m) { delete m; }
EXPORT int CSharp_zalnetia_LidarManager_readLidarConfigFile(LidarManager* m, const char* path) {
  Settings s;
  if (!path || !readSettings(path, s)) return 0;
  m->config = s;
  return 1;
}
// Each "lidar N key = value" entry of the config file, N from 1, with a valid type, added once.
EXPORT int CSharp_zalnetia_LidarManager_detectLidarsFromConfig(LidarManager* m) {
  bool any = false;
  for (const Settings& c : numbered(m->config, "lidar")) {
    int type = (int)setting(c, "type", 0.0);
    if (!validType(type)) continue;
    any = true;
    if (std::find(m->fromConfig.begin(), m->fromConfig.end(), c) != m->fromConfig.end()) continue;
    add(m, type, c);
    m->fromConfig.push_back(c);
  }
  return any;
}
EXPORT int CSharp_zalnetia_LidarManager_addLidarFromType(LidarManager* m, int type) {
  if (!validType(type)) return 0;
  add(m, type, Settings());
  return 1;
}
EXPORT uint32_t CSharp_zalnetia_LidarManager_getLidarCount(LidarManager* m) { return m->lidars.size(); }
EXPORT Lidar* CSharp_zalnetia_LidarManager_getLidarByIndex(LidarManager* m, uint32_t i) {
  return i < m->lidars.size() ? m->lidars[i].get() : nullptr;
}

EXPORT void CSharp_zalnetia_delete_Lidar(Lidar*) {}  // LiDARs belong to their manager
EXPORT int CSharp_zalnetia_Lidar_getType(Lidar* l) { return l->type; }
EXPORT int CSharp_zalnetia_Lidar_start(Lidar* l) {
  if (l->started) return 0;
  l->started = true;
  l->startNs = steadyNs();
  l->startHostNs = nowNs();
  l->next = 0;
  return 1;
}
EXPORT int CSharp_zalnetia_Lidar_stop(Lidar* l) {
  if (!l->started) return 0;
  l->started = false;
  return 1;
}
EXPORT lidarpacket_t* CSharp_zalnetia_Lidar_getPacket(Lidar* l) {
  lidarpacket_t* p = new lidarpacket_t();
  if (!l->started) return p;
  uint64_t n = l->next++, due = l->startNs + (n + 1) * l->periodNs, now = steadyNs();
  if (due > now) std::this_thread::sleep_for(std::chrono::nanoseconds(due - now));
  p->packet_number = n;
  p->timestamp_ns = l->startHostNs + (n + 1) * l->periodNs;
  p->source_address = l->address;
  p->source_port = l->sourcePort;
  p->destination_port = l->destinationPort;
  p->raw_data.resize(PACKET_BYTES[l->type]);
  for (size_t k = 0; k < p->raw_data.size(); k++) p->raw_data[k] = uint8_t(n * 7 + k + l->type);
  p->valid = true;
  return p;
}
