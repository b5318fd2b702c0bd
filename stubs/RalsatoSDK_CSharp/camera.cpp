// Stand-in for the maker's native library and the GigE 3D camera: the simulated cameras.
// Which cameras exist comes from RALSATO_CAMERAS (serial@ip items, loopback only); each camera holds
// a node table and the GigE Vision bootstrap registers, a log, a calibration, and makes its frames
// from a scene when they are asked for. No packet is sent anywhere.
#include "sdk.h"

#include <arpa/inet.h>
#include <zlib.h>

#include <algorithm>
#include <cmath>
#include <condition_variable>
#include <cstdarg>
#include <cstdio>
#include <cstring>
#include <fstream>
#include <iomanip>
#include <memory>
#include <mutex>
#include <sstream>

using Clock = std::chrono::steady_clock;

static std::mutex g_lock;
static std::condition_variable g_frames;
#define LOCK std::unique_lock<std::mutex> lk(g_lock)

static bool g_say[4] = {true, false, false, false};
static std::map<std::string, std::unique_ptr<Device>> g_devices;  // by serial, for the whole process
static std::vector<Device *> g_found;                               // the last discovery, in its order

static const unsigned int COMPUTER_IP = 0x7F000001, LOOPBACK_MASK = 0xFF000000;
static const unsigned int CLOUD_UNIT = 100;  // micrometres per raw point-cloud step
static const char *SDK_VERSION = "1.0.0";
static const char *LOG_NAME = "camera.log";

void say(int level, const char *fmt, ...) {
  static const char *names[] = {"ERROR", "DEBUG", "WARNING", "INFO"};
  if (!g_say[level]) return;
  va_list ap;
  va_start(ap, fmt);
  fprintf(stderr, "[RalsatoSDK][%s] ", names[level]);
  vfprintf(stderr, fmt, ap);
  fputc('\n', stderr);
  va_end(ap);
}

int fail(const char *why, const std::string &what) {
  say(0, "%s%s%s", why, what.empty() ? "" : ": ", what.c_str());
  return -1;
}

static std::string dotted(unsigned int ip) {
  char s[16];
  snprintf(s, sizeof s, "%u.%u.%u.%u", ip >> 24, (ip >> 16) & 255, (ip >> 8) & 255, ip & 255);
  return s;
}

static bool parse_ip(const char *text, unsigned int &ip) {
  in_addr a;
  if (!text || inet_pton(AF_INET, text, &a) != 1) return false;
  ip = ntohl(a.s_addr);
  return true;
}

static long long ticks(Device *dev) {  // the camera's clock: nanoseconds since it started
  return std::chrono::duration_cast<std::chrono::nanoseconds>(Clock::now() - dev->boot).count();
}

static void camera_log(Device *dev, const std::string &line) {
  char t[32];
  snprintf(t, sizeof t, "[%12.6f] ", ticks(dev) / 1e9);
  dev->log.push_back(t + line);
}

// ---- the node table ------------------------------------------------------------------------

static std::vector<Node> node_table(const std::string &serial) {
  std::vector<Node> n = {
      {"DeviceVendorName", TYPE_STRING, RO, 0x0048, 0, 32, 1, 0, "Ralsato"},
      {"DeviceModelName", TYPE_STRING, RO, 0x0068, 0, 32, 1, 0, "RS3D-GigE"},
      {"DeviceFirmwareVersion", TYPE_STRING, RO, 0x0088, 0, 32, 1, 0, "1.0.0"},
      {"DeviceSerialNumber", TYPE_STRING, RO, 0x00D8, 0, 16, 1, 0, serial},
      {"DeviceUserID", TYPE_STRING, RW, 0x00E8, 0, 16, 1, 0, ""},
      {"GevHeartbeatTimeout", TYPE_INT, RW, 0x0938, 500, 60000, 1, 3000},
      {"GevTimestampTickFrequencyHigh", TYPE_INT, RO, 0x093C, 0, 4294967295.0, 1, 0},
      {"GevTimestampTickFrequencyLow", TYPE_INT, RO, 0x0940, 0, 4294967295.0, 1, 1e9},
      {"GevTimestampControlLatch", TYPE_COMMAND, WO, 0x0944, 0, 0, 0, 0},
      {"GevTimestampValueHigh", TYPE_INT, RO, 0x0948, 0, 4294967295.0, 1, 0},
      {"GevTimestampValueLow", TYPE_INT, RO, 0x094C, 0, 4294967295.0, 1, 0},
      {"GevSCPSPacketSize", TYPE_INT, RW, 0x0D04, 576, 9000, 4, 1500},
      {"CameraType", TYPE_ENUM, RW, 0, 0, 1, 1, 0},
      {"Width", TYPE_INT, RW, 0, 64, 1280, 8, 640},
      {"Height", TYPE_INT, RW, 0, 48, 1024, 8, 480},
      {"ExposureTime", TYPE_INT, RW, 0, 100, 100000, 1, 3000},
      {"ExposureAuto", TYPE_BOOL, RW, 0, 0, 1, 1, 0},
      {"ExposureGainLevel", TYPE_INT, RW, 0, 0, 3, 1, 0},
      {"AnalogGain", TYPE_INT, RW, 0, 0, 16, 1, 0},
      {"DigitalGain", TYPE_INT, RW, 0, 0, 64, 1, 0},
      {"RGBWidth", TYPE_INT, RW, 0, 64, 2048, 8, 1280},
      {"RGBHeight", TYPE_INT, RW, 0, 48, 1280, 8, 960},
      {"RGBExposureTime", TYPE_INT, RW, 0, 100, 100000, 1, 3000},
      {"RGBExposureAuto", TYPE_BOOL, RW, 0, 0, 1, 1, 0},
      {"RGBExposureGainLevel", TYPE_INT, RW, 0, 0, 3, 1, 0},
      {"RGBAnalogGain", TYPE_INT, RW, 0, 0, 16, 1, 0},
      {"RGBDigitalGain", TYPE_INT, RW, 0, 0, 64, 1, 0},
      {"Gamma", TYPE_FLOAT, RW, 0, 0.1, 4.0, 0, 1.0},
      {"MultipleExposure", TYPE_BOOL, RW, 0, 0, 1, 1, 0},
      {"MultiExpoMode", TYPE_ENUM, RW, 0, 0, 2, 1, 0},
      {"MultiExpoMin", TYPE_INT, RW, 0, 100, 100000, 1, 500},
      {"MultiExpoMax", TYPE_INT, RW, 0, 100, 100000, 1, 20000},
      {"LaserMode", TYPE_ENUM, RW, 0, 0, 1, 1, 0},
      {"LaserStatus", TYPE_BOOL, RW, 0, 0, 1, 1, 1},
      {"CameraCover", TYPE_BOOL, RW, 0, 0, 1, 1, 0},
      {"PointCloudPostProcessMode", TYPE_ENUM, RW, 0, 0, 3, 1, 0},
      {"PointCloudThresholdValue", TYPE_INT, RW, 0, 0, 4095, 1, 0},
      {"PointCloudThresholdLevel", TYPE_INT, RW, 0, 0, 10, 1, 0},
      {"TriggerMode", TYPE_ENUM, RW, 0, 0, 1, 1, 0},
      {"RGBTriggerMode", TYPE_ENUM, RW, 0, 0, 1, 1, 0},
      {"TriggerSource", TYPE_ENUM, RW, 0, 0, 1, 1, 0},
      {"TriggerSoftware", TYPE_COMMAND, RW, 0, 0, 0, 0, 0},
      {"RGBTriggerSoftware", TYPE_COMMAND, RW, 0, 0, 0, 0, 0},
      {"TimestampEnable", TYPE_BOOL, RW, 0, 0, 1, 1, 0},
      {"TimestampStatus", TYPE_INT, RO, 0, 0, 1, 1, 0},
  };
  unsigned int addr = 0x10000;  // the manufacturer's registers
  for (auto &x : n)
    if (!x.addr) x.addr = addr, addr += 4;
  return n;
}

static Node *node(Device *dev, const std::string &name) {
  for (auto &n : dev->nodes)
    if (n.name == name) return &n;
  return nullptr;
}

static double value_of(Device *dev, Node &n) {
  if (n.name == "TimestampStatus") n.value = node(dev, "TimestampEnable")->value && dev->acquiring;
  return n.value;
}

static double value_of(Device *dev, const char *name) { return value_of(dev, *node(dev, name)); }

static int as_int(double v) { return (int)(unsigned int)(long long)v; }

// Whether a value may be written to the node: its access, its range and its increment.
static int check(Node *n, int type, double v, const std::string &text) {
  if (!n) return fail("unknown node");
  if (type >= 0 && n->type != type) return fail("wrong node type", n->name);
  if (n->access == RO) return fail("read-only node", n->name);
  if (n->type == TYPE_STRING) return text.size() <= n->max ? 0 : fail("string longer than the node holds", n->name);
  if (n->type == TYPE_COMMAND) return 0;
  if (v < n->min || v > n->max || (n->type != TYPE_FLOAT && v != std::floor(v)) ||
      (n->inc > 0 && std::fmod(v - n->min, n->inc) != 0))
    return fail("value outside the node's range", n->name);
  return 0;
}

static Frame make_frame(CameraObject *cam, int c);
static void push(CameraObject *cam, int c, Frame f);

static int run(Device *dev, Node &n) {  // a command node's action
  if (n.name == "GevTimestampControlLatch") {
    long long t = ticks(dev);
    node(dev, "GevTimestampValueHigh")->value = (double)(t >> 32);
    node(dev, "GevTimestampValueLow")->value = (double)(t & 0xFFFFFFFF);
  } else {  // TriggerSoftware, RGBTriggerSoftware
    if (value_of(dev, "TriggerSource") != 0) return fail("the trigger source is the hardware line", n.name);
    bool rgb = n.name[0] == 'R';
    CameraObject *cam = dev->holder;
    if (cam && dev->acquiring && value_of(dev, rgb ? "RGBTriggerMode" : "TriggerMode") == 1)
      for (int c = rgb ? 2 : 0; c <= (rgb ? 2 : 1); c++)
        if (cam->ch[c].on) push(cam, c, make_frame(cam, c));
  }
  n.value++;
  return 0;
}

static int write_node(Device *dev, Node *n, int type, double v, const std::string &text = "") {
  if (check(n, type, v, text)) return -1;
  if (n->type == TYPE_COMMAND) return run(dev, *n);
  if (n->type == TYPE_STRING) n->text = text;
  else n->value = v;
  return 0;
}

static int read_node(Device *dev, Node *n, int type, double &v) {
  if (!n) return fail("unknown node");
  if (n->type != type) return fail("wrong node type", n->name);
  if (n->access == WO) return fail("write-only node", n->name);
  v = value_of(dev, *n);
  return 0;
}

// ---- the camera objects ---------------------------------------------------------------------

static Device *held(CameraObject *cam) {
  if (cam && cam->connected) return cam->dev;
  fail("camera not connected");
  return nullptr;
}

static std::string sensor(int cnt, const std::string &name) {
  return cnt == 0 ? name : cnt == 1 ? "RGB" + name : "";
}

static int set(CameraObject *cam, const std::string &name, int type, double v, const std::string &text = "") {
  Device *d = held(cam);
  return d ? write_node(d, node(d, name), type, v, text) : -1;
}

static int get(CameraObject *cam, const std::string &name, int type, double &v) {
  Device *d = held(cam);
  return d ? read_node(d, node(d, name), type, v) : -1;
}

static int get_int(CameraObject *cam, const std::string &name, int type) {
  double v;
  return get(cam, name, type, v) ? -1 : as_int(v);
}

static int get_to(CameraObject *cam, const std::string &name, int type, int *out) {
  double v;
  if (!out || get(cam, name, type, v)) return -1;
  *out = as_int(v);
  return 0;
}

static void fill_info(Device *dev, DiscoveryInfo *info) {
  info->camera_ip = dev->ip;
  info->camera_mask = dev->mask;
  info->camera_gateway = dev->gateway;
  info->camera_mac_low = dev->mac_low;
  info->camera_mac_high = dev->mac_high;
  snprintf(info->device_vendor_name, 32, "%s", node(dev, "DeviceVendorName")->text.c_str());
  snprintf(info->device_model_name, 32, "%s", node(dev, "DeviceModelName")->text.c_str());
  snprintf(info->device_version, 32, "%s", node(dev, "DeviceFirmwareVersion")->text.c_str());
  snprintf(info->device_manufacturer_info, 48, "%s", "simulated GigE 3D camera");
  snprintf(info->device_serial_number, 16, "%s", node(dev, "DeviceSerialNumber")->text.c_str());
  snprintf(info->device_user_id, 16, "%s", node(dev, "DeviceUserID")->text.c_str());
  info->computer_ip = COMPUTER_IP;
  info->computer_mask = LOOPBACK_MASK;
  info->computer_gateway = 0;
  info->mtu = 65536;
  snprintf(info->computer_adapter, sizeof info->computer_adapter, "lo");
}

static std::string serial_of(Device *dev) { return node(dev, "DeviceSerialNumber")->text; }

EXPORT int CSharp_DiscoverCamera() {
  LOCK;
  g_found.clear();
  const char *env = getenv("RALSATO_CAMERAS");
  std::stringstream items(env ? env : "");
  std::string item;
  while (std::getline(items, item, ',')) {
    item.erase(0, item.find_first_not_of(" \t"));
    item.erase(item.find_last_not_of(" \t") + 1);
    size_t at = item.find('@');
    unsigned int ip;
    if (at == 0 || at == std::string::npos || at > 15 || !parse_ip(item.c_str() + at + 1, ip) || ip >> 24 != 127) {
      if (!item.empty()) fail("RALSATO_CAMERAS: not a serial@loopback-ip item", item);
      continue;
    }
    std::string serial = item.substr(0, at);
    auto &dev = g_devices[serial];
    if (!dev) {
      dev.reset(new Device());
      dev->ip = ip, dev->mask = LOOPBACK_MASK, dev->gateway = 0;
      dev->mac_high = 0x00E0, dev->mac_low = crc32(0, (const Bytef *)serial.data(), serial.size());
      dev->nodes = node_table(serial);
    }
    if (std::find(g_found.begin(), g_found.end(), dev.get()) == g_found.end()) g_found.push_back(dev.get());
  }
  say(3, "%zu camera(s) found", g_found.size());
  return (int)g_found.size();
}

EXPORT int CSharp_CameraSort(int mode) {
  LOCK;
  if (mode == 0)
    std::stable_sort(g_found.begin(), g_found.end(), [](Device *a, Device *b) { return a->ip < b->ip; });
  else if (mode == 1)
    std::stable_sort(g_found.begin(), g_found.end(), [](Device *a, Device *b) { return serial_of(a) < serial_of(b); });
  else
    return fail("unknown sort mode");
  return 0;
}

EXPORT char *CSharp_CameraIP(int index) {
  LOCK;
  if (index < 0 || index >= (int)g_found.size()) return nullptr;
  return swig_string(dotted(g_found[index]->ip));
}

EXPORT char *CSharp_CameraSeriesNumberByIndex(int index) {
  LOCK;
  if (index < 0 || index >= (int)g_found.size()) return nullptr;
  return swig_string(serial_of(g_found[index]));
}

EXPORT CameraObject *CSharp_CreateCamera(int index) {
  LOCK;
  if (index < 0 || index >= (int)g_found.size()) return nullptr;
  CameraObject *cam = new CameraObject();
  cam->dev = g_found[index];
  return cam;
}

static int disconnect(CameraObject *cam) {
  if (!held(cam)) return -1;
  Device *dev = cam->dev;
  for (auto &ch : cam->ch) ch.on = false, ch.queue.clear();
  dev->acquiring = false;
  dev->holder = nullptr;
  dev->ccp = 0;
  cam->connected = false;
  camera_log(dev, "disconnect");
  say(3, "%s: disconnected", serial_of(dev).c_str());
  g_frames.notify_all();
  return 0;
}

EXPORT void CSharp_DestroyCamera(CameraObject *cam) {
  LOCK;
  if (!cam) return;
  if (cam->connected) disconnect(cam);
  delete cam;
}

EXPORT DiscoveryInfo *CSharp_GetCameraInfo(CameraObject *cam) {
  LOCK;
  DiscoveryInfo *info = new DiscoveryInfo();
  if (cam) fill_info(cam->dev, info);
  return info;
}

EXPORT int CSharp_GetCameraCCPStatus(CameraObject *cam, int *data) {
  LOCK;
  if (!cam || !data) return -1;
  data[0] = (int)cam->dev->ccp;
  return 0;
}

EXPORT int CSharp_CameraConnect(CameraObject *cam) {
  LOCK;
  if (!cam) return -1;
  Device *dev = cam->dev;
  if (dev->holder && dev->holder != cam) return fail("another camera object holds the camera", serial_of(dev));
  dev->holder = cam;
  dev->ccp = 1;  // exclusive access
  cam->connected = true;
  camera_log(dev, "connect from " + dotted(COMPUTER_IP));
  say(3, "%s: connected", serial_of(dev).c_str());
  return 0;
}

EXPORT int CSharp_CameraDisconnect(CameraObject *cam) {
  LOCK;
  return disconnect(cam);
}

EXPORT char *CSharp_CameraVerions(CameraObject *cam) {
  LOCK;
  return cam ? swig_string(node(cam->dev, "DeviceFirmwareVersion")->text) : nullptr;
}

EXPORT char *CSharp_SDKVersion(CameraObject *) { return swig_string(SDK_VERSION); }

EXPORT char *CSharp_sdkversion() { return swig_string(SDK_VERSION); }

EXPORT char *CSharp_CameraSeriesNumber(CameraObject *cam) {
  LOCK;
  return cam ? swig_string(serial_of(cam->dev)) : nullptr;
}

EXPORT void CSharp_SetLogLevel(int error, int debug, int warning, int info) {
  g_say[0] = error, g_say[1] = debug, g_say[2] = warning, g_say[3] = info;
}

// ---- settings: every one of them a node ------------------------------------------------------

EXPORT int CSharp_SetCameraType(CameraObject *cam, int cnt) { LOCK; return set(cam, "CameraType", TYPE_ENUM, cnt); }
EXPORT int CSharp_GetCameraType(CameraObject *cam) { LOCK; return get_int(cam, "CameraType", TYPE_ENUM); }
EXPORT int CSharp_GetCameraWidth(CameraObject *cam, int *width, int cnt) { LOCK; return get_to(cam, sensor(cnt, "Width"), TYPE_INT, width); }
EXPORT int CSharp_SetCameraWidth(CameraObject *cam, int width, int cnt) { LOCK; return set(cam, sensor(cnt, "Width"), TYPE_INT, width); }
EXPORT int CSharp_GetCameraHeight(CameraObject *cam, int *height, int cnt) { LOCK; return get_to(cam, sensor(cnt, "Height"), TYPE_INT, height); }
EXPORT int CSharp_SetCameraHeight(CameraObject *cam, int height, int cnt) { LOCK; return set(cam, sensor(cnt, "Height"), TYPE_INT, height); }
EXPORT int CSharp_SetHeartBeatTimeout(CameraObject *cam, int value) { LOCK; return set(cam, "GevHeartbeatTimeout", TYPE_INT, value); }
EXPORT int CSharp_GetHeartBeatTimeout(CameraObject *cam) { LOCK; return get_int(cam, "GevHeartbeatTimeout", TYPE_INT); }
EXPORT int CSharp_SetAutoExposure(CameraObject *cam, int status, int cnt) { LOCK; return set(cam, sensor(cnt, "ExposureAuto"), TYPE_BOOL, status); }
EXPORT int CSharp_GetAutoExposure(CameraObject *cam, int cnt) { LOCK; return get_int(cam, sensor(cnt, "ExposureAuto"), TYPE_BOOL); }
EXPORT int CSharp_SetCamExposureGainLevel(CameraObject *cam, int cnt, int level) { LOCK; return set(cam, sensor(cnt, "ExposureGainLevel"), TYPE_INT, level); }
EXPORT int CSharp_GetCamExposureGainLevel(CameraObject *cam, int cnt) { LOCK; return get_int(cam, sensor(cnt, "ExposureGainLevel"), TYPE_INT); }
EXPORT int CSharp_SetMutipleExposure(CameraObject *cam, int status) { LOCK; return set(cam, "MultipleExposure", TYPE_BOOL, status); }
EXPORT int CSharp_GetMutipleExposure(CameraObject *cam) { LOCK; return get_int(cam, "MultipleExposure", TYPE_BOOL); }
EXPORT int CSharp_SetExposureTime(CameraObject *cam, int utime, int cnt) { LOCK; return set(cam, sensor(cnt, "ExposureTime"), TYPE_INT, utime); }
EXPORT int CSharp_GetExposureTime(CameraObject *cam, int cnt) { LOCK; return get_int(cam, sensor(cnt, "ExposureTime"), TYPE_INT); }
EXPORT int CSharp_SetMultiExpoMode(CameraObject *cam, int mode) { LOCK; return set(cam, "MultiExpoMode", TYPE_ENUM, mode); }
EXPORT int CSharp_GetMultiExpoMode(CameraObject *cam) { LOCK; return get_int(cam, "MultiExpoMode", TYPE_ENUM); }
EXPORT int CSharp_SetMultiExpoMin(CameraObject *cam, int value) { LOCK; return set(cam, "MultiExpoMin", TYPE_INT, value); }
EXPORT int CSharp_GetMultiExpoMin(CameraObject *cam) { LOCK; return get_int(cam, "MultiExpoMin", TYPE_INT); }
EXPORT int CSharp_SetMultiExpoMax(CameraObject *cam, int value) { LOCK; return set(cam, "MultiExpoMax", TYPE_INT, value); }
EXPORT int CSharp_GetMultiExpoMax(CameraObject *cam) { LOCK; return get_int(cam, "MultiExpoMax", TYPE_INT); }

static std::string gain(int mode, int cnt) {
  return mode == 0 ? sensor(cnt, "AnalogGain") : mode == 1 ? sensor(cnt, "DigitalGain") : "";
}
EXPORT int CSharp_SetGain(CameraObject *cam, int mode, int value, int cnt) { LOCK; return set(cam, gain(mode, cnt), TYPE_INT, value); }
EXPORT int CSharp_GetGain(CameraObject *cam, int mode, int cnt) { LOCK; return get_int(cam, gain(mode, cnt), TYPE_INT); }

EXPORT int CSharp_SetTriggerMode(CameraObject *cam, int mode) { LOCK; return set(cam, "TriggerMode", TYPE_ENUM, mode); }
EXPORT int CSharp_SetTriggerSource(CameraObject *cam, int source) { LOCK; return set(cam, "TriggerSource", TYPE_ENUM, source); }
EXPORT int CSharp_SetRGBTriggerMode(CameraObject *cam, int mode) { LOCK; return set(cam, "RGBTriggerMode", TYPE_ENUM, mode); }
EXPORT int CSharp_SetTriggerCount(CameraObject *cam) { LOCK; return set(cam, "TriggerSoftware", TYPE_COMMAND, 0); }
EXPORT int CSharp_SetRGBTriggerCount(CameraObject *cam) { LOCK; return set(cam, "RGBTriggerSoftware", TYPE_COMMAND, 0); }
EXPORT int CSharp_GetTriggerCount(CameraObject *cam) { LOCK; return get_int(cam, "TriggerSoftware", TYPE_COMMAND); }

EXPORT int CSharp_SetLaserMode(CameraObject *cam, int mode) { LOCK; return set(cam, "LaserMode", TYPE_ENUM, mode); }
EXPORT int CSharp_GetLaserMode(CameraObject *cam) { LOCK; return get_int(cam, "LaserMode", TYPE_ENUM); }
EXPORT int CSharp_SetLaserStatus(CameraObject *cam, int status) { LOCK; return set(cam, "LaserStatus", TYPE_BOOL, status); }
EXPORT int CSharp_GetLaserStatus(CameraObject *cam, int *status) { LOCK; return get_to(cam, "LaserStatus", TYPE_BOOL, status); }
EXPORT int CSharp_TurnOnCameraCover(CameraObject *cam) { LOCK; return set(cam, "CameraCover", TYPE_BOOL, 1); }
EXPORT int CSharp_TurnOffCameraCover(CameraObject *cam) { LOCK; return set(cam, "CameraCover", TYPE_BOOL, 0); }
EXPORT int CSharp_GetCameraCoverStatus(CameraObject *cam, int *status) { LOCK; return get_to(cam, "CameraCover", TYPE_BOOL, status); }
EXPORT int CSharp_SetPointCloudPostProcessMode(CameraObject *cam, int mode) { LOCK; return set(cam, "PointCloudPostProcessMode", TYPE_ENUM, mode); }
EXPORT int CSharp_GetPointCloudPostProcessMode(CameraObject *cam) { LOCK; return get_int(cam, "PointCloudPostProcessMode", TYPE_ENUM); }
EXPORT int CSharp_SetPointCloudThresholdValue(CameraObject *cam, int value) { LOCK; return set(cam, "PointCloudThresholdValue", TYPE_INT, value); }
EXPORT int CSharp_GetPointCloudThresholdValue(CameraObject *cam, int *value) { LOCK; return get_to(cam, "PointCloudThresholdValue", TYPE_INT, value); }
EXPORT int CSharp_SetPointCloudThresholdLevel(CameraObject *cam, int level) { LOCK; return set(cam, "PointCloudThresholdLevel", TYPE_INT, level); }
EXPORT int CSharp_GetPointCloudThresholdLevel(CameraObject *cam, int *level) { LOCK; return get_to(cam, "PointCloudThresholdLevel", TYPE_INT, level); }

EXPORT int CSharp_SetTimestamp(CameraObject *cam, int status) { LOCK; return set(cam, "TimestampEnable", TYPE_BOOL, status); }
EXPORT int CSharp_GetTimestamp(CameraObject *cam) { LOCK; return get_int(cam, "TimestampEnable", TYPE_BOOL); }
EXPORT int CSharp_GetTimestampStatus(CameraObject *cam) { LOCK; return get_int(cam, "TimestampStatus", TYPE_INT); }
EXPORT int CSharp_SetTimestampControlLatch(CameraObject *cam) { LOCK; return set(cam, "GevTimestampControlLatch", TYPE_COMMAND, 0); }

static unsigned long long get_pair(CameraObject *cam, const std::string &name) {
  double high, low;
  if (get(cam, name + "High", TYPE_INT, high) || get(cam, name + "Low", TYPE_INT, low)) return (unsigned long long)-1;
  return (unsigned long long)high << 32 | (unsigned long long)low;
}
EXPORT unsigned long long CSharp_GetTimestampValue(CameraObject *cam) { LOCK; return get_pair(cam, "GevTimestampValue"); }
EXPORT unsigned long long CSharp_GetTimestampTickFrequency(CameraObject *cam) { LOCK; return get_pair(cam, "GevTimestampTickFrequency"); }

// ---- nodes by name ---------------------------------------------------------------------------

static Node *find(CameraObject *cam, const char *key) {
  Device *d = held(cam);
  Node *n = d && key ? node(d, key) : nullptr;
  if (d && !n) fail("unknown node", key ? key : "");
  return n;
}

EXPORT void CSharp_GetCameraXMLNodeNames(CameraObject *cam, char (*names)[255], int *len) {
  LOCK;
  Device *d = held(cam);
  if (!d || !len) return;
  *len = (int)d->nodes.size();
  for (size_t i = 0; names && i < d->nodes.size(); i++) snprintf(names[i], 255, "%s", d->nodes[i].name.c_str());
}

EXPORT void CSharp_GetCameraXMLNodeNamesCSharp(CameraObject *cam, std::vector<std::string> *names) {
  LOCK;
  Device *d = held(cam);
  if (!d || !names) return;
  names->clear();
  for (auto &n : d->nodes) names->push_back(n.name);
}

EXPORT int CSharp_GetNodeMaxValue(CameraObject *cam, const char *key) { LOCK; Node *n = find(cam, key); return n ? as_int(n->max) : -1; }
EXPORT int CSharp_GetNodeMinValue(CameraObject *cam, const char *key) { LOCK; Node *n = find(cam, key); return n ? as_int(n->min) : -1; }
EXPORT int CSharp_GetNodeIncValue(CameraObject *cam, const char *key) { LOCK; Node *n = find(cam, key); return n ? as_int(n->inc) : -1; }
EXPORT int CSharp_GetRegisterAddr(CameraObject *cam, const char *key) { LOCK; Node *n = find(cam, key); return n ? (int)n->addr : -1; }
EXPORT int CSharp_GetNodeType(CameraObject *cam, const char *key) { LOCK; Node *n = find(cam, key); return n ? n->type : -1; }
EXPORT int CSharp_GetNodeAccessMode(CameraObject *cam, const char *key) { LOCK; Node *n = find(cam, key); return n ? n->access : -1; }

EXPORT int CSharp_SetIntNodeValue(CameraObject *cam, const char *key, unsigned int v) { LOCK; return key ? set(cam, key, TYPE_INT, v) : -1; }
EXPORT int CSharp_SetBoolNodeValue(CameraObject *cam, const char *key, unsigned int v) { LOCK; return key ? set(cam, key, TYPE_BOOL, v) : -1; }
EXPORT int CSharp_SetCommandNodeValue(CameraObject *cam, const char *key) { LOCK; return key ? set(cam, key, TYPE_COMMAND, 0) : -1; }
EXPORT int CSharp_SetFloatNodeValue(CameraObject *cam, const char *key, float v) { LOCK; return key ? set(cam, key, TYPE_FLOAT, v) : -1; }
EXPORT int CSharp_SetEnumNodeValue(CameraObject *cam, const char *key, int v) { LOCK; return key ? set(cam, key, TYPE_ENUM, v) : -1; }
EXPORT int CSharp_SetStringNodeValue(CameraObject *cam, const char *key, const char *v) {
  LOCK;
  return key && v ? set(cam, key, TYPE_STRING, 0, v) : -1;
}
EXPORT int CSharp_GetIntNodeValue(CameraObject *cam, const char *key, int *v) { LOCK; return key ? get_to(cam, key, TYPE_INT, v) : -1; }
EXPORT int CSharp_GetBoolNodeValue(CameraObject *cam, const char *key, int *v) { LOCK; return key ? get_to(cam, key, TYPE_BOOL, v) : -1; }
EXPORT int CSharp_GetEnumNodeValue(CameraObject *cam, const char *key, int *v) { LOCK; return key ? get_to(cam, key, TYPE_ENUM, v) : -1; }
EXPORT int CSharp_GetFloatNodeValue(CameraObject *cam, const char *key, float *v) {
  LOCK;
  double x;
  if (!key || !v || get(cam, key, TYPE_FLOAT, x)) return -1;
  *v = (float)x;
  return 0;
}

static int copy_out(const std::string &s, char *out) {
  if (!out) return -1;
  memcpy(out, s.c_str(), s.size() + 1);
  return 0;
}

EXPORT int CSharp_GetCommandNodeValue(CameraObject *cam, const char *key, char *v) {  // how often it ran
  LOCK;
  double x;
  return key && !get(cam, key, TYPE_COMMAND, x) ? copy_out(std::to_string((long long)x), v) : -1;
}

EXPORT int CSharp_GetStringNodeValue(CameraObject *cam, const char *key, char *v) {
  LOCK;
  Node *n = find(cam, key);
  double x;
  return n && !read_node(cam->dev, n, TYPE_STRING, x) ? copy_out(n->text, v) : -1;
}

EXPORT int CSharp_ReadStringRegister(CameraObject *cam, const char *key, char *reg_str) {
  return CSharp_GetStringNodeValue(cam, key, reg_str);
}

EXPORT int CSharp_WriteStringRegister(CameraObject *cam, const char *key, unsigned short size, const char *reg_str) {
  LOCK;
  return key && reg_str ? set(cam, key, TYPE_STRING, 0, std::string(reg_str, strnlen(reg_str, size))) : -1;
}

// ---- registers: the nodes' and the GigE Vision bootstrap registers ---------------------------

static std::string xml(Device *dev);

// Four bytes of a string register, big-endian, zero past the text.
static unsigned int chars(const std::string &s, size_t at) {
  unsigned int v = 0;
  for (size_t i = at; i < at + 4; i++) v = v << 8 | (i < s.size() ? (unsigned char)s[i] : 0);
  return v;
}

static bool read_register(Device *dev, unsigned int addr, unsigned int &out) {
  if (addr >= 0x0200 && addr + 4 <= 0x0600) {  // the first and second URL of the XML
    std::string url = addr < 0x0400 ? "Local:RalsatoSDK.xml;10000000;" + std::to_string(xml(dev).size()) : "";
    out = chars(url, (addr - 0x0200) % 0x0200);
    return true;
  }
  for (auto &n : dev->nodes)
    if (n.type == TYPE_STRING && addr >= n.addr && addr + 4 <= n.addr + n.max) return out = chars(n.text, addr - n.addr), true;
  for (auto &n : dev->nodes) {
    if (n.addr != addr || n.type == TYPE_STRING) continue;
    if (n.access == WO) return false;
    const double v = value_of(dev, n);
    const float f = (float)v;
    if (n.type == TYPE_FLOAT) memcpy(&out, &f, 4);
    else out = (unsigned int)(long long)v;
    return true;
  }
  switch (addr) {
    case 0x0024: out = dev->ip; return true;
    case 0x0034: out = dev->mask; return true;
    case 0x0044: out = dev->gateway; return true;
    case 0x0900: out = 0; return true;  // message channels
    case 0x0904: out = 3; return true;  // stream channels: gray, point cloud, RGB
    case 0x0934: out = 0; return true;  // GVCP capability
    case 0x0A00: out = dev->ccp; return true;
    case 0x0D00: out = dev->sc_port; return true;
    case 0x0D18: out = dev->sc_dest; return true;
    case 0x0D1C: out = 20202; return true;  // the camera's source port
  }
  return false;
}

EXPORT int CSharp_ReadRegister(CameraObject *cam, unsigned int addr, int *data) {
  LOCK;
  Device *d = held(cam);
  unsigned int v;
  if (!d || !data) return -1;
  if (!read_register(d, addr, v)) return fail("no readable register at this address");
  *data = (int)v;
  return 0;
}

EXPORT int CSharp_WriteRegister(CameraObject *cam, unsigned int addr, int data) {
  LOCK;
  Device *d = held(cam);
  if (!d) return -1;
  for (auto &n : d->nodes) {
    if (n.addr != addr || n.type == TYPE_STRING) continue;
    float f;
    memcpy(&f, &data, 4);
    return write_node(d, &n, -1, n.type == TYPE_FLOAT ? f : (double)(unsigned int)data);
  }
  if (addr == 0x0D00) return d->sc_port = data, 0;
  if (addr == 0x0D18) return d->sc_dest = data, 0;
  return fail("no writable register at this address");
}

// ---- the XML, user configs, logs, upgrades, network ------------------------------------------

static std::string escaped(const std::string &s) {
  std::string out;
  for (char c : s) out += c == '&' ? "&amp;" : c == '<' ? "&lt;" : c == '>' ? "&gt;" : c == '"' ? "&quot;" : std::string(1, c);
  return out;
}

static std::string text_of(Device *dev, Node &n) {
  if (n.type == TYPE_STRING) return n.text;
  std::ostringstream s;
  s << std::setprecision(12) << value_of(dev, n);
  return s.str();
}

static std::string xml(Device *dev) {
  static const char *tags[] = {"Integer", "Boolean", "Command", "Float", "String", "Enumeration"};
  static const char *modes[] = {"", "", "WO", "RO", "RW"};
  std::ostringstream x;
  x << std::setprecision(12) << "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<RegisterDescription ModelName=\""
    << escaped(node(dev, "DeviceModelName")->text) << "\" VendorName=\"" << escaped(node(dev, "DeviceVendorName")->text)
    << "\" StandardNameSpace=\"GEV\">\n";
  for (auto &n : dev->nodes) {
    x << "  <" << tags[n.type] << " Name=\"" << n.name << "\">\n    <Address>0x" << std::hex << std::setw(4)
      << std::setfill('0') << n.addr << std::dec << "</Address>\n    <AccessMode>" << modes[n.access] << "</AccessMode>\n";
    if (n.type == TYPE_STRING) x << "    <Length>" << n.max << "</Length>\n";
    else if (n.type != TYPE_COMMAND) x << "    <Min>" << n.min << "</Min>\n    <Max>" << n.max << "</Max>\n    <Inc>" << n.inc << "</Inc>\n";
    if (n.type != TYPE_COMMAND) x << "    <Value>" << escaped(text_of(dev, n)) << "</Value>\n";
    x << "  </" << tags[n.type] << ">\n";
  }
  x << "</RegisterDescription>\n";
  return x.str();
}

EXPORT int CSharp_GetXMLBufferSize(CameraObject *cam, int *size) {
  LOCK;
  Device *d = held(cam);
  if (!d || !size) return -1;
  *size = (int)xml(d).size();
  return 0;
}

EXPORT int CSharp_GetXMLBuffer(CameraObject *cam, char *buffer) {  // fills at most the length of the string passed
  LOCK;
  Device *d = held(cam);
  if (!d || !buffer) return -1;
  std::string x = xml(d);
  memcpy(buffer, x.data(), std::min(strlen(buffer), x.size()));
  return 0;
}

int write_file(const char *path, const std::string &content) {
  std::ofstream f(path ? path : "", std::ios::binary);
  if (!f || !f.write(content.data(), content.size()) || !f.flush()) return fail("cannot write the file", path ? path : "");
  return 0;
}

static bool read_file(const char *path, std::string &content) {
  std::ifstream f(path ? path : "", std::ios::binary);
  if (!f) return false;
  std::ostringstream s;
  s << f.rdbuf();
  content = s.str();
  return true;
}

EXPORT int CSharp_SaveXmlToLocal(CameraObject *cam, const char *path) {
  LOCK;
  Device *d = held(cam);
  return d ? write_file(path, xml(d)) : -1;
}

EXPORT int CSharp_SaveUserConfig(CameraObject *cam, const char *path) {
  LOCK;
  Device *d = held(cam);
  if (!d) return -1;
  std::string s = "# RalsatoSDK user config of " + serial_of(d) + "\n";
  for (auto &n : d->nodes)
    if (n.access == RW && n.type != TYPE_COMMAND) s += n.name + "=" + text_of(d, n) + "\n";
  if (write_file(path, s)) return -1;
  camera_log(d, std::string("user config saved to ") + path);
  return 0;
}

EXPORT int CSharp_LoadUserConfig(CameraObject *cam, const char *path) {
  LOCK;
  Device *d = held(cam);
  std::string content, line;
  if (!d) return -1;
  if (!read_file(path, content)) return fail("cannot read the file", path ? path : "");
  struct Change { Node *n; double v; std::string text; };
  std::vector<Change> changes;
  std::istringstream lines(content);
  while (std::getline(lines, line)) {  // every line is checked before any is applied
    if (line.empty() || line[0] == '#') continue;
    size_t eq = line.find('=');
    Node *n = eq == std::string::npos ? nullptr : node(d, line.substr(0, eq));
    std::string text = eq == std::string::npos ? "" : line.substr(eq + 1);
    char *end = nullptr;
    double v = strtod(text.c_str(), &end);
    if (!n || n->access != RW || n->type == TYPE_COMMAND) return fail("not a node of a user config", line);
    if (n->type != TYPE_STRING && (text.empty() || *end)) return fail("not a number", line);
    if (check(n, n->type, v, text)) return -1;
    changes.push_back({n, v, text});
  }
  for (auto &c : changes) write_node(d, c.n, c.n->type, c.v, c.text);
  camera_log(d, std::string("user config loaded from ") + path);
  return 0;
}

EXPORT int CSharp_CameraLogList(CameraObject *cam, char (*names)[255], int *len) {
  LOCK;
  if (!held(cam) || !len) return -1;
  if (names) snprintf(names[0], 255, "%s", LOG_NAME);
  *len = 1;
  return 0;
}

EXPORT int CSharp_CameraLogListCSharp(CameraObject *cam, std::vector<std::string> *names, int *len) {
  LOCK;
  if (!held(cam) || !names) return -1;
  *names = {LOG_NAME};
  if (len) *len = 1;
  return 0;
}

EXPORT int CSharp_DownloadCameraLog(CameraObject *cam, const char *folder, const char *name) {
  LOCK;
  Device *d = held(cam);
  if (!d || !folder || !name) return -1;
  if (std::string(name) != LOG_NAME) return fail("no such camera log", name);
  std::string s;
  for (auto &l : d->log) s += l + "\n";
  return write_file((std::string(folder) + "/" + name).c_str(), s);
}

static int upgrade(CameraObject *cam, const char *path, const char *what) {
  Device *d = held(cam);
  std::string image;
  if (!d) return -1;
  if (!read_file(path, image) || image.empty()) return fail("no upgrade file", path ? path : "");
  char line[512];
  snprintf(line, sizeof line, "%s upgrade: %s, %zu bytes, crc32 %08lx", what, path, image.size(),
           crc32(0, (const Bytef *)image.data(), image.size()));
  camera_log(d, line);
  return 0;
}

EXPORT int CSharp_FirmwareUpgrade(CameraObject *cam, const char *path) { LOCK; return upgrade(cam, path, "firmware"); }
EXPORT int CSharp_KernelUpgrade(CameraObject *cam, const char *path) { LOCK; return upgrade(cam, path, "kernel"); }

EXPORT int CSharp_ForceIP(CameraObject *cam, const char *ip, const char *mask, const char *gateway) {
  LOCK;
  Device *d = held(cam);
  unsigned int i, m, g;
  if (!d) return -1;
  if (!parse_ip(ip, i) || !parse_ip(mask, m) || !parse_ip(gateway, g)) return fail("not an IPv4 address");
  d->ip = i, d->mask = m, d->gateway = g;
  camera_log(d, "ForceIP " + dotted(i) + " mask " + dotted(m) + " gateway " + dotted(g));
  return 0;
}

EXPORT unsigned int CSharp_WhetherIsSameSegment(CameraObject *cam) {
  LOCK;
  Device *d = held(cam);
  return d && (d->ip & d->mask) == (COMPUTER_IP & d->mask);
}

// ---- calibration -----------------------------------------------------------------------------

Calib intrinsics(Device *dev, int sensor) {
  double w = value_of(dev, sensor ? "RGBWidth" : "Width"), h = value_of(dev, sensor ? "RGBHeight" : "Height");
  double f = sensor ? 0.85 * w : w;
  Calib c = {{f, 0, (w - 1) / 2, 0, f, (h - 1) / 2, 0, 0, 1}, {0, 0, 0, 0, 0}};
  if (sensor) c.Kc[0] = -0.08, c.Kc[1] = 0.02, c.Kc[2] = 0.0005, c.Kc[3] = -0.0003;
  return c;
}

// Sensor 0: the pose of the 3D sensor relative to the RGB sensor (P_rgb = R P_3d + T); sensor 1: the inverse.
void extrinsics(int sensor, double R[9], double T[3]) {
  const double a = M_PI / 180, c = cos(a), s = sin(a);
  const double r[9] = {c, 0, s, 0, 1, 0, -s, 0, c}, t[3] = {-50, 0.5, 1.0};
  for (int i = 0; i < 3; i++) {
    T[i] = sensor ? 0 : t[i];
    for (int j = 0; j < 3; j++) R[3 * i + j] = sensor ? r[3 * j + i] : r[3 * i + j];
  }
  if (sensor)
    for (int i = 0; i < 3; i++) T[i] = -(R[3 * i] * t[0] + R[3 * i + 1] * t[1] + R[3 * i + 2] * t[2]);
}

bool calibration(CameraObject *cam, Calib &depth, Calib &rgb, double R[9], double T[3]) {
  LOCK;
  if (!held(cam)) return false;
  depth = intrinsics(cam->dev, 0), rgb = intrinsics(cam->dev, 1);
  extrinsics(0, R, T);
  return true;
}

EXPORT int CSharp_GetCamInternelParameter(CameraObject *cam, int cnt, float *Kc, float *K) {
  LOCK;
  Device *d = held(cam);
  if (!d || !Kc || !K || cnt < 0 || cnt > 1) return -1;
  Calib c = intrinsics(d, cnt);
  std::copy(c.Kc, c.Kc + 5, Kc);
  std::copy(c.K, c.K + 9, K);
  return 0;
}

EXPORT int CSharp_GetCamExternelParameter(CameraObject *cam, int cnt, float *R, float *T) {
  LOCK;
  double r[9], t[3];
  if (!held(cam) || !R || !T || cnt < 0 || cnt > 1) return -1;
  extrinsics(cnt, r, t);
  std::copy(r, r + 9, R);
  std::copy(t, t + 3, T);
  return 0;
}

// ---- the scene and the frames ----------------------------------------------------------------

// In front of the 3D sensor (millimetres, its own frame): a chequered plane at z = 1000 with a box
// whose top is at z = 900, and a dark disc on the plane that returns no point.
enum { LIGHT = 1, DARK, BOX, HOLE };

static int scene(const double o[3], const double d[3], double P[3]) {
  for (double z : {900.0, 1000.0}) {
    double t = (z - o[2]) / d[2];
    for (int k = 0; k < 3; k++) P[k] = o[k] + t * d[k];
    if (z == 900.0) {
      if (fabs(P[0]) < 150 && fabs(P[1]) < 100) return BOX;
    } else if (hypot(P[0] + 300, P[1] - 200) < 60) {
      return HOLE;
    }
  }
  return ((long)floor(P[0] / 50) + (long)floor(P[1] / 50)) & 1 ? DARK : LIGHT;
}

static void undistort(const Calib &c, double xd, double yd, double &x, double &y) {
  x = xd, y = yd;
  for (int i = 0; i < 10; i++) {
    double r2 = x * x + y * y, radial = 1 + c.Kc[0] * r2 + c.Kc[1] * r2 * r2 + c.Kc[4] * r2 * r2 * r2;
    double dx = 2 * c.Kc[2] * x * y + c.Kc[3] * (r2 + 2 * x * x), dy = c.Kc[2] * (r2 + 2 * y * y) + 2 * c.Kc[3] * x * y;
    x = (xd - dx) / radial, y = (yd - dy) / radial;
  }
}

static unsigned char shade(double light, double gamma) {
  return (unsigned char)lround(255 * pow(std::min(1.0, light), 1 / gamma));
}

static Frame make_frame(CameraObject *cam, int c) {
  auto start = Clock::now();
  Device *dev = cam->dev;
  Channel &ch = cam->ch[c];
  const int s = c == 2;
  const unsigned int W = (unsigned int)value_of(dev, s ? "RGBWidth" : "Width");
  const unsigned int H = (unsigned int)value_of(dev, s ? "RGBHeight" : "Height");
  RoiPoint r = ch.roi;
  if (!r.size_x || r.offset_x + r.size_x > W || r.offset_y + r.size_y > H) r = {W, H, 0, 0};
  Frame f = {};
  PhotoInfoCSharp &i = f.info;
  i.pixel_width = r.size_x, i.pixel_height = r.size_y, i.roi = r;
  i.pixel_format = c == 0 ? Mono8 : c == 1 ? Coord3D_ABC16 : BGR8;
  i.cloud_unit = CLOUD_UNIT;
  i.pixel_length = i.payload_size = (unsigned int)image_bytes(i);
  i.gvsp_payload_size = i.payload_size + BLOCK_HEAD_LEN;
  i.stream_channel_index_ = (unsigned short)c;
  i.block_id = ch.block_id = ch.block_id == 0xFFFF ? 1 : ch.block_id + 1;
  if (value_of(dev, "TimestampEnable")) {
    long long t = ticks(dev);
    i.timestamp_high = (unsigned int)(t >> 32), i.timestamp_low = (unsigned int)t;
  }
  f.data.resize(i.pixel_length);

  const Calib k = intrinsics(dev, s);
  const double fx = k.K[0], cx = k.K[2], fy = k.K[4], cy = k.K[5];
  const double gamma = value_of(dev, "Gamma");
  const std::string p = s ? "RGB" : "";
  double light = value_of(dev, (p + "ExposureAuto").c_str())
                     ? 0.75
                     : value_of(dev, (p + "ExposureTime").c_str()) / 4000 * (1 + value_of(dev, (p + "AnalogGain").c_str()) / 8) *
                           (1 + value_of(dev, (p + "DigitalGain").c_str()) / 32);
  const bool laser = value_of(dev, "LaserStatus") != 0;
  static const double albedo[] = {0, 0.8, 0.45, 0.95, 0.05};
  static const double colour[][3] = {{0, 0, 0}, {0.82, 0.82, 0.78}, {0.24, 0.35, 0.67}, {0.78, 0.16, 0.16}, {0.06, 0.06, 0.06}};
  double R[9], T[3], o[3] = {0, 0, 0}, d[3], P[3];
  extrinsics(0, R, T);
  if (s)
    for (int a = 0; a < 3; a++) o[a] = -(R[a] * T[0] + R[3 + a] * T[1] + R[6 + a] * T[2]);  // -R^T T
  unsigned char *out = f.data.data();
  for (unsigned int v = 0; v < r.size_y; v++)
    for (unsigned int u = 0; u < r.size_x; u++) {
      const double su = u + r.offset_x, sv = v + r.offset_y;
      double xn = (su - cx) / fx, yn = (sv - cy) / fy;
      if (s) {  // an RGB pixel: its ray through the lens, turned into the 3D sensor's frame (R^T)
        undistort(k, xn, yn, xn, yn);
        for (int a = 0; a < 3; a++) d[a] = R[a] * xn + R[3 + a] * yn + R[6 + a];
      } else {
        d[0] = xn, d[1] = yn, d[2] = 1;
      }
      const int m = scene(o, d, P);
      if (c == 0) {
        *out++ = shade(albedo[m] * light, gamma);
      } else if (c == 2) {
        for (int b = 2; b >= 0; b--) *out++ = shade(colour[m][b] * light, gamma);  // sent as BGR
      } else {
        short xyz[3] = {0, 0, 0};
        if (laser && m != HOLE) {
          const double z = std::round(P[2] * 1000 / CLOUD_UNIT);
          xyz[0] = (short)lround((su - cx) * z / fx), xyz[1] = (short)lround((sv - cy) * z / fy), xyz[2] = (short)z;
        }
        memcpy(out, xyz, 6);
        out += 6;
      }
    }
  f.micros = std::chrono::duration_cast<std::chrono::microseconds>(Clock::now() - start).count();
  say(1, "channel %d: frame %u made, %ux%u", c, i.block_id, r.size_x, r.size_y);
  return f;
}

static void push(CameraObject *cam, int c, Frame f) {  // a triggered frame arrives in the channel's queue
  Channel &ch = cam->ch[c];
  if (ch.queue.size() >= ch.max_buffer) {
    ch.stats.underruns++;
    say(2, "channel %d: buffer full, frame %u dropped", c, f.info.block_id);
    return;
  }
  ch.queue.push_back(std::move(f));
  g_frames.notify_all();
}

// ---- streams and acquisition ------------------------------------------------------------------

static Channel *channel(CameraObject *cam, int c) {
  if (c < 0 || c > 2) fail("unknown channel");
  return cam && c >= 0 && c <= 2 ? &cam->ch[c] : nullptr;
}

EXPORT int CSharp_StreamOn(CameraObject *cam, unsigned short c) {
  LOCK;
  Channel *ch = channel(cam, c);
  if (!held(cam) || !ch) return -1;
  ch->on = true;
  ch->queue.clear();
  ch->block_id = 0;
  ch->stats = Statistics();
  cam->dev->sc_dest = COMPUTER_IP, cam->dev->sc_port = 50000 + c;
  camera_log(cam->dev, "StreamOn channel " + std::to_string(c));
  return 0;
}

EXPORT int CSharp_StreamOff(CameraObject *cam, unsigned short c) {
  LOCK;
  Channel *ch = channel(cam, c);
  if (!held(cam) || !ch) return -1;
  ch->on = false;
  ch->queue.clear();
  camera_log(cam->dev, "StreamOff channel " + std::to_string(c));
  g_frames.notify_all();
  return 0;
}

static int acquisition(CameraObject *cam, bool on) {
  if (!held(cam)) return -1;
  cam->dev->acquiring = on;
  camera_log(cam->dev, on ? "AcquisitionStart" : "AcquisitionStop");
  g_frames.notify_all();
  return 0;
}

EXPORT int CSharp_AcquisitionStart(CameraObject *cam) { LOCK; return acquisition(cam, true); }
EXPORT int CSharp_AcquisitionStop(CameraObject *cam) { LOCK; return acquisition(cam, false); }

EXPORT void CSharp_FlushBuffer(CameraObject *cam, unsigned short c) {
  LOCK;
  if (Channel *ch = channel(cam, c)) ch->stats.aborted += (unsigned int)ch->queue.size(), ch->queue.clear();
}

EXPORT int CSharp_SetRoi(CameraObject *cam, int c, int size_x, int size_y, int offset_x, int offset_y) {
  LOCK;
  Channel *ch = channel(cam, c);
  if (!ch) return -1;
  const int W = (int)value_of(cam->dev, c == 2 ? "RGBWidth" : "Width"), H = (int)value_of(cam->dev, c == 2 ? "RGBHeight" : "Height");
  if (size_x <= 0 || size_y <= 0 || offset_x < 0 || offset_y < 0 || offset_x + size_x > W || offset_y + size_y > H)
    return fail("the ROI does not lie inside the sensor");
  ch->roi = {(unsigned int)size_x, (unsigned int)size_y, (unsigned int)offset_x, (unsigned int)offset_y};
  return 0;
}

// The stream tuning of a channel: the host's own settings.
#define TUNING(Name, field, T, valid)                                                  \
  EXPORT int CSharp_Set##Name(CameraObject *cam, unsigned short c, T v) {               \
    LOCK;                                                                              \
    Channel *ch = channel(cam, c);                                                     \
    if (!ch || !(valid)) return fail("cannot set " #Name);                             \
    ch->field = v;                                                                     \
    return 0;                                                                          \
  }                                                                                    \
  EXPORT T CSharp_Get##Name(CameraObject *cam, unsigned short c) {                      \
    LOCK;                                                                              \
    Channel *ch = channel(cam, c);                                                     \
    return ch ? ch->field : (T)-1;                                                     \
  }
TUNING(MaxBufferLength, max_buffer, unsigned int, v > 0)
TUNING(PacketResendRatio, resend_ratio, double, v >= 0 && v <= 1)
TUNING(SocketSelectTimeout, select_timeout, unsigned int, v > 0)
TUNING(PacketTimeout, packet_timeout, unsigned int, v > 0)
TUNING(BlockTimeout, block_timeout, unsigned int, v > 0)

EXPORT void CSharp_SetResendRequest(CameraObject *cam, int c, int flag) {
  LOCK;
  if (Channel *ch = channel(cam, c)) ch->resend = flag != 0;
}

EXPORT int CSharp_GetResendRequest(CameraObject *cam, int c) {
  LOCK;
  Channel *ch = channel(cam, c);
  return ch ? ch->resend : -1;
}

// ---- capture ----------------------------------------------------------------------------------

// Takes the channel's next frame: a new one in continuous mode; in triggered mode the oldest in the
// queue, waiting up to wait_ms for one (forever when wait_ms < 0).
static int next_frame(CameraObject *cam, int c, long long wait_ms, Frame &f, std::unique_lock<std::mutex> &lk) {
  Channel *ch = channel(cam, c);
  if (!held(cam) || !ch) return -1;
  Device *dev = cam->dev;
  if (!ch->on || !dev->acquiring) return fail("the channel is not streaming", std::to_string(c));
  if (value_of(dev, c == 2 ? "RGBTriggerMode" : "TriggerMode") == 0) {
    f = make_frame(cam, c);
    return 0;
  }
  auto ready = [&] { return !ch->queue.empty() || !ch->on || !cam->connected || !dev->acquiring; };
  if (wait_ms < 0) g_frames.wait(lk, ready);
  else g_frames.wait_for(lk, std::chrono::milliseconds(wait_ms), ready);
  if (ch->queue.empty() || !ch->on) {
    ch->stats.failures++;
    if (wait_ms > 0) ch->stats.timeouts++, say(2, "channel %d: no frame within %lld ms", c, wait_ms);
    return -1;
  }
  f = std::move(ch->queue.front());
  ch->queue.pop_front();
  return 0;
}

// Hands a frame to the caller: into its array, or (plain) into the channel's buffer that pixel points at.
static int deliver(CameraObject *cam, int c, Frame &f, PhotoInfoCSharp *info, unsigned char *dst, size_t size, PhotoInfo *plain) {
  Channel &ch = cam->ch[c];
  const size_t n = f.data.size();
  if (!plain && (!dst || size < n)) {
    ch.stats.failures++, ch.stats.size_mismatch++;
    return fail("the buffer is smaller than the frame", std::to_string(n) + " bytes");
  }
  auto start = Clock::now();
  *info = f.info;
  if (plain) ch.plain.assign(f.data.begin(), f.data.end()), plain->pixel = (char *)ch.plain.data();
  else memcpy(dst, f.data.data(), n);
  ch.stats.completed++;
  ch.stats.bytes += n;
  const size_t per_packet = (size_t)value_of(cam->dev, "GevSCPSPacketSize") - IP_HEADER_LEN - UDP_HEADER_LEN - IMAGE_PACKET_HEADER_LEN;
  ch.stats.packets += (unsigned int)((n + per_packet - 1) / per_packet);
  StatisticsData &t = ch.stats.times;
  const long long us = f.micros + std::chrono::duration_cast<std::chrono::microseconds>(Clock::now() - start).count();
  if (!t.count || us < t.min) t.min = (int)us;
  if (!t.count || us > t.max) t.max = (int)us;
  t.count++;
  if (us < t.offset) t.add_less++;
  else if ((us - t.offset) / t.bin_steps >= t.n_bins) t.add_more++;
  else t.bins[(us - t.offset) / t.bin_steps]++;
  return 0;
}

static int capture(CameraObject *cam, unsigned short c, long long wait_ms, PhotoInfoCSharp *info, unsigned char *dst, size_t size, PhotoInfo *plain) {
  LOCK;
  Frame f = {};
  if (!info) return -1;
  return next_frame(cam, c, wait_ms, f, lk) ? -1 : deliver(cam, c, f, info, dst, size, plain);
}

EXPORT int CSharp_Capture(CameraObject *cam, unsigned short c, PhotoInfo *p) { return capture(cam, c, -1, p, nullptr, 0, p); }
EXPORT int CSharp_TryCapture(CameraObject *cam, unsigned short c, PhotoInfo *p) { return capture(cam, c, 0, p, nullptr, 0, p); }
EXPORT int CSharp_TimeoutCapture(CameraObject *cam, unsigned short c, PhotoInfo *p, long long ms) {
  return capture(cam, c, ms, p, nullptr, 0, p);
}

static int capture_cs(CameraObject *cam, unsigned short c, long long wait_ms, PhotoInfoCSharp *info, unsigned char *xyz, int size) {
  if (!info) return swig_null_argument("PhotoInfoCSharp & type is null"), 0;
  return capture(cam, c, wait_ms, info, xyz, size < 0 ? 0 : size, nullptr);
}

EXPORT int CSharp_CaptureCSharp(CameraObject *cam, unsigned short c, PhotoInfoCSharp *info, unsigned char *xyz, int size) {
  return capture_cs(cam, c, -1, info, xyz, size);
}
EXPORT int CSharp_TryCaptureCSharp(CameraObject *cam, unsigned short c, PhotoInfoCSharp *info, unsigned char *xyz, int size) {
  return capture_cs(cam, c, 0, info, xyz, size);
}
EXPORT int CSharp_TimeoutCaptureCSharp(CameraObject *cam, unsigned short c, PhotoInfoCSharp *info, unsigned char *xyz, int size, long long ms) {
  return capture_cs(cam, c, ms, info, xyz, size);
}

// ---- statistics -------------------------------------------------------------------------------

EXPORT void CSharp_GetBlockStatistics(CameraObject *cam, unsigned short c, unsigned int *completed, unsigned int *failures,
                                      unsigned int *timeouts, unsigned int *underruns, unsigned int *aborted,
                                      unsigned int *missing, unsigned int *wrong, unsigned int *size_mismatch) {
  LOCK;
  Channel *ch = channel(cam, c);
  if (!ch) return;
  *completed = ch->stats.completed, *failures = ch->stats.failures, *timeouts = ch->stats.timeouts, *underruns = ch->stats.underruns;
  *aborted = ch->stats.aborted, *missing = 0, *wrong = 0, *size_mismatch = ch->stats.size_mismatch;
}

EXPORT void CSharp_GetPacketStatistics(CameraObject *cam, unsigned short c, unsigned int *received, unsigned int *missing,
                                       unsigned int *error, unsigned int *ignored, unsigned int *resend_requests,
                                       unsigned int *resent, unsigned int *duplicated) {
  LOCK;  // loopback loses nothing: every packet sent is received once
  Channel *ch = channel(cam, c);
  if (!ch) return;
  *received = ch->stats.packets, *missing = 0, *error = 0, *ignored = 0, *resend_requests = 0, *resent = 0, *duplicated = 0;
}

EXPORT void CSharp_GetRecieveTimeStatistics(CameraObject *cam, unsigned short c, StatisticsData *out) {
  LOCK;
  Channel *ch = channel(cam, c);
  if (ch && out) *out = ch->stats.times;
}

static double seconds_streaming(Channel *ch) {
  return std::max(1e-6, std::chrono::duration<double>(Clock::now() - ch->stats.since).count());
}

EXPORT int CSharp_GetNetSpeed(CameraObject *cam, unsigned short c) {
  LOCK;
  Channel *ch = channel(cam, c);
  return ch ? (int)(ch->stats.bytes / seconds_streaming(ch)) : -1;
}

EXPORT float CSharp_GetBlockRate(CameraObject *cam, unsigned short c) {
  LOCK;
  Channel *ch = channel(cam, c);
  return ch ? (float)(ch->stats.completed / seconds_streaming(ch)) : -1;
}
