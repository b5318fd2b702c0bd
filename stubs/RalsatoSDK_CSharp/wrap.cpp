// Stand-in for the maker's native library: the SWIG side of the binding. The callbacks that the C#
// PINVOKE class registers, the accessors of the proxy classes, the constants, the array helpers and
// the StringVector entry points that the C# StringVector calls.
#include "sdk.h"

#include <cstring>

typedef void (*ExceptionCallback)(const char *message);
typedef void (*ArgumentCallback)(const char *message, const char *param);
typedef char *(*StringCallback)(const char *text);

static ArgumentCallback g_argument_null, g_argument_out_of_range;
static StringCallback g_string;

EXPORT void CSharp_SWIGRegisterExceptionCallbacks_RalsatoSDK_CSharp(ExceptionCallback, ExceptionCallback, ExceptionCallback,
                                                                    ExceptionCallback, ExceptionCallback, ExceptionCallback,
                                                                    ExceptionCallback, ExceptionCallback, ExceptionCallback,
                                                                    ExceptionCallback, ExceptionCallback) {}

EXPORT void CSharp_SWIGRegisterExceptionArgumentCallbacks_RalsatoSDK_CSharp(ArgumentCallback, ArgumentCallback null,
                                                                            ArgumentCallback out_of_range) {
  g_argument_null = null, g_argument_out_of_range = out_of_range;
}

EXPORT void CSharp_SWIGRegisterStringCallback_RalsatoSDK_CSharp(StringCallback callback) { g_string = callback; }

char *swig_string(const std::string &s) { return g_string(s.c_str()); }
void swig_null_argument(const char *type) { g_argument_null(type, nullptr); }
void swig_out_of_range(const char *param) { g_argument_out_of_range(nullptr, param); }

// ---- constants -----------------------------------------------------------------------------------

#define CONSTANT(NAME, VALUE) \
  EXPORT int CSharp_##NAME##_get() { return VALUE; }
CONSTANT(IP_HEADER_LEN, IP_HEADER_LEN)
CONSTANT(UDP_HEADER_LEN, UDP_HEADER_LEN)
CONSTANT(IMAGE_PACKET_HEADER_LEN, IMAGE_PACKET_HEADER_LEN)
CONSTANT(BLOCK_HEAD_LEN, BLOCK_HEAD_LEN)
CONSTANT(RECIEVE_TIME_STATISTICS_LENGTH, RECIEVE_TIME_STATISTICS_LENGTH)
CONSTANT(GVCP_PORT, 3956)
CONSTANT(SORT_BY_IP, 0)
CONSTANT(SORT_BY_SERIAL_NUMBER, 1)
CONSTANT(PACK_START, 0x42)
CONSTANT(DISCOVERY_CMD, 0x0002)
CONSTANT(FORCEIP_CMD, 0x0004)
CONSTANT(PACKETRESEND_CMD, 0x0040)
CONSTANT(READREG_CMD, 0x0080)
CONSTANT(WRITEREG_CMD, 0x0082)
CONSTANT(READMEM_CMD, 0x0084)
CONSTANT(WRITEMEM_CMD, 0x0086)
CONSTANT(First_Url_Reg, 0x0200)
CONSTANT(Second_Url_Reg, 0x0400)
CONSTANT(IP_Adder, 0x0024)
CONSTANT(Mask_Adder, 0x0034)
CONSTANT(Gate_Adder, 0x0044)
CONSTANT(Model_Adder, 0x0068)
CONSTANT(Number_of_Message_Channels_Reg, 0x0900)
CONSTANT(Number_of_Stream_Channels_Reg, 0x0904)
CONSTANT(GVCP_Capability_Reg, 0x0934)
CONSTANT(Heartbeat_Timeout_Reg, 0x0938)
CONSTANT(Control_Channel_Privilage_Reg, 0x0A00)
CONSTANT(Stream_Channel_0_Port_Reg, 0x0D00)
CONSTANT(Stream_Channel_Packet_Size_Reg, 0x0D04)
CONSTANT(Stream_Channel_0_Destination_Address_Reg, 0x0D18)
CONSTANT(Source_Port_Reg, 0x0D1C)

// ---- proxy classes -------------------------------------------------------------------------------

#define CLASS(S) \
  EXPORT S *CSharp_new_##S() { return new S(); } \
  EXPORT void CSharp_delete_##S(S *p) { delete p; }
#define FIELD(S, F, T) \
  EXPORT void CSharp_##S##_##F##_set(S *p, T v) { p->F = v; } \
  EXPORT T CSharp_##S##_##F##_get(S *p) { return p->F; }
#define TEXT(S, F) \
  EXPORT void CSharp_##S##_##F##_set(S *p, const char *v) { snprintf(p->F, sizeof p->F, "%s", v ? v : ""); } \
  EXPORT char *CSharp_##S##_##F##_get(S *p) { return swig_string(p->F); }
#define ROI(S) \
  EXPORT void CSharp_##S##_roi_set(S *p, RoiPoint *v) { if (v) p->roi = *v; } \
  EXPORT RoiPoint *CSharp_##S##_roi_get(S *p) { return &p->roi; }
#define PHOTO(S) \
  CLASS(S) ROI(S) \
  FIELD(S, pixel_length, unsigned int) FIELD(S, pixel_format, unsigned int) FIELD(S, pixel_width, unsigned int) \
  FIELD(S, pixel_height, unsigned int) FIELD(S, cloud_unit, unsigned int) FIELD(S, payload_size, unsigned int) \
  FIELD(S, timestamp_high, unsigned int) FIELD(S, timestamp_low, unsigned int) FIELD(S, block_id, unsigned short) \
  FIELD(S, stream_channel_index_, unsigned short) FIELD(S, gvsp_payload_size, unsigned int) FIELD(S, buffer_status, int)

CLASS(RoiPoint)
FIELD(RoiPoint, size_x, unsigned int)
FIELD(RoiPoint, size_y, unsigned int)
FIELD(RoiPoint, offset_x, unsigned int)
FIELD(RoiPoint, offset_y, unsigned int)

PHOTO(PhotoInfoCSharp)
PHOTO(PhotoInfo)

// pixel is a char *, set as SWIG sets one (a copy of the text); the old buffer is not freed, since the
// library points pixel at buffers of its own.
EXPORT void CSharp_PhotoInfo_pixel_set(PhotoInfo *p, const char *v) {
  p->pixel = v ? strcpy(new char[strlen(v) + 1], v) : nullptr;
}
EXPORT char *CSharp_PhotoInfo_pixel_get(PhotoInfo *p) { return p->pixel ? swig_string(p->pixel) : nullptr; }

CLASS(StatisticsData)
FIELD(StatisticsData, offset, int)
FIELD(StatisticsData, bin_steps, unsigned int)
FIELD(StatisticsData, n_bins, unsigned int)
FIELD(StatisticsData, max, int)
FIELD(StatisticsData, min, int)
FIELD(StatisticsData, count, long long)
FIELD(StatisticsData, add_more, long long)
FIELD(StatisticsData, add_less, long long)
EXPORT void CSharp_StatisticsData_bins_set(StatisticsData *p, int *v) {
  if (v) memcpy(p->bins, v, sizeof p->bins);
}
EXPORT int *CSharp_StatisticsData_bins_get(StatisticsData *p) { return p->bins; }

CLASS(DiscoveryInfo)
FIELD(DiscoveryInfo, camera_ip, unsigned int)
FIELD(DiscoveryInfo, camera_mask, unsigned int)
FIELD(DiscoveryInfo, camera_gateway, unsigned int)
FIELD(DiscoveryInfo, camera_mac_low, unsigned int)
FIELD(DiscoveryInfo, camera_mac_high, unsigned short)
TEXT(DiscoveryInfo, device_vendor_name)
TEXT(DiscoveryInfo, device_model_name)
TEXT(DiscoveryInfo, device_version)
TEXT(DiscoveryInfo, device_manufacturer_info)
TEXT(DiscoveryInfo, device_serial_number)
TEXT(DiscoveryInfo, device_user_id)
FIELD(DiscoveryInfo, computer_ip, unsigned int)
FIELD(DiscoveryInfo, computer_mask, unsigned int)
FIELD(DiscoveryInfo, computer_gateway, unsigned int)
FIELD(DiscoveryInfo, mtu, int)
TEXT(DiscoveryInfo, computer_adapter)

// ---- StringVector ------------------------------------------------------------------------------

typedef std::vector<std::string> StringVector;
EXPORT StringVector *CSharp_new_StringVector__SWIG_0() { return new StringVector(); }
EXPORT void CSharp_delete_StringVector(StringVector *v) { delete v; }
EXPORT unsigned int CSharp_StringVector_size(StringVector *v) { return (unsigned int)v->size(); }
EXPORT char *CSharp_StringVector_getitem(StringVector *v, int index) {
  if (index >= 0 && index < (int)v->size()) return swig_string((*v)[index]);
  swig_out_of_range("index");
  return nullptr;
}

// ---- C arrays ----------------------------------------------------------------------------------

#define ARRAY(NAME, T) \
  EXPORT T *CSharp_new_##NAME(int n) { return new T[n](); } \
  EXPORT void CSharp_delete_##NAME(T *a) { delete[] a; } \
  EXPORT T CSharp_##NAME##_getitem(T *a, int i) { return a[i]; } \
  EXPORT void CSharp_##NAME##_setitem(T *a, int i, T v) { a[i] = v; }
ARRAY(intArray, int)
ARRAY(shortArray, short)
ARRAY(floatArray, float)
ARRAY(longArray, int)  // the C# binding declares its elements as 32-bit int
