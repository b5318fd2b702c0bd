// Stand-in for the maker's native library: the image and point-cloud work, done for real on the
// caller's data. Every job has one implementation on an Img; its plain entry point hands it the
// PhotoInfo's pixel buffer, its C# entry point the caller's array and size.
#include "sdk.h"

#include <zlib.h>

#include <algorithm>
#include <climits>
#include <cmath>
#include <cstring>

// An image as the processing calls see it: the info and the bytes, from a PhotoInfo or a C# array.
struct Img {
  PhotoInfoCSharp *info;
  unsigned char *data;
  size_t size;
};

static unsigned int bytes_per_pixel(unsigned int format) {
  switch (format) {
    case Mono8: return 1;
    case RGB8: case BGR8: return 3;
    case Coord3D_ABC16: return 6;
  }
  return 0;
}

size_t image_bytes(const PhotoInfoCSharp &info) {
  return (size_t)info.pixel_width * info.pixel_height * bytes_per_pixel(info.pixel_format);
}

static Img plain(PhotoInfo *p) { return {p, p ? (unsigned char *)p->pixel : nullptr, p ? p->pixel_length : 0}; }

static Img cs(PhotoInfoCSharp *p, unsigned char *data, int size) { return {p, data, size < 0 ? 0 : (size_t)size}; }

static bool no(const char *why) { return fail(why), false; }

// Whether the image holds its whole frame, in one of the given formats (none given: any known one).
static bool usable(const Img &im, std::initializer_list<unsigned int> formats = {}) {
  if (!im.info || !im.data) return no("no image data");
  const unsigned int f = im.info->pixel_format;
  if (!bytes_per_pixel(f) || (formats.size() && std::find(formats.begin(), formats.end(), f) == formats.end()))
    return no("wrong pixel format");
  return im.size >= image_bytes(*im.info) || no("the buffer is smaller than the image");
}

static size_t pixels(const Img &im) { return (size_t)im.info->pixel_width * im.info->pixel_height; }

static short *xyz(const Img &im, size_t i) { return (short *)(im.data + 6 * i); }

static double mm(const Img &im, short raw) { return raw * (double)im.info->cloud_unit / 1000; }

// A buffer that the camera object owns, for the output of a plain call.
static unsigned char *own(CameraObject *cam, const char *what, size_t n) {
  if (!cam) return nullptr;
  auto &b = cam->out[what];
  b.resize(n);
  return b.data();
}

// ---- conversion ---------------------------------------------------------------------------------

static int to_mm(const Img &raw, float *out, size_t count) {
  if (!usable(raw, {Coord3D_ABC16}) || !out || count < 3 * pixels(raw)) return -1;
  for (size_t i = 0; i < 3 * pixels(raw); i++) out[i] = (float)mm(raw, xyz(raw, 0)[i]);
  return 0;
}

static int plane(const Img &raw, int axis, short *out, size_t count) {
  if (!usable(raw, {Coord3D_ABC16}) || !out || count < pixels(raw)) return -1;
  for (size_t i = 0; i < pixels(raw); i++) out[i] = xyz(raw, i)[axis];
  return 0;
}

static void be32(std::string &s, unsigned int v) {
  for (int i = 3; i >= 0; i--) s += (char)(v >> (8 * i));
}

static int save_png16(const char *path, unsigned int w, unsigned int h, const unsigned short *v) {
  std::string raw;
  for (size_t y = 0; y < h; y++) {
    raw += '\0';  // filter: none
    for (size_t x = 0; x < w; x++) raw += (char)(v[y * w + x] >> 8), raw += (char)v[y * w + x];
  }
  uLongf n = compressBound(raw.size());
  std::string z(n, '\0');
  if (compress((Bytef *)&z[0], &n, (const Bytef *)raw.data(), raw.size()) != Z_OK) return fail("compression failed");
  z.resize(n);
  std::string png = "\x89PNG\r\n\x1a\n", ihdr;
  be32(ihdr, w), be32(ihdr, h), ihdr += std::string("\x10\0\0\0\0", 5);  // 16-bit gray
  for (auto chunk : {std::make_pair("IHDR", ihdr), std::make_pair("IDAT", z), std::make_pair("IEND", std::string())}) {
    std::string body = chunk.first + chunk.second;
    be32(png, (unsigned int)chunk.second.size());
    png += body;
    be32(png, (unsigned int)crc32(0, (const Bytef *)body.data(), body.size()));
  }
  return write_file(path, png);
}

static int save_plane(const Img &raw, const short *values, size_t count, const char *path) {
  if (!usable(raw, {Coord3D_ABC16}) || !values || count < pixels(raw)) return -1;
  return save_png16(path, raw.info->pixel_width, raw.info->pixel_height, (const unsigned short *)values);
}

static int save_depth(const Img &raw, const char *path) {
  if (!usable(raw, {Coord3D_ABC16})) return -1;
  std::vector<unsigned short> z(pixels(raw));
  for (size_t i = 0; i < z.size(); i++) z[i] = (unsigned short)xyz(raw, i)[2];
  return save_png16(path, raw.info->pixel_width, raw.info->pixel_height, z.data());
}

// ---- saving point clouds: the points with z != 0, in millimetres, with their colour if given ----

enum { TXT, PCD, PLY };

static int save_cloud(const Img &raw, int kind, const float *rgb_cloud, size_t rgb_count, const char *path) {
  if (!usable(raw, {Coord3D_ABC16}) || (rgb_cloud && rgb_count < 6 * pixels(raw))) return -1;
  std::string body;
  size_t n = 0;
  char line[128];
  for (size_t i = 0; i < pixels(raw); i++) {
    const short *p = xyz(raw, i);
    if (!p[2]) continue;
    n++;
    int len = snprintf(line, sizeof line, "%.3f %.3f %.3f", mm(raw, p[0]), mm(raw, p[1]), mm(raw, p[2]));
    if (rgb_cloud) {
      unsigned int c[3];
      for (int k = 0; k < 3; k++) c[k] = (unsigned int)std::min(255.0f, std::max(0.0f, rgb_cloud[6 * i + 3 + k]));
      if (kind == PCD) snprintf(line + len, sizeof line - len, " %u", c[0] << 16 | c[1] << 8 | c[2]);
      else snprintf(line + len, sizeof line - len, " %u %u %u", c[0], c[1], c[2]);
    }
    body += line;
    body += '\n';
  }
  std::string head, count = std::to_string(n);
  if (kind == PLY) {
    head = "ply\nformat ascii 1.0\nelement vertex " + count + "\nproperty float x\nproperty float y\nproperty float z\n";
    if (rgb_cloud) head += "property uchar red\nproperty uchar green\nproperty uchar blue\n";
    head += "end_header\n";
  } else if (kind == PCD) {
    head = std::string("# .PCD v0.7 - Point Cloud Data file format\nVERSION 0.7\n") +
           (rgb_cloud ? "FIELDS x y z rgb\nSIZE 4 4 4 4\nTYPE F F F U\nCOUNT 1 1 1 1\n" : "FIELDS x y z\nSIZE 4 4 4\nTYPE F F F\nCOUNT 1 1 1\n") +
           "WIDTH " + count + "\nHEIGHT 1\nVIEWPOINT 0 0 0 1 0 0 0\nPOINTS " + count + "\nDATA ascii\n";
  }
  return write_file(path, head + body);
}

// ---- filters, in place ----------------------------------------------------------------------------

static void filter(const Img &raw, double level) {
  if (!usable(raw, {Coord3D_ABC16})) return;
  const int w = (int)raw.info->pixel_width, h = (int)raw.info->pixel_height;
  std::vector<size_t> cleared;
  for (int y = 0; y < h; y++)
    for (int x = 0; x < w; x++) {
      const short z = xyz(raw, (size_t)y * w + x)[2];
      double sum = 0;
      int n = 0;
      for (int dy = -1; dy <= 1; dy++)
        for (int dx = -1; dx <= 1; dx++) {
          const int u = x + dx, v = y + dy;
          if ((dx || dy) && u >= 0 && v >= 0 && u < w && v < h && xyz(raw, (size_t)v * w + u)[2])
            sum += mm(raw, xyz(raw, (size_t)v * w + u)[2]), n++;
        }
      if (z && n && fabs(mm(raw, z) - sum / n) > level) cleared.push_back((size_t)y * w + x);
    }
  for (size_t i : cleared) memset(xyz(raw, i), 0, 6);
}

static int spatial_filter(const Img &raw, int smallest) {
  if (!usable(raw, {Coord3D_ABC16})) return -1;
  const int w = (int)raw.info->pixel_width, h = (int)raw.info->pixel_height;
  std::vector<int> group(pixels(raw), -1);
  std::vector<size_t> members;
  for (size_t start = 0; start < group.size(); start++) {
    if (group[start] >= 0 || !xyz(raw, start)[2]) continue;
    members.assign(1, start);  // the 8-connected group of valid points around start
    group[start] = (int)start;
    for (size_t k = 0; k < members.size(); k++) {
      const int x = (int)(members[k] % w), y = (int)(members[k] / w);
      for (int dy = -1; dy <= 1; dy++)
        for (int dx = -1; dx <= 1; dx++) {
          const int u = x + dx, v = y + dy;
          const size_t j = (size_t)v * w + u;
          if (u >= 0 && v >= 0 && u < w && v < h && group[j] < 0 && xyz(raw, j)[2]) group[j] = (int)start, members.push_back(j);
        }
    }
    if ((int)members.size() < smallest)
      for (size_t j : members) memset(xyz(raw, j), 0, 6);
  }
  return 0;
}

// ---- images -------------------------------------------------------------------------------------

static int to_rgb(const Img &im) {
  if (!usable(im, {BGR8})) return -1;
  for (size_t i = 0; i < pixels(im); i++) std::swap(im.data[3 * i], im.data[3 * i + 2]);
  im.info->pixel_format = RGB8;
  return 0;
}

static void le(std::string &s, unsigned int v, int n) {
  for (int i = 0; i < n; i++) s += (char)(v >> (8 * i));
}

static int save_bmp(const Img &im, const char *path) {
  if (!usable(im, {Mono8, RGB8, BGR8})) return -1;
  const unsigned int w = im.info->pixel_width, h = im.info->pixel_height, bpp = bytes_per_pixel(im.info->pixel_format);
  const unsigned int stride = (w * bpp + 3) & ~3u, palette = bpp == 1 ? 1024 : 0, offset = 54 + palette;
  std::string b = "BM";
  le(b, offset + stride * h, 4), le(b, 0, 4), le(b, offset, 4);
  le(b, 40, 4), le(b, w, 4), le(b, h, 4), le(b, 1, 2), le(b, 8 * bpp, 2), le(b, 0, 4), le(b, stride * h, 4);
  le(b, 2835, 4), le(b, 2835, 4), le(b, bpp == 1 ? 256 : 0, 4), le(b, 0, 4);
  for (unsigned int i = 0; i < palette / 4; i++) le(b, i * 0x010101, 4);
  for (unsigned int y = h; y-- > 0;) {  // bottom-up rows of B G R
    const unsigned char *row = im.data + (size_t)y * w * bpp;
    for (unsigned int x = 0; x < w; x++)
      if (bpp == 1) b += (char)row[x];
      else if (im.info->pixel_format == BGR8) b.append((const char *)row + 3 * x, 3);
      else b += (char)row[3 * x + 2], b += (char)row[3 * x + 1], b += (char)row[3 * x];
    b.append(stride - w * bpp, '\0');
  }
  return write_file(path, b);
}

static int crop(const Img &src, const RoiPoint &roi, PhotoInfoCSharp *target, unsigned char *dst, size_t size) {
  if (!usable(src)) return -1;
  const unsigned int bpp = bytes_per_pixel(src.info->pixel_format);
  if (!roi.size_x || !roi.size_y || roi.offset_x + roi.size_x > src.info->pixel_width || roi.offset_y + roi.size_y > src.info->pixel_height)
    return fail("the ROI does not lie inside the image");
  if (!dst || size < (size_t)roi.size_x * roi.size_y * bpp) return fail("the target buffer is too small");
  for (unsigned int y = 0; y < roi.size_y; y++)
    memcpy(dst + (size_t)y * roi.size_x * bpp, src.data + ((size_t)(roi.offset_y + y) * src.info->pixel_width + roi.offset_x) * bpp,
           (size_t)roi.size_x * bpp);
  PhotoInfoCSharp info = *src.info;
  info.pixel_width = roi.size_x, info.pixel_height = roi.size_y;
  info.roi = {roi.size_x, roi.size_y, src.info->roi.offset_x + roi.offset_x, src.info->roi.offset_y + roi.offset_y};
  info.pixel_length = info.payload_size = (unsigned int)image_bytes(info);
  info.gvsp_payload_size = info.payload_size + BLOCK_HEAD_LEN;
  *target = info;
  return 0;
}

// ---- fusion through the calibration ------------------------------------------------------------

struct Rig {
  Calib depth, rgb;
  double R[9], T[3];
};

static bool rig(CameraObject *cam, Rig &r) { return calibration(cam, r.depth, r.rgb, r.R, r.T) || no("no calibration"); }

// Where a point of the cloud, at sensor pixel (su, sv), falls in an image: the same pixel for an image
// of the 3D sensor, its projection through the RGB lens (with or without distortion) for an RGB image.
static bool pixel_in(const PhotoInfoCSharp &image, const Rig &r, const double P[3], double su, double sv, bool distort, int &x, int &y) {
  if (image.pixel_format == RGB8 || image.pixel_format == BGR8) {
    double Q[3];
    for (int i = 0; i < 3; i++) Q[i] = r.R[3 * i] * P[0] + r.R[3 * i + 1] * P[1] + r.R[3 * i + 2] * P[2] + r.T[i];
    if (Q[2] <= 0) return false;
    const double a = Q[0] / Q[2], b = Q[1] / Q[2], r2 = a * a + b * b;
    const double *k = r.rgb.Kc, radial = distort ? 1 + k[0] * r2 + k[1] * r2 * r2 + k[4] * r2 * r2 * r2 : 1;
    const double xd = a * radial + (distort ? 2 * k[2] * a * b + k[3] * (r2 + 2 * a * a) : 0);
    const double yd = b * radial + (distort ? k[2] * (r2 + 2 * b * b) + 2 * k[3] * a * b : 0);
    su = r.rgb.K[0] * xd + r.rgb.K[2], sv = r.rgb.K[4] * yd + r.rgb.K[5];
  }
  x = (int)lround(su - image.roi.offset_x), y = (int)lround(sv - image.roi.offset_y);
  return x >= 0 && y >= 0 && x < (int)image.pixel_width && y < (int)image.pixel_height;
}

// Calls each(i, P, x, y) for every point i of the cloud that falls at pixel (x, y) of the image.
template <class F>
static void points_in(const Img &raw, const PhotoInfoCSharp &image, const Rig &r, bool distort, F each) {
  for (size_t i = 0; i < pixels(raw); i++) {
    const short *p = xyz(raw, i);
    const double P[3] = {mm(raw, p[0]), mm(raw, p[1]), mm(raw, p[2])};
    const double su = i % raw.info->pixel_width + raw.info->roi.offset_x, sv = i / raw.info->pixel_width + raw.info->roi.offset_y;
    int x, y;
    if (p[2] && pixel_in(image, r, P, su, sv, distort, x, y)) each(i, P, x, y);
  }
}

static int fuse_to_3d(CameraObject *cam, const Img &image, const Img &raw, float *out, size_t count) {
  Rig r;
  if (!usable(image, {Mono8, RGB8, BGR8}) || !usable(raw, {Coord3D_ABC16}) || !out || count < 6 * pixels(raw) || !rig(cam, r)) return -1;
  for (size_t i = 0; i < pixels(raw); i++)  // every point keeps its place; colour only where the image sees it
    for (int k = 0; k < 3; k++) out[6 * i + k] = (float)mm(raw, xyz(raw, i)[k]), out[6 * i + 3 + k] = 0;
  const bool bgr = image.info->pixel_format == BGR8;
  points_in(raw, *image.info, r, true, [&](size_t i, const double *, int x, int y) {
    const size_t at = (size_t)y * image.info->pixel_width + x;
    for (int k = 0; k < 3; k++)
      out[6 * i + 3 + k] = image.info->pixel_format == Mono8 ? image.data[at] : image.data[3 * at + (bgr ? 2 - k : k)];
  });
  return 0;
}

static int fuse_to_rgb(CameraObject *cam, const Img &rgb, const Img &raw, PhotoInfoCSharp *target, unsigned char *dst, size_t size, bool distort) {
  Rig r;
  if (!usable(rgb, {RGB8, BGR8}) || !usable(raw, {Coord3D_ABC16}) || !rig(cam, r)) return -1;
  PhotoInfoCSharp info = *raw.info;
  info.pixel_width = rgb.info->pixel_width, info.pixel_height = rgb.info->pixel_height, info.roi = rgb.info->roi;
  info.pixel_length = info.payload_size = (unsigned int)image_bytes(info);
  info.gvsp_payload_size = info.payload_size + BLOCK_HEAD_LEN;
  if (!dst || size < info.pixel_length) return fail("the target buffer is too small");
  memset(dst, 0, info.pixel_length);
  const Img out = {&info, dst, info.pixel_length};
  points_in(raw, *rgb.info, r, distort, [&](size_t i, const double *, int x, int y) {
    short *q = xyz(out, (size_t)y * info.pixel_width + x);
    if (!q[2] || xyz(raw, i)[2] < q[2]) memcpy(q, xyz(raw, i), 6);  // the nearest point wins
  });
  *target = info;
  return 0;
}

// ---- ROI mapping ------------------------------------------------------------------------------

static void roi_mapping(CameraObject *cam, const Img &points, const PhotoInfoCSharp &source, const PhotoInfoCSharp &target,
                        const RoiPoint &roi, int *out, size_t count) {
  Rig r;
  const size_t n = (size_t)target.pixel_width * target.pixel_height;
  if (!usable(points, {Coord3D_ABC16}) || !out || count < n || !rig(cam, r)) return;
  std::fill(out, out + n, 0);
  points_in(points, source, r, true, [&](size_t i, const double P[3], int x, int y) {
    int tx, ty;
    const double su = i % points.info->pixel_width + points.info->roi.offset_x, sv = i / points.info->pixel_width + points.info->roi.offset_y;
    if (x >= (int)roi.offset_x && y >= (int)roi.offset_y && x < (int)(roi.offset_x + roi.size_x) && y < (int)(roi.offset_y + roi.size_y) &&
        pixel_in(target, r, P, su, sv, true, tx, ty))
      out[(size_t)ty * target.pixel_width + tx] = 1;
  });
}

// 3x3 dilation (swell) or erosion of a mask of the target's size, over the neighbours inside it.
static void morph(int *mask, size_t count, const PhotoInfoCSharp &target, bool swell) {
  const int w = (int)target.pixel_width, h = (int)target.pixel_height;
  if (!mask || count < (size_t)w * h) return;
  std::vector<int> in(mask, mask + (size_t)w * h);
  for (int y = 0; y < h; y++)
    for (int x = 0; x < w; x++) {
      bool any = false, all = true;
      for (int v = std::max(0, y - 1); v <= std::min(h - 1, y + 1); v++)
        for (int u = std::max(0, x - 1); u <= std::min(w - 1, x + 1); u++) any |= in[(size_t)v * w + u] != 0, all &= in[(size_t)v * w + u] != 0;
      mask[(size_t)y * w + x] = swell ? any : all;
    }
}

static void bounding_box(const int *mask, size_t count, const PhotoInfoCSharp &target, RoiPoint &box) {
  const unsigned int w = target.pixel_width, h = target.pixel_height;
  unsigned int x0 = UINT_MAX, y0 = UINT_MAX, x1 = 0, y1 = 0;
  box = {0, 0, 0, 0};
  if (!mask || count < (size_t)w * h) return;
  for (unsigned int y = 0; y < h; y++)
    for (unsigned int x = 0; x < w; x++)
      if (mask[(size_t)y * w + x]) x0 = std::min(x0, x), y0 = std::min(y0, y), x1 = std::max(x1, x), y1 = std::max(y1, y);
  if (x0 != UINT_MAX) box = {x1 - x0 + 1, y1 - y0 + 1, x0, y0};
}

// ---- the entry points: plain forms on PhotoInfo.pixel, C# forms on the caller's arrays ------------

#define NULL_ARG(type, ...) (swig_null_argument(#type " & type is null"), ##__VA_ARGS__)
#define NEED(p, type, ...) \
  if (!(p)) return NULL_ARG(type, ##__VA_ARGS__)

typedef CameraObject Cam;
typedef unsigned char Bytes;
const size_t ANY = SIZE_MAX;  // the plain forms trust the caller's array to be large enough

EXPORT void CSharp_Convert3DPointFromCharToFloat(Cam *, PhotoInfo *raw, float *out) { to_mm(plain(raw), out, ANY); }
EXPORT void CSharp_Convert3DPointFromCharToFloatCSharp(Cam *, PhotoInfoCSharp *i, Bytes *xyz, int size, float *out, int out_size) {
  NEED(i, PhotoInfoCSharp);
  to_mm(cs(i, xyz, size), out, out_size < 0 ? 0 : out_size);
}

EXPORT int CSharp_GetCloudPlaneX(Cam *, PhotoInfo *raw, short *out) { return plane(plain(raw), 0, out, ANY); }
EXPORT int CSharp_GetCloudPlaneY(Cam *, PhotoInfo *raw, short *out) { return plane(plain(raw), 1, out, ANY); }
EXPORT int CSharp_GetCloudPlaneZ(Cam *, PhotoInfo *raw, short *out) { return plane(plain(raw), 2, out, ANY); }
EXPORT int CSharp_GetCloudPlaneXCSharp(Cam *, PhotoInfoCSharp *i, Bytes *xyz, int size, short *out, int n) {
  NEED(i, PhotoInfoCSharp, 0);
  return plane(cs(i, xyz, size), 0, out, n < 0 ? 0 : n);
}
EXPORT int CSharp_GetCloudPlaneYCSharp(Cam *, PhotoInfoCSharp *i, Bytes *xyz, int size, short *out, int n) {
  NEED(i, PhotoInfoCSharp, 0);
  return plane(cs(i, xyz, size), 1, out, n < 0 ? 0 : n);
}
EXPORT int CSharp_GetCloudPlaneZCSharp(Cam *, PhotoInfoCSharp *i, Bytes *xyz, int size, short *out, int n) {
  NEED(i, PhotoInfoCSharp, 0);
  return plane(cs(i, xyz, size), 2, out, n < 0 ? 0 : n);
}

EXPORT int CSharp_SaveCloudPlane(Cam *, PhotoInfo *raw, short *values, const char *path) { return save_plane(plain(raw), values, ANY, path); }
EXPORT int CSharp_SaveCloudPlaneCSharp(Cam *, PhotoInfoCSharp *i, Bytes *xyz, int size, short *values, int n, const char *path) {
  NEED(i, PhotoInfoCSharp, 0);
  return save_plane(cs(i, xyz, size), values, n < 0 ? 0 : n, path);
}

EXPORT int CSharp_SavePointCloudToTxt(Cam *, PhotoInfo *raw, const char *path) { return save_cloud(plain(raw), TXT, nullptr, 0, path); }
EXPORT int CSharp_SavePointCloudToPcd(Cam *, PhotoInfo *raw, const char *path) { return save_cloud(plain(raw), PCD, nullptr, 0, path); }
EXPORT int CSharp_SavePointCloudToPly(Cam *, PhotoInfo *raw, const char *path) { return save_cloud(plain(raw), PLY, nullptr, 0, path); }
EXPORT int CSharp_SavePointCloudToTxtCSharp(Cam *, PhotoInfoCSharp *i, Bytes *xyz, int size, const char *path) {
  NEED(i, PhotoInfoCSharp, 0);
  return save_cloud(cs(i, xyz, size), TXT, nullptr, 0, path);
}
EXPORT int CSharp_SavePointCloudToPcdCSharp(Cam *, PhotoInfoCSharp *i, Bytes *xyz, int size, const char *path) {
  NEED(i, PhotoInfoCSharp, 0);
  return save_cloud(cs(i, xyz, size), PCD, nullptr, 0, path);
}
EXPORT int CSharp_SavePointCloudToPlyCSharp(Cam *, PhotoInfoCSharp *i, Bytes *xyz, int size, const char *path) {
  NEED(i, PhotoInfoCSharp, 0);
  return save_cloud(cs(i, xyz, size), PLY, nullptr, 0, path);
}

EXPORT int CSharp_SavePointCloudWithImageToTxt(Cam *, PhotoInfo *raw, float *c, const char *path) { return save_cloud(plain(raw), TXT, c, ANY, path); }
EXPORT int CSharp_SavePointCloudWithImageToPcd(Cam *, PhotoInfo *raw, float *c, const char *path) { return save_cloud(plain(raw), PCD, c, ANY, path); }
EXPORT int CSharp_SavePointCloudWithImageToPly(Cam *, PhotoInfo *raw, float *c, const char *path) { return save_cloud(plain(raw), PLY, c, ANY, path); }
EXPORT int CSharp_SavePointCloudWithImageToTxtCSharp(Cam *, PhotoInfoCSharp *i, Bytes *xyz, int size, float *c, int n, const char *path) {
  NEED(i, PhotoInfoCSharp, 0);
  return save_cloud(cs(i, xyz, size), TXT, c, n < 0 ? 0 : n, path);
}
EXPORT int CSharp_SavePointCloudWithImageToPcdCSharp(Cam *, PhotoInfoCSharp *i, Bytes *xyz, int size, float *c, int n, const char *path) {
  NEED(i, PhotoInfoCSharp, 0);
  return save_cloud(cs(i, xyz, size), PCD, c, n < 0 ? 0 : n, path);
}
EXPORT int CSharp_SavePointCloudWithImageToPlyCSharp(Cam *, PhotoInfoCSharp *i, Bytes *xyz, int size, float *c, int n, const char *path) {
  NEED(i, PhotoInfoCSharp, 0);
  return save_cloud(cs(i, xyz, size), PLY, c, n < 0 ? 0 : n, path);
}

EXPORT void CSharp_FilterPointCloud(Cam *, PhotoInfo *raw, double level) { filter(plain(raw), level); }
EXPORT void CSharp_FilterPointCloudCSharp(Cam *, PhotoInfoCSharp *i, Bytes *xyz, int size, double level) {
  NEED(i, PhotoInfoCSharp);
  filter(cs(i, xyz, size), level);
}

EXPORT int CSharp_SpatialFilterPointcloud(Cam *, PhotoInfo *raw, int n) { return spatial_filter(plain(raw), n); }
EXPORT int CSharp_SpatialFilterPointcloudCSharp(Cam *, PhotoInfoCSharp *i, Bytes *xyz, int size, int n) {
  NEED(i, PhotoInfoCSharp, 0);
  return spatial_filter(cs(i, xyz, size), n);
}

EXPORT int CSharp_RawdataToRgb888(Cam *, PhotoInfo *rgb) { return to_rgb(plain(rgb)); }
EXPORT void CSharp_RawdataToRgb888CSharp(Cam *, PhotoInfoCSharp *i, Bytes *data, int size) {
  NEED(i, PhotoInfoCSharp);
  to_rgb(cs(i, data, size));
}

EXPORT int CSharp_SaveToBMP(Cam *, PhotoInfo *data, const char *path) { return save_bmp(plain(data), path); }
EXPORT int CSharp_SaveToBMPCSharp(Cam *, PhotoInfoCSharp *i, Bytes *data, int size, const char *path) {
  NEED(i, PhotoInfoCSharp, 0);
  return save_bmp(cs(i, data, size), path);
}

EXPORT int CSharp_SaveDepthToPng(Cam *, PhotoInfo *raw, const char *path) { return save_depth(plain(raw), path); }
EXPORT int CSharp_SaveDepthToPngCSharp(Cam *, PhotoInfoCSharp *i, Bytes *xyz, int size, const char *path) {
  NEED(i, PhotoInfoCSharp, 0);
  return save_depth(cs(i, xyz, size), path);
}

EXPORT int CSharp_ImageRoiCrop(Cam *cam, PhotoInfo *source, RoiPoint *roi, PhotoInfo *target) {
  NEED(source, PhotoInfo, 0);
  NEED(roi, RoiPoint, 0);
  NEED(target, PhotoInfo, 0);
  const Img src = plain(source);
  const size_t n = (size_t)roi->size_x * roi->size_y * bytes_per_pixel(source->pixel_format);
  unsigned char *dst = own(cam, "crop", n);
  if (crop(src, *roi, target, dst, dst ? n : 0)) return -1;
  target->pixel = (char *)dst;
  return 0;
}
EXPORT int CSharp_ImageRoiCropCSharp(Cam *, PhotoInfoCSharp *source, Bytes *src, int src_size, RoiPoint *roi, PhotoInfoCSharp *target, Bytes *dst, int dst_size) {
  NEED(source, PhotoInfoCSharp, 0);
  NEED(roi, RoiPoint, 0);
  NEED(target, PhotoInfoCSharp, 0);
  return crop(cs(source, src, src_size), *roi, target, dst, dst_size < 0 ? 0 : dst_size);
}

EXPORT int CSharp_FusionImageTo3D(Cam *cam, PhotoInfo *image, PhotoInfo *raw, float *out) {
  return fuse_to_3d(cam, plain(image), plain(raw), out, ANY);
}
EXPORT int CSharp_FusionImageTo3DCSharp(Cam *cam, PhotoInfoCSharp *image, Bytes *pixel, int size, PhotoInfoCSharp *raw, Bytes *xyz, int xyz_size, float *out, int n) {
  NEED(image, PhotoInfoCSharp, 0);
  NEED(raw, PhotoInfoCSharp, 0);
  return fuse_to_3d(cam, cs(image, pixel, size), cs(raw, xyz, xyz_size), out, n < 0 ? 0 : n);
}

static int fuse_plain(Cam *cam, PhotoInfo *rgb, PhotoInfo *raw, PhotoInfo *target, bool distort) {
  if (!rgb || !raw || !target) return -1;
  PhotoInfoCSharp shape = *rgb;
  shape.pixel_format = Coord3D_ABC16;
  const size_t n = image_bytes(shape);
  unsigned char *dst = own(cam, "fusion", n);
  if (fuse_to_rgb(cam, plain(rgb), plain(raw), target, dst, dst ? n : 0, distort)) return -1;
  target->pixel = (char *)dst;
  return 0;
}
EXPORT int CSharp_Fusion3DToRGB(Cam *cam, PhotoInfo *rgb, PhotoInfo *raw, PhotoInfo *xyz) { return fuse_plain(cam, rgb, raw, xyz, true); }
EXPORT int CSharp_Fusion3DToRGBWithOutDistortion(Cam *cam, PhotoInfo *rgb, PhotoInfo *raw, PhotoInfo *xyz) {
  return fuse_plain(cam, rgb, raw, xyz, false);
}

static int fuse_cs(Cam *cam, PhotoInfoCSharp *rgb, Bytes *pixel, int size, PhotoInfoCSharp *raw, Bytes *points, int points_size,
                   PhotoInfoCSharp *target, Bytes *xyz, int xyz_size, bool distort) {
  NEED(rgb, PhotoInfoCSharp, 0);
  NEED(raw, PhotoInfoCSharp, 0);
  NEED(target, PhotoInfoCSharp, 0);
  return fuse_to_rgb(cam, cs(rgb, pixel, size), cs(raw, points, points_size), target, xyz, xyz_size < 0 ? 0 : xyz_size, distort);
}
EXPORT int CSharp_Fusion3DToRGBCSharp(Cam *cam, PhotoInfoCSharp *rgb, Bytes *pixel, int size, PhotoInfoCSharp *raw, Bytes *points,
                                      int points_size, PhotoInfoCSharp *target, Bytes *xyz, int xyz_size) {
  return fuse_cs(cam, rgb, pixel, size, raw, points, points_size, target, xyz, xyz_size, true);
}
EXPORT int CSharp_Fusion3DToRGBWithOutDistortionCSharp(Cam *cam, PhotoInfoCSharp *rgb, Bytes *pixel, int size, PhotoInfoCSharp *raw,
                                                       Bytes *points, int points_size, PhotoInfoCSharp *target, Bytes *xyz, int xyz_size) {
  return fuse_cs(cam, rgb, pixel, size, raw, points, points_size, target, xyz, xyz_size, false);
}

EXPORT void CSharp_ROIPixelMapping(Cam *cam, PhotoInfo *points, PhotoInfo *source, PhotoInfo *target, RoiPoint *roi, int *out) {
  if (points && source && target && roi) roi_mapping(cam, plain(points), *source, *target, *roi, out, ANY);
}
EXPORT void CSharp_ROIPixelMappingCSharp(Cam *cam, PhotoInfoCSharp *points, Bytes *xyz, int xyz_size, PhotoInfoCSharp *source, Bytes *,
                                         int, PhotoInfoCSharp *target, Bytes *, int, RoiPoint *roi, int n, int *out) {
  NEED(points, PhotoInfoCSharp);
  NEED(source, PhotoInfoCSharp);
  NEED(target, PhotoInfoCSharp);
  NEED(roi, RoiPoint);
  roi_mapping(cam, cs(points, xyz, xyz_size), *source, *target, *roi, out, n < 0 ? 0 : n);
}

EXPORT void CSharp_PixelSwell(Cam *, int *mask, PhotoInfo *target) { if (target) morph(mask, ANY, *target, true); }
EXPORT void CSharp_PixelCorrosion(Cam *, int *mask, PhotoInfo *target) { if (target) morph(mask, ANY, *target, false); }
EXPORT void CSharp_PixelSwellCSharp(Cam *, int n, int *mask, PhotoInfoCSharp *target, int) {
  NEED(target, PhotoInfoCSharp);
  morph(mask, n < 0 ? 0 : n, *target, true);
}
EXPORT void CSharp_PixelCorrosionCSharp(Cam *, int n, int *mask, PhotoInfoCSharp *target, int) {
  NEED(target, PhotoInfoCSharp);
  morph(mask, n < 0 ? 0 : n, *target, false);
}

EXPORT void CSharp_ROIMappingCoordinate(Cam *, int *mask, PhotoInfo *target, RoiPoint *box) {
  if (target && box) bounding_box(mask, ANY, *target, *box);
}
EXPORT void CSharp_ROIMappingCoordinateCSharp(Cam *, int n, int *mask, PhotoInfoCSharp *target, int, RoiPoint *box) {
  NEED(target, PhotoInfoCSharp);
  NEED(box, RoiPoint);
  bounding_box(mask, n < 0 ? 0 : n, *target, *box);
}
