using System.Runtime.InteropServices;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A camera of the run's RALSATO_CAMERAS (sorted by IP: 0 = SN0002@127.0.0.9, 1 = SN0001@127.0.0.10),
// connected unless asked otherwise, and destroyed at the end of the test.
sealed class Camera : IDisposable {
  public readonly SWIGTYPE_p_CAMERA_OBJECT Obj;

  public Camera(int index = 0, bool connect = true) {
    RalsatoSDK_CSharp.DiscoverCamera();
    // Sorting by IP gives indexes 0 and 1 the same camera on every run.
    RalsatoSDK_CSharp.CameraSort(RalsatoSDK_CSharp.SORT_BY_IP);
    Obj = RalsatoSDK_CSharp.CreateCamera(index);
    if (connect) Assert.Equal(0, RalsatoSDK_CSharp.CameraConnect(Obj));
  }

  // A connected camera with the channels streaming and acquisition started.
  public static Camera Streaming(params ushort[] channels) {
    var cam = new Camera();
    foreach (ushort c in channels) Assert.Equal(0, RalsatoSDK_CSharp.StreamOn(cam, c));
    Assert.Equal(0, RalsatoSDK_CSharp.AcquisitionStart(cam));
    return cam;
  }

  // A path for a file in a new temporary folder.
  public static string TempFile(string name) => Path.Combine(Directory.CreateTempSubdirectory().FullName, name);

  public void Dispose() => RalsatoSDK_CSharp.DestroyCamera(Obj);

  /// <summary>
  /// Lets a Camera go straight to any SDK call that takes the camera object.
  /// </summary>
  public static implicit operator SWIGTYPE_p_CAMERA_OBJECT(Camera c) => c.Obj;
}

// What the native library writes to its stderr while an action runs.
static class NativeStderr {
  [DllImport("libc")] static extern int dup(int fd);
  [DllImport("libc")] static extern int dup2(int fd, int to);
  [DllImport("libc")] static extern int close(int fd);
  [DllImport("libc")] static extern int open(string path, int flags, int mode);

  public static string Of(Action action) {
    string path = Path.GetTempFileName();
    int saved = dup(2), fd = open(path, 0x241 /* O_WRONLY | O_CREAT | O_TRUNC */, 0x1A4);
    // Descriptor 2 is swapped at the OS level, so native writes that bypass Console.Error land in
    // the file.
    dup2(fd, 2);
    // Once duplicated onto 2 the file stays open, so this descriptor is no longer needed.
    close(fd);
    // Stderr is restored even when the action throws, or later output would vanish.
    try { action(); } finally { dup2(saved, 2); close(saved); }
    return File.ReadAllText(path);
  }
}
