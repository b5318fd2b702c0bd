/*
 * Exposes a native list of strings as a read-only view through an indexer and Count, both
 * forwarded to native calls. The type has no setters and no add methods.
 */
using System;
using System.Runtime.InteropServices;

public class StringVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StringVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StringVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RalsatoSDK_CSharpPINVOKE.delete_StringVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public string this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The native size comes back as a uint and is cast to int for Count.
      return (int)size();
    }
  }

  private uint size() {
    uint ret = RalsatoSDK_CSharpPINVOKE.StringVector_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// If the native lookup recorded a pending exception, it is rethrown here, so callers get a
  /// managed exception instead of the returned value.
  /// </summary>
  private string getitem(int index) {
    string ret = RalsatoSDK_CSharpPINVOKE.StringVector_getitem(swigCPtr, index);
    if (RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Pending) throw RalsatoSDK_CSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native vector that this wrapper owns and deletes on Dispose.
  /// </summary>
  public StringVector() : this(RalsatoSDK_CSharpPINVOKE.new_StringVector__SWIG_0(), true) {
  }

}
