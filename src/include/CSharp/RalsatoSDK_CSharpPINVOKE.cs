/*
 * Declares the managed entry points into a native camera library: each extern forwards one call to
 * the symbol named by its EntryPoint, and the runtime marshals the arguments. Two nested helpers
 * register managed callbacks with that library from their static constructors. One turns native
 * error reports into pending .NET exceptions through SWIGPendingException, and the other passes
 * strings back. Native objects come back from new_ and create calls as raw IntPtr values and go
 * back in as HandleRef, so the wrappers that own them must keep the pointer and later call the
 * matching delete_ or destroy function. Each data structure appears as a new_, per-field set/get,
 * delete_ group.
 */
using System;
using System.Runtime.InteropServices;

internal partial class RalsatoSDK_CSharpPINVOKE {
  /// <summary>
  /// Receives error reports from native code and turns each into a .NET exception, stored through
  /// SWIGPendingException.Set rather than thrown. The callbacks run inside a native call, and all
  /// the class keeps is the stored exception. The static constructor at the bottom hands fourteen
  /// delegates to the native side in two registration calls.
  /// </summary>
  protected class SWIGExceptionHelper {
    /// <summary>
    /// Shape of the one-argument callbacks. An instance passed to an extern method is marshaled as
    /// an unmanaged function pointer, and the message arrives from native code as a character
    /// pointer converted to a managed string.
    /// </summary>
    public delegate void SWIGExceptionDelegate(string message);
    /// <summary>
    /// Shape of the argument-error callbacks, which also carry the name of the offending parameter
    /// so the matching ArgumentException family constructor can record it.
    /// </summary>
    public delegate void SWIGExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Each delegate lives in a static field so it stays reachable for the life of the process.
    /// Native code keeps only the raw function pointer, and a collected delegate would leave it
    /// calling freed memory. Static field initializers run before the static constructor body, so
    /// every field here is assigned by the time registration passes them on.
    /// </summary>
    static SWIGExceptionDelegate applicationDelegate = new SWIGExceptionDelegate(SetPendingApplicationException);
    static SWIGExceptionDelegate arithmeticDelegate = new SWIGExceptionDelegate(SetPendingArithmeticException);
    /// <summary>
    /// Like every field in this group, this one is bound to a private static method below, so
    /// registration needs no instance of the helper.
    /// </summary>
    static SWIGExceptionDelegate divideByZeroDelegate = new SWIGExceptionDelegate(SetPendingDivideByZeroException);
    static SWIGExceptionDelegate indexOutOfRangeDelegate = new SWIGExceptionDelegate(SetPendingIndexOutOfRangeException);
    static SWIGExceptionDelegate invalidCastDelegate = new SWIGExceptionDelegate(SetPendingInvalidCastException);
    static SWIGExceptionDelegate invalidOperationDelegate = new SWIGExceptionDelegate(SetPendingInvalidOperationException);
    /// <summary>
    /// Bound to a method that builds System.IO.IOException, the only exception type in this set
    /// that lives outside the System namespace.
    /// </summary>
    static SWIGExceptionDelegate ioDelegate = new SWIGExceptionDelegate(SetPendingIOException);
    static SWIGExceptionDelegate nullReferenceDelegate = new SWIGExceptionDelegate(SetPendingNullReferenceException);
    static SWIGExceptionDelegate outOfMemoryDelegate = new SWIGExceptionDelegate(SetPendingOutOfMemoryException);
    static SWIGExceptionDelegate overflowDelegate = new SWIGExceptionDelegate(SetPendingOverflowException);
    /// <summary>
    /// Passed last to the eleven-delegate registration call, where it fills the parameter named
    /// systemExceptionDelegate. Registration matches by position, so the field name does not have
    /// to match.
    /// </summary>
    static SWIGExceptionDelegate systemDelegate = new SWIGExceptionDelegate(SetPendingSystemException);

    /// <summary>
    /// The three argument callbacks are registered separately from the eleven message-only ones,
    /// through their own native entry point.
    /// </summary>
    static SWIGExceptionArgumentDelegate argumentDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentException);
    static SWIGExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentNullException);
    static SWIGExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// The EntryPoint string, not the C# method name, chooses the native symbol. The library loads
    /// and the symbol resolves on the first call, so a wrong name only shows up then, as
    /// DllNotFoundException or EntryPointNotFoundException. The eleven parameters are matched by
    /// position, so their order here must match the native function's parameter order exactly.
    /// </summary>
    [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SWIGRegisterExceptionCallbacks_RalsatoSDK_CSharp")]
    public static extern void SWIGRegisterExceptionCallbacks_RalsatoSDK_CSharp(
      SWIGExceptionDelegate applicationDelegate,
      SWIGExceptionDelegate arithmeticDelegate,
      SWIGExceptionDelegate divideByZeroDelegate, 
      SWIGExceptionDelegate indexOutOfRangeDelegate, 
      SWIGExceptionDelegate invalidCastDelegate,
      SWIGExceptionDelegate invalidOperationDelegate,
      SWIGExceptionDelegate ioDelegate,
      SWIGExceptionDelegate nullReferenceDelegate,
      SWIGExceptionDelegate outOfMemoryDelegate, 
      SWIGExceptionDelegate overflowDelegate, 
      SWIGExceptionDelegate systemExceptionDelegate);

    /// <summary>
    /// The C# name puts "Argument" after "Callbacks" while the native symbol puts it before. Only
    /// EntryPoint matters for binding, so the method can be renamed freely but the string cannot.
    /// The three delegates are passed in the order argument, null, out-of-range.
    /// </summary>
    [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SWIGRegisterExceptionArgumentCallbacks_RalsatoSDK_CSharp")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_RalsatoSDK_CSharp(
      SWIGExceptionArgumentDelegate argumentDelegate,
      SWIGExceptionArgumentDelegate argumentNullDelegate,
      SWIGExceptionArgumentDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// Every single-message handler follows this shape. It calls SWIGPendingException.Retrieve
    /// first, uses whatever that returns as the inner exception of a new exception of the mapped
    /// type, and stores the result with Set. If a second report arrives before anything collects
    /// the first, the earlier exception can end up nested inside the later one instead of being
    /// lost.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Same pattern as the handler above, producing System.ArithmeticException with the native
    /// message and the retrieved inner exception.
    /// </summary>
    static void SetPendingArithmeticException(string message) {
      SWIGPendingException.Set(new System.ArithmeticException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Produces DivideByZeroException, which derives from ArithmeticException, so catch blocks for
    /// the arithmetic base type also catch reports arriving through this callback.
    /// </summary>
    static void SetPendingDivideByZeroException(string message) {
      SWIGPendingException.Set(new System.DivideByZeroException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Produces IndexOutOfRangeException carrying the native text as its message and the retrieved
    /// value as its inner exception.
    /// </summary>
    static void SetPendingIndexOutOfRangeException(string message) {
      SWIGPendingException.Set(new System.IndexOutOfRangeException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Same shape, producing InvalidCastException; only the exception type differs from its
    /// neighbours.
    /// </summary>
    static void SetPendingInvalidCastException(string message) {
      SWIGPendingException.Set(new System.InvalidCastException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Produces InvalidOperationException with the message and the retrieved inner exception.
    /// </summary>
    static void SetPendingInvalidOperationException(string message) {
      SWIGPendingException.Set(new System.InvalidOperationException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Fully qualified as System.IO.IOException because the file imports only System and
    /// System.Runtime.InteropServices.
    /// </summary>
    static void SetPendingIOException(string message) {
      SWIGPendingException.Set(new System.IO.IOException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Creates a NullReferenceException object directly from managed code. Nothing is dereferenced
    /// here; the type only labels what native code reported.
    /// </summary>
    static void SetPendingNullReferenceException(string message) {
      SWIGPendingException.Set(new System.NullReferenceException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Builds an OutOfMemoryException from a native report. Constructing it allocates a managed
    /// object, and that allocation is separate from whatever native allocation failed.
    /// </summary>
    static void SetPendingOutOfMemoryException(string message) {
      SWIGPendingException.Set(new System.OutOfMemoryException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Produces OverflowException, another ArithmeticException subtype, with the same message and
    /// inner-exception handling.
    /// </summary>
    static void SetPendingOverflowException(string message) {
      SWIGPendingException.Set(new System.OverflowException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Produces SystemException, the broadest type in this set. It is registered through
    /// systemDelegate.
    /// </summary>
    static void SetPendingSystemException(string message) {
      SWIGPendingException.Set(new System.SystemException(message, SWIGPendingException.Retrieve()));
    }

    /// <summary>
    /// Uses the three-argument ArgumentException constructor, whose order is message, parameter
    /// name, inner exception. So the native message, the parameter name and the retrieved exception
    /// are all kept.
    /// </summary>
    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new System.ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// ArgumentNullException's two-string constructor takes the parameter name first and the
    /// message second, which is why the arguments appear swapped relative to this method's own
    /// signature. This handler does not call Retrieve, so nothing is passed as an inner exception.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      SWIGPendingException.Set(new System.ArgumentNullException(paramName, message));
    }
    /// <summary>
    /// Same reversed order as the null case: ArgumentOutOfRangeException(paramName, message). This
    /// handler also builds its exception without calling Retrieve.
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      SWIGPendingException.Set(new System.ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// Runs once, when the type is first initialized, after all the delegate field initializers
    /// above. It hands the delegates to native code, which from then on can report errors through
    /// them. If either native call fails, the type initializer throws TypeInitializationException
    /// and later uses of the type fail too.
    /// </summary>
    static SWIGExceptionHelper() {
      // The eleven message-only delegates, in the positional order the native registration
      // function declares.
      SWIGRegisterExceptionCallbacks_RalsatoSDK_CSharp(applicationDelegate, arithmeticDelegate, divideByZeroDelegate, indexOutOfRangeDelegate, invalidCastDelegate, invalidOperationDelegate, ioDelegate, nullReferenceDelegate, outOfMemoryDelegate, overflowDelegate, systemDelegate);
      // Registers the three argument callbacks in a second native call, after the general ones.
      SWIGRegisterExceptionCallbacksArgument_RalsatoSDK_CSharp(argumentDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Constructing an instance forces SWIGExceptionHelper's static constructor to run, which is what
  /// performs the registration. The instance itself is never used. Field initializers within this
  /// file run in textual order, so this happens before the string helper below is created.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Registers one callback that native code can call to produce a string for returning across the
  /// boundary. As with the exception helper, the delegate is held in a static field so the function
  /// pointer stays valid.
  /// </summary>
  protected class SWIGStringHelper {

    /// <summary>
    /// A callback that takes and returns a string. Both directions are converted by the delegate
    /// marshaler, so the managed body only sees managed strings.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Static so the garbage collector never reclaims the delegate whose function pointer native
    /// code keeps after registration.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    /// <summary>
    /// Single-delegate registration. The EntryPoint string is what binds to the native export.
    /// </summary>
    [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SWIGRegisterStringCallback_RalsatoSDK_CSharp")]
    public static extern void SWIGRegisterStringCallback_RalsatoSDK_CSharp(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// Returns its argument unchanged. The work happens in marshaling: the incoming native
    /// character pointer is copied into a managed string, and the returned string is marshaled back
    /// out as a native character pointer.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Runs once, on first type initialization, after stringDelegate has been assigned by its field
    /// initializer.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_RalsatoSDK_CSharp(stringDelegate);
    }
  }

  /// <summary>
  /// Creating this instance triggers SWIGStringHelper's static constructor, which is what registers
  /// the string callback. The object itself is not used afterwards.
  /// </summary>
  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();


  /// <summary>
  /// Start of the StringVector group, a native sequence of strings reached through a HandleRef. The
  /// HandleRef keeps the owning managed wrapper alive until the call returns, so the object cannot
  /// be finalized mid-call. String arguments use the DllImport default character set, so they cross
  /// as narrow character pointers.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StringVector_Clear")]
  public static extern void StringVector_Clear(HandleRef jarg1);

  /// <summary>
  /// Appends one string. The managed string is copied into a temporary native buffer for the
  /// duration of the call.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StringVector_Add")]
  public static extern void StringVector_Add(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Size and capacity come back as uint while every index parameter in this group is int, so
  /// callers mixing the two need casts. For example, a count of 3u becomes index limit 3 only after
  /// (int) conversion.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StringVector_size")]
  public static extern uint StringVector_size(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StringVector_capacity")]
  public static extern uint StringVector_capacity(HandleRef jarg1);

  /// <summary>
  /// Takes the requested capacity as uint, matching the type that capacity returns.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StringVector_reserve")]
  public static extern void StringVector_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// There are three constructors distinguished by suffix: none, another vector's handle (_SWIG_1)
  /// and an int (_SWIG_2). Each returns a raw IntPtr that the caller must wrap and later free with
  /// delete_StringVector.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_new_StringVector__SWIG_0")]
  public static extern IntPtr new_StringVector__SWIG_0();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_new_StringVector__SWIG_1")]
  public static extern IntPtr new_StringVector__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The int overload takes a count, not a string. Choosing between _SWIG_1 and _SWIG_2 is done by
  /// the caller, since C# overload resolution cannot see native names.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_new_StringVector__SWIG_2")]
  public static extern IntPtr new_StringVector__SWIG_2(int jarg1);

  /// <summary>
  /// There are two read paths, getitemcopy and getitem, with identical managed signatures. A
  /// returned string is copied into a new managed string by the marshaler, which then releases the
  /// returned native pointer with CoTaskMemFree.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StringVector_getitemcopy")]
  public static extern string StringVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StringVector_getitem")]
  public static extern string StringVector_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Writes the string at an int index. This layer passes the index straight through without any
  /// bounds check.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StringVector_setitem")]
  public static extern void StringVector_setitem(HandleRef jarg1, int jarg2, string jarg3);

  /// <summary>
  /// Both arguments are vector handles: elements of the second are added to the first.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StringVector_AddRange")]
  public static extern void StringVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a raw pointer rather than a string list, so the range comes back as a separate native
  /// vector that the caller must wrap and delete.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StringVector_GetRange")]
  public static extern IntPtr StringVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Insert and InsertRange take the position before the value or range, in that argument order.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StringVector_Insert")]
  public static extern void StringVector_Insert(HandleRef jarg1, int jarg2, string jarg3);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StringVector_InsertRange")]
  public static extern void StringVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StringVector_RemoveAt")]
  public static extern void StringVector_RemoveAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes a start index and a count as two int arguments; the native side alone decides how
  /// out-of-range values are reported.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StringVector_RemoveRange")]
  public static extern void StringVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Needs no existing vector: it takes a string and a count and returns a new native vector as a
  /// raw pointer.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StringVector_Repeat")]
  public static extern IntPtr StringVector_Repeat(string jarg1, int jarg2);

  /// <summary>
  /// Two Reverse overloads: _SWIG_0 takes only the handle, _SWIG_1 adds an index and a count for a
  /// partial reverse.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StringVector_Reverse__SWIG_0")]
  public static extern void StringVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StringVector_Reverse__SWIG_1")]
  public static extern void StringVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// SetRange takes a start index and another vector handle whose elements are written from that
  /// index on.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StringVector_SetRange")]
  public static extern void StringVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// A bool return defaults to a four-byte Win32 BOOL, so any nonzero native result reads as true.
  /// The same rule applies to Remove below.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StringVector_Contains")]
  public static extern bool StringVector_Contains(HandleRef jarg1, string jarg2);

  /// <summary>
  /// IndexOf and LastIndexOf return an int position found by native string comparison.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StringVector_IndexOf")]
  public static extern int StringVector_IndexOf(HandleRef jarg1, string jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StringVector_LastIndexOf")]
  public static extern int StringVector_LastIndexOf(HandleRef jarg1, string jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StringVector_Remove")]
  public static extern bool StringVector_Remove(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Frees the native vector. After this the handle must not be passed to any other StringVector
  /// call.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_delete_StringVector")]
  public static extern void delete_StringVector(HandleRef jarg1);

  /// <summary>
  /// Takes no arguments and returns an int, unlike most camera calls that follow, which need a
  /// camera handle.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoverCamera")]
  public static extern int DiscoverCamera();

  /// <summary>
  /// Takes an int and returns a raw camera pointer. Every later camera call takes that pointer back
  /// as a HandleRef, and DestroyCamera releases it.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_CreateCamera")]
  public static extern IntPtr CreateCamera(int jarg1);

  /// <summary>
  /// Releases a camera object made by CreateCamera. The HandleRef keeps its managed owner alive
  /// until the call returns.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DestroyCamera")]
  public static extern void DestroyCamera(HandleRef jarg1);

  /// <summary>
  /// Takes and returns plain ints with no camera handle, like DiscoverCamera.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_CameraSort")]
  public static extern int CameraSort(int jarg1);

  /// <summary>
  /// Returns a raw pointer to native data. No ownership transfer is shown here, so wrapping and
  /// freeing it are up to the caller.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetCameraInfo")]
  public static extern IntPtr GetCameraInfo(HandleRef jarg1);

  /// <summary>
  /// The int[] is pinned and passed directly, and [In, Out] makes native writes visible in the
  /// managed array after the call. The array must be allocated large enough by the caller; this
  /// signature carries no length.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetCameraCCPStatus")]
  public static extern int GetCameraCCPStatus(HandleRef jarg1, [In, Out, MarshalAs(UnmanagedType.LPArray)] int[] jarg2);

  /// <summary>
  /// Both output containers are passed as HandleRef, so the names are written into native objects,
  /// such as StringVector instances, rather than returned.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetCameraXMLNodeNames")]
  public static extern void GetCameraXMLNodeNames(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The max, min and increment queries each take a node name string and return a plain int.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetNodeMaxValue")]
  public static extern int GetNodeMaxValue(HandleRef jarg1, string jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetNodeMinValue")]
  public static extern int GetNodeMinValue(HandleRef jarg1, string jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetNodeIncValue")]
  public static extern int GetNodeIncValue(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Looks up a register address by node name and returns it as an int, while WriteRegister and
  /// ReadRegister below take addresses as uint.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetRegisterAddr")]
  public static extern int GetRegisterAddr(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The byte[] is declared as an array of one-byte elements with a fixed SizeConst count of
  /// 7864320. No separate length argument exists here, so the caller's array size is the only bound
  /// the native side can be given.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadStringRegister")]
  public static extern int ReadStringRegister(HandleRef jarg1, string jarg2, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg3);

  /// <summary>
  /// Carries an extra ushort between the node name and the byte buffer. The buffer has the same
  /// fixed-count declaration as the read call above.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteStringRegister")]
  public static extern int WriteStringRegister(HandleRef jarg1, string jarg2, ushort jarg3, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg4);

  /// <summary>
  /// Takes an int rather than a camera handle and returns a string copied by the marshaler, like
  /// CameraSeriesNumberByIndex below.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_CameraIP")]
  public static extern string CameraIP(int jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_CameraSeriesNumberByIndex")]
  public static extern string CameraSeriesNumberByIndex(int jarg1);

  /// <summary>
  /// Takes four plain ints and no handle, so it applies library-wide rather than to one camera.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetLogLevel")]
  public static extern void SetLogLevel(int jarg1, int jarg2, int jarg3, int jarg4);

  /// <summary>
  /// Connect, stream and acquisition calls each return an int status from native code; no exception
  /// is raised here on a nonzero value.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_CameraConnect")]
  public static extern int CameraConnect(HandleRef jarg1);

  /// <summary>
  /// The ushort argument is one of many ushort selectors in this block (FlushBuffer, buffer length,
  /// timeouts, statistics, capture) that pick a stream within the camera.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StreamOn")]
  public static extern int StreamOn(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_AcquisitionStart")]
  public static extern int AcquisitionStart(HandleRef jarg1);

  /// <summary>
  /// Returns void, so unlike its neighbours it reports no status.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_FlushBuffer")]
  public static extern void FlushBuffer(HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// The setters in this block take the ushort selector and then the new value; the matching
  /// getters return the value directly as their result.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetMaxBufferLength")]
  public static extern int SetMaxBufferLength(HandleRef jarg1, ushort jarg2, uint jarg3);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetMaxBufferLength")]
  public static extern int GetMaxBufferLength(HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// The resend ratio is a double in both directions, unlike the uint timeouts around it.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetPacketResendRatio")]
  public static extern int SetPacketResendRatio(HandleRef jarg1, ushort jarg2, double jarg3);

  /// <summary>
  /// Returns the ratio itself, so this getter has no status channel apart from the value.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetPacketResendRatio")]
  public static extern double GetPacketResendRatio(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetSocketSelectTimeout")]
  public static extern int SetSocketSelectTimeout(HandleRef jarg1, ushort jarg2, uint jarg3);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetSocketSelectTimeout")]
  public static extern int GetSocketSelectTimeout(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetPacketTimeout")]
  public static extern int SetPacketTimeout(HandleRef jarg1, ushort jarg2, uint jarg3);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetPacketTimeout")]
  public static extern int GetPacketTimeout(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetBlockTimeout")]
  public static extern int SetBlockTimeout(HandleRef jarg1, ushort jarg2, uint jarg3);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetBlockTimeout")]
  public static extern int GetBlockTimeout(HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// Eight ref uint arguments, jarg3 through jarg10, are each passed by pointer and filled by
  /// native code. Values the caller puts in are visible to native code, since ref marshals in and
  /// out.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetBlockStatistics")]
  public static extern void GetBlockStatistics(HandleRef jarg1, ushort jarg2, ref uint jarg3, ref uint jarg4, ref uint jarg5, ref uint jarg6, ref uint jarg7, ref uint jarg8, ref uint jarg9, ref uint jarg10);

  /// <summary>
  /// Same pattern with seven ref uint counters, jarg3 through jarg9, one fewer than the block
  /// statistics call.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetPacketStatistics")]
  public static extern void GetPacketStatistics(HandleRef jarg1, ushort jarg2, ref uint jarg3, ref uint jarg4, ref uint jarg5, ref uint jarg6, ref uint jarg7, ref uint jarg8, ref uint jarg9);

  /// <summary>
  /// The statistics destination is a HandleRef, so results go into a native object, not into
  /// managed variables.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetRecieveTimeStatistics")]
  public static extern void GetRecieveTimeStatistics(HandleRef jarg1, ushort jarg2, HandleRef jarg3);

  /// <summary>
  /// The speed comes back as int and the block rate below as float, each returned directly.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetNetSpeed")]
  public static extern int GetNetSpeed(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetBlockRate")]
  public static extern float GetBlockRate(HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// The three capture calls differ only in how they wait: Capture and TryCapture take the same
  /// arguments, and TimeoutCapture adds a 64-bit long. Each writes into the native object passed as
  /// the third argument.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_Capture")]
  public static extern int Capture(HandleRef jarg1, ushort jarg2, HandleRef jarg3);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_TryCapture")]
  public static extern int TryCapture(HandleRef jarg1, ushort jarg2, HandleRef jarg3);

  /// <summary>
  /// The long timeout is 64-bit in C#, so the native parameter must be a 64-bit integer for the
  /// stack layout to match.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_TimeoutCapture")]
  public static extern int TimeoutCapture(HandleRef jarg1, ushort jarg2, HandleRef jarg3, long jarg4);

  /// <summary>
  /// The float[] output is pinned and filled in place. The caller must size it, because no length
  /// argument accompanies it.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_Convert3DPointFromCharToFloat")]
  public static extern void Convert3DPointFromCharToFloat(HandleRef jarg1, HandleRef jarg2, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] jarg3);

  /// <summary>
  /// Both arguments are handles, and the int result is a status.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RawdataToRgb888")]
  public static extern int RawdataToRgb888(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The X, Y and Z plane calls share one signature, with a caller-sized short[] filled in place.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetCloudPlaneX")]
  public static extern int GetCloudPlaneX(HandleRef jarg1, HandleRef jarg2, [In, Out, MarshalAs(UnmanagedType.LPArray)] short[] jarg3);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetCloudPlaneY")]
  public static extern int GetCloudPlaneY(HandleRef jarg1, HandleRef jarg2, [In, Out, MarshalAs(UnmanagedType.LPArray)] short[] jarg3);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetCloudPlaneZ")]
  public static extern int GetCloudPlaneZ(HandleRef jarg1, HandleRef jarg2, [In, Out, MarshalAs(UnmanagedType.LPArray)] short[] jarg3);

  /// <summary>
  /// Adds a file path string after the short[] plane buffer.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SaveCloudPlane")]
  public static extern int SaveCloudPlane(HandleRef jarg1, HandleRef jarg2, [In, Out, MarshalAs(UnmanagedType.LPArray)] short[] jarg3, string jarg4);

  /// <summary>
  /// AcquisitionStop, StreamOff and CameraDisconnect each take the handle used by the matching
  /// start, stream or connect call above.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_AcquisitionStop")]
  public static extern int AcquisitionStop(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StreamOff")]
  public static extern int StreamOff(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_CameraDisconnect")]
  public static extern int CameraDisconnect(HandleRef jarg1);

  /// <summary>
  /// Two caller-sized float[] outputs, both pinned and written in place, follow an int selector.
  /// The external-parameter call below has the identical shape.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetCamInternelParameter")]
  public static extern int GetCamInternelParameter(HandleRef jarg1, int jarg2, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] jarg3, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] jarg4);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetCamExternelParameter")]
  public static extern int GetCamExternelParameter(HandleRef jarg1, int jarg2, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] jarg3, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] jarg4);

  /// <summary>
  /// Three strings cross as narrow character pointers and are freed right after the call.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIP")]
  public static extern int ForceIP(HandleRef jarg1, string jarg2, string jarg3, string jarg4);

  /// <summary>
  /// Returns a four-byte native BOOL marshaled to bool, as with StringVector_Contains.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WhetherIsSameSegment")]
  public static extern bool WhetherIsSameSegment(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetCameraType")]
  public static extern int SetCameraType(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetCameraType")]
  public static extern int GetCameraType(HandleRef jarg1);

  /// <summary>
  /// The getter passes its output through a second HandleRef, while the setter takes the value as a
  /// plain int. The two are not symmetric in shape.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetCameraWidth")]
  public static extern int GetCameraWidth(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetCameraWidth")]
  public static extern int SetCameraWidth(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Same asymmetry as the width pair: the output goes to a native object, and the setter takes two
  /// ints.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetCameraHeight")]
  public static extern int GetCameraHeight(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetCameraHeight")]
  public static extern int SetCameraHeight(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The register address is a uint, but ReadRegister returns its value through a
  /// one-element-or-larger int[] filled in place.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteRegister")]
  public static extern int WriteRegister(HandleRef jarg1, uint jarg2, int jarg3);

  /// <summary>
  /// The int[] receives the read value. A zero-length array would give native code nowhere to
  /// write.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadRegister")]
  public static extern int ReadRegister(HandleRef jarg1, uint jarg2, [In, Out, MarshalAs(UnmanagedType.LPArray)] int[] jarg3);

  /// <summary>
  /// Heartbeat, exposure, gain and trigger settings below follow a set/get pattern where setters
  /// return an int status and getters return the value itself.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetHeartBeatTimeout")]
  public static extern int SetHeartBeatTimeout(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetHeartBeatTimeout")]
  public static extern int GetHeartBeatTimeout(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetAutoExposure")]
  public static extern int SetAutoExposure(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetAutoExposure")]
  public static extern int GetAutoExposure(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The setter takes two ints and the getter one int selector, so the value under a given selector
  /// is read back by passing the same selector.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetCamExposureGainLevel")]
  public static extern int SetCamExposureGainLevel(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetCamExposureGainLevel")]
  public static extern int GetCamExposureGainLevel(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetMutipleExposure")]
  public static extern int SetMutipleExposure(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetMutipleExposure")]
  public static extern int GetMutipleExposure(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetExposureTime")]
  public static extern int SetExposureTime(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetExposureTime")]
  public static extern int GetExposureTime(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetMultiExpoMode")]
  public static extern int SetMultiExpoMode(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetMultiExpoMode")]
  public static extern int GetMultiExpoMode(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetMultiExpoMin")]
  public static extern int SetMultiExpoMin(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetMultiExpoMin")]
  public static extern int GetMultiExpoMin(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetMultiExpoMax")]
  public static extern int SetMultiExpoMax(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetMultiExpoMax")]
  public static extern int GetMultiExpoMax(HandleRef jarg1);

  /// <summary>
  /// SetGain takes three ints after the handle and GetGain two, with the last setter argument being
  /// the value.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetGain")]
  public static extern int SetGain(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetGain")]
  public static extern int GetGain(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetTriggerMode")]
  public static extern int SetTriggerMode(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetTriggerSource")]
  public static extern int SetTriggerSource(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetRGBTriggerMode")]
  public static extern int SetRGBTriggerMode(HandleRef jarg1, int jarg2);

  /// <summary>
  /// SetTriggerCount and SetRGBTriggerCount take no value beyond the handle.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetTriggerCount")]
  public static extern int SetTriggerCount(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetTriggerCount")]
  public static extern int GetTriggerCount(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetRGBTriggerCount")]
  public static extern int SetRGBTriggerCount(HandleRef jarg1);

  /// <summary>
  /// The only setter in this group that returns void, so it reports nothing to the caller.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetResendRequest")]
  public static extern void SetResendRequest(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetResendRequest")]
  public static extern int GetResendRequest(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes five ints after the handle; their meaning and order are set by the native side.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetRoi")]
  public static extern int SetRoi(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetLaserMode")]
  public static extern int SetLaserMode(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetLaserMode")]
  public static extern int GetLaserMode(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetPointCloudPostProcessMode")]
  public static extern int SetPointCloudPostProcessMode(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetPointCloudPostProcessMode")]
  public static extern int GetPointCloudPostProcessMode(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetPointCloudThresholdValue")]
  public static extern int SetPointCloudThresholdValue(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The threshold value and level getters take an output HandleRef, while their setters take plain
  /// ints.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetPointCloudThresholdValue")]
  public static extern int GetPointCloudThresholdValue(HandleRef jarg1, HandleRef jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetPointCloudThresholdLevel")]
  public static extern int SetPointCloudThresholdLevel(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetPointCloudThresholdLevel")]
  public static extern int GetPointCloudThresholdLevel(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The size comes back through a HandleRef output. GetXMLBuffer below then takes a StringBuilder,
  /// which the marshaler passes as a writable buffer of its current capacity and copies back after
  /// the call. A caller should set that capacity first so the text fits.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetXMLBufferSize")]
  public static extern int GetXMLBufferSize(HandleRef jarg1, HandleRef jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetXMLBuffer")]
  public static extern int GetXMLBuffer(HandleRef jarg1, System.Text.StringBuilder jarg2);

  /// <summary>
  /// Save and load of user configuration each take a single string argument.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SaveUserConfig")]
  public static extern int SaveUserConfig(HandleRef jarg1, string jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_LoadUserConfig")]
  public static extern int LoadUserConfig(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The node type and access mode are returned as ints, read by node name.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetNodeType")]
  public static extern int GetNodeType(HandleRef jarg1, string jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetNodeAccessMode")]
  public static extern int GetNodeAccessMode(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Integer nodes are written as uint while the max/min/inc queries above return int.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetIntNodeValue")]
  public static extern int SetIntNodeValue(HandleRef jarg1, string jarg2, uint jarg3);

  /// <summary>
  /// The bool argument is marshaled as a four-byte BOOL by default.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetBoolNodeValue")]
  public static extern int SetBoolNodeValue(HandleRef jarg1, string jarg2, bool jarg3);

  /// <summary>
  /// Takes only the node name, with no value.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetCommandNodeValue")]
  public static extern int SetCommandNodeValue(HandleRef jarg1, string jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetFloatNodeValue")]
  public static extern int SetFloatNodeValue(HandleRef jarg1, string jarg2, float jarg3);

  /// <summary>
  /// The string value travels as a byte[] with the fixed-count declaration rather than as a string,
  /// so no character conversion happens and no length is passed.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetStringNodeValue")]
  public static extern int SetStringNodeValue(HandleRef jarg1, string jarg2, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg3);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetEnumNodeValue")]
  public static extern int SetEnumNodeValue(HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// The int, bool, float and enum getters write their result into a native object given by
  /// HandleRef, not into a managed variable.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetIntNodeValue")]
  public static extern int GetIntNodeValue(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetBoolNodeValue")]
  public static extern int GetBoolNodeValue(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// Command and string getters instead use a caller-provided byte[] with the fixed-count
  /// declaration, so the result bytes land directly in the managed array.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetCommandNodeValue")]
  public static extern int GetCommandNodeValue(HandleRef jarg1, string jarg2, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg3);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetFloatNodeValue")]
  public static extern int GetFloatNodeValue(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetStringNodeValue")]
  public static extern int GetStringNodeValue(HandleRef jarg1, string jarg2, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg3);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetEnumNodeValue")]
  public static extern int GetEnumNodeValue(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// SetTimestamp takes an int, while the two reads below return 64-bit ulong values.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetTimestamp")]
  public static extern int SetTimestamp(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetTimestamp")]
  public static extern int GetTimestamp(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetTimestampStatus")]
  public static extern int GetTimestampStatus(HandleRef jarg1);

  /// <summary>
  /// Takes only the handle.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetTimestampControlLatch")]
  public static extern int SetTimestampControlLatch(HandleRef jarg1);

  /// <summary>
  /// Both the value and the tick frequency are returned as ulong, the only 64-bit unsigned returns
  /// in the file.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetTimestampValue")]
  public static extern ulong GetTimestampValue(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetTimestampTickFrequency")]
  public static extern ulong GetTimestampTickFrequency(HandleRef jarg1);

  /// <summary>
  /// The firmware and kernel upgrade calls each take a single string and return an int status.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_FirmwareUpgrade")]
  public static extern int FirmwareUpgrade(HandleRef jarg1, string jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_KernelUpgrade")]
  public static extern int KernelUpgrade(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Takes two strings, copied to native buffers only for the duration of the call.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DownloadCameraLog")]
  public static extern int DownloadCameraLog(HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// Both outputs are native objects given by HandleRef.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_CameraLogList")]
  public static extern int CameraLogList(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The four HandleRef arguments name native objects; the cropped result goes into one of them
  /// rather than a return value.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ImageRoiCrop")]
  public static extern int ImageRoiCrop(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Returns the status through a HandleRef output. The turn-on and turn-off calls below take only
  /// the handle.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetCameraCoverStatus")]
  public static extern int GetCameraCoverStatus(HandleRef jarg1, HandleRef jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_TurnOnCameraCover")]
  public static extern int TurnOnCameraCover(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_TurnOffCameraCover")]
  public static extern int TurnOffCameraCover(HandleRef jarg1);

  /// <summary>
  /// SetLaserStatus takes an int, while GetLaserStatus writes to a native object like the cover
  /// status call.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SetLaserStatus")]
  public static extern int SetLaserStatus(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetLaserStatus")]
  public static extern int GetLaserStatus(HandleRef jarg1, HandleRef jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SaveXmlToLocal")]
  public static extern int SaveXmlToLocal(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The three point-cloud save calls share one signature: camera handle, data handle, file path
  /// string.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SavePointCloudToPcd")]
  public static extern int SavePointCloudToPcd(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SavePointCloudToTxt")]
  public static extern int SavePointCloudToTxt(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SavePointCloudToPly")]
  public static extern int SavePointCloudToPly(HandleRef jarg1, HandleRef jarg2, string jarg3);

  /// <summary>
  /// Returns void and takes a double parameter. The spatial variant below takes an int and returns
  /// a status.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_FilterPointCloud")]
  public static extern void FilterPointCloud(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SpatialFilterPointcloud")]
  public static extern int SpatialFilterPointcloud(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// SaveToBMP and SaveDepthToPng share one shape: two handles plus a path string.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SaveToBMP")]
  public static extern int SaveToBMP(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SaveDepthToPng")]
  public static extern int SaveDepthToPng(HandleRef jarg1, HandleRef jarg2, string jarg3);

  /// <summary>
  /// Fuses through three handles and fills a caller-sized float[] in place.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_FusionImageTo3D")]
  public static extern int FusionImageTo3D(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] jarg4);

  /// <summary>
  /// The two 3D-to-RGB calls differ only in EntryPoint. Each takes four handles and returns a
  /// status.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_Fusion3DToRGB")]
  public static extern int Fusion3DToRGB(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_Fusion3DToRGBWithOutDistortion")]
  public static extern int Fusion3DToRGBWithOutDistortion(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// PixelSwell and PixelCorrosion each fill or read a caller-provided int[] pinned during the
  /// call, between two handle arguments.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PixelSwell")]
  public static extern void PixelSwell(HandleRef jarg1, [In, Out, MarshalAs(UnmanagedType.LPArray)] int[] jarg2, HandleRef jarg3);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PixelCorrosion")]
  public static extern void PixelCorrosion(HandleRef jarg1, [In, Out, MarshalAs(UnmanagedType.LPArray)] int[] jarg2, HandleRef jarg3);

  /// <summary>
  /// Takes an int[] and two output handles.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ROIMappingCoordinate")]
  public static extern void ROIMappingCoordinate(HandleRef jarg1, [In, Out, MarshalAs(UnmanagedType.LPArray)] int[] jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// The widest handle-only variant: five HandleRefs followed by an int[] written in place.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ROIPixelMapping")]
  public static extern void ROIPixelMapping(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, [In, Out, MarshalAs(UnmanagedType.LPArray)] int[] jarg6);

  /// <summary>
  /// The three save-with-image calls share one signature: two handles, a pinned float[] and a path
  /// string.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SavePointCloudWithImageToTxt")]
  public static extern int SavePointCloudWithImageToTxt(HandleRef jarg1, HandleRef jarg2, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] jarg3, string jarg4);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SavePointCloudWithImageToPly")]
  public static extern int SavePointCloudWithImageToPly(HandleRef jarg1, HandleRef jarg2, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] jarg3, string jarg4);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SavePointCloudWithImageToPcd")]
  public static extern int SavePointCloudWithImageToPcd(HandleRef jarg1, HandleRef jarg2, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] jarg3, string jarg4);

  /// <summary>
  /// Version and serial strings are returned as managed copies, and the marshaler frees the
  /// returned native pointer with CoTaskMemFree after copying.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_CameraVerions")]
  public static extern string CameraVerions(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SDKVersion")]
  public static extern string SDKVersion(HandleRef jarg1);

  /// <summary>
  /// The lowercase sdkversion takes no handle, while SDKVersion above needs one.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_sdkversion")]
  public static extern string sdkversion();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_CameraSeriesNumber")]
  public static extern string CameraSeriesNumber(HandleRef jarg1);

  /// <summary>
  /// Each _get method from here through Gate_Adder_get takes no arguments and returns an int read
  /// from native code on every call. Nothing is cached in managed code, so a caller that needs the
  /// value often should store it.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_IP_HEADER_LEN_get")]
  public static extern int IP_HEADER_LEN_get();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_UDP_HEADER_LEN_get")]
  public static extern int UDP_HEADER_LEN_get();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_IMAGE_PACKET_HEADER_LEN_get")]
  public static extern int IMAGE_PACKET_HEADER_LEN_get();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_BLOCK_HEAD_LEN_get")]
  public static extern int BLOCK_HEAD_LEN_get();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GVCP_PORT_get")]
  public static extern int GVCP_PORT_get();

  /// <summary>
  /// The two sort constants read here are ints, matching the int parameter of CameraSort.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SORT_BY_IP_get")]
  public static extern int SORT_BY_IP_get();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SORT_BY_SERIAL_NUMBER_get")]
  public static extern int SORT_BY_SERIAL_NUMBER_get();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PACK_START_get")]
  public static extern int PACK_START_get();

  /// <summary>
  /// The command constants are read as int, while the command fields of the packet structures below
  /// are ushort, so a cast is needed to move a value between them.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DISCOVERY_CMD_get")]
  public static extern int DISCOVERY_CMD_get();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_FORCEIP_CMD_get")]
  public static extern int FORCEIP_CMD_get();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_READREG_CMD_get")]
  public static extern int READREG_CMD_get();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WRITEREG_CMD_get")]
  public static extern int WRITEREG_CMD_get();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_READMEM_CMD_get")]
  public static extern int READMEM_CMD_get();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WRITEMEM_CMD_get")]
  public static extern int WRITEMEM_CMD_get();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PACKETRESEND_CMD_get")]
  public static extern int PACKETRESEND_CMD_get();

  /// <summary>
  /// The register constants are likewise read as int, while WriteRegister and ReadRegister take
  /// uint addresses.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_Control_Channel_Privilage_Reg_get")]
  public static extern int Control_Channel_Privilage_Reg_get();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GVCP_Capability_Reg_get")]
  public static extern int GVCP_Capability_Reg_get();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_Number_of_Message_Channels_Reg_get")]
  public static extern int Number_of_Message_Channels_Reg_get();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_Number_of_Stream_Channels_Reg_get")]
  public static extern int Number_of_Stream_Channels_Reg_get();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_First_Url_Reg_get")]
  public static extern int First_Url_Reg_get();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_Second_Url_Reg_get")]
  public static extern int Second_Url_Reg_get();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_Heartbeat_Timeout_Reg_get")]
  public static extern int Heartbeat_Timeout_Reg_get();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_Source_Port_Reg_get")]
  public static extern int Source_Port_Reg_get();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_Stream_Channel_0_Port_Reg_get")]
  public static extern int Stream_Channel_0_Port_Reg_get();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_Stream_Channel_0_Destination_Address_Reg_get")]
  public static extern int Stream_Channel_0_Destination_Address_Reg_get();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_Stream_Channel_Packet_Size_Reg_get")]
  public static extern int Stream_Channel_Packet_Size_Reg_get();

  /// <summary>
  /// The Adder constants are also plain int reads, each with its own entry point.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_Model_Adder_get")]
  public static extern int Model_Adder_get();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_IP_Adder_get")]
  public static extern int IP_Adder_get();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_Mask_Adder_get")]
  public static extern int Mask_Adder_get();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_Gate_Adder_get")]
  public static extern int Gate_Adder_get();

  /// <summary>
  /// RoiPoint fields are four uint values: size x/y and offset x/y. Each setter writes through the
  /// handle and each getter reads back a copy.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RoiPoint_size_x_set")]
  public static extern void RoiPoint_size_x_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RoiPoint_size_x_get")]
  public static extern uint RoiPoint_size_x_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RoiPoint_size_y_set")]
  public static extern void RoiPoint_size_y_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RoiPoint_size_y_get")]
  public static extern uint RoiPoint_size_y_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RoiPoint_offset_x_set")]
  public static extern void RoiPoint_offset_x_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RoiPoint_offset_x_get")]
  public static extern uint RoiPoint_offset_x_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RoiPoint_offset_y_set")]
  public static extern void RoiPoint_offset_y_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RoiPoint_offset_y_get")]
  public static extern uint RoiPoint_offset_y_get(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer to a fresh native RoiPoint, which must be wrapped and later passed to
  /// delete_RoiPoint.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_new_RoiPoint")]
  public static extern IntPtr new_RoiPoint();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_delete_RoiPoint")]
  public static extern void delete_RoiPoint(HandleRef jarg1);

  /// <summary>
  /// Another no-argument int constant.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RECIEVE_TIME_STATISTICS_LENGTH_get")]
  public static extern int RECIEVE_TIME_STATISTICS_LENGTH_get();

  /// <summary>
  /// StatisticsData accessors. Offset, max and min are int, bin_steps and n_bins are uint, and
  /// count, add_more and add_less are 64-bit long.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsData_offset_set")]
  public static extern void StatisticsData_offset_set(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsData_offset_get")]
  public static extern int StatisticsData_offset_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsData_bin_steps_set")]
  public static extern void StatisticsData_bin_steps_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsData_bin_steps_get")]
  public static extern uint StatisticsData_bin_steps_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsData_n_bins_set")]
  public static extern void StatisticsData_n_bins_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsData_n_bins_get")]
  public static extern uint StatisticsData_n_bins_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsData_max_set")]
  public static extern void StatisticsData_max_set(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsData_max_get")]
  public static extern int StatisticsData_max_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsData_min_set")]
  public static extern void StatisticsData_min_set(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsData_min_get")]
  public static extern int StatisticsData_min_get(HandleRef jarg1);

  /// <summary>
  /// The long fields need a 64-bit native counterpart; a 32-bit native field would misread the
  /// value.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsData_count_set")]
  public static extern void StatisticsData_count_set(HandleRef jarg1, long jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsData_count_get")]
  public static extern long StatisticsData_count_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsData_add_more_set")]
  public static extern void StatisticsData_add_more_set(HandleRef jarg1, long jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsData_add_more_get")]
  public static extern long StatisticsData_add_more_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsData_add_less_set")]
  public static extern void StatisticsData_add_less_set(HandleRef jarg1, long jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsData_add_less_get")]
  public static extern long StatisticsData_add_less_get(HandleRef jarg1);

  /// <summary>
  /// bins is the one field here set by HandleRef and read as IntPtr, so it refers to native memory
  /// rather than copying values. StatisticsDataCSharp below has no bins field at all.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsData_bins_set")]
  public static extern void StatisticsData_bins_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsData_bins_get")]
  public static extern IntPtr StatisticsData_bins_get(HandleRef jarg1);

  /// <summary>
  /// Each new_ call returns a raw pointer that needs exactly one matching delete_ call.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_new_StatisticsData")]
  public static extern IntPtr new_StatisticsData();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_delete_StatisticsData")]
  public static extern void delete_StatisticsData(HandleRef jarg1);

  /// <summary>
  /// StatisticsDataCSharp repeats the StatisticsData scalar fields with the same types but without
  /// bins.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsDataCSharp_offset_set")]
  public static extern void StatisticsDataCSharp_offset_set(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsDataCSharp_offset_get")]
  public static extern int StatisticsDataCSharp_offset_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsDataCSharp_bin_steps_set")]
  public static extern void StatisticsDataCSharp_bin_steps_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsDataCSharp_bin_steps_get")]
  public static extern uint StatisticsDataCSharp_bin_steps_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsDataCSharp_n_bins_set")]
  public static extern void StatisticsDataCSharp_n_bins_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsDataCSharp_n_bins_get")]
  public static extern uint StatisticsDataCSharp_n_bins_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsDataCSharp_max_set")]
  public static extern void StatisticsDataCSharp_max_set(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsDataCSharp_max_get")]
  public static extern int StatisticsDataCSharp_max_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsDataCSharp_min_set")]
  public static extern void StatisticsDataCSharp_min_set(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsDataCSharp_min_get")]
  public static extern int StatisticsDataCSharp_min_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsDataCSharp_count_set")]
  public static extern void StatisticsDataCSharp_count_set(HandleRef jarg1, long jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsDataCSharp_count_get")]
  public static extern long StatisticsDataCSharp_count_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsDataCSharp_add_more_set")]
  public static extern void StatisticsDataCSharp_add_more_set(HandleRef jarg1, long jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsDataCSharp_add_more_get")]
  public static extern long StatisticsDataCSharp_add_more_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsDataCSharp_add_less_set")]
  public static extern void StatisticsDataCSharp_add_less_set(HandleRef jarg1, long jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_StatisticsDataCSharp_add_less_get")]
  public static extern long StatisticsDataCSharp_add_less_get(HandleRef jarg1);

  /// <summary>
  /// Creation and deletion follow the same single new_/delete_ pairing as the other structures.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_new_StatisticsDataCSharp")]
  public static extern IntPtr new_StatisticsDataCSharp();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_delete_StatisticsDataCSharp")]
  public static extern void delete_StatisticsDataCSharp(HandleRef jarg1);

  /// <summary>
  /// pixel is a string field in PhotoInfo. PhotoInfoCSharp below omits it, and the *CSharp capture
  /// calls take the data as a byte[] instead.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfo_pixel_set")]
  public static extern void PhotoInfo_pixel_set(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The getter's returned pointer is copied into a managed string and then released by the
  /// marshaler with CoTaskMemFree.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfo_pixel_get")]
  public static extern string PhotoInfo_pixel_get(HandleRef jarg1);

  /// <summary>
  /// Dimensions, unit and sizes are uint fields with plain set/get pairs.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfo_pixel_length_set")]
  public static extern void PhotoInfo_pixel_length_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfo_pixel_length_get")]
  public static extern uint PhotoInfo_pixel_length_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfo_pixel_format_set")]
  public static extern void PhotoInfo_pixel_format_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfo_pixel_format_get")]
  public static extern uint PhotoInfo_pixel_format_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfo_pixel_width_set")]
  public static extern void PhotoInfo_pixel_width_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfo_pixel_width_get")]
  public static extern uint PhotoInfo_pixel_width_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfo_pixel_height_set")]
  public static extern void PhotoInfo_pixel_height_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfo_pixel_height_get")]
  public static extern uint PhotoInfo_pixel_height_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfo_cloud_unit_set")]
  public static extern void PhotoInfo_cloud_unit_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfo_cloud_unit_get")]
  public static extern uint PhotoInfo_cloud_unit_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfo_payload_size_set")]
  public static extern void PhotoInfo_payload_size_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfo_payload_size_get")]
  public static extern uint PhotoInfo_payload_size_get(HandleRef jarg1);

  /// <summary>
  /// The timestamp is stored as two separate uint fields, high and low, each read and written on
  /// its own.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfo_timestamp_high_set")]
  public static extern void PhotoInfo_timestamp_high_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfo_timestamp_high_get")]
  public static extern uint PhotoInfo_timestamp_high_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfo_timestamp_low_set")]
  public static extern void PhotoInfo_timestamp_low_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfo_timestamp_low_get")]
  public static extern uint PhotoInfo_timestamp_low_get(HandleRef jarg1);

  /// <summary>
  /// roi is set from another native object's HandleRef and read back as a raw IntPtr, not as a
  /// value copy.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfo_roi_set")]
  public static extern void PhotoInfo_roi_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfo_roi_get")]
  public static extern IntPtr PhotoInfo_roi_get(HandleRef jarg1);

  /// <summary>
  /// block_id and stream_channel_index_ are ushort, the same type as the stream selectors in the
  /// capture and timeout calls.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfo_block_id_set")]
  public static extern void PhotoInfo_block_id_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfo_block_id_get")]
  public static extern ushort PhotoInfo_block_id_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfo_stream_channel_index__set")]
  public static extern void PhotoInfo_stream_channel_index__set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfo_stream_channel_index__get")]
  public static extern ushort PhotoInfo_stream_channel_index__get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfo_gvsp_payload_size_set")]
  public static extern void PhotoInfo_gvsp_payload_size_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfo_gvsp_payload_size_get")]
  public static extern uint PhotoInfo_gvsp_payload_size_get(HandleRef jarg1);

  /// <summary>
  /// buffer_status is the one int field in this structure.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfo_buffer_status_set")]
  public static extern void PhotoInfo_buffer_status_set(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfo_buffer_status_get")]
  public static extern int PhotoInfo_buffer_status_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_new_PhotoInfo")]
  public static extern IntPtr new_PhotoInfo();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_delete_PhotoInfo")]
  public static extern void delete_PhotoInfo(HandleRef jarg1);

  /// <summary>
  /// PhotoInfoCSharp has the same fields and types as PhotoInfo minus pixel.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfoCSharp_pixel_length_set")]
  public static extern void PhotoInfoCSharp_pixel_length_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfoCSharp_pixel_length_get")]
  public static extern uint PhotoInfoCSharp_pixel_length_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfoCSharp_pixel_format_set")]
  public static extern void PhotoInfoCSharp_pixel_format_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfoCSharp_pixel_format_get")]
  public static extern uint PhotoInfoCSharp_pixel_format_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfoCSharp_pixel_width_set")]
  public static extern void PhotoInfoCSharp_pixel_width_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfoCSharp_pixel_width_get")]
  public static extern uint PhotoInfoCSharp_pixel_width_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfoCSharp_pixel_height_set")]
  public static extern void PhotoInfoCSharp_pixel_height_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfoCSharp_pixel_height_get")]
  public static extern uint PhotoInfoCSharp_pixel_height_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfoCSharp_cloud_unit_set")]
  public static extern void PhotoInfoCSharp_cloud_unit_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfoCSharp_cloud_unit_get")]
  public static extern uint PhotoInfoCSharp_cloud_unit_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfoCSharp_payload_size_set")]
  public static extern void PhotoInfoCSharp_payload_size_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfoCSharp_payload_size_get")]
  public static extern uint PhotoInfoCSharp_payload_size_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfoCSharp_timestamp_high_set")]
  public static extern void PhotoInfoCSharp_timestamp_high_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfoCSharp_timestamp_high_get")]
  public static extern uint PhotoInfoCSharp_timestamp_high_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfoCSharp_timestamp_low_set")]
  public static extern void PhotoInfoCSharp_timestamp_low_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfoCSharp_timestamp_low_get")]
  public static extern uint PhotoInfoCSharp_timestamp_low_get(HandleRef jarg1);

  /// <summary>
  /// As in PhotoInfo, roi goes in as a HandleRef and comes back as an IntPtr.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfoCSharp_roi_set")]
  public static extern void PhotoInfoCSharp_roi_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfoCSharp_roi_get")]
  public static extern IntPtr PhotoInfoCSharp_roi_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfoCSharp_block_id_set")]
  public static extern void PhotoInfoCSharp_block_id_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfoCSharp_block_id_get")]
  public static extern ushort PhotoInfoCSharp_block_id_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfoCSharp_stream_channel_index__set")]
  public static extern void PhotoInfoCSharp_stream_channel_index__set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfoCSharp_stream_channel_index__get")]
  public static extern ushort PhotoInfoCSharp_stream_channel_index__get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfoCSharp_gvsp_payload_size_set")]
  public static extern void PhotoInfoCSharp_gvsp_payload_size_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfoCSharp_gvsp_payload_size_get")]
  public static extern uint PhotoInfoCSharp_gvsp_payload_size_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfoCSharp_buffer_status_set")]
  public static extern void PhotoInfoCSharp_buffer_status_set(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PhotoInfoCSharp_buffer_status_get")]
  public static extern int PhotoInfoCSharp_buffer_status_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_new_PhotoInfoCSharp")]
  public static extern IntPtr new_PhotoInfoCSharp();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_delete_PhotoInfoCSharp")]
  public static extern void delete_PhotoInfoCSharp(HandleRef jarg1);

  /// <summary>
  /// RecvDataBuff accessors: a ushort status, a char flag, string data and block_head fields, and a
  /// next link.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataBuff_status_set")]
  public static extern void RecvDataBuff_status_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataBuff_status_get")]
  public static extern ushort RecvDataBuff_status_get(HandleRef jarg1);

  /// <summary>
  /// char uses the DllImport default character set, so it crosses as a single narrow byte rather
  /// than a UTF-16 code unit.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataBuff_head_packet_flag_set")]
  public static extern void RecvDataBuff_head_packet_flag_set(HandleRef jarg1, char jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataBuff_head_packet_flag_get")]
  public static extern char RecvDataBuff_head_packet_flag_get(HandleRef jarg1);

  /// <summary>
  /// data and block_head are exposed as strings, so reading them copies up to the first zero byte
  /// only.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataBuff_data_set")]
  public static extern void RecvDataBuff_data_set(HandleRef jarg1, string jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataBuff_data_get")]
  public static extern string RecvDataBuff_data_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataBuff_block_head_set")]
  public static extern void RecvDataBuff_block_head_set(HandleRef jarg1, string jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataBuff_block_head_get")]
  public static extern string RecvDataBuff_block_head_get(HandleRef jarg1);

  /// <summary>
  /// next is set from a HandleRef and returned as IntPtr, so following the chain means wrapping
  /// each returned pointer.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataBuff_next_set")]
  public static extern void RecvDataBuff_next_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataBuff_next_get")]
  public static extern IntPtr RecvDataBuff_next_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_new_RecvDataBuff")]
  public static extern IntPtr new_RecvDataBuff();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_delete_RecvDataBuff")]
  public static extern void delete_RecvDataBuff(HandleRef jarg1);

  /// <summary>
  /// RecvDataTemp accessors. Three char flags come first, then a ushort block id, three uint
  /// counters, string fields and a next link like RecvDataBuff.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataTemp_head_packet_flag_set")]
  public static extern void RecvDataTemp_head_packet_flag_set(HandleRef jarg1, char jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataTemp_head_packet_flag_get")]
  public static extern char RecvDataTemp_head_packet_flag_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataTemp_resend_check_point_set")]
  public static extern void RecvDataTemp_resend_check_point_set(HandleRef jarg1, char jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataTemp_resend_check_point_get")]
  public static extern char RecvDataTemp_resend_check_point_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataTemp_out_of_time_check_set")]
  public static extern void RecvDataTemp_out_of_time_check_set(HandleRef jarg1, char jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataTemp_out_of_time_check_get")]
  public static extern char RecvDataTemp_out_of_time_check_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataTemp_block_id_set")]
  public static extern void RecvDataTemp_block_id_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataTemp_block_id_get")]
  public static extern ushort RecvDataTemp_block_id_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataTemp_recv_packet_num_set")]
  public static extern void RecvDataTemp_recv_packet_num_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataTemp_recv_packet_num_get")]
  public static extern uint RecvDataTemp_recv_packet_num_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataTemp_all_data_size_set")]
  public static extern void RecvDataTemp_all_data_size_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataTemp_all_data_size_get")]
  public static extern uint RecvDataTemp_all_data_size_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataTemp_all_packet_num_set")]
  public static extern void RecvDataTemp_all_packet_num_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataTemp_all_packet_num_get")]
  public static extern uint RecvDataTemp_all_packet_num_get(HandleRef jarg1);

  /// <summary>
  /// recv_packet_id is exposed as a string, so it crosses as a character pointer like data and
  /// block_head.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataTemp_recv_packet_id_set")]
  public static extern void RecvDataTemp_recv_packet_id_set(HandleRef jarg1, string jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataTemp_recv_packet_id_get")]
  public static extern string RecvDataTemp_recv_packet_id_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataTemp_data_set")]
  public static extern void RecvDataTemp_data_set(HandleRef jarg1, string jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataTemp_data_get")]
  public static extern string RecvDataTemp_data_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataTemp_block_head_set")]
  public static extern void RecvDataTemp_block_head_set(HandleRef jarg1, string jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataTemp_block_head_get")]
  public static extern string RecvDataTemp_block_head_get(HandleRef jarg1);

  /// <summary>
  /// Same link shape as RecvDataBuff: HandleRef in, IntPtr out.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataTemp_next_set")]
  public static extern void RecvDataTemp_next_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RecvDataTemp_next_get")]
  public static extern IntPtr RecvDataTemp_next_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_new_RecvDataTemp")]
  public static extern IntPtr new_RecvDataTemp();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_delete_RecvDataTemp")]
  public static extern void delete_RecvDataTemp(HandleRef jarg1);

  /// <summary>
  /// DiscoveryInfo addresses, masks and gateways are each held as one uint.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_camera_ip_set")]
  public static extern void DiscoveryInfo_camera_ip_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_camera_ip_get")]
  public static extern uint DiscoveryInfo_camera_ip_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_camera_mask_set")]
  public static extern void DiscoveryInfo_camera_mask_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_camera_mask_get")]
  public static extern uint DiscoveryInfo_camera_mask_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_camera_gateway_set")]
  public static extern void DiscoveryInfo_camera_gateway_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_camera_gateway_get")]
  public static extern uint DiscoveryInfo_camera_gateway_get(HandleRef jarg1);

  /// <summary>
  /// The camera MAC is split into a uint low part and a ushort high part, 32 + 16 = 48 bits in
  /// total.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_camera_mac_low_set")]
  public static extern void DiscoveryInfo_camera_mac_low_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_camera_mac_low_get")]
  public static extern uint DiscoveryInfo_camera_mac_low_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_camera_mac_high_set")]
  public static extern void DiscoveryInfo_camera_mac_high_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_camera_mac_high_get")]
  public static extern ushort DiscoveryInfo_camera_mac_high_get(HandleRef jarg1);

  /// <summary>
  /// The vendor, model, version, manufacturer, serial and user-id fields are strings, copied in and
  /// out by the marshaler.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_device_vendor_name_set")]
  public static extern void DiscoveryInfo_device_vendor_name_set(HandleRef jarg1, string jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_device_vendor_name_get")]
  public static extern string DiscoveryInfo_device_vendor_name_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_device_model_name_set")]
  public static extern void DiscoveryInfo_device_model_name_set(HandleRef jarg1, string jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_device_model_name_get")]
  public static extern string DiscoveryInfo_device_model_name_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_device_version_set")]
  public static extern void DiscoveryInfo_device_version_set(HandleRef jarg1, string jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_device_version_get")]
  public static extern string DiscoveryInfo_device_version_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_device_manufacturer_info_set")]
  public static extern void DiscoveryInfo_device_manufacturer_info_set(HandleRef jarg1, string jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_device_manufacturer_info_get")]
  public static extern string DiscoveryInfo_device_manufacturer_info_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_device_serial_number_set")]
  public static extern void DiscoveryInfo_device_serial_number_set(HandleRef jarg1, string jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_device_serial_number_get")]
  public static extern string DiscoveryInfo_device_serial_number_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_device_user_id_set")]
  public static extern void DiscoveryInfo_device_user_id_set(HandleRef jarg1, string jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_device_user_id_get")]
  public static extern string DiscoveryInfo_device_user_id_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_computer_ip_set")]
  public static extern void DiscoveryInfo_computer_ip_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_computer_ip_get")]
  public static extern uint DiscoveryInfo_computer_ip_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_computer_mask_set")]
  public static extern void DiscoveryInfo_computer_mask_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_computer_mask_get")]
  public static extern uint DiscoveryInfo_computer_mask_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_computer_gateway_set")]
  public static extern void DiscoveryInfo_computer_gateway_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_computer_gateway_get")]
  public static extern uint DiscoveryInfo_computer_gateway_get(HandleRef jarg1);

  /// <summary>
  /// mtu is a plain int, and computer_adapter a string.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_mtu_set")]
  public static extern void DiscoveryInfo_mtu_set(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_mtu_get")]
  public static extern int DiscoveryInfo_mtu_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_computer_adapter_set")]
  public static extern void DiscoveryInfo_computer_adapter_set(HandleRef jarg1, string jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoveryInfo_computer_adapter_get")]
  public static extern string DiscoveryInfo_computer_adapter_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_new_DiscoveryInfo")]
  public static extern IntPtr new_DiscoveryInfo();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_delete_DiscoveryInfo")]
  public static extern void delete_DiscoveryInfo(HandleRef jarg1);

  /// <summary>
  /// PacketInfo fields: three ushort ids/status, a byte format and an int length.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PacketInfo_in_status_set")]
  public static extern void PacketInfo_in_status_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PacketInfo_in_status_get")]
  public static extern ushort PacketInfo_in_status_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PacketInfo_in_block_id_set")]
  public static extern void PacketInfo_in_block_id_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PacketInfo_in_block_id_get")]
  public static extern ushort PacketInfo_in_block_id_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PacketInfo_in_packet_id_set")]
  public static extern void PacketInfo_in_packet_id_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PacketInfo_in_packet_id_get")]
  public static extern ushort PacketInfo_in_packet_id_get(HandleRef jarg1);

  /// <summary>
  /// byte crosses as one unsigned byte with no character conversion.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PacketInfo_packet_format_set")]
  public static extern void PacketInfo_packet_format_set(HandleRef jarg1, byte jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PacketInfo_packet_format_get")]
  public static extern byte PacketInfo_packet_format_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PacketInfo_data_packet_len_set")]
  public static extern void PacketInfo_data_packet_len_set(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PacketInfo_data_packet_len_get")]
  public static extern int PacketInfo_data_packet_len_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_new_PacketInfo")]
  public static extern IntPtr new_PacketInfo();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_delete_PacketInfo")]
  public static extern void delete_PacketInfo(HandleRef jarg1);

  /// <summary>
  /// CameraParameter fields Kc, K, R and T are all set by HandleRef and read as IntPtr, so each
  /// refers to native storage rather than copying values.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_CameraParameter_Kc_set")]
  public static extern void CameraParameter_Kc_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_CameraParameter_Kc_get")]
  public static extern IntPtr CameraParameter_Kc_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_CameraParameter_K_set")]
  public static extern void CameraParameter_K_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_CameraParameter_K_get")]
  public static extern IntPtr CameraParameter_K_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_CameraParameter_R_set")]
  public static extern void CameraParameter_R_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_CameraParameter_R_get")]
  public static extern IntPtr CameraParameter_R_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_CameraParameter_T_set")]
  public static extern void CameraParameter_T_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_CameraParameter_T_get")]
  public static extern IntPtr CameraParameter_T_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_new_CameraParameter")]
  public static extern IntPtr new_CameraParameter();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_delete_CameraParameter")]
  public static extern void delete_CameraParameter(HandleRef jarg1);

  /// <summary>
  /// InstanceDevice holds uint addresses and masks, int mtu and buffer count, and a string adapter
  /// name.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_InstanceDevice_camera_ip_set")]
  public static extern void InstanceDevice_camera_ip_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_InstanceDevice_camera_ip_get")]
  public static extern uint InstanceDevice_camera_ip_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_InstanceDevice_camera_mask_set")]
  public static extern void InstanceDevice_camera_mask_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_InstanceDevice_camera_mask_get")]
  public static extern uint InstanceDevice_camera_mask_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_InstanceDevice_computer_ip_set")]
  public static extern void InstanceDevice_computer_ip_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_InstanceDevice_computer_ip_get")]
  public static extern uint InstanceDevice_computer_ip_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_InstanceDevice_computer_mask_set")]
  public static extern void InstanceDevice_computer_mask_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_InstanceDevice_computer_mask_get")]
  public static extern uint InstanceDevice_computer_mask_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_InstanceDevice_computer_mtu_set")]
  public static extern void InstanceDevice_computer_mtu_set(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_InstanceDevice_computer_mtu_get")]
  public static extern int InstanceDevice_computer_mtu_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_InstanceDevice_recv_buffer_num_set")]
  public static extern void InstanceDevice_recv_buffer_num_set(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_InstanceDevice_recv_buffer_num_get")]
  public static extern int InstanceDevice_recv_buffer_num_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_InstanceDevice_computer_adapter_set")]
  public static extern void InstanceDevice_computer_adapter_set(HandleRef jarg1, string jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_InstanceDevice_computer_adapter_get")]
  public static extern string InstanceDevice_computer_adapter_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_new_InstanceDevice")]
  public static extern IntPtr new_InstanceDevice();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_delete_InstanceDevice")]
  public static extern void delete_InstanceDevice(HandleRef jarg1);

  /// <summary>
  /// DiscoverCmdPack header fields: byte start and flag, ushort command, length and req_id.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoverCmdPack_start_set")]
  public static extern void DiscoverCmdPack_start_set(HandleRef jarg1, byte jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoverCmdPack_start_get")]
  public static extern byte DiscoverCmdPack_start_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoverCmdPack_flag_set")]
  public static extern void DiscoverCmdPack_flag_set(HandleRef jarg1, byte jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoverCmdPack_flag_get")]
  public static extern byte DiscoverCmdPack_flag_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoverCmdPack_command_set")]
  public static extern void DiscoverCmdPack_command_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoverCmdPack_command_get")]
  public static extern ushort DiscoverCmdPack_command_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoverCmdPack_length_set")]
  public static extern void DiscoverCmdPack_length_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoverCmdPack_length_get")]
  public static extern ushort DiscoverCmdPack_length_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoverCmdPack_req_id_set")]
  public static extern void DiscoverCmdPack_req_id_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_DiscoverCmdPack_req_id_get")]
  public static extern ushort DiscoverCmdPack_req_id_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_new_DiscoverCmdPack")]
  public static extern IntPtr new_DiscoverCmdPack();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_delete_DiscoverCmdPack")]
  public static extern void delete_DiscoverCmdPack(HandleRef jarg1);

  /// <summary>
  /// ForceIpCmdPack starts with the same header fields as DiscoverCmdPack, then adds reserved
  /// words, the MAC parts, and ip, mask and gateway.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpCmdPack_start_set")]
  public static extern void ForceIpCmdPack_start_set(HandleRef jarg1, byte jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpCmdPack_start_get")]
  public static extern byte ForceIpCmdPack_start_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpCmdPack_flag_set")]
  public static extern void ForceIpCmdPack_flag_set(HandleRef jarg1, byte jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpCmdPack_flag_get")]
  public static extern byte ForceIpCmdPack_flag_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpCmdPack_command_set")]
  public static extern void ForceIpCmdPack_command_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpCmdPack_command_get")]
  public static extern ushort ForceIpCmdPack_command_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpCmdPack_length_set")]
  public static extern void ForceIpCmdPack_length_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpCmdPack_length_get")]
  public static extern ushort ForceIpCmdPack_length_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpCmdPack_req_id_set")]
  public static extern void ForceIpCmdPack_req_id_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpCmdPack_req_id_get")]
  public static extern ushort ForceIpCmdPack_req_id_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpCmdPack_reserved_set")]
  public static extern void ForceIpCmdPack_reserved_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpCmdPack_reserved_get")]
  public static extern ushort ForceIpCmdPack_reserved_get(HandleRef jarg1);

  /// <summary>
  /// MAC high is ushort and low is uint, the same 16 + 32 split as DiscoveryInfo.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpCmdPack_mac_addr_high_set")]
  public static extern void ForceIpCmdPack_mac_addr_high_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpCmdPack_mac_addr_high_get")]
  public static extern ushort ForceIpCmdPack_mac_addr_high_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpCmdPack_mac_addr_low_set")]
  public static extern void ForceIpCmdPack_mac_addr_low_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpCmdPack_mac_addr_low_get")]
  public static extern uint ForceIpCmdPack_mac_addr_low_get(HandleRef jarg1);

  /// <summary>
  /// reserved1, reserved2 and reserved3 are set by HandleRef and read as IntPtr, unlike the plain
  /// ushort reserved field above.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpCmdPack_reserved1_set")]
  public static extern void ForceIpCmdPack_reserved1_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpCmdPack_reserved1_get")]
  public static extern IntPtr ForceIpCmdPack_reserved1_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpCmdPack_ip_set")]
  public static extern void ForceIpCmdPack_ip_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpCmdPack_ip_get")]
  public static extern uint ForceIpCmdPack_ip_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpCmdPack_reserved2_set")]
  public static extern void ForceIpCmdPack_reserved2_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpCmdPack_reserved2_get")]
  public static extern IntPtr ForceIpCmdPack_reserved2_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpCmdPack_mask_set")]
  public static extern void ForceIpCmdPack_mask_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpCmdPack_mask_get")]
  public static extern uint ForceIpCmdPack_mask_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpCmdPack_reserved3_set")]
  public static extern void ForceIpCmdPack_reserved3_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpCmdPack_reserved3_get")]
  public static extern IntPtr ForceIpCmdPack_reserved3_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpCmdPack_gateway_set")]
  public static extern void ForceIpCmdPack_gateway_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpCmdPack_gateway_get")]
  public static extern uint ForceIpCmdPack_gateway_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_new_ForceIpCmdPack")]
  public static extern IntPtr new_ForceIpCmdPack();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_delete_ForceIpCmdPack")]
  public static extern void delete_ForceIpCmdPack(HandleRef jarg1);

  /// <summary>
  /// ForceIpRebootCmdPack pairs each value with an _addr field (model, ip, mask, gateway, restart),
  /// all uint.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_start_set")]
  public static extern void ForceIpRebootCmdPack_start_set(HandleRef jarg1, byte jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_start_get")]
  public static extern byte ForceIpRebootCmdPack_start_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_flag_set")]
  public static extern void ForceIpRebootCmdPack_flag_set(HandleRef jarg1, byte jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_flag_get")]
  public static extern byte ForceIpRebootCmdPack_flag_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_command_set")]
  public static extern void ForceIpRebootCmdPack_command_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_command_get")]
  public static extern ushort ForceIpRebootCmdPack_command_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_length_set")]
  public static extern void ForceIpRebootCmdPack_length_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_length_get")]
  public static extern ushort ForceIpRebootCmdPack_length_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_req_id_set")]
  public static extern void ForceIpRebootCmdPack_req_id_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_req_id_get")]
  public static extern ushort ForceIpRebootCmdPack_req_id_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_model_addr_set")]
  public static extern void ForceIpRebootCmdPack_model_addr_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_model_addr_get")]
  public static extern uint ForceIpRebootCmdPack_model_addr_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_model_set")]
  public static extern void ForceIpRebootCmdPack_model_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_model_get")]
  public static extern uint ForceIpRebootCmdPack_model_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_ip_addr_set")]
  public static extern void ForceIpRebootCmdPack_ip_addr_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_ip_addr_get")]
  public static extern uint ForceIpRebootCmdPack_ip_addr_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_ip_set")]
  public static extern void ForceIpRebootCmdPack_ip_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_ip_get")]
  public static extern uint ForceIpRebootCmdPack_ip_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_mask_addr_set")]
  public static extern void ForceIpRebootCmdPack_mask_addr_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_mask_addr_get")]
  public static extern uint ForceIpRebootCmdPack_mask_addr_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_mask_set")]
  public static extern void ForceIpRebootCmdPack_mask_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_mask_get")]
  public static extern uint ForceIpRebootCmdPack_mask_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_gateway_addr_set")]
  public static extern void ForceIpRebootCmdPack_gateway_addr_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_gateway_addr_get")]
  public static extern uint ForceIpRebootCmdPack_gateway_addr_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_gateway_set")]
  public static extern void ForceIpRebootCmdPack_gateway_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_gateway_get")]
  public static extern uint ForceIpRebootCmdPack_gateway_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_restart_addr_set")]
  public static extern void ForceIpRebootCmdPack_restart_addr_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_restart_addr_get")]
  public static extern uint ForceIpRebootCmdPack_restart_addr_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_restart_set")]
  public static extern void ForceIpRebootCmdPack_restart_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ForceIpRebootCmdPack_restart_get")]
  public static extern uint ForceIpRebootCmdPack_restart_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_new_ForceIpRebootCmdPack")]
  public static extern IntPtr new_ForceIpRebootCmdPack();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_delete_ForceIpRebootCmdPack")]
  public static extern void delete_ForceIpRebootCmdPack(HandleRef jarg1);

  /// <summary>
  /// WriteRegCmdPack adds a uint register address and a uint data word to the common header.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteRegCmdPack_start_set")]
  public static extern void WriteRegCmdPack_start_set(HandleRef jarg1, byte jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteRegCmdPack_start_get")]
  public static extern byte WriteRegCmdPack_start_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteRegCmdPack_flag_set")]
  public static extern void WriteRegCmdPack_flag_set(HandleRef jarg1, byte jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteRegCmdPack_flag_get")]
  public static extern byte WriteRegCmdPack_flag_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteRegCmdPack_command_set")]
  public static extern void WriteRegCmdPack_command_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteRegCmdPack_command_get")]
  public static extern ushort WriteRegCmdPack_command_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteRegCmdPack_length_set")]
  public static extern void WriteRegCmdPack_length_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteRegCmdPack_length_get")]
  public static extern ushort WriteRegCmdPack_length_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteRegCmdPack_req_id_set")]
  public static extern void WriteRegCmdPack_req_id_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteRegCmdPack_req_id_get")]
  public static extern ushort WriteRegCmdPack_req_id_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteRegCmdPack_register_addr_set")]
  public static extern void WriteRegCmdPack_register_addr_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteRegCmdPack_register_addr_get")]
  public static extern uint WriteRegCmdPack_register_addr_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteRegCmdPack_data_set")]
  public static extern void WriteRegCmdPack_data_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteRegCmdPack_data_get")]
  public static extern uint WriteRegCmdPack_data_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_new_WriteRegCmdPack")]
  public static extern IntPtr new_WriteRegCmdPack();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_delete_WriteRegCmdPack")]
  public static extern void delete_WriteRegCmdPack(HandleRef jarg1);

  /// <summary>
  /// ReadRegCmdPack has the same header and address as the write packet, without a data field.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadRegCmdPack_start_set")]
  public static extern void ReadRegCmdPack_start_set(HandleRef jarg1, byte jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadRegCmdPack_start_get")]
  public static extern byte ReadRegCmdPack_start_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadRegCmdPack_flag_set")]
  public static extern void ReadRegCmdPack_flag_set(HandleRef jarg1, byte jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadRegCmdPack_flag_get")]
  public static extern byte ReadRegCmdPack_flag_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadRegCmdPack_command_set")]
  public static extern void ReadRegCmdPack_command_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadRegCmdPack_command_get")]
  public static extern ushort ReadRegCmdPack_command_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadRegCmdPack_length_set")]
  public static extern void ReadRegCmdPack_length_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadRegCmdPack_length_get")]
  public static extern ushort ReadRegCmdPack_length_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadRegCmdPack_req_id_set")]
  public static extern void ReadRegCmdPack_req_id_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadRegCmdPack_req_id_get")]
  public static extern ushort ReadRegCmdPack_req_id_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadRegCmdPack_register_addr_set")]
  public static extern void ReadRegCmdPack_register_addr_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadRegCmdPack_register_addr_get")]
  public static extern uint ReadRegCmdPack_register_addr_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_new_ReadRegCmdPack")]
  public static extern IntPtr new_ReadRegCmdPack();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_delete_ReadRegCmdPack")]
  public static extern void delete_ReadRegCmdPack(HandleRef jarg1);

  /// <summary>
  /// ReadMemCmdPack adds a uint address, a ushort reserved word and a ushort count.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadMemCmdPack_start_set")]
  public static extern void ReadMemCmdPack_start_set(HandleRef jarg1, byte jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadMemCmdPack_start_get")]
  public static extern byte ReadMemCmdPack_start_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadMemCmdPack_flag_set")]
  public static extern void ReadMemCmdPack_flag_set(HandleRef jarg1, byte jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadMemCmdPack_flag_get")]
  public static extern byte ReadMemCmdPack_flag_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadMemCmdPack_command_set")]
  public static extern void ReadMemCmdPack_command_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadMemCmdPack_command_get")]
  public static extern ushort ReadMemCmdPack_command_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadMemCmdPack_length_set")]
  public static extern void ReadMemCmdPack_length_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadMemCmdPack_length_get")]
  public static extern ushort ReadMemCmdPack_length_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadMemCmdPack_req_id_set")]
  public static extern void ReadMemCmdPack_req_id_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadMemCmdPack_req_id_get")]
  public static extern ushort ReadMemCmdPack_req_id_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadMemCmdPack_address_set")]
  public static extern void ReadMemCmdPack_address_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadMemCmdPack_address_get")]
  public static extern uint ReadMemCmdPack_address_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadMemCmdPack_reserved_set")]
  public static extern void ReadMemCmdPack_reserved_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadMemCmdPack_reserved_get")]
  public static extern ushort ReadMemCmdPack_reserved_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadMemCmdPack_count_set")]
  public static extern void ReadMemCmdPack_count_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ReadMemCmdPack_count_get")]
  public static extern ushort ReadMemCmdPack_count_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_new_ReadMemCmdPack")]
  public static extern IntPtr new_ReadMemCmdPack();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_delete_ReadMemCmdPack")]
  public static extern void delete_ReadMemCmdPack(HandleRef jarg1);

  /// <summary>
  /// WriteMemCmdPack adds a uint address and a data field exposed as a string.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteMemCmdPack_start_set")]
  public static extern void WriteMemCmdPack_start_set(HandleRef jarg1, byte jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteMemCmdPack_start_get")]
  public static extern byte WriteMemCmdPack_start_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteMemCmdPack_flag_set")]
  public static extern void WriteMemCmdPack_flag_set(HandleRef jarg1, byte jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteMemCmdPack_flag_get")]
  public static extern byte WriteMemCmdPack_flag_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteMemCmdPack_command_set")]
  public static extern void WriteMemCmdPack_command_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteMemCmdPack_command_get")]
  public static extern ushort WriteMemCmdPack_command_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteMemCmdPack_length_set")]
  public static extern void WriteMemCmdPack_length_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteMemCmdPack_length_get")]
  public static extern ushort WriteMemCmdPack_length_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteMemCmdPack_req_id_set")]
  public static extern void WriteMemCmdPack_req_id_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteMemCmdPack_req_id_get")]
  public static extern ushort WriteMemCmdPack_req_id_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteMemCmdPack_address_set")]
  public static extern void WriteMemCmdPack_address_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteMemCmdPack_address_get")]
  public static extern uint WriteMemCmdPack_address_get(HandleRef jarg1);

  /// <summary>
  /// Because data crosses as a string, it is copied only up to its first zero byte.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteMemCmdPack_data_set")]
  public static extern void WriteMemCmdPack_data_set(HandleRef jarg1, string jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_WriteMemCmdPack_data_get")]
  public static extern string WriteMemCmdPack_data_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_new_WriteMemCmdPack")]
  public static extern IntPtr new_WriteMemCmdPack();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_delete_WriteMemCmdPack")]
  public static extern void delete_WriteMemCmdPack(HandleRef jarg1);

  /// <summary>
  /// PacketResendCmdPack adds ushort stream channel and block ids and uint first and last packet
  /// ids.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PacketResendCmdPack_start_set")]
  public static extern void PacketResendCmdPack_start_set(HandleRef jarg1, byte jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PacketResendCmdPack_start_get")]
  public static extern byte PacketResendCmdPack_start_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PacketResendCmdPack_flag_set")]
  public static extern void PacketResendCmdPack_flag_set(HandleRef jarg1, byte jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PacketResendCmdPack_flag_get")]
  public static extern byte PacketResendCmdPack_flag_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PacketResendCmdPack_command_set")]
  public static extern void PacketResendCmdPack_command_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PacketResendCmdPack_command_get")]
  public static extern ushort PacketResendCmdPack_command_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PacketResendCmdPack_length_set")]
  public static extern void PacketResendCmdPack_length_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PacketResendCmdPack_length_get")]
  public static extern ushort PacketResendCmdPack_length_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PacketResendCmdPack_req_id_set")]
  public static extern void PacketResendCmdPack_req_id_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PacketResendCmdPack_req_id_get")]
  public static extern ushort PacketResendCmdPack_req_id_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PacketResendCmdPack_stream_channel_index_set")]
  public static extern void PacketResendCmdPack_stream_channel_index_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PacketResendCmdPack_stream_channel_index_get")]
  public static extern ushort PacketResendCmdPack_stream_channel_index_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PacketResendCmdPack_block_id_set")]
  public static extern void PacketResendCmdPack_block_id_set(HandleRef jarg1, ushort jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PacketResendCmdPack_block_id_get")]
  public static extern ushort PacketResendCmdPack_block_id_get(HandleRef jarg1);

  /// <summary>
  /// first_packet_id and last_packet_id are both uint, so they can hold values beyond the ushort
  /// block id range.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PacketResendCmdPack_first_packet_id_set")]
  public static extern void PacketResendCmdPack_first_packet_id_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PacketResendCmdPack_first_packet_id_get")]
  public static extern uint PacketResendCmdPack_first_packet_id_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PacketResendCmdPack_last_packet_id_set")]
  public static extern void PacketResendCmdPack_last_packet_id_set(HandleRef jarg1, uint jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PacketResendCmdPack_last_packet_id_get")]
  public static extern uint PacketResendCmdPack_last_packet_id_get(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_new_PacketResendCmdPack")]
  public static extern IntPtr new_PacketResendCmdPack();

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_delete_PacketResendCmdPack")]
  public static extern void delete_PacketResendCmdPack(HandleRef jarg1);

  /// <summary>
  /// A two-argument form of GetCameraXMLNodeNames, with one output HandleRef instead of two.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetCameraXMLNodeNamesCSharp")]
  public static extern void GetCameraXMLNodeNamesCSharp(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Same shape as CameraLogList, under its own entry point.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_CameraLogListCSharp")]
  public static extern int CameraLogListCSharp(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The *CSharp variants add a caller-owned byte[] followed by an int length, so the data buffer
  /// is managed memory passed alongside the native info object.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_CaptureCSharp")]
  public static extern int CaptureCSharp(HandleRef jarg1, ushort jarg2, HandleRef jarg3, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg4, int jarg5);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_TryCaptureCSharp")]
  public static extern int TryCaptureCSharp(HandleRef jarg1, ushort jarg2, HandleRef jarg3, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg4, int jarg5);

  /// <summary>
  /// Adds the 64-bit long timeout after the byte buffer and its length.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_TimeoutCaptureCSharp")]
  public static extern int TimeoutCaptureCSharp(HandleRef jarg1, ushort jarg2, HandleRef jarg3, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg4, int jarg5, long jarg6);

  /// <summary>
  /// Reads from one byte buffer with its int length and writes into a pinned float[] with its own
  /// int length.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_Convert3DPointFromCharToFloatCSharp")]
  public static extern void Convert3DPointFromCharToFloatCSharp(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg3, int jarg4, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] jarg5, int jarg6);

  /// <summary>
  /// Converts from a byte buffer and length and returns void, so it reports no status.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_RawdataToRgb888CSharp")]
  public static extern void RawdataToRgb888CSharp(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg3, int jarg4);

  /// <summary>
  /// The cloud-plane variants each take an input byte buffer with its length and an output short[]
  /// with its length.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetCloudPlaneXCSharp")]
  public static extern int GetCloudPlaneXCSharp(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg3, int jarg4, [In, Out, MarshalAs(UnmanagedType.LPArray)] short[] jarg5, int jarg6);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetCloudPlaneYCSharp")]
  public static extern int GetCloudPlaneYCSharp(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg3, int jarg4, [In, Out, MarshalAs(UnmanagedType.LPArray)] short[] jarg5, int jarg6);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_GetCloudPlaneZCSharp")]
  public static extern int GetCloudPlaneZCSharp(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg3, int jarg4, [In, Out, MarshalAs(UnmanagedType.LPArray)] short[] jarg5, int jarg6);

  /// <summary>
  /// Adds a path string after the short[] output and its length.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SaveCloudPlaneCSharp")]
  public static extern int SaveCloudPlaneCSharp(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg3, int jarg4, [In, Out, MarshalAs(UnmanagedType.LPArray)] short[] jarg5, int jarg6, string jarg7);

  /// <summary>
  /// The save variants take a byte buffer with its length and a path string.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SavePointCloudToPcdCSharp")]
  public static extern int SavePointCloudToPcdCSharp(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg3, int jarg4, string jarg5);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SavePointCloudToTxtCSharp")]
  public static extern int SavePointCloudToTxtCSharp(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg3, int jarg4, string jarg5);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SavePointCloudToPlyCSharp")]
  public static extern int SavePointCloudToPlyCSharp(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg3, int jarg4, string jarg5);

  /// <summary>
  /// Passes a byte buffer with its length and a double parameter, and returns void.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_FilterPointCloudCSharp")]
  public static extern void FilterPointCloudCSharp(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg3, int jarg4, double jarg5);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SpatialFilterPointcloudCSharp")]
  public static extern int SpatialFilterPointcloudCSharp(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg3, int jarg4, int jarg5);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SaveToBMPCSharp")]
  public static extern int SaveToBMPCSharp(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg3, int jarg4, string jarg5);

  /// <summary>
  /// Takes two byte buffers, one for input and one for output, each followed by its own int length.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ImageRoiCropCSharp")]
  public static extern int ImageRoiCropCSharp(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg3, int jarg4, HandleRef jarg5, HandleRef jarg6, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg7, int jarg8);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SaveDepthToPngCSharp")]
  public static extern int SaveDepthToPngCSharp(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg3, int jarg4, string jarg5);

  /// <summary>
  /// Two byte buffers and a float[] each have a trailing int length.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_FusionImageTo3DCSharp")]
  public static extern int FusionImageTo3DCSharp(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg3, int jarg4, HandleRef jarg5, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg6, int jarg7, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] jarg8, int jarg9);

  /// <summary>
  /// Three handle/byte-buffer/length triples, with all three buffers under the fixed-count
  /// declaration.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_Fusion3DToRGBCSharp")]
  public static extern int Fusion3DToRGBCSharp(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg3, int jarg4, HandleRef jarg5, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg6, int jarg7, HandleRef jarg8, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg9, int jarg10);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_Fusion3DToRGBWithOutDistortionCSharp")]
  public static extern int Fusion3DToRGBWithOutDistortionCSharp(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg3, int jarg4, HandleRef jarg5, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg6, int jarg7, HandleRef jarg8, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg9, int jarg10);

  /// <summary>
  /// Passes an int, then a pinned int[], a handle and another int.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PixelSwellCSharp")]
  public static extern void PixelSwellCSharp(HandleRef jarg1, int jarg2, [In, Out, MarshalAs(UnmanagedType.LPArray)] int[] jarg3, HandleRef jarg4, int jarg5);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_PixelCorrosionCSharp")]
  public static extern void PixelCorrosionCSharp(HandleRef jarg1, int jarg2, [In, Out, MarshalAs(UnmanagedType.LPArray)] int[] jarg3, HandleRef jarg4, int jarg5);

  /// <summary>
  /// Mixes ints, a pinned int[] and two handles in a fixed positional order.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ROIMappingCoordinateCSharp")]
  public static extern void ROIMappingCoordinateCSharp(HandleRef jarg1, int jarg2, [In, Out, MarshalAs(UnmanagedType.LPArray)] int[] jarg3, HandleRef jarg4, int jarg5, HandleRef jarg6);

  /// <summary>
  /// Three byte buffers, each with its own length, plus a fourth handle, an int, and an int[]
  /// filled in place.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_ROIPixelMappingCSharp")]
  public static extern void ROIPixelMappingCSharp(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg3, int jarg4, HandleRef jarg5, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg6, int jarg7, HandleRef jarg8, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg9, int jarg10, HandleRef jarg11, int jarg12, [In, Out, MarshalAs(UnmanagedType.LPArray)] int[] jarg13);

  /// <summary>
  /// The three save-with-image variants take a byte buffer, a float[] and their lengths, then a
  /// path string.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SavePointCloudWithImageToTxtCSharp")]
  public static extern int SavePointCloudWithImageToTxtCSharp(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg3, int jarg4, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] jarg5, int jarg6, string jarg7);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SavePointCloudWithImageToPlyCSharp")]
  public static extern int SavePointCloudWithImageToPlyCSharp(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg3, int jarg4, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] jarg5, int jarg6, string jarg7);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_SavePointCloudWithImageToPcdCSharp")]
  public static extern int SavePointCloudWithImageToPcdCSharp(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U1, SizeConst=7864320)] byte[] jarg3, int jarg4, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] jarg5, int jarg6, string jarg7);

  /// <summary>
  /// Allocates a native int array of the given count and returns a raw pointer. getitem and setitem
  /// reach elements by index with no bounds check in this layer.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_new_intArray")]
  public static extern IntPtr new_intArray(int jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_delete_intArray")]
  public static extern void delete_intArray(HandleRef jarg1);

  /// <summary>
  /// Reads one element by index; the index passes straight through to native code.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_intArray_getitem")]
  public static extern int intArray_getitem(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_intArray_setitem")]
  public static extern void intArray_setitem(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The short, float and long arrays follow the same new/delete/getitem/setitem shape as intArray.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_new_shortArray")]
  public static extern IntPtr new_shortArray(int jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_delete_shortArray")]
  public static extern void delete_shortArray(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_shortArray_getitem")]
  public static extern short shortArray_getitem(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_shortArray_setitem")]
  public static extern void shortArray_setitem(HandleRef jarg1, int jarg2, short jarg3);

  /// <summary>
  /// Elements cross as float, matching the float[] parameters elsewhere.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_new_floatArray")]
  public static extern IntPtr new_floatArray(int jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_delete_floatArray")]
  public static extern void delete_floatArray(HandleRef jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_floatArray_getitem")]
  public static extern float floatArray_getitem(HandleRef jarg1, int jarg2);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_floatArray_setitem")]
  public static extern void floatArray_setitem(HandleRef jarg1, int jarg2, float jarg3);

  /// <summary>
  /// Allocates a native array of the given count.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_new_longArray")]
  public static extern IntPtr new_longArray(int jarg1);

  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_delete_longArray")]
  public static extern void delete_longArray(HandleRef jarg1);

  /// <summary>
  /// Elements cross as 32-bit int, not C# long, so values outside the int range cannot pass through
  /// these accessors.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_longArray_getitem")]
  public static extern int longArray_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The setter also takes a 32-bit int value.
  /// </summary>
  [DllImport("RalsatoSDK_CSharp", EntryPoint="CSharp_longArray_setitem")]
  public static extern void longArray_setitem(HandleRef jarg1, int jarg2, int jarg3);
}
