/*
 * Tests check that one camera value reads the same through every path the SDK offers: typed
 * setters and getters, generic node accessors, raw registers, the exported XML and saved user
 * configs. A table of rows drives one theory, and each row pairs a node name with a setter, a
 * getter, a value the setter must accept and one it must reject. Other facts cover node types and
 * access, commands, timestamps, the cover, fixed registers, string registers, ForceIP,
 * calibration, and upgrades with their log. Many tests restore what they changed in finally blocks
 * so later tests start from the same values.
 */
using static RalsatoSDK_CSharp;
using Cam = SWIGTYPE_p_CAMERA_OBJECT;

public class SettingsTests {
  // What a call writes into a one-int array, or -1 when the call fails.
  static int Out(Func<SWIGTYPE_p_int, int> call) {
    SWIGTYPE_p_int p = new_intArray(1);
    try { return call(p) == 0 ? intArray_getitem(p, 0) : -1; } finally { delete_intArray(p); }
  }

  /// <summary>
  /// Looks up the node's register address and reads one int from it. The assert makes a failed read
  /// fail the test here rather than return the array's initial 0.
  /// </summary>
  static int Register(Cam cam, string node) {
    int[] data = new int[1];
    Assert.Equal(0, ReadRegister(cam, (uint)GetRegisterAddr(cam, node), data));
    return data[0];
  }

  /// <summary>
  /// The array order must match the parameters of EachSettingIsItsNodeWithItsRange, because xUnit
  /// passes each row to them by position.
  /// </summary>
  static object[] Row(string node, Func<Cam, int, int> set, Func<Cam, int> get, int good, int bad) => new object[] { node, set, get, good, bad };

  /// <summary>
  /// Getters wrapped in Out return a status and write through a pointer, and the others return the
  /// value itself. A trailing 1 goes with the RGB-prefixed nodes and a 0 with the others, for
  /// example Width against RGBHeight and AnalogGain against RGBDigitalGain. A rejected value can
  /// sit just below a bound, such as 99 for an exposure whose XML Min is 100.
  /// </summary>
  public static IEnumerable<object[]> Settings() {
    yield return Row("CameraType", (c, v) => SetCameraType(c, v), GetCameraType, 1, 2);
    yield return Row("Width", (c, v) => SetCameraWidth(c, v, 0), c => Out(p => GetCameraWidth(c, p, 0)), 320, 324);
    yield return Row("RGBHeight", (c, v) => SetCameraHeight(c, v, 1), c => Out(p => GetCameraHeight(c, p, 1)), 480, 2000);
    yield return Row("RGBExposureTime", (c, v) => SetExposureTime(c, v, 1), c => GetExposureTime(c, 1), 8000, 99);
    yield return Row("ExposureAuto", (c, v) => SetAutoExposure(c, v, 0), c => GetAutoExposure(c, 0), 1, 2);
    yield return Row("RGBExposureGainLevel", (c, v) => SetCamExposureGainLevel(c, 1, v), c => GetCamExposureGainLevel(c, 1), 2, 4);
    yield return Row("AnalogGain", (c, v) => SetGain(c, 0, v, 0), c => GetGain(c, 0, 0), 4, 17);
    yield return Row("RGBDigitalGain", (c, v) => SetGain(c, 1, v, 1), c => GetGain(c, 1, 1), 10, 65);
    yield return Row("MultipleExposure", (c, v) => SetMutipleExposure(c, v), GetMutipleExposure, 1, -1);
    yield return Row("MultiExpoMode", (c, v) => SetMultiExpoMode(c, v), GetMultiExpoMode, 2, 3);
    yield return Row("MultiExpoMin", (c, v) => SetMultiExpoMin(c, v), GetMultiExpoMin, 800, 50);
    yield return Row("MultiExpoMax", (c, v) => SetMultiExpoMax(c, v), GetMultiExpoMax, 9000, 100001);
    yield return Row("LaserMode", (c, v) => SetLaserMode(c, v), GetLaserMode, 1, 2);
    yield return Row("LaserStatus", (c, v) => SetLaserStatus(c, v), c => Out(p => GetLaserStatus(c, p)), 0, 2);
    yield return Row("PointCloudPostProcessMode", (c, v) => SetPointCloudPostProcessMode(c, v), GetPointCloudPostProcessMode, 3, 4);
    yield return Row("PointCloudThresholdValue", (c, v) => SetPointCloudThresholdValue(c, v), c => Out(p => GetPointCloudThresholdValue(c, p)), 200, 4096);
    yield return Row("PointCloudThresholdLevel", (c, v) => SetPointCloudThresholdLevel(c, v), c => Out(p => GetPointCloudThresholdLevel(c, p)), 7, 11);
    yield return Row("GevHeartbeatTimeout", (c, v) => SetHeartBeatTimeout(c, v), GetHeartBeatTimeout, 5000, 100);
    yield return Row("TimestampEnable", (c, v) => SetTimestamp(c, v), GetTimestamp, 1, 2);
  }

  /// <summary>
  /// The theory reads the current value first so the finally can restore it even after a failed
  /// assert. A set of the good value must return 0 and be seen by both the getter and the raw
  /// register. A set of the bad value must return -1 and leave the good value in place. A Camera
  /// made with connect: false must then fail both the set and the get with -1.
  /// </summary>
  [Theory, MemberData(nameof(Settings))]
  public void EachSettingIsItsNodeWithItsRange(string node, Func<Cam, int, int> set, Func<Cam, int> get, int good, int bad) {
    // The using block disposes the connected camera before the unconnected one is created.
    using (var cam = new Camera()) {
      int before = get(cam);
      try {
        Assert.Equal(0, set(cam, good));
        Assert.Equal(good, get(cam));
        // Checks that the setter wrote the register of the named node, not just a value the getter
        // could hold apart from it.
        Assert.Equal(good, Register(cam, node));
        Assert.Equal(-1, set(cam, bad));
        Assert.Equal(good, get(cam));
      } finally {
        set(cam, before);
      }
    }
    using var idle = new Camera(connect: false);
    Assert.Equal(-1, set(idle, good));
    Assert.Equal(-1, get(idle));
  }

  [Fact]
  public void ExposureTimeIsSeenThroughEveryViewOfItsNode() {
    using var cam = new Camera();
    string config = Camera.TempFile("user.cfg"), xml = Camera.TempFile("camera.xml");
    try {
      Assert.Equal(0, SetExposureTime(cam, 5000, 0));
      Assert.Equal(5000, GetExposureTime(cam, 0));
      Assert.Equal(5000, Out(p => GetIntNodeValue(cam, "ExposureTime", p)));
      Assert.Equal(5000, Register(cam, "ExposureTime"));
      Assert.Equal(0, SaveXmlToLocal(cam, xml));
      // The x4 format writes lower-case hex padded to at least four digits, so an address of 0x1a0
      // appears as 0x01a0. This must match the text that SaveXmlToLocal writes.
      string address = $"<Address>0x{GetRegisterAddr(cam, "ExposureTime"):x4}</Address>";
      // The regex allows any whitespace between elements but fixes their order: Address,
      // AccessMode, Min, Max, Inc, Value.
      Assert.Matches($"<Integer Name=\"ExposureTime\">\\s*{address}\\s*<AccessMode>RW</AccessMode>\\s*<Min>100</Min>\\s*<Max>100000</Max>\\s*<Inc>1</Inc>\\s*<Value>5000</Value>", File.ReadAllText(xml));
      Assert.Equal((100, 100000, 1), (GetNodeMinValue(cam, "ExposureTime"), GetNodeMaxValue(cam, "ExposureTime"), GetNodeIncValue(cam, "ExposureTime")));
      Assert.Equal(0, SaveUserConfig(cam, config));
      using var other = new Camera(1);
      // The second camera must pick up 5000 from the file that the first camera saved.
      Assert.Equal(0, LoadUserConfig(other, config));
      Assert.Equal(5000, GetExposureTime(other, 0));
      // Puts the second camera back, since the finally only resets the first.
      SetExposureTime(other, 3000, 0);
      // 100001 is one above the Max of 100000 checked above. A sensor argument of 2 is rejected,
      // while 0 and 1 are the ones used elsewhere.
      Assert.Equal(-1, SetExposureTime(cam, 100001, 0));
      Assert.Equal(-1, SetExposureTime(cam, 5000, 2));
    } finally {
      SetExposureTime(cam, 3000, 0);
    }
    using var idle = new Camera(1, connect: false);
    Assert.Equal(-1, GetExposureTime(idle, 0));
    Assert.Equal(-1, SetExposureTime(idle, 5000, 0));
  }

  [Fact]
  public void LoadUserConfigAppliesNothingFromAFileWithABadLine() {
    using var cam = new Camera();
    string config = Camera.TempFile("user.cfg");
    // Loading fails while nothing has been written to the path yet.
    Assert.Equal(-1, LoadUserConfig(cam, config));
    // Each file starts with a valid Height=240 line followed by one bad line: an unknown node, a
    // non-number, a value below the exposure Min, DeviceSerialNumber and a command node. Height
    // must still read 480 after each load, so the valid first line is not applied when a later
    // line fails.
    foreach (string bad in new[] { "NoSuchNode=1", "ExposureTime=fast", "ExposureTime=99", "DeviceSerialNumber=X", "TriggerSoftware=1" }) {
      File.WriteAllText(config, "Height=240\n" + bad + "\n");
      Assert.Equal(-1, LoadUserConfig(cam, config));
      Assert.Equal(480, Out(p => GetCameraHeight(cam, p, 0)));
    }
  }

  [Fact]
  public void GetXMLBufferSizeIsTheSizeOfTheXml() {
    using var cam = new Camera();
    string xml = Camera.TempFile("camera.xml");
    SaveXmlToLocal(cam, xml);
    // The reported size must equal the saved file's length in bytes.
    int size = Out(p => GetXMLBufferSize(cam, p));
    Assert.Equal(new FileInfo(xml).Length, size);
    // The StringBuilder is pre-filled with size spaces so it already holds room for the whole XML.
    var buffer = new System.Text.StringBuilder(new string(' ', size));
    Assert.Equal(0, GetXMLBuffer(cam, buffer));
    Assert.Equal(File.ReadAllText(xml), buffer.ToString());
    // The path puts folders under the XML file itself, so the target cannot be created and the
    // save must fail.
    Assert.Equal(-1, SaveXmlToLocal(cam, Path.Combine(xml, "no", "such", "folder.xml")));
  }

  [Fact]
  public void NodesKeepTheirTypeAndAccess() {
    using var cam = new Camera();
    using var names = new StringVector();
    GetCameraXMLNodeNamesCSharp(cam, names);
    // A null name buffer makes the call write only the count into len. The lambda returns 0 so Out
    // always reads that count.
    Assert.Equal(names.Count, Out(len => { GetCameraXMLNodeNames(cam, null, len); return 0; }));
    Assert.Contains("ExposureTime", Enumerable.Range(0, names.Count).Select(i => names[i]));
    Assert.Throws<ArgumentOutOfRangeException>(() => names[names.Count]);
    // Each listed node maps to one of the type codes 0 to 5, in the order given.
    Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, new[] { "Width", "LaserStatus", "TriggerSoftware", "Gamma", "DeviceUserID", "TriggerMode" }.Select(n => GetNodeType(cam, n)));
    Assert.Equal(new[] { 2, 3, 4 }, new[] { "GevTimestampControlLatch", "DeviceSerialNumber", "Gamma" }.Select(n => GetNodeAccessMode(cam, n)));
    Assert.Equal(-1, GetNodeType(cam, "NoSuchNode"));

    // Each typed setter is read back through its typed getter. AnalogGain is read through
    // GetGain(cam, 0, 0), which shows the node and the gain API share one value.
    Assert.Equal(0, SetIntNodeValue(cam, "AnalogGain", 3));
    Assert.Equal(3, GetGain(cam, 0, 0));
    Assert.Equal(0, SetBoolNodeValue(cam, "MultipleExposure", true));
    Assert.Equal(1, Out(p => GetBoolNodeValue(cam, "MultipleExposure", p)));
    Assert.Equal(0, SetEnumNodeValue(cam, "LaserMode", 1));
    Assert.Equal(1, Out(p => GetEnumNodeValue(cam, "LaserMode", p)));
    Assert.Equal(0, SetFloatNodeValue(cam, "Gamma", 1.5f));
    SWIGTYPE_p_float gamma = new_floatArray(1);
    Assert.Equal(0, GetFloatNodeValue(cam, "Gamma", gamma));
    Assert.Equal(1.5f, floatArray_getitem(gamma, 0));
    delete_floatArray(gamma);
    Assert.Equal(-1, SetFloatNodeValue(cam, "Gamma", 5f));
    byte[] text = new byte[64];
    Assert.Equal(0, GetStringNodeValue(cam, "DeviceSerialNumber", text));
    // The 64-byte buffer is larger than the serial, so the trailing NULs are trimmed before
    // comparing.
    Assert.Equal("SN0002", System.Text.Encoding.ASCII.GetString(text).TrimEnd('\0'));
    Assert.Equal(0, GetCommandNodeValue(cam, "TriggerSoftware", text));

    Assert.Equal(-1, SetIntNodeValue(cam, "LaserStatus", 1));         // wrong type
    Assert.Equal(-1, SetEnumNodeValue(cam, "TimestampStatus", 1));    // wrong type
    Assert.Equal(-1, SetIntNodeValue(cam, "TimestampStatus", 1));     // read-only
    Assert.Equal(-1, SetStringNodeValue(cam, "DeviceSerialNumber", System.Text.Encoding.ASCII.GetBytes("X\0")));
    Assert.Equal(-1, GetCommandNodeValue(cam, "GevTimestampControlLatch", text)); // write-only
    Assert.Equal(-1, GetIntNodeValue(cam, "NoSuchNode", new_intArray(1)));
    // Puts the four nodes written above back to 0, false, 0 and 1.
    SetIntNodeValue(cam, "AnalogGain", 0);
    SetBoolNodeValue(cam, "MultipleExposure", false);
    SetEnumNodeValue(cam, "LaserMode", 0);
    SetFloatNodeValue(cam, "Gamma", 1f);
  }

  [Fact]
  public void CommandNodesRunTheirAction() {
    using var cam = new Camera();
    byte[] count = new byte[16];
    // Each TriggerSoftware command adds one to the trigger count, and reading the command node
    // returns that count as ASCII decimal text.
    int triggers = GetTriggerCount(cam);
    Assert.Equal(0, SetCommandNodeValue(cam, "TriggerSoftware"));
    Assert.Equal(triggers + 1, GetTriggerCount(cam));
    GetCommandNodeValue(cam, "TriggerSoftware", count);
    Assert.Equal((triggers + 1).ToString(), System.Text.Encoding.ASCII.GetString(count).TrimEnd('\0'));
    Assert.Equal(0, SetCommandNodeValue(cam, "GevTimestampControlLatch"));
    ulong first = GetTimestampValue(cam);
    Thread.Sleep(20);
    Assert.Equal(0, SetTimestampControlLatch(cam));
    ulong second = GetTimestampValue(cam);
    // At 1e9 ticks per second, dividing the tick difference by 1e9 gives seconds. The 20 ms sleep
    // is about 20,000,000 ticks, or 0.02, and the lower bound of 0.015 leaves room for timer
    // slack.
    Assert.Equal(1000000000ul, GetTimestampTickFrequency(cam));
    Assert.InRange((second - first) / 1e9, 0.015, 5);
  }

  [Fact]
  public void TimestampStatusIsOnWhileTimestampsAreEnabledAndTheCameraAcquires() {
    using var cam = new Camera();
    try {
      SetTimestamp(cam, 1);
      // The status stays 0 while timestamps are enabled but acquisition has not started. It
      // becomes 1 once acquisition starts, and returns to 0 when timestamps are disabled.
      Assert.Equal(0, GetTimestampStatus(cam));
      AcquisitionStart(cam);
      Assert.Equal(1, GetTimestampStatus(cam));
      SetTimestamp(cam, 0);
      Assert.Equal(0, GetTimestampStatus(cam));
    } finally {
      SetTimestamp(cam, 0);
    }
  }

  [Fact]
  public void CameraCoverTurnsOnAndOff() {
    using var cam = new Camera();
    Assert.Equal(0, TurnOnCameraCover(cam));
    Assert.Equal(1, Out(p => GetCameraCoverStatus(cam, p)));
    Assert.Equal(0, TurnOffCameraCover(cam));
    Assert.Equal(0, Out(p => GetCameraCoverStatus(cam, p)));
    using var idle = new Camera(1, connect: false);
    Assert.Equal(-1, TurnOnCameraCover(idle));
  }

  [Fact]
  public void RegistersHoldTheNodesAndTheBootstrapValues() {
    using var cam = new Camera();
    int[] data = new int[1];
    // A write to the heartbeat register must show up in GetHeartBeatTimeout, and 1 is rejected.
    // The timeout is then set to 3000 for the tests that follow.
    Assert.Equal(0, WriteRegister(cam, (uint)Heartbeat_Timeout_Reg, 4000));
    Assert.Equal(4000, GetHeartBeatTimeout(cam));
    Assert.Equal(-1, WriteRegister(cam, (uint)Heartbeat_Timeout_Reg, 1));
    SetHeartBeatTimeout(cam, 3000);
    // Each fixed register must read back its listed value. The unchecked cast keeps the bit
    // pattern of 0xFF000000, which is above int.MaxValue, as a negative int.
    foreach (var (reg, value) in new[] { (IP_Adder, 0x7F000009), (Mask_Adder, unchecked((int)0xFF000000)), (Control_Channel_Privilage_Reg, 1), (Number_of_Stream_Channels_Reg, 3), (Model_Adder, 0x52533344 /* "RS3D" */) }) {
      Assert.Equal(0, ReadRegister(cam, (uint)reg, data));
      Assert.Equal(value, data[0]);
    }
    // The IP register cannot be written, 0x7000 is not a readable address, and the
    // DeviceSerialNumber register cannot be written.
    Assert.Equal(-1, WriteRegister(cam, (uint)IP_Adder, 1));
    Assert.Equal(-1, ReadRegister(cam, 0x7000, data));
    Assert.Equal(-1, WriteRegister(cam, (uint)GetRegisterAddr(cam, "DeviceSerialNumber"), 1));
  }

  [Fact]
  public void StringRegistersHoldAtMostTheirLength() {
    using var cam = new Camera();
    byte[] name = System.Text.Encoding.ASCII.GetBytes("bench-7"), read = new byte[64];
    try {
      Assert.Equal(0, WriteStringRegister(cam, "DeviceUserID", (ushort)name.Length, name));
      Assert.Equal(0, ReadStringRegister(cam, "DeviceUserID", read));
      Assert.Equal("bench-7", System.Text.Encoding.ASCII.GetString(read).TrimEnd('\0'));
      // The user ID written through the string register is what GetCameraInfo reports.
      using (DiscoveryInfo info = GetCameraInfo(cam)) Assert.Equal("bench-7", info.device_user_id);
      byte[] tooLong = new byte[17];
      Array.Fill(tooLong, (byte)'x');
      // 17 bytes is rejected while 7 is accepted, and a string write to a non-string node is
      // refused too.
      Assert.Equal(-1, WriteStringRegister(cam, "DeviceUserID", 17, tooLong));
      Assert.Equal(-1, WriteStringRegister(cam, "ExposureTime", (ushort)name.Length, name));
    } finally {
      // The finally writes with a length of 0.
      WriteStringRegister(cam, "DeviceUserID", 0, name);
    }
  }

  [Fact]
  public void ForceIPSetsTheAddressThatTheNextDiscoverySees() {
    using var cam = new Camera(1);
    try {
      // An octet of 300 makes the address invalid, so ForceIP fails and the segment check stays
      // true.
      Assert.Equal(-1, ForceIP(cam, "127.0.0.300", "255.0.0.0", "0.0.0.0"));
      Assert.True(WhetherIsSameSegment(cam));
      Assert.Equal(0, ForceIP(cam, "127.1.0.5", "255.255.0.0", "127.1.0.1"));
      Assert.False(WhetherIsSameSegment(cam));
      DiscoverCamera();
      // The CameraIP(0) assert relies on the forced camera being first after sorting by serial
      // number.
      CameraSort(SORT_BY_SERIAL_NUMBER);
      Assert.Equal("127.1.0.5", CameraIP(0));
      using DiscoveryInfo info = GetCameraInfo(cam);
      Assert.Equal((0x7F010005u, 0xFFFF0000u, 0x7F010001u), (info.camera_ip, info.camera_mask, info.camera_gateway));
    } finally {
      ForceIP(cam, "127.0.0.10", "255.0.0.0", "0.0.0.0");
    }
  }

  [Fact]
  public void CalibrationOfEachSensor() {
    using var cam = new Camera();
    float[] Kc = new float[5], K = new float[9], R = new float[9], T = new float[3];
    Assert.Equal(0, GetCamInternelParameter(cam, 0, Kc, K));
    int width = Out(p => GetCameraWidth(cam, p, 0)), height = Out(p => GetCameraHeight(cam, p, 0));
    // K is a row-major 3x3 matrix, so K[6..] is its last row (0, 0, 1), and K[1] and K[3] are the
    // off-diagonal entries that must be 0.
    Assert.Equal(new[] { 0f, 0, 1 }, K[6..]);
    // The principal point must be the image center. For 640x480 that is (319.5, 239.5), from
    // (width - 1) / 2 and (height - 1) / 2.
    Assert.Equal((0f, 0f, (width - 1) / 2f, (height - 1) / 2f), (K[1], K[3], K[2], K[5]));
    Assert.Equal(0, GetCamInternelParameter(cam, 1, Kc, K));
    Assert.NotEqual(0f, Kc[0]);
    Assert.Equal(0, GetCamExternelParameter(cam, 0, R, T));
    Assert.NotEqual(0f, T.Select(Math.Abs).Sum());
    // Each row of R must have a squared length of 1, checked to 4 decimal places.
    for (int i = 0; i < 3; i++)
      Assert.Equal(1f, R[3 * i] * R[3 * i] + R[3 * i + 1] * R[3 * i + 1] + R[3 * i + 2] * R[3 * i + 2], 4);
    // Sensor index 2 is rejected, while 0 and 1 succeed above.
    Assert.Equal(-1, GetCamInternelParameter(cam, 2, Kc, K));
    using var idle = new Camera(1, connect: false);
    Assert.Equal(-1, GetCamExternelParameter(idle, 0, R, T));
  }

  [Fact]
  public void UpgradesAreHandedToTheCameraAndLogged() {
    using var cam = new Camera();
    string image = Camera.TempFile("fw.bin"), folder = Path.GetDirectoryName(image);
    // Both upgrades accept this 3-byte image, then a missing file and an empty file are rejected.
    File.WriteAllBytes(image, new byte[] { 1, 2, 3 });
    Assert.Equal(0, FirmwareUpgrade(cam, image));
    Assert.Equal(0, KernelUpgrade(cam, image));
    Assert.Equal(-1, FirmwareUpgrade(cam, image + ".missing"));
    File.WriteAllBytes(image, Array.Empty<byte>());
    Assert.Equal(-1, KernelUpgrade(cam, image));

    using var logs = new StringVector();
    SWIGTYPE_p_int len = new_intArray(1);
    // The CSharp variant fills the vector and writes the count, which is 1 here. Passing null to
    // the plain CameraLogList writes only the count.
    Assert.Equal(0, CameraLogListCSharp(cam, logs, len));
    Assert.Equal(1, intArray_getitem(len, 0));
    Assert.Equal(0, CameraLogList(cam, null, len));
    Assert.Equal(logs.Count, intArray_getitem(len, 0));
    delete_intArray(len);
    Assert.Equal(0, DownloadCameraLog(cam, folder, logs[0]));
    string log = File.ReadAllText(Path.Combine(folder, logs[0]));
    Assert.Contains("connect", log);
    // The log still records 3 bytes for the kernel upgrade even though the image was later
    // emptied, so each entry shows the size the upgrade call was given.
    Assert.Contains($"firmware upgrade: {image}, 3 bytes", log);
    Assert.Contains($"kernel upgrade: {image}, 3 bytes", log);
    Assert.Equal(-1, DownloadCameraLog(cam, folder, "other.log"));
  }
}
