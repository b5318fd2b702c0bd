/*
 * Exposes a native 3D camera library to C# through one static class in which each method forwards
 * its arguments to the same-named member of RalsatoSDK_CSharpPINVOKE and hands back that result
 * unchanged. Proxy objects such as the camera handle, PhotoInfo, PhotoInfoCSharp, RoiPoint and
 * StatisticsData are reduced to native pointers with getCPtr on the way in, and native pointers
 * coming back are wrapped again, with a zero pointer becoming null. Most calls take a handle
 * obtained from CreateCamera, while pointer-typed outputs are native buffers made with the
 * new_*Array helpers, read with *_getitem and released with delete_*Array. The CSharp-suffixed
 * methods near the end carry pixel data in managed arrays with explicit sizes, and most of them
 * rethrow an exception the native call left pending. The protocol and register constants at the
 * end are fetched from the native library once, when the type is initialized.
 */
using System;

/// <summary>
/// Has no instance members; the only static data are the readonly constants at the end, so any
/// state a caller depends on between calls lives behind the native pointers, not in this class.
/// </summary>
public class RalsatoSDK_CSharp {
  /// <summary>
  /// Needs no handle and returns the native int as is; CreateCamera, CameraIP and
  /// CameraSeriesNumberByIndex take an int index, and nothing in this class checks that index
  /// against any range.
  /// </summary>
  public static int DiscoverCamera() {
    int ret = RalsatoSDK_CSharpPINVOKE.DiscoverCamera();
    return ret;
  }

  /// <summary>
  /// The handle returned here is the first argument to most other methods in this class, and it is
  /// handed back to the native side through DestroyCamera when the camera is no longer needed.
  /// </summary>
  public static SWIGTYPE_p_CAMERA_OBJECT CreateCamera(int camera_index) {
    IntPtr cPtr = RalsatoSDK_CSharpPINVOKE.CreateCamera(camera_index);
    // A zero native pointer comes back as null rather than as a wrapper around zero, so callers
    // must test for null before using the handle; the flag here is false, where GetCameraInfo
    // passes true for its DiscoveryInfo.
    SWIGTYPE_p_CAMERA_OBJECT ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CAMERA_OBJECT(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Only the unwrapped pointer goes to the native call; the C# handle object itself is left
  /// untouched, so later calls made with it would still forward the same pointer value.
  /// </summary>
  public static void DestroyCamera(SWIGTYPE_p_CAMERA_OBJECT camera_obj) {
    RalsatoSDK_CSharpPINVOKE.DestroyCamera(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj));
  }

  /// <summary>
  /// Takes a mode but no handle; the SORT_BY_IP and SORT_BY_SERIAL_NUMBER fields at the end of the
  /// class hold native-supplied values whose names match this parameter.
  /// </summary>
  public static int CameraSort(int sort_mode) {
    int ret = RalsatoSDK_CSharpPINVOKE.CameraSort(sort_mode);
    return ret;
  }

  /// <summary>
  /// Unlike CreateCamera this returns a proxy object rather than an opaque pointer, and it never
  /// returns null, because the native pointer is wrapped whatever its value.
  /// </summary>
  public static DiscoveryInfo GetCameraInfo(SWIGTYPE_p_CAMERA_OBJECT camera_obj) {
    // The ownership flag true makes the DiscoveryInfo proxy responsible for the native memory it
    // wraps, so disposing that object, not this method, is what releases it.
    DiscoveryInfo ret = new DiscoveryInfo(RalsatoSDK_CSharpPINVOKE.GetCameraInfo(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj)), true);
    return ret;
  }

  /// <summary>
  /// The int array goes to the native call without any length beside it, so the caller must size it
  /// for whatever the native side reads or writes there.
  /// </summary>
  public static int GetCameraCCPStatus(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int[] data) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetCameraCCPStatus(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), data);
    return ret;
  }

  /// <summary>
  /// Both outputs are native buffers: node_names points at rows of 255 chars and len at a native
  /// int such as one from new_intArray; GetCameraXMLNodeNamesCSharp fills a StringVector instead.
  /// </summary>
  public static void GetCameraXMLNodeNames(SWIGTYPE_p_CAMERA_OBJECT camera_obj, SWIGTYPE_p_a_255__char node_names, SWIGTYPE_p_int len) {
    RalsatoSDK_CSharpPINVOKE.GetCameraXMLNodeNames(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), SWIGTYPE_p_a_255__char.getCPtr(node_names), SWIGTYPE_p_int.getCPtr(len));
  }

  /// <summary>
  /// The node is named by the string key, which is marshalled per call; GetNodeMinValue and
  /// GetNodeIncValue below use the same key form for the other limits of the node.
  /// </summary>
  public static int GetNodeMaxValue(SWIGTYPE_p_CAMERA_OBJECT camera_obj, string key) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetNodeMaxValue(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), key);
    return ret;
  }

  /// <summary>
  /// Same lookup by key as GetNodeMaxValue; the int result comes straight from the native call.
  /// </summary>
  public static int GetNodeMinValue(SWIGTYPE_p_CAMERA_OBJECT camera_obj, string key) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetNodeMinValue(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), key);
    return ret;
  }

  /// <summary>
  /// Same lookup by key as GetNodeMaxValue and GetNodeMinValue, returning the native int unchanged.
  /// </summary>
  public static int GetNodeIncValue(SWIGTYPE_p_CAMERA_OBJECT camera_obj, string key) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetNodeIncValue(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), key);
    return ret;
  }

  /// <summary>
  /// Returns int while WriteRegister and ReadRegister take a uint address, so callers cast; an
  /// unchecked cast keeps the bits, e.g. -2147483648 becomes 2147483648 and back again.
  /// </summary>
  public static int GetRegisterAddr(SWIGTYPE_p_CAMERA_OBJECT camera_obj, string key) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetRegisterAddr(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), key);
    return ret;
  }

  /// <summary>
  /// Unlike WriteStringRegister, no size accompanies reg_str, so the array length must already
  /// cover the register string the native call produces.
  /// </summary>
  public static int ReadStringRegister(SWIGTYPE_p_CAMERA_OBJECT camera_obj, string key, byte[] reg_str) {
    int ret = RalsatoSDK_CSharpPINVOKE.ReadStringRegister(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), key, reg_str);
    return ret;
  }

  /// <summary>
  /// datasize is a ushort, so at most 65535 bytes can be described, and it travels separately from
  /// reg_str; nothing on the C# side compares it with reg_str.Length.
  /// </summary>
  public static int WriteStringRegister(SWIGTYPE_p_CAMERA_OBJECT camera_obj, string key, ushort datasize, byte[] reg_str) {
    int ret = RalsatoSDK_CSharpPINVOKE.WriteStringRegister(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), key, datasize, reg_str);
    return ret;
  }

  /// <summary>
  /// Works from an index like CreateCamera and needs no handle; the string is whatever the native
  /// call returns.
  /// </summary>
  public static string CameraIP(int camera_index) {
    string ret = RalsatoSDK_CSharpPINVOKE.CameraIP(camera_index);
    return ret;
  }

  /// <summary>
  /// Index-based counterpart of CameraSeriesNumber, which gives the same kind of value from a
  /// handle instead.
  /// </summary>
  public static string CameraSeriesNumberByIndex(int camera_index) {
    string ret = RalsatoSDK_CSharpPINVOKE.CameraSeriesNumberByIndex(camera_index);
    return ret;
  }

  /// <summary>
  /// Four ints of one type are forwarded in the order error, debug, warnning, info; swapping two
  /// arguments at a call site compiles fine but sends each value to a different level.
  /// </summary>
  public static void SetLogLevel(int error, int debug, int warnning, int info) {
    RalsatoSDK_CSharpPINVOKE.SetLogLevel(error, debug, warnning, info);
  }

  /// <summary>
  /// Comes after CreateCamera in the sequence this class lays out (connect, stream on, acquisition
  /// start, capture, then the matching stops); the class forwards only and enforces none of that
  /// order itself.
  /// </summary>
  public static int CameraConnect(SWIGTYPE_p_CAMERA_OBJECT camera_obj) {
    int ret = RalsatoSDK_CSharpPINVOKE.CameraConnect(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj));
    return ret;
  }

  /// <summary>
  /// channel_index is a ushort here and in the other stream and statistics calls, but an int in
  /// SetResendRequest, GetResendRequest and SetRoi, so one channel number may need a cast between
  /// them.
  /// </summary>
  public static int StreamOn(SWIGTYPE_p_CAMERA_OBJECT camera_obj, ushort channel_index) {
    int ret = RalsatoSDK_CSharpPINVOKE.StreamOn(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), channel_index);
    return ret;
  }

  /// <summary>
  /// Takes the handle but no channel, unlike StreamOn; AcquisitionStop further down is the matching
  /// call.
  /// </summary>
  public static int AcquisitionStart(SWIGTYPE_p_CAMERA_OBJECT camera_obj) {
    int ret = RalsatoSDK_CSharpPINVOKE.AcquisitionStart(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj));
    return ret;
  }

  /// <summary>
  /// Has no result at all, so unlike most channel calls there is nothing for the caller to check
  /// after a flush.
  /// </summary>
  public static void FlushBuffer(SWIGTYPE_p_CAMERA_OBJECT camera_obj, ushort channel_index) {
    RalsatoSDK_CSharpPINVOKE.FlushBuffer(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), channel_index);
  }

  /// <summary>
  /// The size is set as a uint, while GetMaxBufferLength reads it back as an int.
  /// </summary>
  public static int SetMaxBufferLength(SWIGTYPE_p_CAMERA_OBJECT camera_obj, ushort channel_index, uint size) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetMaxBufferLength(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), channel_index, size);
    return ret;
  }

  /// <summary>
  /// Returns the native int unchanged; see SetMaxBufferLength for the uint form used when setting.
  /// </summary>
  public static int GetMaxBufferLength(SWIGTYPE_p_CAMERA_OBJECT camera_obj, ushort channel_index) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetMaxBufferLength(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), channel_index);
    return ret;
  }

  /// <summary>
  /// The ratio is forwarded as a double and GetPacketResendRatio returns a double, so values
  /// round-trip without narrowing on the C# side.
  /// </summary>
  public static int SetPacketResendRatio(SWIGTYPE_p_CAMERA_OBJECT camera_obj, ushort channel_index, double ratio) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetPacketResendRatio(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), channel_index, ratio);
    return ret;
  }

  /// <summary>
  /// Reads back the value set through SetPacketResendRatio for the same channel.
  /// </summary>
  public static double GetPacketResendRatio(SWIGTYPE_p_CAMERA_OBJECT camera_obj, ushort channel_index) {
    double ret = RalsatoSDK_CSharpPINVOKE.GetPacketResendRatio(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), channel_index);
    return ret;
  }

  /// <summary>
  /// Timeouts are set as uint and read back as int by GetSocketSelectTimeout; the unit is whatever
  /// the native side uses.
  /// </summary>
  public static int SetSocketSelectTimeout(SWIGTYPE_p_CAMERA_OBJECT camera_obj, ushort channel_index, uint timeout) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetSocketSelectTimeout(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), channel_index, timeout);
    return ret;
  }

  /// <summary>
  /// Returns the native int unchanged for the channel given.
  /// </summary>
  public static int GetSocketSelectTimeout(SWIGTYPE_p_CAMERA_OBJECT camera_obj, ushort channel_index) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetSocketSelectTimeout(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), channel_index);
    return ret;
  }

  /// <summary>
  /// Same uint-in, int-out pattern as the socket select timeout, for the packet timeout of one
  /// channel.
  /// </summary>
  public static int SetPacketTimeout(SWIGTYPE_p_CAMERA_OBJECT camera_obj, ushort channel_index, uint timeout) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetPacketTimeout(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), channel_index, timeout);
    return ret;
  }

  /// <summary>
  /// Reads the value set through SetPacketTimeout.
  /// </summary>
  public static int GetPacketTimeout(SWIGTYPE_p_CAMERA_OBJECT camera_obj, ushort channel_index) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetPacketTimeout(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), channel_index);
    return ret;
  }

  /// <summary>
  /// Same uint-in, int-out pattern for the block timeout of one channel.
  /// </summary>
  public static int SetBlockTimeout(SWIGTYPE_p_CAMERA_OBJECT camera_obj, ushort channel_index, uint timeout) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetBlockTimeout(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), channel_index, timeout);
    return ret;
  }

  /// <summary>
  /// Reads the value set through SetBlockTimeout.
  /// </summary>
  public static int GetBlockTimeout(SWIGTYPE_p_CAMERA_OBJECT camera_obj, ushort channel_index) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetBlockTimeout(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), channel_index);
    return ret;
  }

  /// <summary>
  /// Eight counters come back through ref parameters in the order listed; C# requires each variable
  /// to be assigned before the call, and those starting values are passed in too.
  /// </summary>
  public static void GetBlockStatistics(SWIGTYPE_p_CAMERA_OBJECT camera_obj, ushort channel_index, ref uint completed_buffers, ref uint failures, ref uint timeouts, ref uint underruns, ref uint aborteds, ref uint missing_frames, ref uint block_camera_wrong, ref uint size_mismatch_errors) {
    RalsatoSDK_CSharpPINVOKE.GetBlockStatistics(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), channel_index, ref completed_buffers, ref failures, ref timeouts, ref underruns, ref aborteds, ref missing_frames, ref block_camera_wrong, ref size_mismatch_errors);
  }

  /// <summary>
  /// Seven packet counters come back through ref parameters in the listed order, following the same
  /// rules as GetBlockStatistics.
  /// </summary>
  public static void GetPacketStatistics(SWIGTYPE_p_CAMERA_OBJECT camera_obj, ushort channel_index, ref uint received_packets, ref uint missing_packets, ref uint error_packets, ref uint ignored_packets, ref uint resend_requests, ref uint resent_packets, ref uint duplicated_packets) {
    RalsatoSDK_CSharpPINVOKE.GetPacketStatistics(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), channel_index, ref received_packets, ref missing_packets, ref error_packets, ref ignored_packets, ref resend_requests, ref resent_packets, ref duplicated_packets);
  }

  /// <summary>
  /// The StatisticsData object is passed by its native pointer as the output, so the caller creates
  /// it first; RECIEVE_TIME_STATISTICS_LENGTH at the end of the class is the native constant named
  /// for these statistics.
  /// </summary>
  public static void GetRecieveTimeStatistics(SWIGTYPE_p_CAMERA_OBJECT camera_obj, ushort channel_index, StatisticsData o_statistics_data) {
    RalsatoSDK_CSharpPINVOKE.GetRecieveTimeStatistics(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), channel_index, StatisticsData.getCPtr(o_statistics_data));
  }

  /// <summary>
  /// Returns the native int for one channel with no output parameters.
  /// </summary>
  public static int GetNetSpeed(SWIGTYPE_p_CAMERA_OBJECT camera_obj, ushort channel_index) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetNetSpeed(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), channel_index);
    return ret;
  }

  /// <summary>
  /// Returns a float straight from the native call, unlike the int results of the other per-channel
  /// getters.
  /// </summary>
  public static float GetBlockRate(SWIGTYPE_p_CAMERA_OBJECT camera_obj, ushort channel_index) {
    float ret = RalsatoSDK_CSharpPINVOKE.GetBlockRate(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), channel_index);
    return ret;
  }

  /// <summary>
  /// The caller's PhotoInfo is passed by native pointer to receive the frame; the int result is the
  /// native return value and no exception check follows.
  /// </summary>
  public static int Capture(SWIGTYPE_p_CAMERA_OBJECT camera_obj, ushort channel_index, PhotoInfo raw_data) {
    int ret = RalsatoSDK_CSharpPINVOKE.Capture(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), channel_index, PhotoInfo.getCPtr(raw_data));
    return ret;
  }

  /// <summary>
  /// Same arguments as Capture, returning the native result unchanged.
  /// </summary>
  public static int TryCapture(SWIGTYPE_p_CAMERA_OBJECT camera_obj, ushort channel_index, PhotoInfo raw_data) {
    int ret = RalsatoSDK_CSharpPINVOKE.TryCapture(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), channel_index, PhotoInfo.getCPtr(raw_data));
    return ret;
  }

  /// <summary>
  /// Adds a long timeout to the Capture arguments and forwards it as is; TimeoutCaptureCSharp is
  /// the managed-buffer form.
  /// </summary>
  public static int TimeoutCapture(SWIGTYPE_p_CAMERA_OBJECT camera_obj, ushort channel_index, PhotoInfo raw_data, long timeout) {
    int ret = RalsatoSDK_CSharpPINVOKE.TimeoutCapture(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), channel_index, PhotoInfo.getCPtr(raw_data), timeout);
    return ret;
  }

  /// <summary>
  /// The float output array is passed without a length, so it must already be large enough for
  /// everything the conversion produces.
  /// </summary>
  public static void Convert3DPointFromCharToFloat(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfo raw_data, float[] output) {
    RalsatoSDK_CSharpPINVOKE.Convert3DPointFromCharToFloat(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfo.getCPtr(raw_data), output);
  }

  /// <summary>
  /// Works on a single PhotoInfo, so the input data and the result share that one object.
  /// </summary>
  public static int RawdataToRgb888(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfo rgb_data) {
    int ret = RalsatoSDK_CSharpPINVOKE.RawdataToRgb888(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfo.getCPtr(rgb_data));
    return ret;
  }

  /// <summary>
  /// The short array receives one coordinate plane and carries no length; GetCloudPlaneXCSharp adds
  /// an explicit datasize.
  /// </summary>
  public static int GetCloudPlaneX(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfo raw_data, short[] imagedata) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetCloudPlaneX(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfo.getCPtr(raw_data), imagedata);
    return ret;
  }

  /// <summary>
  /// Same as GetCloudPlaneX for the Y plane, with the same unsized short array.
  /// </summary>
  public static int GetCloudPlaneY(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfo raw_data, short[] imagedata) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetCloudPlaneY(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfo.getCPtr(raw_data), imagedata);
    return ret;
  }

  /// <summary>
  /// Same as GetCloudPlaneX for the Z plane.
  /// </summary>
  public static int GetCloudPlaneZ(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfo raw_data, short[] imagedata) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetCloudPlaneZ(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfo.getCPtr(raw_data), imagedata);
    return ret;
  }

  /// <summary>
  /// Takes the same plane array as the GetCloudPlane calls plus a target path, both forwarded
  /// unchanged.
  /// </summary>
  public static int SaveCloudPlane(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfo raw_data, short[] imagedata, string path_name) {
    int ret = RalsatoSDK_CSharpPINVOKE.SaveCloudPlane(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfo.getCPtr(raw_data), imagedata, path_name);
    return ret;
  }

  /// <summary>
  /// Counterpart of AcquisitionStart, taking only the handle.
  /// </summary>
  public static int AcquisitionStop(SWIGTYPE_p_CAMERA_OBJECT camera_obj) {
    int ret = RalsatoSDK_CSharpPINVOKE.AcquisitionStop(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj));
    return ret;
  }

  /// <summary>
  /// Counterpart of StreamOn for the same ushort channel index.
  /// </summary>
  public static int StreamOff(SWIGTYPE_p_CAMERA_OBJECT camera_obj, ushort channel_index) {
    int ret = RalsatoSDK_CSharpPINVOKE.StreamOff(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), channel_index);
    return ret;
  }

  /// <summary>
  /// Counterpart of CameraConnect; DestroyCamera is still a separate call afterwards.
  /// </summary>
  public static int CameraDisconnect(SWIGTYPE_p_CAMERA_OBJECT camera_obj) {
    int ret = RalsatoSDK_CSharpPINVOKE.CameraDisconnect(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj));
    return ret;
  }

  /// <summary>
  /// camera_cnt is forwarded unchanged, and Kc and K are float arrays with no lengths, so both must
  /// be sized for the native output.
  /// </summary>
  public static int GetCamInternelParameter(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int camera_cnt, float[] Kc, float[] K) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetCamInternelParameter(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), camera_cnt, Kc, K);
    return ret;
  }

  /// <summary>
  /// Same form as GetCamInternelParameter, with R and T as unsized float arrays.
  /// </summary>
  public static int GetCamExternelParameter(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int camera_cnt, float[] R, float[] T) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetCamExternelParameter(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), camera_cnt, R, T);
    return ret;
  }

  /// <summary>
  /// The three addresses travel as strings; nothing here parses or validates them before the native
  /// call.
  /// </summary>
  public static int ForceIP(SWIGTYPE_p_CAMERA_OBJECT camera_obj, string ip, string mask, string gateway) {
    int ret = RalsatoSDK_CSharpPINVOKE.ForceIP(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), ip, mask, gateway);
    return ret;
  }

  /// <summary>
  /// The only method here that returns a bool, taken straight from the native call.
  /// </summary>
  public static bool WhetherIsSameSegment(SWIGTYPE_p_CAMERA_OBJECT camera_obj) {
    bool ret = RalsatoSDK_CSharpPINVOKE.WhetherIsSameSegment(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj));
    return ret;
  }

  /// <summary>
  /// Sets from camera_cnt, the same int name used elsewhere to pick among sensors of one device.
  /// </summary>
  public static int SetCameraType(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int camera_cnt) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetCameraType(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), camera_cnt);
    return ret;
  }

  /// <summary>
  /// Returns the native int unchanged.
  /// </summary>
  public static int GetCameraType(SWIGTYPE_p_CAMERA_OBJECT camera_obj) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetCameraType(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj));
    return ret;
  }

  /// <summary>
  /// The width comes back through the native int pointer, not the return value, so the caller reads
  /// it with intArray_getitem after the call.
  /// </summary>
  public static int GetCameraWidth(SWIGTYPE_p_CAMERA_OBJECT camera_obj, SWIGTYPE_p_int width, int camera_cnt) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetCameraWidth(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), SWIGTYPE_p_int.getCPtr(width), camera_cnt);
    return ret;
  }

  /// <summary>
  /// Sets the width directly as an int, in contrast to the pointer output used by GetCameraWidth.
  /// </summary>
  public static int SetCameraWidth(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int width, int camera_cnt) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetCameraWidth(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), width, camera_cnt);
    return ret;
  }

  /// <summary>
  /// Same pointer-output pattern as GetCameraWidth, for the height.
  /// </summary>
  public static int GetCameraHeight(SWIGTYPE_p_CAMERA_OBJECT camera_obj, SWIGTYPE_p_int height, int camera_cnt) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetCameraHeight(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), SWIGTYPE_p_int.getCPtr(height), camera_cnt);
    return ret;
  }

  /// <summary>
  /// Sets the height directly as an int.
  /// </summary>
  public static int SetCameraHeight(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int height, int camera_cnt) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetCameraHeight(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), height, camera_cnt);
    return ret;
  }

  /// <summary>
  /// register_addr is a uint here, while GetRegisterAddr returns an int, so a cast sits between the
  /// two calls.
  /// </summary>
  public static int WriteRegister(SWIGTYPE_p_CAMERA_OBJECT camera_obj, uint register_addr, int data) {
    int ret = RalsatoSDK_CSharpPINVOKE.WriteRegister(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), register_addr, data);
    return ret;
  }

  /// <summary>
  /// The int array stands in for an output slot with no length beside it; the address rules are the
  /// same as for WriteRegister.
  /// </summary>
  public static int ReadRegister(SWIGTYPE_p_CAMERA_OBJECT camera_obj, uint register_addr, int[] data) {
    int ret = RalsatoSDK_CSharpPINVOKE.ReadRegister(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), register_addr, data);
    return ret;
  }

  /// <summary>
  /// Sets the value as an int; Heartbeat_Timeout_Reg at the end of the class is the native-supplied
  /// register named for the same setting.
  /// </summary>
  public static int SetHeartBeatTimeout(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int value) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetHeartBeatTimeout(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), value);
    return ret;
  }

  /// <summary>
  /// Returns the native int unchanged.
  /// </summary>
  public static int GetHeartBeatTimeout(SWIGTYPE_p_CAMERA_OBJECT camera_obj) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetHeartBeatTimeout(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj));
    return ret;
  }

  /// <summary>
  /// status and camera_cnt are forwarded as plain ints with no range check on the C# side.
  /// </summary>
  public static int SetAutoExposure(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int status, int camera_cnt) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetAutoExposure(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), status, camera_cnt);
    return ret;
  }

  /// <summary>
  /// Reads back per camera_cnt, matching the setter.
  /// </summary>
  public static int GetAutoExposure(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int camera_cnt) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetAutoExposure(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), camera_cnt);
    return ret;
  }

  /// <summary>
  /// Parameter order is camera_cnt then level, while SetExposureTime and SetGain put camera_cnt
  /// last, so positional calls must follow each signature.
  /// </summary>
  public static int SetCamExposureGainLevel(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int camera_cnt, int level) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetCamExposureGainLevel(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), camera_cnt, level);
    return ret;
  }

  /// <summary>
  /// Reads back the level for one camera_cnt.
  /// </summary>
  public static int GetCamExposureGainLevel(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int camera_cnt) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetCamExposureGainLevel(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), camera_cnt);
    return ret;
  }

  /// <summary>
  /// Takes only a status int, with no camera_cnt, unlike SetAutoExposure.
  /// </summary>
  public static int SetMutipleExposure(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int status) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetMutipleExposure(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), status);
    return ret;
  }

  /// <summary>
  /// Returns the native int unchanged.
  /// </summary>
  public static int GetMutipleExposure(SWIGTYPE_p_CAMERA_OBJECT camera_obj) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetMutipleExposure(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj));
    return ret;
  }

  /// <summary>
  /// utime comes before camera_cnt here; GetExposureTime takes only camera_cnt.
  /// </summary>
  public static int SetExposureTime(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int utime, int camera_cnt) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetExposureTime(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), utime, camera_cnt);
    return ret;
  }

  /// <summary>
  /// Reads back per camera_cnt.
  /// </summary>
  public static int GetExposureTime(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int camera_cnt) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetExposureTime(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), camera_cnt);
    return ret;
  }

  /// <summary>
  /// The mode is forwarded as a plain int; GetMultiExpoMode returns it.
  /// </summary>
  public static int SetMultiExpoMode(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int mode) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetMultiExpoMode(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), mode);
    return ret;
  }

  /// <summary>
  /// Returns the native int unchanged.
  /// </summary>
  public static int GetMultiExpoMode(SWIGTYPE_p_CAMERA_OBJECT camera_obj) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetMultiExpoMode(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj));
    return ret;
  }

  /// <summary>
  /// SetMultiExpoMin and SetMultiExpoMax are separate calls, and nothing on the C# side checks that
  /// the minimum stays below the maximum.
  /// </summary>
  public static int SetMultiExpoMin(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int value) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetMultiExpoMin(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), value);
    return ret;
  }

  /// <summary>
  /// Returns the native int unchanged.
  /// </summary>
  public static int GetMultiExpoMin(SWIGTYPE_p_CAMERA_OBJECT camera_obj) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetMultiExpoMin(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj));
    return ret;
  }

  /// <summary>
  /// Counterpart of SetMultiExpoMin for the upper value.
  /// </summary>
  public static int SetMultiExpoMax(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int value) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetMultiExpoMax(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), value);
    return ret;
  }

  /// <summary>
  /// Returns the native int unchanged.
  /// </summary>
  public static int GetMultiExpoMax(SWIGTYPE_p_CAMERA_OBJECT camera_obj) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetMultiExpoMax(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj));
    return ret;
  }

  /// <summary>
  /// Order is mode, value, camera_cnt; GetGain drops value but keeps mode and camera_cnt in the
  /// same order.
  /// </summary>
  public static int SetGain(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int mode, int value, int camera_cnt) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetGain(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), mode, value, camera_cnt);
    return ret;
  }

  /// <summary>
  /// Returns the native int for the given mode and camera_cnt.
  /// </summary>
  public static int GetGain(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int mode, int camera_cnt) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetGain(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), mode, camera_cnt);
    return ret;
  }

  /// <summary>
  /// The mode is a plain int; no getter for it exists in this class.
  /// </summary>
  public static int SetTriggerMode(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int mode) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetTriggerMode(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), mode);
    return ret;
  }

  /// <summary>
  /// The source type is a plain int forwarded unchanged.
  /// </summary>
  public static int SetTriggerSource(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int sourcetype) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetTriggerSource(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), sourcetype);
    return ret;
  }

  /// <summary>
  /// Separate from SetTriggerMode and takes its own mode int.
  /// </summary>
  public static int SetRGBTriggerMode(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int mode) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetRGBTriggerMode(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), mode);
    return ret;
  }

  /// <summary>
  /// Takes only the handle, so no count value is sent from C#; GetTriggerCount returns an int.
  /// </summary>
  public static int SetTriggerCount(SWIGTYPE_p_CAMERA_OBJECT camera_obj) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetTriggerCount(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj));
    return ret;
  }

  /// <summary>
  /// Returns the native int unchanged.
  /// </summary>
  public static int GetTriggerCount(SWIGTYPE_p_CAMERA_OBJECT camera_obj) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetTriggerCount(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj));
    return ret;
  }

  /// <summary>
  /// Like SetTriggerCount, takes nothing but the handle.
  /// </summary>
  public static int SetRGBTriggerCount(SWIGTYPE_p_CAMERA_OBJECT camera_obj) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetRGBTriggerCount(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj));
    return ret;
  }

  /// <summary>
  /// Here channel_index is an int, not the ushort used by the stream calls, and the method returns
  /// nothing.
  /// </summary>
  public static void SetResendRequest(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int channel_index, int resend_flag) {
    RalsatoSDK_CSharpPINVOKE.SetResendRequest(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), channel_index, resend_flag);
  }

  /// <summary>
  /// Also uses an int channel_index.
  /// </summary>
  public static int GetResendRequest(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int channel_index) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetResendRequest(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), channel_index);
    return ret;
  }

  /// <summary>
  /// Arguments run size_x, size_y, then offset_x, offset_y; e.g. a 640 by 480 region starting at
  /// (16, 8) on channel 0 is SetRoi(cam, 0, 640, 480, 16, 8).
  /// </summary>
  public static int SetRoi(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int channel_index, int size_x, int size_y, int offset_x, int offset_y) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetRoi(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), channel_index, size_x, size_y, offset_x, offset_y);
    return ret;
  }

  /// <summary>
  /// The mode is forwarded as a plain int; GetLaserMode returns it directly.
  /// </summary>
  public static int SetLaserMode(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int mode) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetLaserMode(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), mode);
    return ret;
  }

  /// <summary>
  /// Returns the value directly, unlike GetLaserStatus, which writes through a native int pointer.
  /// </summary>
  public static int GetLaserMode(SWIGTYPE_p_CAMERA_OBJECT camera_obj) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetLaserMode(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj));
    return ret;
  }

  /// <summary>
  /// The mode is forwarded as a plain int.
  /// </summary>
  public static int SetPointCloudPostProcessMode(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int mode) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetPointCloudPostProcessMode(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), mode);
    return ret;
  }

  /// <summary>
  /// Returns the native int unchanged.
  /// </summary>
  public static int GetPointCloudPostProcessMode(SWIGTYPE_p_CAMERA_OBJECT camera_obj) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetPointCloudPostProcessMode(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj));
    return ret;
  }

  /// <summary>
  /// The setter takes the value directly, but the getter below writes it through a native int
  /// pointer.
  /// </summary>
  public static int SetPointCloudThresholdValue(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int value) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetPointCloudThresholdValue(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), value);
    return ret;
  }

  /// <summary>
  /// The value lands in native memory, so the caller reads it with intArray_getitem; the return
  /// value is separate from it.
  /// </summary>
  public static int GetPointCloudThresholdValue(SWIGTYPE_p_CAMERA_OBJECT camera_obj, SWIGTYPE_p_int value) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetPointCloudThresholdValue(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), SWIGTYPE_p_int.getCPtr(value));
    return ret;
  }

  /// <summary>
  /// Same direct-setter and pointer-getter split as the threshold value.
  /// </summary>
  public static int SetPointCloudThresholdLevel(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int level) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetPointCloudThresholdLevel(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), level);
    return ret;
  }

  /// <summary>
  /// The level is written through a native int pointer, as for the threshold value.
  /// </summary>
  public static int GetPointCloudThresholdLevel(SWIGTYPE_p_CAMERA_OBJECT camera_obj, SWIGTYPE_p_int level) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetPointCloudThresholdLevel(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), SWIGTYPE_p_int.getCPtr(level));
    return ret;
  }

  /// <summary>
  /// The size is written through a native int pointer; it is what GetXMLBuffer's StringBuilder has
  /// to hold.
  /// </summary>
  public static int GetXMLBufferSize(SWIGTYPE_p_CAMERA_OBJECT camera_obj, SWIGTYPE_p_int xml_size) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetXMLBufferSize(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), SWIGTYPE_p_int.getCPtr(xml_size));
    return ret;
  }

  /// <summary>
  /// No size is passed, so the StringBuilder's capacity is all the room this call supplies; the
  /// caller sizes it from GetXMLBufferSize beforehand.
  /// </summary>
  public static int GetXMLBuffer(SWIGTYPE_p_CAMERA_OBJECT camera_obj, System.Text.StringBuilder buffer) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetXMLBuffer(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), buffer);
    return ret;
  }

  /// <summary>
  /// The file name goes to the native call as is, with no path checks on the C# side.
  /// </summary>
  public static int SaveUserConfig(SWIGTYPE_p_CAMERA_OBJECT camera_obj, string fliename) {
    int ret = RalsatoSDK_CSharpPINVOKE.SaveUserConfig(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), fliename);
    return ret;
  }

  /// <summary>
  /// Reads the configuration from the file name given, forwarded unchanged.
  /// </summary>
  public static int LoadUserConfig(SWIGTYPE_p_CAMERA_OBJECT camera_obj, string fliename) {
    int ret = RalsatoSDK_CSharpPINVOKE.LoadUserConfig(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), fliename);
    return ret;
  }

  /// <summary>
  /// Returns the native int describing the node named by key.
  /// </summary>
  public static int GetNodeType(SWIGTYPE_p_CAMERA_OBJECT camera_obj, string key) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetNodeType(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), key);
    return ret;
  }

  /// <summary>
  /// Same key lookup as GetNodeType.
  /// </summary>
  public static int GetNodeAccessMode(SWIGTYPE_p_CAMERA_OBJECT camera_obj, string key) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetNodeAccessMode(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), key);
    return ret;
  }

  /// <summary>
  /// Sets an integer node from a uint, while GetIntNodeValue reads back through a native int
  /// pointer.
  /// </summary>
  public static int SetIntNodeValue(SWIGTYPE_p_CAMERA_OBJECT camera_obj, string key, uint value) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetIntNodeValue(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), key, value);
    return ret;
  }

  /// <summary>
  /// The bool is forwarded as is, but GetBoolNodeValue reads it back as an int.
  /// </summary>
  public static int SetBoolNodeValue(SWIGTYPE_p_CAMERA_OBJECT camera_obj, string key, bool value) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetBoolNodeValue(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), key, value);
    return ret;
  }

  /// <summary>
  /// Takes only the key, since a command node is executed rather than given a value.
  /// </summary>
  public static int SetCommandNodeValue(SWIGTYPE_p_CAMERA_OBJECT camera_obj, string key) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetCommandNodeValue(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), key);
    return ret;
  }

  /// <summary>
  /// Set as a float; GetFloatNodeValue reads back through a native float pointer from
  /// new_floatArray.
  /// </summary>
  public static int SetFloatNodeValue(SWIGTYPE_p_CAMERA_OBJECT camera_obj, string key, float value) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetFloatNodeValue(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), key, value);
    return ret;
  }

  /// <summary>
  /// String nodes take raw bytes, so the caller chooses the text encoding and any terminator before
  /// the call.
  /// </summary>
  public static int SetStringNodeValue(SWIGTYPE_p_CAMERA_OBJECT camera_obj, string key, byte[] value) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetStringNodeValue(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), key, value);
    return ret;
  }

  /// <summary>
  /// Enum nodes are set as plain ints.
  /// </summary>
  public static int SetEnumNodeValue(SWIGTYPE_p_CAMERA_OBJECT camera_obj, string key, int value) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetEnumNodeValue(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), key, value);
    return ret;
  }

  /// <summary>
  /// Reads back through a native int pointer created with new_intArray.
  /// </summary>
  public static int GetIntNodeValue(SWIGTYPE_p_CAMERA_OBJECT camera_obj, string key, SWIGTYPE_p_int value) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetIntNodeValue(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), key, SWIGTYPE_p_int.getCPtr(value));
    return ret;
  }

  /// <summary>
  /// The bool value arrives as an int in native memory, read with intArray_getitem.
  /// </summary>
  public static int GetBoolNodeValue(SWIGTYPE_p_CAMERA_OBJECT camera_obj, string key, SWIGTYPE_p_int value) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetBoolNodeValue(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), key, SWIGTYPE_p_int.getCPtr(value));
    return ret;
  }

  /// <summary>
  /// Reads into a byte array with no length passed alongside.
  /// </summary>
  public static int GetCommandNodeValue(SWIGTYPE_p_CAMERA_OBJECT camera_obj, string key, byte[] value) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetCommandNodeValue(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), key, value);
    return ret;
  }

  /// <summary>
  /// Reads back through a native float pointer, read with floatArray_getitem.
  /// </summary>
  public static int GetFloatNodeValue(SWIGTYPE_p_CAMERA_OBJECT camera_obj, string key, SWIGTYPE_p_float value) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetFloatNodeValue(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), key, SWIGTYPE_p_float.getCPtr(value));
    return ret;
  }

  /// <summary>
  /// Like GetCommandNodeValue, the byte array carries no length, so it must be sized for the full
  /// string.
  /// </summary>
  public static int GetStringNodeValue(SWIGTYPE_p_CAMERA_OBJECT camera_obj, string key, byte[] value) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetStringNodeValue(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), key, value);
    return ret;
  }

  /// <summary>
  /// The enum value arrives as an int in native memory.
  /// </summary>
  public static int GetEnumNodeValue(SWIGTYPE_p_CAMERA_OBJECT camera_obj, string key, SWIGTYPE_p_int value) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetEnumNodeValue(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), key, SWIGTYPE_p_int.getCPtr(value));
    return ret;
  }

  /// <summary>
  /// status is a plain int; GetTimestamp and GetTimestampStatus are separate readers.
  /// </summary>
  public static int SetTimestamp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int status) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetTimestamp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), status);
    return ret;
  }

  /// <summary>
  /// Returns the native int unchanged.
  /// </summary>
  public static int GetTimestamp(SWIGTYPE_p_CAMERA_OBJECT camera_obj) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetTimestamp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj));
    return ret;
  }

  /// <summary>
  /// Another native int reader, distinct from GetTimestamp.
  /// </summary>
  public static int GetTimestampStatus(SWIGTYPE_p_CAMERA_OBJECT camera_obj) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetTimestampStatus(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj));
    return ret;
  }

  /// <summary>
  /// Takes only the handle; GetTimestampValue is the reader of the latched timestamp.
  /// </summary>
  public static int SetTimestampControlLatch(SWIGTYPE_p_CAMERA_OBJECT camera_obj) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetTimestampControlLatch(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj));
    return ret;
  }

  /// <summary>
  /// Returned as a ulong, so the full 64-bit value passes through without narrowing.
  /// </summary>
  public static ulong GetTimestampValue(SWIGTYPE_p_CAMERA_OBJECT camera_obj) {
    ulong ret = RalsatoSDK_CSharpPINVOKE.GetTimestampValue(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj));
    return ret;
  }

  /// <summary>
  /// Also a ulong, matching GetTimestampValue's width.
  /// </summary>
  public static ulong GetTimestampTickFrequency(SWIGTYPE_p_CAMERA_OBJECT camera_obj) {
    ulong ret = RalsatoSDK_CSharpPINVOKE.GetTimestampTickFrequency(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj));
    return ret;
  }

  /// <summary>
  /// The local file path is forwarded unchanged; the int result comes straight from the native
  /// call.
  /// </summary>
  public static int FirmwareUpgrade(SWIGTYPE_p_CAMERA_OBJECT camera_obj, string localfilename) {
    int ret = RalsatoSDK_CSharpPINVOKE.FirmwareUpgrade(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), localfilename);
    return ret;
  }

  /// <summary>
  /// Same form as FirmwareUpgrade, taking a local file path.
  /// </summary>
  public static int KernelUpgrade(SWIGTYPE_p_CAMERA_OBJECT camera_obj, string localfilename) {
    int ret = RalsatoSDK_CSharpPINVOKE.KernelUpgrade(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), localfilename);
    return ret;
  }

  /// <summary>
  /// Directory and file name are separate strings and are joined, if at all, by the native side.
  /// </summary>
  public static int DownloadCameraLog(SWIGTYPE_p_CAMERA_OBJECT camera_obj, string filepath, string filename) {
    int ret = RalsatoSDK_CSharpPINVOKE.DownloadCameraLog(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), filepath, filename);
    return ret;
  }

  /// <summary>
  /// Same native-buffer outputs as GetCameraXMLNodeNames: a table of 255-char rows plus a native
  /// int length.
  /// </summary>
  public static int CameraLogList(SWIGTYPE_p_CAMERA_OBJECT camera_obj, SWIGTYPE_p_a_255__char filename_s, SWIGTYPE_p_int len) {
    int ret = RalsatoSDK_CSharpPINVOKE.CameraLogList(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), SWIGTYPE_p_a_255__char.getCPtr(filename_s), SWIGTYPE_p_int.getCPtr(len));
    return ret;
  }

  /// <summary>
  /// Source and target are both PhotoInfo objects and the region is a RoiPoint, all passed by
  /// native pointer.
  /// </summary>
  public static int ImageRoiCrop(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfo source_data, RoiPoint roi, PhotoInfo target_data) {
    int ret = RalsatoSDK_CSharpPINVOKE.ImageRoiCrop(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfo.getCPtr(source_data), RoiPoint.getCPtr(roi), PhotoInfo.getCPtr(target_data));
    // One of the few non-CSharp calls that checks for a pending exception: if the native side
    // recorded one, it is thrown here and ret is discarded, so callers must handle both exceptions
    // and result codes.
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The status is written through a native int pointer; the return value is separate.
  /// </summary>
  public static int GetCameraCoverStatus(SWIGTYPE_p_CAMERA_OBJECT camera_obj, SWIGTYPE_p_int status) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetCameraCoverStatus(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), SWIGTYPE_p_int.getCPtr(status));
    return ret;
  }

  /// <summary>
  /// Takes only the handle; TurnOffCameraCover is its counterpart.
  /// </summary>
  public static int TurnOnCameraCover(SWIGTYPE_p_CAMERA_OBJECT camera_obj) {
    int ret = RalsatoSDK_CSharpPINVOKE.TurnOnCameraCover(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj));
    return ret;
  }

  /// <summary>
  /// Counterpart of TurnOnCameraCover.
  /// </summary>
  public static int TurnOffCameraCover(SWIGTYPE_p_CAMERA_OBJECT camera_obj) {
    int ret = RalsatoSDK_CSharpPINVOKE.TurnOffCameraCover(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj));
    return ret;
  }

  /// <summary>
  /// Sets directly, while GetLaserStatus reads back through a native int pointer.
  /// </summary>
  public static int SetLaserStatus(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int status) {
    int ret = RalsatoSDK_CSharpPINVOKE.SetLaserStatus(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), status);
    return ret;
  }

  /// <summary>
  /// Reads through a native int pointer, as with the other pointer getters.
  /// </summary>
  public static int GetLaserStatus(SWIGTYPE_p_CAMERA_OBJECT camera_obj, SWIGTYPE_p_int status) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetLaserStatus(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), SWIGTYPE_p_int.getCPtr(status));
    return ret;
  }

  /// <summary>
  /// The path is forwarded unchanged to the native call.
  /// </summary>
  public static int SaveXmlToLocal(SWIGTYPE_p_CAMERA_OBJECT camera_obj, string pathname) {
    int ret = RalsatoSDK_CSharpPINVOKE.SaveXmlToLocal(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), pathname);
    return ret;
  }

  /// <summary>
  /// Writes the PhotoInfo data to the path given; the CSharp form takes a managed buffer instead.
  /// </summary>
  public static int SavePointCloudToPcd(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfo raw_data, string path_name) {
    int ret = RalsatoSDK_CSharpPINVOKE.SavePointCloudToPcd(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfo.getCPtr(raw_data), path_name);
    return ret;
  }

  /// <summary>
  /// Same arguments as SavePointCloudToPcd, for the text output.
  /// </summary>
  public static int SavePointCloudToTxt(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfo raw_data, string path_name) {
    int ret = RalsatoSDK_CSharpPINVOKE.SavePointCloudToTxt(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfo.getCPtr(raw_data), path_name);
    return ret;
  }

  /// <summary>
  /// Same arguments as SavePointCloudToPcd, for the PLY output.
  /// </summary>
  public static int SavePointCloudToPly(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfo raw_data, string path_name) {
    int ret = RalsatoSDK_CSharpPINVOKE.SavePointCloudToPly(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfo.getCPtr(raw_data), path_name);
    return ret;
  }

  /// <summary>
  /// Returns nothing, so no failure code is available to the caller; level is forwarded as a
  /// double.
  /// </summary>
  public static void FilterPointCloud(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfo raw_data, double level) {
    RalsatoSDK_CSharpPINVOKE.FilterPointCloud(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfo.getCPtr(raw_data), level);
  }

  /// <summary>
  /// Area_PointCloudCount is forwarded as a plain int and the native result returned unchanged.
  /// </summary>
  public static int SpatialFilterPointcloud(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfo raw_data, int Area_PointCloudCount) {
    int ret = RalsatoSDK_CSharpPINVOKE.SpatialFilterPointcloud(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfo.getCPtr(raw_data), Area_PointCloudCount);
    return ret;
  }

  /// <summary>
  /// Takes any PhotoInfo, not only raw data, and a target path.
  /// </summary>
  public static int SaveToBMP(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfo data, string path_name) {
    int ret = RalsatoSDK_CSharpPINVOKE.SaveToBMP(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfo.getCPtr(data), path_name);
    return ret;
  }

  /// <summary>
  /// Writes the depth data of raw_data to the path given.
  /// </summary>
  public static int SaveDepthToPng(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfo raw_data, string path_name) {
    int ret = RalsatoSDK_CSharpPINVOKE.SaveDepthToPng(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfo.getCPtr(raw_data), path_name);
    return ret;
  }

  /// <summary>
  /// The float array receives the combined output without a length, so it must be sized for it;
  /// this is the same float[] form the SavePointCloudWithImage calls take.
  /// </summary>
  public static int FusionImageTo3D(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfo image_data, PhotoInfo raw_data, float[] image_cloud) {
    int ret = RalsatoSDK_CSharpPINVOKE.FusionImageTo3D(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfo.getCPtr(image_data), PhotoInfo.getCPtr(raw_data), image_cloud);
    return ret;
  }

  /// <summary>
  /// Three PhotoInfo objects: the RGB image, the raw point data and the xyz output, all passed by
  /// native pointer.
  /// </summary>
  public static int Fusion3DToRGB(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfo rgb_data, PhotoInfo raw_data, PhotoInfo xyz) {
    int ret = RalsatoSDK_CSharpPINVOKE.Fusion3DToRGB(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfo.getCPtr(rgb_data), PhotoInfo.getCPtr(raw_data), PhotoInfo.getCPtr(xyz));
    return ret;
  }

  /// <summary>
  /// Same signature as Fusion3DToRGB; only the native function differs.
  /// </summary>
  public static int Fusion3DToRGBWithOutDistortion(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfo rgb_data, PhotoInfo raw_data, PhotoInfo xyz) {
    int ret = RalsatoSDK_CSharpPINVOKE.Fusion3DToRGBWithOutDistortion(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfo.getCPtr(rgb_data), PhotoInfo.getCPtr(raw_data), PhotoInfo.getCPtr(xyz));
    return ret;
  }

  /// <summary>
  /// roi_output is an int array with no length; ROIPixelMapping produces an array of the same form.
  /// </summary>
  public static void PixelSwell(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int[] roi_output, PhotoInfo target_data) {
    RalsatoSDK_CSharpPINVOKE.PixelSwell(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), roi_output, PhotoInfo.getCPtr(target_data));
  }

  /// <summary>
  /// Same arguments and form as PixelSwell.
  /// </summary>
  public static void PixelCorrosion(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int[] roi_output, PhotoInfo target_data) {
    RalsatoSDK_CSharpPINVOKE.PixelCorrosion(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), roi_output, PhotoInfo.getCPtr(target_data));
  }

  /// <summary>
  /// The resulting point goes into the RoiPoint passed by native pointer.
  /// </summary>
  public static void ROIMappingCoordinate(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int[] roi_output, PhotoInfo target_data, RoiPoint point_output) {
    RalsatoSDK_CSharpPINVOKE.ROIMappingCoordinate(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), roi_output, PhotoInfo.getCPtr(target_data), RoiPoint.getCPtr(point_output));
  }

  /// <summary>
  /// ROI_output has the int[] form taken by PixelSwell, PixelCorrosion and ROIMappingCoordinate, so
  /// one array can be passed along to them.
  /// </summary>
  public static void ROIPixelMapping(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfo point_data, PhotoInfo source_data, PhotoInfo target_data, RoiPoint roi_input, int[] ROI_output) {
    RalsatoSDK_CSharpPINVOKE.ROIPixelMapping(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfo.getCPtr(point_data), PhotoInfo.getCPtr(source_data), PhotoInfo.getCPtr(target_data), RoiPoint.getCPtr(roi_input), ROI_output);
  }

  /// <summary>
  /// rgb_cloud is an unsized float array of the kind FusionImageTo3D produces.
  /// </summary>
  public static int SavePointCloudWithImageToTxt(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfo raw_data, float[] rgb_cloud, string path_name) {
    int ret = RalsatoSDK_CSharpPINVOKE.SavePointCloudWithImageToTxt(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfo.getCPtr(raw_data), rgb_cloud, path_name);
    return ret;
  }

  /// <summary>
  /// Same as the text form, writing PLY output.
  /// </summary>
  public static int SavePointCloudWithImageToPly(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfo raw_data, float[] image_cloud, string path_name) {
    int ret = RalsatoSDK_CSharpPINVOKE.SavePointCloudWithImageToPly(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfo.getCPtr(raw_data), image_cloud, path_name);
    return ret;
  }

  /// <summary>
  /// Same as the text form, writing PCD output.
  /// </summary>
  public static int SavePointCloudWithImageToPcd(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfo raw_data, float[] image_cloud, string path_name) {
    int ret = RalsatoSDK_CSharpPINVOKE.SavePointCloudWithImageToPcd(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfo.getCPtr(raw_data), image_cloud, path_name);
    return ret;
  }

  /// <summary>
  /// The string comes straight from the native call for this handle.
  /// </summary>
  public static string CameraVerions(SWIGTYPE_p_CAMERA_OBJECT camera_obj) {
    string ret = RalsatoSDK_CSharpPINVOKE.CameraVerions(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj));
    return ret;
  }

  /// <summary>
  /// Takes a handle, while sdkversion below needs none.
  /// </summary>
  public static string SDKVersion(SWIGTYPE_p_CAMERA_OBJECT camera_obj) {
    string ret = RalsatoSDK_CSharpPINVOKE.SDKVersion(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj));
    return ret;
  }

  /// <summary>
  /// Differs from SDKVersion only by case and by taking no handle.
  /// </summary>
  public static string sdkversion() {
    string ret = RalsatoSDK_CSharpPINVOKE.sdkversion();
    return ret;
  }

  /// <summary>
  /// Handle-based counterpart of CameraSeriesNumberByIndex.
  /// </summary>
  public static string CameraSeriesNumber(SWIGTYPE_p_CAMERA_OBJECT camera_obj) {
    string ret = RalsatoSDK_CSharpPINVOKE.CameraSeriesNumber(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj));
    return ret;
  }

  // C# 风格 API
  public static void GetCameraXMLNodeNamesCSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, StringVector node_names) {
    // Fills a StringVector instead of a raw 255-char table; unlike most CSharp calls it does no
    // pending-exception check after the native call.
    RalsatoSDK_CSharpPINVOKE.GetCameraXMLNodeNamesCSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), StringVector.getCPtr(node_names));
  }

  /// <summary>
  /// The names go into a StringVector, but len is still a native int pointer; no pending-exception
  /// check follows.
  /// </summary>
  public static int CameraLogListCSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, StringVector file_names, SWIGTYPE_p_int len) {
    int ret = RalsatoSDK_CSharpPINVOKE.CameraLogListCSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), StringVector.getCPtr(file_names), SWIGTYPE_p_int.getCPtr(len));
    return ret;
  }

  /// <summary>
  /// Frame metadata goes into raw_data_info and pixels into the managed xyz array; pixel_size is
  /// passed separately and nothing here compares it with xyz.Length.
  /// </summary>
  public static int CaptureCSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, ushort channel_index, PhotoInfoCSharp raw_data_info, byte[] xyz, int pixel_size) {
    int ret = RalsatoSDK_CSharpPINVOKE.CaptureCSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), channel_index, PhotoInfoCSharp.getCPtr(raw_data_info), xyz, pixel_size);
    // A pending native exception is thrown here after the call returns, so ret is lost in that
    // case.
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same buffer rules and exception check as CaptureCSharp.
  /// </summary>
  public static int TryCaptureCSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, ushort channel_index, PhotoInfoCSharp raw_data_info, byte[] xyz, int pixel_size) {
    int ret = RalsatoSDK_CSharpPINVOKE.TryCaptureCSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), channel_index, PhotoInfoCSharp.getCPtr(raw_data_info), xyz, pixel_size);
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds a long timeout after pixel_size; the rest matches CaptureCSharp.
  /// </summary>
  public static int TimeoutCaptureCSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, ushort channel_index, PhotoInfoCSharp raw_data_info, byte[] xyz, int pixel_size, long timeout) {
    int ret = RalsatoSDK_CSharpPINVOKE.TimeoutCaptureCSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), channel_index, PhotoInfoCSharp.getCPtr(raw_data_info), xyz, pixel_size, timeout);
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input is the info plus xyz buffer and pixel_size; output goes to the float array sized by
  /// outputsize.
  /// </summary>
  public static void Convert3DPointFromCharToFloatCSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfoCSharp raw_data_info, byte[] xyz, int pixel_size, float[] output, int outputsize) {
    RalsatoSDK_CSharpPINVOKE.Convert3DPointFromCharToFloatCSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfoCSharp.getCPtr(raw_data_info), xyz, pixel_size, output, outputsize);
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing, unlike RawdataToRgb888, so the only failure signal passed on here is a thrown
  /// pending exception.
  /// </summary>
  public static void RawdataToRgb888CSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfoCSharp raw_data_info, byte[] xyz, int pixel_size) {
    RalsatoSDK_CSharpPINVOKE.RawdataToRgb888CSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfoCSharp.getCPtr(raw_data_info), xyz, pixel_size);
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// datasize describes imagedata and pixel_size describes xyz; each size belongs to the array
  /// beside it.
  /// </summary>
  public static int GetCloudPlaneXCSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfoCSharp raw_data_info, byte[] xyz, int pixel_size, short[] imagedata, int datasize) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetCloudPlaneXCSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfoCSharp.getCPtr(raw_data_info), xyz, pixel_size, imagedata, datasize);
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same layout as GetCloudPlaneXCSharp for the Y plane.
  /// </summary>
  public static int GetCloudPlaneYCSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfoCSharp raw_data_info, byte[] xyz, int pixel_size, short[] imagedata, int datasize) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetCloudPlaneYCSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfoCSharp.getCPtr(raw_data_info), xyz, pixel_size, imagedata, datasize);
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same layout as GetCloudPlaneXCSharp for the Z plane.
  /// </summary>
  public static int GetCloudPlaneZCSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfoCSharp raw_data_info, byte[] xyz, int pixel_size, short[] imagedata, int datasize) {
    int ret = RalsatoSDK_CSharpPINVOKE.GetCloudPlaneZCSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfoCSharp.getCPtr(raw_data_info), xyz, pixel_size, imagedata, datasize);
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds path_name after the same buffer and size pairs as the GetCloudPlane CSharp calls.
  /// </summary>
  public static int SaveCloudPlaneCSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfoCSharp raw_data_info, byte[] xyz, int pixel_size, short[] imagedata, int datasize, string path_name) {
    int ret = RalsatoSDK_CSharpPINVOKE.SaveCloudPlaneCSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfoCSharp.getCPtr(raw_data_info), xyz, pixel_size, imagedata, datasize, path_name);
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Managed-buffer form of SavePointCloudToPcd, with the same exception check as the capture
  /// calls.
  /// </summary>
  public static int SavePointCloudToPcdCSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfoCSharp raw_data_info, byte[] xyz, int pixel_size, string path_name) {
    int ret = RalsatoSDK_CSharpPINVOKE.SavePointCloudToPcdCSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfoCSharp.getCPtr(raw_data_info), xyz, pixel_size, path_name);
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Managed-buffer form of SavePointCloudToTxt.
  /// </summary>
  public static int SavePointCloudToTxtCSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfoCSharp raw_data_info, byte[] xyz, int pixel_size, string path_name) {
    int ret = RalsatoSDK_CSharpPINVOKE.SavePointCloudToTxtCSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfoCSharp.getCPtr(raw_data_info), xyz, pixel_size, path_name);
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Managed-buffer form of SavePointCloudToPly.
  /// </summary>
  public static int SavePointCloudToPlyCSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfoCSharp raw_data_info, byte[] xyz, int pixel_size, string path_name) {
    int ret = RalsatoSDK_CSharpPINVOKE.SavePointCloudToPlyCSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfoCSharp.getCPtr(raw_data_info), xyz, pixel_size, path_name);
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing; failures surface only if the native side leaves an exception pending.
  /// </summary>
  public static void FilterPointCloudCSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfoCSharp raw_data_info, byte[] xyz, int pixel_size, double level) {
    RalsatoSDK_CSharpPINVOKE.FilterPointCloudCSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfoCSharp.getCPtr(raw_data_info), xyz, pixel_size, level);
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Managed-buffer form of SpatialFilterPointcloud.
  /// </summary>
  public static int SpatialFilterPointcloudCSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfoCSharp raw_data_info, byte[] xyz, int pixel_size, int Area_PointCloudCount) {
    int ret = RalsatoSDK_CSharpPINVOKE.SpatialFilterPointcloudCSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfoCSharp.getCPtr(raw_data_info), xyz, pixel_size, Area_PointCloudCount);
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Managed-buffer form of SaveToBMP.
  /// </summary>
  public static int SaveToBMPCSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfoCSharp raw_data_info, byte[] xyz, int pixel_size, string path_name) {
    int ret = RalsatoSDK_CSharpPINVOKE.SaveToBMPCSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfoCSharp.getCPtr(raw_data_info), xyz, pixel_size, path_name);
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Source and target each come as an info object, a byte array and its size, with the RoiPoint
  /// between them.
  /// </summary>
  public static int ImageRoiCropCSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfoCSharp source_data, byte[] source_pixel, int source_size, RoiPoint roi, PhotoInfoCSharp target_data, byte[] target_pixel, int target_size) {
    int ret = RalsatoSDK_CSharpPINVOKE.ImageRoiCropCSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfoCSharp.getCPtr(source_data), source_pixel, source_size, RoiPoint.getCPtr(roi), PhotoInfoCSharp.getCPtr(target_data), target_pixel, target_size);
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Managed-buffer form of SaveDepthToPng.
  /// </summary>
  public static int SaveDepthToPngCSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfoCSharp raw_data_info, byte[] xyz, int pixel_size, string path_name) {
    int ret = RalsatoSDK_CSharpPINVOKE.SaveDepthToPngCSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfoCSharp.getCPtr(raw_data_info), xyz, pixel_size, path_name);
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Image and point data each come as info, array and size; image_cloud_size describes the float
  /// output.
  /// </summary>
  public static int FusionImageTo3DCSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfoCSharp image_data_info, byte[] image_pixel, int image_pixel_size, PhotoInfoCSharp point_data_info, byte[] point_pixel, int point_pixel_size, float[] image_cloud, int image_cloud_size) {
    int ret = RalsatoSDK_CSharpPINVOKE.FusionImageTo3DCSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfoCSharp.getCPtr(image_data_info), image_pixel, image_pixel_size, PhotoInfoCSharp.getCPtr(point_data_info), point_pixel, point_pixel_size, image_cloud, image_cloud_size);
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three info, array and size triples in the order image, point, xyz output; a size paired with
  /// the wrong array is passed through unchecked.
  /// </summary>
  public static int Fusion3DToRGBCSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfoCSharp image_data_info, byte[] image_pixel, int image_pixel_size, PhotoInfoCSharp point_data_info, byte[] point_pixel, int point_pixel_size, PhotoInfoCSharp xyz_data_info, byte[] xyz, int xyz_size) {
    int ret = RalsatoSDK_CSharpPINVOKE.Fusion3DToRGBCSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfoCSharp.getCPtr(image_data_info), image_pixel, image_pixel_size, PhotoInfoCSharp.getCPtr(point_data_info), point_pixel, point_pixel_size, PhotoInfoCSharp.getCPtr(xyz_data_info), xyz, xyz_size);
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same argument layout as Fusion3DToRGBCSharp.
  /// </summary>
  public static int Fusion3DToRGBWithOutDistortionCSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfoCSharp image_data_info, byte[] image_pixel, int image_pixel_size, PhotoInfoCSharp point_data_info, byte[] point_pixel, int point_pixel_size, PhotoInfoCSharp xyz_data_info, byte[] xyz, int xyz_size) {
    int ret = RalsatoSDK_CSharpPINVOKE.Fusion3DToRGBWithOutDistortionCSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfoCSharp.getCPtr(image_data_info), image_pixel, image_pixel_size, PhotoInfoCSharp.getCPtr(point_data_info), point_pixel, point_pixel_size, PhotoInfoCSharp.getCPtr(xyz_data_info), xyz, xyz_size);
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The size comes before its array here (roi_output_size, roi_output), the reverse of the
  /// array-then-size order of the capture calls.
  /// </summary>
  public static void PixelSwellCSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int roi_output_size, int[] roi_output, PhotoInfoCSharp target_data, int target_pixel_size) {
    RalsatoSDK_CSharpPINVOKE.PixelSwellCSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), roi_output_size, roi_output, PhotoInfoCSharp.getCPtr(target_data), target_pixel_size);
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same size-before-array order as PixelSwellCSharp.
  /// </summary>
  public static void PixelCorrosionCSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int roi_output_size, int[] roi_output, PhotoInfoCSharp target_data, int target_pixel_size) {
    RalsatoSDK_CSharpPINVOKE.PixelCorrosionCSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), roi_output_size, roi_output, PhotoInfoCSharp.getCPtr(target_data), target_pixel_size);
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same size-before-array order, plus the RoiPoint output at the end.
  /// </summary>
  public static void ROIMappingCoordinateCSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, int roi_output_size, int[] roi_output, PhotoInfoCSharp target_data, int target_pixel_size, RoiPoint point_output) {
    RalsatoSDK_CSharpPINVOKE.ROIMappingCoordinateCSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), roi_output_size, roi_output, PhotoInfoCSharp.getCPtr(target_data), target_pixel_size, RoiPoint.getCPtr(point_output));
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three info, array and size triples, then the RoiPoint input, then ROI_output_size before
  /// ROI_output.
  /// </summary>
  public static void ROIPixelMappingCSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfoCSharp point_data, byte[] point_pixel, int point_pixel_size, PhotoInfoCSharp source_data, byte[] source_data_pixel, int source_pixel_size, PhotoInfoCSharp target_data, byte[] target_data_pixel, int target_pixel_size, RoiPoint roi_input, int ROI_output_size, int[] ROI_output) {
    RalsatoSDK_CSharpPINVOKE.ROIPixelMappingCSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfoCSharp.getCPtr(point_data), point_pixel, point_pixel_size, PhotoInfoCSharp.getCPtr(source_data), source_data_pixel, source_pixel_size, PhotoInfoCSharp.getCPtr(target_data), target_data_pixel, target_pixel_size, RoiPoint.getCPtr(roi_input), ROI_output_size, ROI_output);
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// rgb_cloud_size describes rgb_cloud and point_pixel_size describes point_pixel.
  /// </summary>
  public static int SavePointCloudWithImageToTxtCSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfoCSharp point_data_info, byte[] point_pixel, int point_pixel_size, float[] rgb_cloud, int rgb_cloud_size, string path_name) {
    int ret = RalsatoSDK_CSharpPINVOKE.SavePointCloudWithImageToTxtCSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfoCSharp.getCPtr(point_data_info), point_pixel, point_pixel_size, rgb_cloud, rgb_cloud_size, path_name);
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same layout as the text form, writing PLY output.
  /// </summary>
  public static int SavePointCloudWithImageToPlyCSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfoCSharp point_data_info, byte[] point_pixel, int point_pixel_size, float[] rgb_cloud, int rgb_cloud_size, string path_name) {
    int ret = RalsatoSDK_CSharpPINVOKE.SavePointCloudWithImageToPlyCSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfoCSharp.getCPtr(point_data_info), point_pixel, point_pixel_size, rgb_cloud, rgb_cloud_size, path_name);
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same layout as the text form, writing PCD output.
  /// </summary>
  public static int SavePointCloudWithImageToPcdCSharp(SWIGTYPE_p_CAMERA_OBJECT camera_obj, PhotoInfoCSharp point_data_info, byte[] point_pixel, int point_pixel_size, float[] rgb_cloud, int rgb_cloud_size, string path_name) {
    int ret = RalsatoSDK_CSharpPINVOKE.SavePointCloudWithImageToPcdCSharp(SWIGTYPE_p_CAMERA_OBJECT.getCPtr(camera_obj), PhotoInfoCSharp.getCPtr(point_data_info), point_pixel, point_pixel_size, rgb_cloud, rgb_cloud_size, path_name);
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates nelements native ints and returns null for a zero pointer; the block is released
  /// with delete_intArray, and indexes are not bounds-checked on the C# side.
  /// </summary>
  public static SWIGTYPE_p_int new_intArray(int nelements) {
    IntPtr cPtr = RalsatoSDK_CSharpPINVOKE.new_intArray(nelements);
    SWIGTYPE_p_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Releases a block from new_intArray; the wrapper object stays and still holds the same pointer
  /// value.
  /// </summary>
  public static void delete_intArray(SWIGTYPE_p_int ary) {
    RalsatoSDK_CSharpPINVOKE.delete_intArray(SWIGTYPE_p_int.getCPtr(ary));
  }

  /// <summary>
  /// Reads element index from native memory, e.g. index 0 after a pointer getter such as
  /// GetCameraWidth has run.
  /// </summary>
  public static int intArray_getitem(SWIGTYPE_p_int ary, int index) {
    int ret = RalsatoSDK_CSharpPINVOKE.intArray_getitem(SWIGTYPE_p_int.getCPtr(ary), index);
    return ret;
  }

  /// <summary>
  /// Writes value at index with no bound check on the C# side.
  /// </summary>
  public static void intArray_setitem(SWIGTYPE_p_int ary, int index, int value) {
    RalsatoSDK_CSharpPINVOKE.intArray_setitem(SWIGTYPE_p_int.getCPtr(ary), index, value);
  }

  /// <summary>
  /// Same allocation pattern as new_intArray for native shorts.
  /// </summary>
  public static SWIGTYPE_p_short new_shortArray(int nelements) {
    IntPtr cPtr = RalsatoSDK_CSharpPINVOKE.new_shortArray(nelements);
    SWIGTYPE_p_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_short(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Releases a block from new_shortArray.
  /// </summary>
  public static void delete_shortArray(SWIGTYPE_p_short ary) {
    RalsatoSDK_CSharpPINVOKE.delete_shortArray(SWIGTYPE_p_short.getCPtr(ary));
  }

  /// <summary>
  /// Reads one native short at index.
  /// </summary>
  public static short shortArray_getitem(SWIGTYPE_p_short ary, int index) {
    short ret = RalsatoSDK_CSharpPINVOKE.shortArray_getitem(SWIGTYPE_p_short.getCPtr(ary), index);
    return ret;
  }

  /// <summary>
  /// Writes one native short at index.
  /// </summary>
  public static void shortArray_setitem(SWIGTYPE_p_short ary, int index, short value) {
    RalsatoSDK_CSharpPINVOKE.shortArray_setitem(SWIGTYPE_p_short.getCPtr(ary), index, value);
  }

  /// <summary>
  /// Native float block of the kind GetFloatNodeValue writes through.
  /// </summary>
  public static SWIGTYPE_p_float new_floatArray(int nelements) {
    IntPtr cPtr = RalsatoSDK_CSharpPINVOKE.new_floatArray(nelements);
    SWIGTYPE_p_float ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_float(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Releases a block from new_floatArray.
  /// </summary>
  public static void delete_floatArray(SWIGTYPE_p_float ary) {
    RalsatoSDK_CSharpPINVOKE.delete_floatArray(SWIGTYPE_p_float.getCPtr(ary));
  }

  /// <summary>
  /// Reads one native float at index.
  /// </summary>
  public static float floatArray_getitem(SWIGTYPE_p_float ary, int index) {
    float ret = RalsatoSDK_CSharpPINVOKE.floatArray_getitem(SWIGTYPE_p_float.getCPtr(ary), index);
    return ret;
  }

  /// <summary>
  /// Writes one native float at index.
  /// </summary>
  public static void floatArray_setitem(SWIGTYPE_p_float ary, int index, float value) {
    RalsatoSDK_CSharpPINVOKE.floatArray_setitem(SWIGTYPE_p_float.getCPtr(ary), index, value);
  }

  /// <summary>
  /// Same allocation pattern for native longs; elements are read and written as C# int by the two
  /// accessors below.
  /// </summary>
  public static SWIGTYPE_p_long new_longArray(int nelements) {
    IntPtr cPtr = RalsatoSDK_CSharpPINVOKE.new_longArray(nelements);
    SWIGTYPE_p_long ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_long(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Releases a block from new_longArray.
  /// </summary>
  public static void delete_longArray(SWIGTYPE_p_long ary) {
    RalsatoSDK_CSharpPINVOKE.delete_longArray(SWIGTYPE_p_long.getCPtr(ary));
  }

  /// <summary>
  /// Returns the element as a C# int.
  /// </summary>
  public static int longArray_getitem(SWIGTYPE_p_long ary, int index) {
    int ret = RalsatoSDK_CSharpPINVOKE.longArray_getitem(SWIGTYPE_p_long.getCPtr(ary), index);
    return ret;
  }

  /// <summary>
  /// Takes the value as a C# int.
  /// </summary>
  public static void longArray_setitem(SWIGTYPE_p_long ary, int index, int value) {
    RalsatoSDK_CSharpPINVOKE.longArray_setitem(SWIGTYPE_p_long.getCPtr(ary), index, value);
  }

  /// <summary>
  /// Each constant comes from its own native getter when the type is initialized, no later than the
  /// first read of one of these fields, so that point needs the native library to load; values then
  /// stay fixed.
  /// </summary>
  public static readonly int IP_HEADER_LEN = RalsatoSDK_CSharpPINVOKE.IP_HEADER_LEN_get();
  public static readonly int UDP_HEADER_LEN = RalsatoSDK_CSharpPINVOKE.UDP_HEADER_LEN_get();
  public static readonly int IMAGE_PACKET_HEADER_LEN = RalsatoSDK_CSharpPINVOKE.IMAGE_PACKET_HEADER_LEN_get();
  public static readonly int BLOCK_HEAD_LEN = RalsatoSDK_CSharpPINVOKE.BLOCK_HEAD_LEN_get();
  /// <summary>
  /// Read once like the other constants; the value is supplied natively, not written in C#.
  /// </summary>
  public static readonly int GVCP_PORT = RalsatoSDK_CSharpPINVOKE.GVCP_PORT_get();
  /// <summary>
  /// Native-supplied value whose name matches the sort_mode parameter of CameraSort.
  /// </summary>
  public static readonly int SORT_BY_IP = RalsatoSDK_CSharpPINVOKE.SORT_BY_IP_get();
  public static readonly int SORT_BY_SERIAL_NUMBER = RalsatoSDK_CSharpPINVOKE.SORT_BY_SERIAL_NUMBER_get();
  /// <summary>
  /// Start of the command constants, each read once from its own native getter.
  /// </summary>
  public static readonly int PACK_START = RalsatoSDK_CSharpPINVOKE.PACK_START_get();
  public static readonly int DISCOVERY_CMD = RalsatoSDK_CSharpPINVOKE.DISCOVERY_CMD_get();
  public static readonly int FORCEIP_CMD = RalsatoSDK_CSharpPINVOKE.FORCEIP_CMD_get();
  public static readonly int READREG_CMD = RalsatoSDK_CSharpPINVOKE.READREG_CMD_get();
  public static readonly int WRITEREG_CMD = RalsatoSDK_CSharpPINVOKE.WRITEREG_CMD_get();
  public static readonly int READMEM_CMD = RalsatoSDK_CSharpPINVOKE.READMEM_CMD_get();
  public static readonly int WRITEMEM_CMD = RalsatoSDK_CSharpPINVOKE.WRITEMEM_CMD_get();
  public static readonly int PACKETRESEND_CMD = RalsatoSDK_CSharpPINVOKE.PACKETRESEND_CMD_get();
  /// <summary>
  /// Start of the register constants; the native-supplied values can be passed to ReadRegister and
  /// WriteRegister after a cast to uint.
  /// </summary>
  public static readonly int Control_Channel_Privilage_Reg = RalsatoSDK_CSharpPINVOKE.Control_Channel_Privilage_Reg_get();
  public static readonly int GVCP_Capability_Reg = RalsatoSDK_CSharpPINVOKE.GVCP_Capability_Reg_get();
  public static readonly int Number_of_Message_Channels_Reg = RalsatoSDK_CSharpPINVOKE.Number_of_Message_Channels_Reg_get();
  public static readonly int Number_of_Stream_Channels_Reg = RalsatoSDK_CSharpPINVOKE.Number_of_Stream_Channels_Reg_get();
  public static readonly int First_Url_Reg = RalsatoSDK_CSharpPINVOKE.First_Url_Reg_get();
  public static readonly int Second_Url_Reg = RalsatoSDK_CSharpPINVOKE.Second_Url_Reg_get();
  /// <summary>
  /// Native-supplied register named for the heartbeat setting that SetHeartBeatTimeout also
  /// controls.
  /// </summary>
  public static readonly int Heartbeat_Timeout_Reg = RalsatoSDK_CSharpPINVOKE.Heartbeat_Timeout_Reg_get();
  public static readonly int Source_Port_Reg = RalsatoSDK_CSharpPINVOKE.Source_Port_Reg_get();
  public static readonly int Stream_Channel_0_Port_Reg = RalsatoSDK_CSharpPINVOKE.Stream_Channel_0_Port_Reg_get();
  public static readonly int Stream_Channel_0_Destination_Address_Reg = RalsatoSDK_CSharpPINVOKE.Stream_Channel_0_Destination_Address_Reg_get();
  public static readonly int Stream_Channel_Packet_Size_Reg = RalsatoSDK_CSharpPINVOKE.Stream_Channel_Packet_Size_Reg_get();
  /// <summary>
  /// Start of the address constants, read once like the rest.
  /// </summary>
  public static readonly int Model_Adder = RalsatoSDK_CSharpPINVOKE.Model_Adder_get();
  public static readonly int IP_Adder = RalsatoSDK_CSharpPINVOKE.IP_Adder_get();
  public static readonly int Mask_Adder = RalsatoSDK_CSharpPINVOKE.Mask_Adder_get();
  public static readonly int Gate_Adder = RalsatoSDK_CSharpPINVOKE.Gate_Adder_get();
  /// <summary>
  /// Native-supplied length named for the receive-time statistics that GetRecieveTimeStatistics
  /// returns.
  /// </summary>
  public static readonly int RECIEVE_TIME_STATISTICS_LENGTH = RalsatoSDK_CSharpPINVOKE.RECIEVE_TIME_STATISTICS_LENGTH_get();

}
