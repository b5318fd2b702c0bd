/*
 * Exercises the native processing calls on point clouds and on gray and colour frames, each in two
 * forms. The CSharp forms take a PhotoInfoCSharp with a managed byte buffer and its length. The
 * plain forms take a native-backed PhotoInfo filled by Capture. Hand-built clouds from Cloud give
 * exact expected numbers, while camera frames are checked by shape and by agreement between the
 * two forms. Channel 0 gives a 640 by 480 gray frame, channel 1 a 640 by 480 cloud of three shorts
 * per pixel, and channel 2 a 1280 by 960 colour frame of three bytes per pixel. Failing calls
 * return -1, and null records throw ArgumentNullException.
 */
using System.IO.Compression;
using System.Text;
using static RalsatoSDK_CSharp;

public class ProcessingTests {
  /// <summary>
  /// Pixel-format codes compared with pixel_format and set on hand-built frames; Coord3D_ABC16
  /// marks three 16-bit components per point.
  /// </summary>
  const uint Mono8 = 0x01080001, RGB8 = 0x02180014, BGR8 = 0x02180015, Coord3D_ABC16 = 0x023000B9;

  // A frame as the C# forms take it: its info and its bytes.
  sealed class Shot {
    /// <summary>
    /// Managed info record passed to the CSharp forms alongside the byte buffer.
    /// </summary>
    public readonly PhotoInfoCSharp Info = new PhotoInfoCSharp();
    public byte[] Data;
    /// <summary>
    /// Follows Data, so after Take's Array.Resize it equals the payload size.
    /// </summary>
    public int Size => Data.Length;
  }

  static Shot Take(Camera cam, ushort channel) {
    // Captures into a fixed-size buffer, then trims it to payload_size, so Size, Shorts and byte
    // comparisons see only the frame's bytes.
    var shot = new Shot { Data = new byte[7864320] };
    Assert.Equal(0, CaptureCSharp(cam, channel, shot.Info, shot.Data, shot.Size));
    Array.Resize(ref shot.Data, (int)shot.Info.payload_size);
    return shot;
  }

  static PhotoInfo TakePlain(Camera cam, ushort channel) {
    // A native-backed record filled by Capture; callers dispose it with using.
    var photo = new PhotoInfo();
    Assert.Equal(0, Capture(cam, channel, photo));
    return photo;
  }

  static Shot Cloud(int width, int height, params short[] xyz) {
    // Two bytes per short, copied in host byte order, with three shorts per point read back as x,
    // y, z.
    var shot = new Shot { Data = new byte[xyz.Length * 2] };
    Buffer.BlockCopy(xyz, 0, shot.Data, 0, shot.Size);
    shot.Info.pixel_width = (uint)width;
    shot.Info.pixel_height = (uint)height;
    shot.Info.pixel_format = Coord3D_ABC16;
    // With cloud_unit 100, the tests expect each raw value to come out ten times smaller in
    // millimetres; for example, 1000 becomes 100.
    shot.Info.cloud_unit = 100;
    return shot;
  }

  static short[] Shorts(byte[] data) {
    // An odd trailing byte is dropped by the integer division.
    short[] s = new short[data.Length / 2];
    Buffer.BlockCopy(data, 0, s, 0, s.Length * 2);
    return s;
  }

  static string[] DataLines(string path, string lastHeaderLine) {
    var lines = File.ReadAllLines(path);
    // Null returns every line, since the txt files have no header. Otherwise, lines up to and
    // including the first one starting with the header text are skipped, and a missing header
    // leaves no lines.
    return lastHeaderLine == null ? lines : lines.SkipWhile(l => !l.StartsWith(lastHeaderLine)).Skip(1).ToArray();
  }

  // Reads a 16-bit gray PNG: its size and samples, checking the chunks' CRCs.
  static (int w, int h, ushort[] px) ReadPng16(string path) {
    byte[] f = File.ReadAllBytes(path);
    // The fixed eight-byte PNG signature.
    Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10 }, f[..8]);
    int w = 0, h = 0;
    var idat = new MemoryStream();
    // Each chunk is a 4-byte big-endian length, a 4-byte type, the data and a CRC over type and
    // data, so the next chunk starts 12 + len bytes further on.
    for (int at = 8; at < f.Length;) {
      int len = System.Buffers.Binary.BinaryPrimitives.ReadInt32BigEndian(f.AsSpan(at));
      string type = Encoding.ASCII.GetString(f, at + 4, 4);
      Assert.Equal(Crc32(f.AsSpan(at + 4, len + 4)), System.Buffers.Binary.BinaryPrimitives.ReadUInt32BigEndian(f.AsSpan(at + 8 + len)));
      if (type == "IHDR") {
        (w, h) = (System.Buffers.Binary.BinaryPrimitives.ReadInt32BigEndian(f.AsSpan(at + 8)), System.Buffers.Binary.BinaryPrimitives.ReadInt32BigEndian(f.AsSpan(at + 12)));
        // Bit depth 16 and colour type 0, which is grayscale.
        Assert.Equal((16, 0), (f[at + 16], f[at + 17]));
      }
      // IDAT data is gathered across chunks before inflating, because one zlib stream may span
      // several chunks.
      if (type == "IDAT") idat.Write(f, at + 8, len);
      at += 12 + len;
    }
    idat.Position = 0;
    var raw = new MemoryStream();
    new ZLibStream(idat, CompressionMode.Decompress).CopyTo(raw);
    byte[] r = raw.ToArray();
    // Each row is one leading byte plus two bytes per sample; for example, w = 2 gives 5 bytes per
    // row and h * 5 in total.
    Assert.Equal(h * (1 + 2 * w), r.Length);
    var px = new ushort[w * h];
    for (int y = 0; y < h; y++)
      for (int x = 0; x < w; x++) px[y * w + x] = (ushort)(r[y * (1 + 2 * w) + 1 + 2 * x] << 8 | r[y * (1 + 2 * w) + 2 + 2 * x]);
    return (w, h, px);
  }

  static uint Crc32(ReadOnlySpan<byte> data) {
    uint crc = 0xFFFFFFFF;
    foreach (byte b in data) {
      crc ^= b;
      // -(crc & 1) is all ones when the low bit is set, so the reflected polynomial is XORed in
      // only then, once per bit.
      for (int k = 0; k < 8; k++) crc = (crc >> 1) ^ (0xEDB88320 & (uint)-(int)(crc & 1));
    }
    // Starting from all ones and inverting at the end gives the CRC-32 stored in PNG chunks.
    return ~crc;
  }

  // Reads a BMP: its size, bits per pixel, and the pixel (x, y) counted from the top, as stored (B G R).
  static (int w, int h, int bits, byte[] at) ReadBmp(string path, int x, int y) {
    byte[] f = File.ReadAllBytes(path);
    Assert.Equal("BM", Encoding.ASCII.GetString(f, 0, 2));
    Assert.Equal(f.Length, BitConverter.ToInt32(f, 2));
    // Offset 2 holds the file size, 10 the pixel-data offset, 18 and 22 the width and height, and
    // 28 the bits per pixel.
    int offset = BitConverter.ToInt32(f, 10), w = BitConverter.ToInt32(f, 18), h = BitConverter.ToInt32(f, 22), bits = BitConverter.ToInt16(f, 28);
    // Rows are padded to 4 bytes and stored bottom-up, so row y from the top starts at h - 1 - y;
    // for example, w = 2 at 24 bits is 6 bytes, padded to a stride of 8.
    int stride = (w * bits / 8 + 3) & ~3, start = offset + (h - 1 - y) * stride + x * bits / 8;
    return (w, h, bits, f[start..(start + bits / 8)]);
  }

  /// <summary>
  /// Four points on a 2 by 2 grid, the third all zero. The field is static, so every test here
  /// shares it, and changing its bytes or info would change what other tests see.
  /// </summary>
  static readonly Shot Square = Cloud(2, 2, 10, 20, 1000, -10, 20, 1000, 0, 0, 0, 5, -5, 2000);

  [Fact]
  public void Convert3DPointFromCharToFloatGivesMillimetres() {
    using var cam = Camera.Streaming(1);
    float[] mm = new float[12];
    Convert3DPointFromCharToFloatCSharp(cam, Square.Info, Square.Data, Square.Size, mm, mm.Length);
    // Each component becomes ten times smaller: (10, 20, 1000) becomes (1, 2, 100), and the zero
    // point stays zeros.
    Assert.Equal(new[] { 1f, 2, 100, -1, 2, 100, 0, 0, 0, 0.5f, -0.5f, 200 }, mm);
    float[] small = new float[11];
    Convert3DPointFromCharToFloatCSharp(cam, Square.Info, Square.Data, Square.Size, small, small.Length);
    // An output of 11 floats, one short of 4 points times 3, is left all zero.
    Assert.All(small, v => Assert.Equal(0, v));
    Assert.Throws<ArgumentNullException>(() => Convert3DPointFromCharToFloatCSharp(cam, null, Square.Data, Square.Size, mm, mm.Length));

    using PhotoInfo photo = TakePlain(cam, 1);
    short[] z = new short[640 * 480];
    float[] all = new float[640 * 480 * 3];
    GetCloudPlaneZ(cam, photo, z);
    Convert3DPointFromCharToFloat(cam, photo, all);
    // The float z of pixel 1000 equals its raw plane value divided by 10.
    Assert.Equal(z[1000] / 10f, all[3 * 1000 + 2]);
  }

  [Fact]
  public void CloudPlanesAreOneComponentPerPixelAndSaveAs16BitPng() {
    using var cam = Camera.Streaming(1);
    short[] x = new short[4], y = new short[4], z = new short[4];
    Assert.Equal(0, GetCloudPlaneXCSharp(cam, Square.Info, Square.Data, Square.Size, x, 4));
    Assert.Equal(0, GetCloudPlaneYCSharp(cam, Square.Info, Square.Data, Square.Size, y, 4));
    Assert.Equal(0, GetCloudPlaneZCSharp(cam, Square.Info, Square.Data, Square.Size, z, 4));
    // Each plane takes one component per pixel; x is the first of every three shorts.
    Assert.Equal(new short[] { 10, -10, 0, 5 }, x);
    Assert.Equal(new short[] { 20, 20, 0, -5 }, y);
    Assert.Equal(new short[] { 1000, 1000, 0, 2000 }, z);
    // Fails with room for only 3 pixels, and with 23 bytes where 4 points need 24.
    Assert.Equal(-1, GetCloudPlaneZCSharp(cam, Square.Info, Square.Data, Square.Size, z, 3));
    Assert.Equal(-1, GetCloudPlaneZCSharp(cam, Square.Info, Square.Data, 23, z, 4));
    string png = Camera.TempFile("z.png");
    Assert.Equal(0, SaveCloudPlaneCSharp(cam, Square.Info, Square.Data, Square.Size, z, 4, png));
    var (w, h, px) = ReadPng16(png);
    Assert.Equal((2, 2), (w, h));
    // The PNG stores the z values passed in, one sample per pixel.
    Assert.Equal(new ushort[] { 1000, 1000, 0, 2000 }, px);

    using PhotoInfo photo = TakePlain(cam, 1);
    short[] plane = new short[640 * 480];
    Assert.Equal(0, GetCloudPlaneX(cam, photo, plane));
    // x runs from negative at the left end of the first row to positive at its right end, and y
    // from negative at the top to positive at the start of the bottom row.
    Assert.True(plane[0] < 0 && plane[639] > 0);
    Assert.Equal(0, GetCloudPlaneY(cam, photo, plane));
    Assert.True(plane[0] < 0 && plane[640 * 479] > 0);
    Assert.Equal(0, SaveCloudPlane(cam, photo, plane, png));
    // plane was last filled with y, and its bottom-left value reads back unchanged from the PNG.
    Assert.Equal((ushort)plane[640 * 479], ReadPng16(png).px[640 * 479]);
  }

  [Fact]
  public void SavedPointCloudsHoldThePointsWithADepthInMillimetres() {
    using var cam = Camera.Streaming(1);
    string ply = Camera.TempFile("c.ply"), pcd = Camera.TempFile("c.pcd"), txt = Camera.TempFile("c.txt");
    Assert.Equal(0, SavePointCloudToPlyCSharp(cam, Square.Info, Square.Data, Square.Size, ply));
    Assert.Equal(0, SavePointCloudToPcdCSharp(cam, Square.Info, Square.Data, Square.Size, pcd));
    Assert.Equal(0, SavePointCloudToTxtCSharp(cam, Square.Info, Square.Data, Square.Size, txt));
    // The zero point is left out, and the others are in millimetres with three decimals.
    string[] points = { "1.000 2.000 100.000", "-1.000 2.000 100.000", "0.500 -0.500 200.000" };
    Assert.StartsWith("ply\nformat ascii 1.0\nelement vertex 3\nproperty float x\nproperty float y\nproperty float z\nend_header\n", File.ReadAllText(ply));
    Assert.Equal(points, DataLines(ply, "end_header"));
    Assert.Contains("FIELDS x y z\nSIZE 4 4 4\nTYPE F F F\nCOUNT 1 1 1\nWIDTH 3\nHEIGHT 1\n", File.ReadAllText(pcd));
    Assert.Contains("\nPOINTS 3\nDATA ascii\n", File.ReadAllText(pcd));
    Assert.Equal(points, DataLines(pcd, "DATA ascii"));
    Assert.Equal(points, DataLines(txt, null));
    // A path under an existing file cannot be created, and 20 bytes hold fewer than the 24 needed.
    Assert.Equal(-1, SavePointCloudToPlyCSharp(cam, Square.Info, Square.Data, Square.Size, Path.Combine(ply, "x", "c.ply")));
    Assert.Equal(-1, SavePointCloudToTxtCSharp(cam, Square.Info, Square.Data, 20, txt));

    using PhotoInfo photo = TakePlain(cam, 1);
    short[] z = new short[640 * 480];
    GetCloudPlaneZ(cam, photo, z);
    int valid = z.Count(v => v != 0);
    Assert.Equal(0, SavePointCloudToPly(cam, photo, ply));
    Assert.Equal(0, SavePointCloudToPcd(cam, photo, pcd));
    Assert.Equal(0, SavePointCloudToTxt(cam, photo, txt));
    Assert.Equal(valid, DataLines(ply, "end_header").Length);
    Assert.Equal(valid, DataLines(pcd, "DATA ascii").Length);
    // Every saved file has one line per pixel with a non-zero z.
    Assert.Equal(valid, DataLines(txt, null).Length);
  }

  [Fact]
  public void FilterPointCloudClearsPointsFarFromTheirNeighbours() {
    using var cam = Camera.Streaming(1);
    Shot shot = Take(cam, 1);
    short[] xyz = Shorts(shot.Data);
    // 3 * (400 * 640 + 500) = 769500 is the x index of pixel (500, 400) in a 640-wide frame; +2 is
    // its z.
    int outlier = 3 * (400 * 640 + 500);  // on the plane, away from the box and the hole
    xyz[outlier + 2] += 1000;             // 100 mm off the plane
    // Written back, because the filter reads shot.Data and not xyz.
    Buffer.BlockCopy(xyz, 0, shot.Data, 0, shot.Size);
    FilterPointCloudCSharp(cam, shot.Info, shot.Data, shot.Size, 20);
    short[] after = Shorts(shot.Data);
    // The raised z is cleared, while its right neighbour (+3) and the pixel above (-3 * 640) keep
    // their values.
    Assert.Equal(0, after[outlier + 2]);
    Assert.Equal(xyz[outlier + 3 + 2], after[outlier + 3 + 2]);
    Assert.Equal(xyz[outlier - 3 * 640 + 2], after[outlier - 3 * 640 + 2]);

    using PhotoInfo photo = TakePlain(cam, 1);
    short[] z = new short[640 * 480];
    GetCloudPlaneZ(cam, photo, z);
    int before = z.Count(v => v != 0);
    FilterPointCloud(cam, photo, 20);  // the box's edges stand 100 mm above the plane
    GetCloudPlaneZ(cam, photo, z);
    // Fewer points survive, but more than half do.
    Assert.InRange(z.Count(v => v != 0), before / 2, before - 100);
  }

  [Fact]
  public void SpatialFilterClearsGroupsSmallerThanTheCount() {
    using var cam = Camera.Streaming(1);
    Shot Scene() {
      short[] xyz = new short[8 * 8 * 3];
      // Pixels 0, 1 and 9 of an 8-wide grid touch: 1 is right of 0, and 9 is below 1.
      foreach (int i in new[] { 0, 1, 9 }) xyz[3 * i + 2] = 1000;                 // a 3-point island
      // Pixels 32 to 47 form one group of 16.
      for (int i = 8 * 4; i < 8 * 6; i++) xyz[3 * i + 2] = 1000;                   // two full rows
      return Cloud(8, 8, xyz);
    }
    Shot kept = Scene(), cleared = Scene();
    Assert.Equal(0, SpatialFilterPointcloudCSharp(cam, kept.Info, kept.Data, kept.Size, 3));
    // A count of 3 keeps the 3-point island, giving 3 + 16 = 19 non-zero values; a count of 4
    // clears it, leaving 16 and a zero z at pixel 0.
    Assert.Equal(19, Shorts(kept.Data).Count(v => v != 0));
    Assert.Equal(0, SpatialFilterPointcloudCSharp(cam, cleared.Info, cleared.Data, cleared.Size, 4));
    Assert.Equal(16, Shorts(cleared.Data).Count(v => v != 0));
    Assert.Equal(0, Shorts(cleared.Data)[2]);

    using PhotoInfo photo = TakePlain(cam, 1);
    Assert.Equal(0, SpatialFilterPointcloud(cam, photo, 640 * 480));
    short[] z = new short[640 * 480];
    GetCloudPlaneZ(cam, photo, z);
    // With the count equal to the pixel total, every z is expected to be cleared.
    Assert.All(z, v => Assert.Equal(0, v));
  }

  [Fact]
  public void RawdataToRgb888TurnsBgrIntoRgb() {
    using var cam = Camera.Streaming(2);
    var shot = new Shot { Data = new byte[] { 1, 2, 3, 4, 5, 6 } };
    shot.Info.pixel_width = 2;
    shot.Info.pixel_height = 1;
    shot.Info.pixel_format = BGR8;
    RawdataToRgb888CSharp(cam, shot.Info, shot.Data, shot.Size);
    // Bytes 1 2 3 of the first pixel become 3 2 1, and the format becomes RGB8.
    Assert.Equal(new byte[] { 3, 2, 1, 6, 5, 4 }, shot.Data);
    Assert.Equal(RGB8, shot.Info.pixel_format);
    RawdataToRgb888CSharp(cam, shot.Info, shot.Data, shot.Size);
    // A second call on RGB8 data changes no byte; the plain form returns -1 in that case.
    Assert.Equal(new byte[] { 3, 2, 1, 6, 5, 4 }, shot.Data);

    using PhotoInfo photo = TakePlain(cam, 2);
    Assert.Equal(0, RawdataToRgb888(cam, photo));
    Assert.Equal(RGB8, photo.pixel_format);
    Assert.Equal(-1, RawdataToRgb888(cam, photo));
  }

  [Fact]
  public void SaveToBMPWritesGrayAndColourImages() {
    using var cam = Camera.Streaming(0, 1, 2);
    string gray = Camera.TempFile("gray.bmp"), rgb = Camera.TempFile("rgb.bmp");
    Shot g = Take(cam, 0), c = Take(cam, 2);
    Assert.Equal(0, SaveToBMPCSharp(cam, g.Info, g.Data, g.Size, gray));
    var (w, h, bits, _) = ReadBmp(gray, 0, 0);
    Assert.Equal((640, 480, 8), (w, h, bits));
    // Pixel (5, 479) from the top, in the last row, matches frame byte 479 * 640 + 5.
    Assert.Equal(g.Data[479 * 640 + 5], ReadBmp(gray, 5, 479).at[0]);
    Assert.Equal(0, SaveToBMPCSharp(cam, c.Info, c.Data, c.Size, rgb));
    (w, h, bits, _) = ReadBmp(rgb, 0, 0);
    Assert.Equal((1280, 960, 24), (w, h, bits));
    byte[] centre = c.Data.AsSpan(3 * (480 * 1280 + 640), 3).ToArray();
    // The centre pixel's three bytes, at 3 * (480 * 1280 + 640), are written unchanged.
    Assert.Equal(centre, ReadBmp(rgb, 640, 480).at);
    Shot p = Take(cam, 1);
    // A point-cloud frame cannot be saved as BMP.
    Assert.Equal(-1, SaveToBMPCSharp(cam, p.Info, p.Data, p.Size, rgb));

    using PhotoInfo plain = TakePlain(cam, 2);
    RawdataToRgb888(cam, plain);
    Assert.Equal(0, SaveToBMP(cam, plain, rgb));
    // After conversion to RGB8, the file holds the same centre bytes as the unconverted frame.
    Assert.Equal(centre, ReadBmp(rgb, 640, 480).at);
  }

  [Fact]
  public void SaveDepthToPngWritesTheDepth() {
    using var cam = Camera.Streaming(0, 1);
    string png = Camera.TempFile("depth.png");
    Shot p = Take(cam, 1);
    Assert.Equal(0, SaveDepthToPngCSharp(cam, p.Info, p.Data, p.Size, png));
    var (w, h, px) = ReadPng16(png);
    Assert.Equal((640, 480), (w, h));
    // Each PNG sample is the third short of a point, its z, taken as 16 bits.
    Assert.Equal(Shorts(p.Data).Where((_, i) => i % 3 == 2).Select(v => (ushort)v), px);
    Shot g = Take(cam, 0);
    // A gray frame has no depth to save.
    Assert.Equal(-1, SaveDepthToPngCSharp(cam, g.Info, g.Data, g.Size, png));

    using PhotoInfo photo = TakePlain(cam, 1);
    Assert.Equal(0, SaveDepthToPng(cam, photo, png));
    Assert.Equal(640 * 480, ReadPng16(png).px.Length);
  }

  [Fact]
  public void ImageRoiCropCopiesTheRoi() {
    using var cam = Camera.Streaming(0);
    Shot g = Take(cam, 0);
    using var roi = new RoiPoint { size_x = 100, size_y = 50, offset_x = 30, offset_y = 20 };
    using var target = new PhotoInfoCSharp();
    byte[] cropped = new byte[5000];
    // 100 by 50 Mono8 bytes need exactly 5000, so 4999 fails; target records the size, format and
    // offsets.
    Assert.Equal(0, ImageRoiCropCSharp(cam, g.Info, g.Data, g.Size, roi, target, cropped, cropped.Length));
    Assert.Equal((100u, 50u, Mono8, 30u, 20u), (target.pixel_width, target.pixel_height, target.pixel_format, target.roi.offset_x, target.roi.offset_y));
    // Every seventh row, y = 0, 7, ..., 49, matches frame row 20 + y starting at column 30.
    for (int y = 0; y < 50; y += 7) Assert.Equal(g.Data.AsSpan((20 + y) * 640 + 30, 100).ToArray(), cropped.AsSpan(y * 100, 100).ToArray());
    Assert.Equal(-1, ImageRoiCropCSharp(cam, g.Info, g.Data, g.Size, roi, target, cropped, 4999));
    roi.offset_x = 541;
    // An offset of 541 plus a width of 100 runs past the frame's 640 columns.
    Assert.Equal(-1, ImageRoiCropCSharp(cam, g.Info, g.Data, g.Size, roi, target, cropped, cropped.Length));
    Assert.Throws<ArgumentNullException>(() => ImageRoiCropCSharp(cam, g.Info, g.Data, g.Size, null, target, cropped, cropped.Length));

    using PhotoInfo photo = TakePlain(cam, 0), part = new PhotoInfo();
    // Reset, since the CSharp checks left it at 541.
    roi.offset_x = 30;
    Assert.Equal(0, ImageRoiCrop(cam, photo, roi, part));
    Assert.Equal((100u, 50u, 5000u), (part.pixel_width, part.pixel_height, part.pixel_length));
    string bmp = Camera.TempFile("part.bmp");
    Assert.Equal(0, SaveToBMP(cam, part, bmp));
    Assert.Equal(cropped[0], ReadBmp(bmp, 0, 0).at[0]);
    Assert.Throws<ArgumentNullException>(() => ImageRoiCrop(cam, photo, roi, null));
  }

  [Fact]
  public void FusionImageTo3DColoursEachPoint() {
    using var cam = Camera.Streaming(0, 1, 2);
    Shot p = Take(cam, 1), g = Take(cam, 0), c = Take(cam, 2);
    // box is the centre pixel (320, 240); fused holds six floats per pixel: x, y, z in
    // millimetres, then red, green, blue.
    int n = 640 * 480, box = 240 * 640 + 320;
    float[] fused = new float[6 * n];
    Assert.Equal(0, FusionImageTo3DCSharp(cam, c.Info, c.Data, c.Size, p.Info, p.Data, p.Size, fused, fused.Length));
    short[] xyz = Shorts(p.Data);
    Assert.Equal(xyz[3 * box + 2] / 10f, fused[6 * box + 2]);
    // The centre is expected to show red at more than twice its blue.
    Assert.True(fused[6 * box + 3] > 2 * fused[6 * box + 5], "the box is red");
    Assert.True(fused[6 * 5 + 3] > 100, "the plane is light or blue");
    Assert.Equal(0, FusionImageTo3DCSharp(cam, g.Info, g.Data, g.Size, p.Info, p.Data, p.Size, fused, fused.Length));
    // With a gray image, all three colour values equal the gray byte.
    Assert.Equal((g.Data[box], g.Data[box], g.Data[box]), (fused[6 * box + 3], fused[6 * box + 4], fused[6 * box + 5]));
    Assert.Equal(-1, FusionImageTo3DCSharp(cam, p.Info, p.Data, p.Size, p.Info, p.Data, p.Size, fused, fused.Length));
    // A cloud given as the colour image fails, and so does one float too few.
    Assert.Equal(-1, FusionImageTo3DCSharp(cam, c.Info, c.Data, c.Size, p.Info, p.Data, p.Size, fused, fused.Length - 1));
    Assert.Throws<ArgumentNullException>(() => FusionImageTo3DCSharp(cam, c.Info, c.Data, c.Size, null, p.Data, p.Size, fused, fused.Length));

    using PhotoInfo cloud = TakePlain(cam, 1), colour = TakePlain(cam, 2);
    float[] plain = new float[6 * n];
    Assert.Equal(0, FusionImageTo3D(cam, colour, cloud, plain));
    // The plain form gives the same centre z as the CSharp form.
    Assert.Equal(fused[6 * box + 2], plain[6 * box + 2]);
    Assert.True(plain[6 * box + 3] > 2 * plain[6 * box + 5]);
  }

  [Fact]
  public void FusedPointCloudsSaveWithTheirColour() {
    using var cam = Camera.Streaming(1, 2);
    Shot p = Take(cam, 1), c = Take(cam, 2);
    float[] fused = new float[6 * 640 * 480];
    FusionImageTo3DCSharp(cam, c.Info, c.Data, c.Size, p.Info, p.Data, p.Size, fused, fused.Length);
    // The count of points with a non-zero z, which is the number of lines each saved file should
    // have.
    int valid = Shorts(p.Data).Where((_, i) => i % 3 == 2).Count(v => v != 0);
    string ply = Camera.TempFile("fused.ply"), pcd = Camera.TempFile("fused.pcd"), txt = Camera.TempFile("fused.txt");
    Assert.Equal(0, SavePointCloudWithImageToPlyCSharp(cam, p.Info, p.Data, p.Size, fused, fused.Length, ply));
    Assert.Contains("property uchar red\nproperty uchar green\nproperty uchar blue\nend_header\n", File.ReadAllText(ply));
    string[] lines = DataLines(ply, "end_header");
    Assert.Equal(valid, lines.Length);
    int first = Enumerable.Range(0, 640 * 480).First(i => fused[6 * i + 2] != 0);
    // Coordinates have three decimals and colours use default float formatting; the first line
    // comes from the first pixel with a non-zero z.
    Assert.Equal($"{fused[6 * first]:0.000} {fused[6 * first + 1]:0.000} {fused[6 * first + 2]:0.000} {fused[6 * first + 3]} {fused[6 * first + 4]} {fused[6 * first + 5]}", lines[0]);
    Assert.Contains(lines, l => l.Split(' ')[3..] is var rgb && int.Parse(rgb[0]) > 2 * int.Parse(rgb[2]));
    Assert.Equal(0, SavePointCloudWithImageToPcdCSharp(cam, p.Info, p.Data, p.Size, fused, fused.Length, pcd));
    Assert.Contains("FIELDS x y z rgb\n", File.ReadAllText(pcd));
    // PCD packs the colour as r << 16 | g << 8 | b, written in decimal; for example, 200, 10, 5
    // gives 13109765.
    Assert.Equal(((int)fused[6 * first + 3] << 16 | (int)fused[6 * first + 4] << 8 | (int)fused[6 * first + 5]).ToString(), DataLines(pcd, "DATA ascii")[0].Split(' ')[3]);
    Assert.Equal(0, SavePointCloudWithImageToTxtCSharp(cam, p.Info, p.Data, p.Size, fused, fused.Length, txt));
    Assert.Equal(lines, DataLines(txt, null));
    // 100 floats cannot cover the cloud.
    Assert.Equal(-1, SavePointCloudWithImageToTxtCSharp(cam, p.Info, p.Data, p.Size, fused, 100, txt));

    using PhotoInfo cloud = TakePlain(cam, 1);
    Assert.Equal(0, SavePointCloudWithImageToPly(cam, cloud, fused, ply));
    Assert.Equal(0, SavePointCloudWithImageToPcd(cam, cloud, fused, pcd));
    Assert.Equal(0, SavePointCloudWithImageToTxt(cam, cloud, fused, txt));
    // The plain forms reproduce the CSharp lines.
    Assert.Equal(lines, DataLines(ply, "end_header"));
    Assert.Equal(lines, DataLines(txt, null));
    Assert.Equal(valid, DataLines(pcd, "DATA ascii").Length);
  }

  [Fact]
  public void Fusion3DToRGBPutsTheCloudOnTheRgbGridWithAndWithoutDistortion() {
    using var cam = Camera.Streaming(1, 2);
    Shot p = Take(cam, 1), c = Take(cam, 2);
    // The 1280 by 960 colour grid at three shorts, or six bytes, per pixel.
    byte[] distorted = new byte[1280 * 960 * 6], straight = new byte[1280 * 960 * 6];
    using PhotoInfoCSharp a = new PhotoInfoCSharp(), b = new PhotoInfoCSharp();
    Assert.Equal(0, Fusion3DToRGBCSharp(cam, c.Info, c.Data, c.Size, p.Info, p.Data, p.Size, a, distorted, distorted.Length));
    Assert.Equal(0, Fusion3DToRGBWithOutDistortionCSharp(cam, c.Info, c.Data, c.Size, p.Info, p.Data, p.Size, b, straight, straight.Length));
    // The output takes the colour grid's size, the Coord3D_ABC16 format and cloud_unit 100.
    Assert.Equal((1280u, 960u, Coord3D_ABC16, 100u), (a.pixel_width, a.pixel_height, a.pixel_format, a.cloud_unit));
    Assert.Equal((1280u, 960u), (b.pixel_width, b.pixel_height));
    var depths = Shorts(p.Data).Where((_, i) => i % 3 == 2).ToHashSet();
    short[] da = Shorts(distorted), db = Shorts(straight);
    Assert.Contains(da.Where((_, i) => i % 3 == 2), z => z != 0);
    // Every non-zero grid z is one of the cloud's own z values, so points are placed rather than
    // interpolated; the two mappings give different grids.
    Assert.All(da.Where((v, i) => i % 3 == 2 && v != 0), z => Assert.Contains(z, depths));
    Assert.NotEqual(da, db);
    Assert.Equal(-1, Fusion3DToRGBCSharp(cam, c.Info, c.Data, c.Size, p.Info, p.Data, p.Size, a, distorted, 1000));
    // Fails with a 1000-byte output, and with a cloud given as the colour image.
    Assert.Equal(-1, Fusion3DToRGBCSharp(cam, p.Info, p.Data, p.Size, p.Info, p.Data, p.Size, a, distorted, distorted.Length));

    using PhotoInfo cloud = TakePlain(cam, 1), colour = TakePlain(cam, 2), onGrid = new PhotoInfo();
    string png = Camera.TempFile("grid.png");
    Assert.Equal(0, Fusion3DToRGB(cam, colour, cloud, onGrid));
    Assert.Equal(0, SaveDepthToPng(cam, onGrid, png));
    // onGrid is reused: for each mapping in turn, its depth PNG matches the z values of the CSharp
    // output.
    Assert.Equal(da.Where((_, i) => i % 3 == 2).Select(v => (ushort)v), ReadPng16(png).px);
    Assert.Equal(0, Fusion3DToRGBWithOutDistortion(cam, colour, cloud, onGrid));
    Assert.Equal(0, SaveDepthToPng(cam, onGrid, png));
    Assert.Equal(db.Where((_, i) => i % 3 == 2).Select(v => (ushort)v), ReadPng16(png).px);
  }

  [Fact]
  public void AnRoiOnTheRgbImageMapsToAMaskAndABoxOnTheGrayImage() {
    using var cam = Camera.Streaming(0, 1, 2);
    Shot p = Take(cam, 1), g = Take(cam, 0), c = Take(cam, 2);
    // A 200 by 160 box on the colour image; mask receives one entry per gray pixel.
    using var roi = new RoiPoint { size_x = 200, size_y = 160, offset_x = 540, offset_y = 400 };
    int[] mask = new int[640 * 480];
    ROIPixelMappingCSharp(cam, p.Info, p.Data, p.Size, c.Info, c.Data, c.Size, g.Info, g.Data, g.Size, roi, mask.Length, mask);
    RoiPoint Box(int[] m) {
      var box = new RoiPoint();
      // Box yields the bounding rectangle of the mask's non-zero entries.
      ROIMappingCoordinateCSharp(cam, m.Length, m, g.Info, g.Size, box);
      return box;
    }
    (uint, uint, uint, uint) Of(RoiPoint r) => (r.size_x, r.size_y, r.offset_x, r.offset_y);
    var (w, h, x, y) = Of(Box(mask));
    Assert.InRange(mask.Count(v => v != 0), 0.95 * w * h, w * h);  // the mask nearly fills its box
    // The box's x lands between 230 and 300 on the gray image.
    Assert.InRange((int)x, 230, 300);
    PixelSwellCSharp(cam, mask.Length, mask, g.Info, g.Size);
    // Swelling grows the box by one pixel on each side; two erosions undo that and then shrink it
    // by one more.
    Assert.Equal((w + 2, h + 2, x - 1, y - 1), Of(Box(mask)));
    PixelCorrosionCSharp(cam, mask.Length, mask, g.Info, g.Size);
    PixelCorrosionCSharp(cam, mask.Length, mask, g.Info, g.Size);
    Assert.Equal((w - 2, h - 2, x + 1, y + 1), Of(Box(mask)));
    Assert.Throws<ArgumentNullException>(() => ROIMappingCoordinateCSharp(cam, mask.Length, mask, g.Info, g.Size, null));

    using PhotoInfo cloud = TakePlain(cam, 1), colour = TakePlain(cam, 2), gray = TakePlain(cam, 0);
    using var box = new RoiPoint();
    int[] plain = new int[640 * 480];
    ROIPixelMapping(cam, cloud, colour, gray, roi, plain);
    ROIMappingCoordinate(cam, plain, gray, box);
    // The plain forms give the same box, and one erosion after swelling restores it.
    Assert.Equal((w, h, x, y), Of(box));
    PixelSwell(cam, plain, gray);
    ROIMappingCoordinate(cam, plain, gray, box);
    Assert.Equal((w + 2, h + 2, x - 1, y - 1), Of(box));
    PixelCorrosion(cam, plain, gray);
    ROIMappingCoordinate(cam, plain, gray, box);
    Assert.Equal((w, h, x, y), Of(box));
  }
}
