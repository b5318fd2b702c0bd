// Stand-in for the maker's native library RalsatoSDK_CSharp and the GigE 3D camera it drives.
// Neither can be had here, so this library simulates them: cameras come from the setting
// RALSATO_CAMERAS, frames are computed from a scene, and no packet is sent anywhere.
// This header holds the types that the C# proxies wrap and the parts shared by the source files.
#pragma once
#include <chrono>
#include <cstdint>
#include <deque>
#include <map>
#include <string>
#include <vector>

enum { IP_HEADER_LEN = 20, UDP_HEADER_LEN = 8, IMAGE_PACKET_HEADER_LEN = 8, BLOCK_HEAD_LEN = 64,
       RECIEVE_TIME_STATISTICS_LENGTH = 64 };

// PFNC pixel formats
enum : unsigned int { Mono8 = 0x01080001, RGB8 = 0x02180014, BGR8 = 0x02180015, Coord3D_ABC16 = 0x023000B9 };

// Node types in the order of the Set*NodeValue functions; access modes as GenApi numbers them.
enum { TYPE_INT, TYPE_BOOL, TYPE_COMMAND, TYPE_FLOAT, TYPE_STRING, TYPE_ENUM };
enum { WO = 2, RO = 3, RW = 4 };

struct RoiPoint { unsigned int size_x, size_y, offset_x, offset_y; };

struct PhotoInfoCSharp {
  unsigned int pixel_length, pixel_format, pixel_width, pixel_height, cloud_unit, payload_size;
  unsigned int timestamp_high, timestamp_low;
  RoiPoint roi;
  unsigned short block_id, stream_channel_index_;
  unsigned int gvsp_payload_size;
  int buffer_status;
};

struct PhotoInfo : PhotoInfoCSharp { char *pixel; };

struct StatisticsData {
  int offset;
  unsigned int bin_steps, n_bins;
  int max, min;
  long long count, add_more, add_less;
  int bins[RECIEVE_TIME_STATISTICS_LENGTH];
};

struct DiscoveryInfo {
  unsigned int camera_ip, camera_mask, camera_gateway, camera_mac_low;
  unsigned short camera_mac_high;
  char device_vendor_name[32], device_model_name[32], device_version[32];
  char device_manufacturer_info[48], device_serial_number[16], device_user_id[16];
  unsigned int computer_ip, computer_mask, computer_gateway;
  int mtu;
  char computer_adapter[16];
};

struct Node {
  std::string name;
  int type, access;
  unsigned int addr;
  double min, max, inc, value;  // a string node: max is its length in bytes
  std::string text;             // a string node's value
};

struct Frame {
  PhotoInfoCSharp info;
  std::vector<unsigned char> data;
  long long micros;  // how long the frame took to make and hand over
};

struct Statistics {  // of a channel, since StreamOn
  unsigned int completed = 0, failures = 0, timeouts = 0, underruns = 0, aborted = 0, size_mismatch = 0;
  unsigned int packets = 0;
  unsigned long long bytes = 0;
  std::chrono::steady_clock::time_point since = std::chrono::steady_clock::now();
  StatisticsData times = {0, 1000, RECIEVE_TIME_STATISTICS_LENGTH, 0, 0, 0, 0, 0, {}};  // microseconds
};

struct Channel {
  // the host's settings of the stream
  unsigned int max_buffer = 4, select_timeout = 1000, packet_timeout = 40, block_timeout = 1000;
  double resend_ratio = 0.1;
  int resend = 1;
  RoiPoint roi = {0, 0, 0, 0};  // size 0: the whole sensor
  // the stream
  bool on = false;
  std::deque<Frame> queue;
  unsigned short block_id = 0;
  Statistics stats;
  std::vector<unsigned char> plain;  // the buffer that PhotoInfo.pixel points at after a plain capture
};

struct CameraObject;

struct Device {
  unsigned int ip, mask, gateway, mac_low;
  unsigned short mac_high;
  std::vector<Node> nodes;
  CameraObject *holder = nullptr;  // who holds the Control Channel Privilege
  unsigned int ccp = 0, sc_port = 0, sc_dest = 0;
  bool acquiring = false;
  std::vector<std::string> log;
  std::chrono::steady_clock::time_point boot = std::chrono::steady_clock::now();
};

struct CameraObject {
  Device *dev;
  bool connected = false;
  Channel ch[3];
  std::map<std::string, std::vector<unsigned char>> out;  // buffers of the plain processing calls
};

struct Calib {
  double K[9], Kc[5];
};

// camera.cpp
void say(int level, const char *fmt, ...);  // 0 error, 1 debug, 2 warning, 3 info
int fail(const char *why, const std::string &what = "");  // says why as an error line, returns -1
int write_file(const char *path, const std::string &content);
Calib intrinsics(Device *dev, int sensor);
void extrinsics(int sensor, double R[9], double T[3]);
// The connected camera's calibration: its two sensors and the pose of the 3D sensor in the RGB one.
bool calibration(CameraObject *cam, Calib &depth, Calib &rgb, double R[9], double T[3]);

// imaging.cpp
size_t image_bytes(const PhotoInfoCSharp &info);

// wrap.cpp: the SWIG side of every entry point
#define EXPORT extern "C" __attribute__((visibility("default")))
char *swig_string(const std::string &s);   // a string result, through the registered string callback
void swig_null_argument(const char *type); // a null reference argument: ArgumentNullException in C#
void swig_out_of_range(const char *param); // ArgumentOutOfRangeException in C#
