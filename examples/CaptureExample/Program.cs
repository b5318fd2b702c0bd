// Captures one frame of each stream of the first camera found and saves them into the folder given
// as the first argument:
//   RALSATO_CAMERAS=SN0001@127.0.0.2 dotnet run --project examples/CaptureExample -- out
using static RalsatoSDK_CSharp;

// With no argument the images go to the current directory; CreateDirectory leaves an existing
// folder as it is.
string folder = args.Length > 0 ? args[0] : ".";
Directory.CreateDirectory(folder);

// DiscoverCamera returns how many cameras it found, and indexes 0 up to that count minus one are
// what CameraIP, CameraSeriesNumberByIndex and CreateCamera accept.
int found = DiscoverCamera();
for (int i = 0; i < found; i++) Console.WriteLine($"camera {i}: {CameraIP(i)} {CameraSeriesNumberByIndex(i)}");
if (found == 0) {
  Console.Error.WriteLine("No camera found: set RALSATO_CAMERAS, e.g. RALSATO_CAMERAS=SN0001@127.0.0.2");
  return 1;
}

SWIGTYPE_p_CAMERA_OBJECT camera = CreateCamera(0);
// Say prints each SDK return code and hands it back unchanged; nothing checks the codes, so later
// steps still run after a failed call.
int Say(string call, int result) {
  Console.WriteLine($"{call}: {result}");
  return result;
}

Say("CameraConnect", CameraConnect(camera));
Say("SetExposureTime", SetExposureTime(camera, 4000, 0));
Say("SetLaserStatus", SetLaserStatus(camera, 1));
// Channels 0, 1 and 2 are turned on before acquisition starts, and the gray, point cloud and RGB
// captures below request these same numbers.
for (ushort channel = 0; channel < 3; channel++) Say($"StreamOn({channel})", StreamOn(camera, channel));
Say("AcquisitionStart", AcquisitionStart(camera));

byte[] gray = new byte[7864320], cloud = new byte[7864320], rgb = new byte[7864320];
using PhotoInfoCSharp grayInfo = new PhotoInfoCSharp(), cloudInfo = new PhotoInfoCSharp(), rgbInfo = new PhotoInfoCSharp();
Say("CaptureCSharp(gray)", CaptureCSharp(camera, 0, grayInfo, gray, gray.Length));
Say("CaptureCSharp(point cloud)", CaptureCSharp(camera, 1, cloudInfo, cloud, cloud.Length));
Say("CaptureCSharp(RGB)", CaptureCSharp(camera, 2, rgbInfo, rgb, rgb.Length));

void Save(string name, Func<string, int> save) => Say($"{Path.Combine(folder, name)}", save(Path.Combine(folder, name)));
Save("cloud.ply", path => SavePointCloudToPlyCSharp(camera, cloudInfo, cloud, cloud.Length, path));
Save("gray.bmp", path => SaveToBMPCSharp(camera, grayInfo, gray, gray.Length, path));
Save("rgb.bmp", path => SaveToBMPCSharp(camera, rgbInfo, rgb, rgb.Length, path));
Save("depth.png", path => SaveDepthToPngCSharp(camera, cloudInfo, cloud, cloud.Length, path));
// Six floats for each pixel of the captured cloud frame, so a 640 by 480 frame needs 1,843,200
// floats; the size is read after the capture, once cloudInfo holds the frame's dimensions.
float[] fused = new float[6 * cloudInfo.pixel_width * cloudInfo.pixel_height];
Say("FusionImageTo3DCSharp", FusionImageTo3DCSharp(camera, rgbInfo, rgb, rgb.Length, cloudInfo, cloud, cloud.Length, fused, fused.Length));
Save("fused.ply", path => SavePointCloudWithImageToPlyCSharp(camera, cloudInfo, cloud, cloud.Length, fused, fused.Length, path));

// Teardown runs in the reverse order of setup: acquisition stops before the streams go off, and
// the handle is destroyed only after disconnecting.
Say("AcquisitionStop", AcquisitionStop(camera));
for (ushort channel = 0; channel < 3; channel++) Say($"StreamOff({channel})", StreamOff(camera, channel));
Say("CameraDisconnect", CameraDisconnect(camera));
DestroyCamera(camera);
return 0;
