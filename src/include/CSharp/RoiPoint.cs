/*
 * Wraps a native region record with size_x, size_y, offset_x and offset_y, each read and written
 * straight through native calls. Instances made with the public constructor own their memory.
 * Those returned by PhotoInfoCSharp.roi borrow it and free nothing on Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class RoiPoint : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native record; it is false for views into a
  /// larger struct.
  /// </summary>
  internal RoiPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, which is what the PhotoInfoCSharp.roi setter passes for a null
  /// value.
  /// </summary>
  internal static HandleRef getCPtr(RoiPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RoiPoint() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RalsatoSDK_CSharpPINVOKE.delete_RoiPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint size_x {
    set {
      RalsatoSDK_CSharpPINVOKE.RoiPoint_size_x_set(swigCPtr, value);
    } 
    get {
      uint ret = RalsatoSDK_CSharpPINVOKE.RoiPoint_size_x_get(swigCPtr);
      return ret;
    } 
  }

  public uint size_y {
    set {
      RalsatoSDK_CSharpPINVOKE.RoiPoint_size_y_set(swigCPtr, value);
    } 
    get {
      uint ret = RalsatoSDK_CSharpPINVOKE.RoiPoint_size_y_get(swigCPtr);
      return ret;
    } 
  }

  public uint offset_x {
    set {
      RalsatoSDK_CSharpPINVOKE.RoiPoint_offset_x_set(swigCPtr, value);
    } 
    get {
      uint ret = RalsatoSDK_CSharpPINVOKE.RoiPoint_offset_x_get(swigCPtr);
      return ret;
    } 
  }

  public uint offset_y {
    set {
      RalsatoSDK_CSharpPINVOKE.RoiPoint_offset_y_set(swigCPtr, value);
    } 
    get {
      uint ret = RalsatoSDK_CSharpPINVOKE.RoiPoint_offset_y_get(swigCPtr);
      return ret;
    } 
  }

  public RoiPoint() : this(RalsatoSDK_CSharpPINVOKE.new_RoiPoint(), true) {
  }

}
