/*
 * Checks discovery and camera handles against the two cameras of the test setting: the count
 * found, sort order, creating and destroying handles, the discovery record, the control-channel
 * privilege, version strings and the native library's log lines. Most tests go through the Camera
 * helper, which discovers, sorts by IP and connects by default.
 */
using static RalsatoSDK_CSharp;

public class DiscoveryTests {
  [Fact]
  public void DiscoverCameraFindsTheCamerasOfTheSetting() {
    Assert.Equal(2, DiscoverCamera());
    Assert.Equal("SN0002", CameraSeriesNumberByIndex(0));
    Assert.Equal("127.0.0.10", CameraIP(1));
    // Indices past the two cameras found, and negative ones, give null rather than throwing.
    Assert.Null(CameraIP(2));
    Assert.Null(CameraSeriesNumberByIndex(-1));
  }

  [Fact]
  public void CameraSortOrdersByIpAsNumbersAndBySerialAsText() {
    DiscoverCamera();
    Assert.Equal(0, CameraSort(SORT_BY_SERIAL_NUMBER));
    Assert.Equal(("SN0001", "127.0.0.10"), (CameraSeriesNumberByIndex(0), CameraIP(0)));
    Assert.Equal(0, CameraSort(SORT_BY_IP));
    Assert.Equal(("127.0.0.9", "SN0002"), (CameraIP(0), CameraSeriesNumberByIndex(0)));
    Assert.Equal(-1, CameraSort(2));
  }

  [Fact]
  public void CreateCameraGivesNullForAnIndexNotDiscovered() {
    DiscoverCamera();
    Assert.Null(CreateCamera(5));
  }

  [Fact]
  public void GetCameraInfoFillsEveryField() {
    using var cam = new Camera();
    using DiscoveryInfo info = GetCameraInfo(cam);
    // Index 0 after the helper's IP sort is SN0002; the computer side is the loopback adapter.
    Assert.Equal((0x7F000009u, 0xFF000000u, "SN0002"), (info.camera_ip, info.camera_mask, info.device_serial_number));
    Assert.NotEqual(0u, info.camera_mac_low);
    Assert.NotEqual(0, info.camera_mac_high);
    Assert.All(new[] { info.device_vendor_name, info.device_model_name, info.device_version, info.device_manufacturer_info }, Assert.NotEmpty);
    Assert.Equal("", info.device_user_id);
    Assert.Equal((0x7F000001u, 0xFF000000u, "lo"), (info.computer_ip, info.computer_mask, info.computer_adapter));
    Assert.True(info.mtu > 0);
  }

  [Fact]
  public void CameraConnectTakesTheControlChannelPrivilegeThatDisconnectReleases() {
    using var first = new Camera(0, connect: false);
    using var second = new Camera(0, connect: false);
    // A one-element array that receives the status; 0 means no handle holds the privilege.
    int[] ccp = new int[1];
    Assert.Equal(0, GetCameraCCPStatus(second, ccp));
    Assert.Equal(0, ccp[0]);
    Assert.Equal(0, CameraConnect(first));
    GetCameraCCPStatus(second, ccp);
    Assert.NotEqual(0, ccp[0]);
    // A second handle to the same camera cannot connect while the first holds the privilege, and a
    // second disconnect fails.
    Assert.Equal(-1, CameraConnect(second));
    Assert.Equal(0, CameraDisconnect(first));
    Assert.Equal(-1, CameraDisconnect(first));
    GetCameraCCPStatus(second, ccp);
    Assert.Equal(0, ccp[0]);
    Assert.Equal(0, CameraConnect(second));
  }

  [Fact]
  public void DestroyCameraReleasesTheCamera() {
    var first = new Camera();
    // Disposed by hand first; the next constructor asserts a successful connect, so it fails if
    // the first camera is still held.
    first.Dispose();
    using var second = new Camera();
  }

  [Fact]
  public void VersionsAndSerialNumberOfACamera() {
    using var cam = new Camera(1, connect: false);
    using DiscoveryInfo info = GetCameraInfo(cam);
    Assert.Equal(info.device_version, CameraVerions(cam));
    Assert.Equal("SN0001", CameraSeriesNumber(cam));
    Assert.NotEmpty(sdkversion());
    Assert.Equal(sdkversion(), SDKVersion(cam));
  }

  [Fact]
  public void SetLogLevelSwitchesTheLibrarysOwnLines() {
    try {
      SetLogLevel(0, 0, 0, 1);
      Assert.Contains("[INFO]", NativeStderr.Of(() => DiscoverCamera()));
      // At this setting an unknown sort key prints nothing; at (1, 0, 0, 0) the same call prints
      // an [ERROR] line and discovery prints nothing.
      Assert.Equal("", NativeStderr.Of(() => CameraSort(9)));
      SetLogLevel(1, 0, 0, 0);
      Assert.Equal("", NativeStderr.Of(() => DiscoverCamera()));
      Assert.Contains("[ERROR]", NativeStderr.Of(() => CameraSort(9)));
    } finally {
      // Restores the level that the other tests run at, even after a failed assertion.
      SetLogLevel(1, 0, 0, 0);
    }
  }
}
