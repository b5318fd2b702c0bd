/*
 * Tests capture frames from cameras set up by Camera.Streaming and check both pixel content and
 * PhotoInfo metadata. Channel 0 yields Mono8 gray, channel 1 Coord3D_ABC16 point clouds and
 * channel 2 BGR8 color. Other tests cover when captures fail, triggered frames queued up to the
 * buffer length, ROI, per-channel tuning, and block and packet statistics. Every buffered capture
 * writes into the one static Buffer and passes its length as the capacity. TryCaptureCSharp
 * returns -1 at once when no frame is queued, while CaptureCSharp blocks until one arrives.
 */
using System.Diagnostics;
using static RalsatoSDK_CSharp;

public class StreamTests {
  /// <summary>
  /// These are the codes compared with pixel_format, one per channel as listed above.
  /// </summary>
  const uint Mono8 = 0x01080001, BGR8 = 0x02180015, Coord3D_ABC16 = 0x023000B9;
  static readonly byte[] Buffer = new byte[7864320];

  /// <summary>
  /// Reads the first width*height*3 shorts as X, Y, Z triples, 6 bytes per pixel. BlockCopy takes a
  /// byte count, hence the factor of 2. For 640x480 that is 921600 shorts, or 1843200 bytes, which
  /// equals the payload size asserted below.
  /// </summary>
  static short[] Points(byte[] data, PhotoInfoCSharp info) {
    short[] xyz = new short[info.pixel_width * info.pixel_height * 3];
    System.Buffer.BlockCopy(data, 0, xyz, 0, xyz.Length * 2);
    return xyz;
  }

  [Fact]
  public void ContinuousCapturesAreNewFramesOfTheScene() {
    using var cam = Camera.Streaming(1);
    using var info = new PhotoInfoCSharp();
    float[] Kc = new float[5], K = new float[9];
    GetCamInternelParameter(cam, 0, Kc, K);
    var ids = new List<int>();
    for (int n = 0; n < 3; n++) {
      Assert.Equal(0, CaptureCSharp(cam, 1, info, Buffer, Buffer.Length));
      ids.Add(info.block_id);
    }
    // Consecutive block ids show each capture is a new frame rather than a repeat.
    Assert.Equal(new[] { ids[0], ids[0] + 1, ids[0] + 2 }, ids);
    Assert.Equal((640u, 480u, Coord3D_ABC16, 640u * 480 * 6), (info.pixel_width, info.pixel_height, info.pixel_format, info.payload_size));
    Assert.Equal((640u, 480u, 0u, 0u, (ushort)1), (info.roi.size_x, info.roi.size_y, info.roi.offset_x, info.roi.offset_y, info.stream_channel_index_));
    short[] xyz = Points(Buffer, info);
    int points = 0, holes = 0;
    for (int v = 0; v < 480; v++)
      for (int u = 0; u < 640; u++) {
        int i = 3 * (v * 640 + u);
        // A Z of 0 marks a pixel with no point, and it is skipped.
        if (xyz[i + 2] == 0) { holes++; continue; }
        points++;
        // Each point must satisfy the pinhole model, X = (u - cx)·Z/fx, within 0.6 to allow for
        // rounding to short. Example: u = 0, cx = 319.5, Z = 1000 and fx = 500 give X = -639.
        Assert.Equal((u - K[2]) * xyz[i + 2] / K[0], xyz[i], 0.6);
        Assert.Equal((v - K[5]) * xyz[i + 2] / K[4], xyz[i + 1], 0.6);
      }
    // At least 250000 of the 307200 pixels must hold a point, and at least one must be empty.
    Assert.True(points > 250000 && holes > 0, $"{points} points, {holes} without");
    Assert.True(xyz.Where((_, i) => i % 3 == 2 && xyz[i] != 0).Distinct().Count() > 1, "a raised shape on the plane");
  }

  [Fact]
  public void WithTheLaserOffThePointCloudHasNoPoint() {
    using var cam = Camera.Streaming(1);
    using var info = new PhotoInfoCSharp();
    try {
      SetLaserStatus(cam, 0);
      Assert.Equal(0, CaptureCSharp(cam, 1, info, Buffer, Buffer.Length));
      Assert.All(Points(Buffer, info), p => Assert.Equal(0, p));
    } finally {
      SetLaserStatus(cam, 1);
    }
  }

  [Fact]
  public void ALongerExposureGivesABrighterGrayFrame() {
    using var cam = Camera.Streaming(0);
    using var info = new PhotoInfoCSharp();
    double Mean(int exposure) {
      SetExposureTime(cam, exposure, 0);
      Assert.Equal(0, CaptureCSharp(cam, 0, info, Buffer, Buffer.Length));
      // Averages only payload_size bytes, since the rest of the shared Buffer may hold older data.
      return Buffer.Take((int)info.payload_size).Average(b => b);
    }
    try {
      // Mean(1000) runs before Mean(3000), so info describes the 3000 frame when the format is
      // checked.
      Assert.True(Mean(1000) < Mean(3000));
      Assert.Equal((Mono8, 640u * 480), (info.pixel_format, info.pixel_length));
    } finally {
      SetExposureTime(cam, 3000, 0);
    }
  }

  [Fact]
  public void RgbFramesAreBgrOfTheRgbSensor() {
    using var cam = Camera.Streaming(2);
    using var info = new PhotoInfoCSharp();
    Assert.Equal(0, TryCaptureCSharp(cam, 2, info, Buffer, Buffer.Length));
    Assert.Equal((1280u, 960u, BGR8, (ushort)2), (info.pixel_width, info.pixel_height, info.pixel_format, info.stream_channel_index_));
    // Row 480 and column 640 of a 1280-wide image, at 3 bytes per pixel, so +2 is the third byte
    // of that pixel.
    int center = 3 * (480 * 1280 + 640);  // the box is red: in BGR order, the last byte the largest
    Assert.True(Buffer[center + 2] > 2 * Buffer[center]);
  }

  [Fact]
  public void CapturesFailOnAChannelNotStreamingOrIntoASmallBuffer() {
    using var cam = new Camera();
    using var info = new PhotoInfoCSharp();
    // Channel 3 cannot be turned on.
    Assert.Equal(-1, StreamOn(cam, 3));
    Assert.Equal(0, StreamOn(cam, 1));
    Assert.Equal(-1, TryCaptureCSharp(cam, 1, info, Buffer, Buffer.Length));  // before AcquisitionStart
    AcquisitionStart(cam);
    // Channel 0 was never turned on, and a 100-byte buffer is too small for a channel 1 frame.
    Assert.Equal(-1, CaptureCSharp(cam, 0, info, Buffer, Buffer.Length));
    Assert.Equal(-1, CaptureCSharp(cam, 1, info, new byte[100], 100));
    // The wrapper rejects a null info with an exception rather than a status code.
    Assert.Throws<ArgumentNullException>(() => CaptureCSharp(cam, 1, null, Buffer, Buffer.Length));
    Assert.Equal(0, TimeoutCaptureCSharp(cam, 1, info, Buffer, Buffer.Length, 100));
    Assert.Equal(0, StreamOff(cam, 1));
    // A capture fails after StreamOff, and also after AcquisitionStop even with the channel back
    // on.
    Assert.Equal(-1, CaptureCSharp(cam, 1, info, Buffer, Buffer.Length));
    Assert.Equal(0, StreamOn(cam, 1));
    Assert.Equal(0, AcquisitionStop(cam));
    Assert.Equal(-1, CaptureCSharp(cam, 1, info, Buffer, Buffer.Length));
    Assert.Equal(-1, StreamOff(cam, 5));
  }

  [Fact]
  public void PlainCapturesPointPixelAtTheCamerasBuffer() {
    using var cam = Camera.Streaming(0, 1);
    using var photo = new PhotoInfo();
    Assert.Equal(0, Capture(cam, 1, photo));
    Assert.Equal((Coord3D_ABC16, 640u * 480 * 6), (photo.pixel_format, photo.pixel_length));
    short[] z = new short[640 * 480];
    // Fills z with one value per pixel of the 640x480 frame described by photo.
    Assert.Equal(0, GetCloudPlaneZ(cam, photo, z));
    Assert.Contains(z, v => v != 0);
    Assert.Equal(0, TryCapture(cam, 0, photo));
    Assert.Equal(0, TimeoutCapture(cam, 0, photo, 100));
    Assert.Equal(Mono8, photo.pixel_format);
    // Channel 2 is not among the channels started with Streaming(0, 1).
    Assert.Equal(-1, Capture(cam, 2, photo));
  }

  [Fact]
  public void TimestampsComeWithFramesWhileEnabled() {
    using var cam = Camera.Streaming(0);
    using var info = new PhotoInfoCSharp();
    CaptureCSharp(cam, 0, info, Buffer, Buffer.Length);
    Assert.Equal(0u, info.timestamp_high | info.timestamp_low);
    try {
      SetTimestamp(cam, 1);
      SetTimestampControlLatch(cam);
      CaptureCSharp(cam, 0, info, Buffer, Buffer.Length);
      // The cast to ulong must come before the shift, because C# masks the shift count of a 32-bit
      // uint, so timestamp_high << 32 on a uint would not move it. The frame stamp must be no
      // earlier than the latched time.
      Assert.True(((ulong)info.timestamp_high << 32 | info.timestamp_low) >= GetTimestampValue(cam));
    } finally {
      SetTimestamp(cam, 0);
    }
  }

  [Fact]
  public void TriggeredFramesWaitInAQueueOfTheBufferLength() {
    using var cam = Camera.Streaming(1);
    using var info = new PhotoInfoCSharp();
    try {
      Assert.Equal(0, SetTriggerMode(cam, 1));
      // The queue holds 2 frames, so after three triggers only two tries succeed.
      Assert.Equal(0, SetMaxBufferLength(cam, 1, 2));
      Assert.Equal(2, GetMaxBufferLength(cam, 1));
      Assert.Equal(-1, TryCaptureCSharp(cam, 1, info, Buffer, Buffer.Length));
      int triggers = GetTriggerCount(cam);
      for (int n = 0; n < 3; n++) Assert.Equal(0, SetTriggerCount(cam));
      Assert.Equal(triggers + 3, GetTriggerCount(cam));
      Assert.Equal(0, TryCaptureCSharp(cam, 1, info, Buffer, Buffer.Length));
      Assert.Equal(0, TryCaptureCSharp(cam, 1, info, Buffer, Buffer.Length));
      Assert.Equal(-1, TryCaptureCSharp(cam, 1, info, Buffer, Buffer.Length));
      uint completed = 0, failures = 0, timeouts = 0, underruns = 0, aborted = 0, missing = 0, wrong = 0, mismatch = 0;
      GetBlockStatistics(cam, 1, ref completed, ref failures, ref timeouts, ref underruns, ref aborted, ref missing, ref wrong, ref mismatch);
      // After three triggers into a queue of two, the statistics expect 2 completed blocks and 1
      // underrun.
      Assert.Equal((2u, 1u), (completed, underruns));

      SetTriggerCount(cam);
      // Flushing discards the frame from the fourth trigger, so the next try finds nothing.
      FlushBuffer(cam, 1);
      Assert.Equal(-1, TryCaptureCSharp(cam, 1, info, Buffer, Buffer.Length));
      var clock = Stopwatch.StartNew();
      Assert.Equal(-1, TimeoutCaptureCSharp(cam, 1, info, Buffer, Buffer.Length, 200));
      // A 200 ms timeout must take at least 190 ms, with up to 2 s allowed for a slow host.
      Assert.InRange(clock.ElapsedMilliseconds, 190, 2000);
      GetBlockStatistics(cam, 1, ref completed, ref failures, ref timeouts, ref underruns, ref aborted, ref missing, ref wrong, ref mismatch);
      // The expected 4 failures equals the four capture calls above that were asserted to return
      // -1.
      Assert.Equal((1u, 1u, 4u), (aborted, timeouts, failures));

      // result starts at 1 so that a thread that never assigns it cannot pass the check for 0.
      int result = 1;
      var waiting = new Thread(() => result = CaptureCSharp(cam, 1, info, Buffer, Buffer.Length));
      waiting.Start();
      Thread.Sleep(50);
      // Still running after 50 ms shows CaptureCSharp is blocked waiting for a frame. The trigger
      // must release it within 2 s with a result of 0.
      Assert.True(waiting.IsAlive);
      SetTriggerCount(cam);
      Assert.True(waiting.Join(2000));
      Assert.Equal(0, result);
    } finally {
      SetTriggerMode(cam, 0);
    }
  }

  [Fact]
  public void TheRgbTriggerMakesAFrameOnTheRgbChannelOnly() {
    using var cam = Camera.Streaming(1, 2);
    using var info = new PhotoInfoCSharp();
    try {
      SetTriggerMode(cam, 1);
      Assert.Equal(0, SetRGBTriggerMode(cam, 1));
      Assert.Equal(0, SetRGBTriggerCount(cam));
      Assert.Equal(0, TryCaptureCSharp(cam, 2, info, Buffer, Buffer.Length));
      Assert.Equal(-1, TryCaptureCSharp(cam, 1, info, Buffer, Buffer.Length));
      // With trigger source 1, both software triggers fail, and source 2 is rejected.
      Assert.Equal(0, SetTriggerSource(cam, 1));
      Assert.Equal(-1, SetTriggerCount(cam));
      Assert.Equal(-1, SetRGBTriggerCount(cam));
      Assert.Equal(-1, SetTriggerSource(cam, 2));
    } finally {
      // Restores the source before the modes, in the reverse order of the setup.
      SetTriggerSource(cam, 0);
      SetTriggerMode(cam, 0);
      SetRGBTriggerMode(cam, 0);
    }
  }

  [Fact]
  public void SetRoiNarrowsTheChannelsFrames() {
    using var cam = Camera.Streaming(1);
    using var info = new PhotoInfoCSharp();
    // An offset of 600 plus a width of 64 goes past the 640-wide sensor, so it is rejected.
    Assert.Equal(-1, SetRoi(cam, 1, 64, 48, 600, 8));
    Assert.Equal(0, SetRoi(cam, 1, 64, 48, 8, 8));
    Assert.Equal(0, CaptureCSharp(cam, 1, info, Buffer, Buffer.Length));
    Assert.Equal((64u, 48u, 64u, 48u, 8u, 8u), (info.pixel_width, info.pixel_height, info.roi.size_x, info.roi.size_y, info.roi.offset_x, info.roi.offset_y));
    // 64·48·6 = 18432 bytes.
    Assert.Equal(64u * 48 * 6, info.payload_size);
    short[] xyz = Points(Buffer, info);
    float[] Kc = new float[5], K = new float[9];
    GetCamInternelParameter(cam, 0, Kc, K);
    Assert.Equal((8 - K[2]) * xyz[2] / K[0], xyz[0], 0.6);  // pixel (0, 0) is sensor pixel (8, 8)
    // Restores the full 640x480 frame with no offset.
    SetRoi(cam, 1, 640, 480, 0, 0);
  }

  [Fact]
  public void StreamTuningIsKeptPerChannel() {
    using var cam = new Camera();
    // Each tuning value is stored per channel and read back. A resend ratio of 1.5 and a buffer
    // length of 0 are rejected.
    Assert.Equal(0, SetPacketResendRatio(cam, 0, 0.25));
    Assert.Equal(0.25, GetPacketResendRatio(cam, 0));
    Assert.Equal(-1, SetPacketResendRatio(cam, 0, 1.5));
    Assert.Equal(0, SetSocketSelectTimeout(cam, 1, 250));
    Assert.Equal(250, GetSocketSelectTimeout(cam, 1));
    Assert.Equal(0, SetPacketTimeout(cam, 2, 60));
    Assert.Equal(60, GetPacketTimeout(cam, 2));
    Assert.Equal(0, SetBlockTimeout(cam, 0, 900));
    Assert.Equal(900, GetBlockTimeout(cam, 0));
    Assert.Equal(-1, SetMaxBufferLength(cam, 0, 0));
    SetResendRequest(cam, 2, 0);
    Assert.Equal(0, GetResendRequest(cam, 2));
    // Turning resend requests off on channel 2 must not change channel 1.
    Assert.NotEqual(GetResendRequest(cam, 1), GetResendRequest(cam, 2));
    Assert.Equal(-1, GetBlockTimeout(cam, 3));
    Assert.Equal(-1, GetResendRequest(cam, 3));
  }

  [Fact]
  public void StatisticsCountWhatTheChannelDelivered() {
    using var cam = Camera.Streaming(0);
    using var info = new PhotoInfoCSharp();
    for (int n = 0; n < 4; n++) CaptureCSharp(cam, 0, info, Buffer, Buffer.Length);
    // A fifth capture into a 10-byte buffer must add one failure and one mismatch, not a completed
    // block.
    CaptureCSharp(cam, 0, info, new byte[10], 10);
    uint completed = 0, failures = 0, timeouts = 0, underruns = 0, aborted = 0, missing = 0, wrong = 0, mismatch = 0;
    GetBlockStatistics(cam, 0, ref completed, ref failures, ref timeouts, ref underruns, ref aborted, ref missing, ref wrong, ref mismatch);
    Assert.Equal((4u, 1u, 1u, 0u), (completed, failures, mismatch, timeouts));
    uint received = 0, lost = 0, error = 0, ignored = 0, requests = 0, resent = 0, duplicated = 0;
    GetPacketStatistics(cam, 0, ref received, ref lost, ref error, ref ignored, ref requests, ref resent, ref duplicated);
    int perPacket = 1500 - IP_HEADER_LEN - UDP_HEADER_LEN - IMAGE_PACKET_HEADER_LEN;
    // Packets per frame is the ceiling of 640·480 / perPacket, worked out as (a + b - 1) / b. The
    // assert counts only the four complete frames.
    Assert.Equal(4 * (uint)((640 * 480 + perPacket - 1) / perPacket), received);
    using var times = new StatisticsData();
    GetRecieveTimeStatistics(cam, 0, times);
    long binned = Enumerable.Range(0, (int)times.n_bins).Sum(i => intArray_getitem(times.bins, i));
    Assert.Equal(4, times.count);
    // Every timed sample falls into a bin or into add_more or add_less, so together they add up to
    // count.
    Assert.Equal(times.count, binned + times.add_more + times.add_less);
    Assert.True(times.min <= times.max);
    Assert.True(GetNetSpeed(cam, 0) > 0);
    Assert.True(GetBlockRate(cam, 0) > 0);
    // Turning channel 0 on again must reset its net speed to 0.
    StreamOn(cam, 0);
    Assert.Equal(0, GetNetSpeed(cam, 0));
  }
}
