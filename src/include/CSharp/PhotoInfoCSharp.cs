/*
 * Wraps a native frame description that the capture calls fill and the save and fusion calls read
 * back; the capture example uses one instance for each stream. Its properties hold the frame's
 * size and format, payload sizes, a timestamp split into two 32-bit halves, channel and block
 * numbers, a buffer status and a nested region of interest. Each accessor reads or writes the
 * native struct directly. Lifetime follows the owned-handle and Dispose pattern that DiscoveryInfo
 * uses.
 */
using System;
using System.Runtime.InteropServices;

public class PhotoInfoCSharp : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PhotoInfoCSharp(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PhotoInfoCSharp obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PhotoInfoCSharp() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RalsatoSDK_CSharpPINVOKE.delete_PhotoInfoCSharp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint pixel_length {
    set {
      RalsatoSDK_CSharpPINVOKE.PhotoInfoCSharp_pixel_length_set(swigCPtr, value);
    } 
    get {
      uint ret = RalsatoSDK_CSharpPINVOKE.PhotoInfoCSharp_pixel_length_get(swigCPtr);
      return ret;
    } 
  }

  public uint pixel_format {
    set {
      RalsatoSDK_CSharpPINVOKE.PhotoInfoCSharp_pixel_format_set(swigCPtr, value);
    } 
    get {
      uint ret = RalsatoSDK_CSharpPINVOKE.PhotoInfoCSharp_pixel_format_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The example multiplies pixel_width and pixel_height to size its fusion buffer, so both must be
  /// read after a capture has filled them.
  /// </summary>
  public uint pixel_width {
    set {
      RalsatoSDK_CSharpPINVOKE.PhotoInfoCSharp_pixel_width_set(swigCPtr, value);
    } 
    get {
      uint ret = RalsatoSDK_CSharpPINVOKE.PhotoInfoCSharp_pixel_width_get(swigCPtr);
      return ret;
    } 
  }

  public uint pixel_height {
    set {
      RalsatoSDK_CSharpPINVOKE.PhotoInfoCSharp_pixel_height_set(swigCPtr, value);
    } 
    get {
      uint ret = RalsatoSDK_CSharpPINVOKE.PhotoInfoCSharp_pixel_height_get(swigCPtr);
      return ret;
    } 
  }

  public uint cloud_unit {
    set {
      RalsatoSDK_CSharpPINVOKE.PhotoInfoCSharp_cloud_unit_set(swigCPtr, value);
    } 
    get {
      uint ret = RalsatoSDK_CSharpPINVOKE.PhotoInfoCSharp_cloud_unit_get(swigCPtr);
      return ret;
    } 
  }

  public uint payload_size {
    set {
      RalsatoSDK_CSharpPINVOKE.PhotoInfoCSharp_payload_size_set(swigCPtr, value);
    } 
    get {
      uint ret = RalsatoSDK_CSharpPINVOKE.PhotoInfoCSharp_payload_size_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The timestamp is split over two uints, and nothing here combines them into one 64-bit value.
  /// </summary>
  public uint timestamp_high {
    set {
      RalsatoSDK_CSharpPINVOKE.PhotoInfoCSharp_timestamp_high_set(swigCPtr, value);
    } 
    get {
      uint ret = RalsatoSDK_CSharpPINVOKE.PhotoInfoCSharp_timestamp_high_get(swigCPtr);
      return ret;
    } 
  }

  public uint timestamp_low {
    set {
      RalsatoSDK_CSharpPINVOKE.PhotoInfoCSharp_timestamp_low_set(swigCPtr, value);
    } 
    get {
      uint ret = RalsatoSDK_CSharpPINVOKE.PhotoInfoCSharp_timestamp_low_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Set passes the given RoiPoint's pointer to the native setter, or a zero pointer for null. Get
  /// builds a new non-owning RoiPoint over the nested native member on every call, so disposing it
  /// frees nothing and it must not outlive this PhotoInfoCSharp.
  /// </summary>
  public RoiPoint roi {
    set {
      RalsatoSDK_CSharpPINVOKE.PhotoInfoCSharp_roi_set(swigCPtr, RoiPoint.getCPtr(value));
    } 
    get {
      IntPtr cPtr = RalsatoSDK_CSharpPINVOKE.PhotoInfoCSharp_roi_get(swigCPtr);
      RoiPoint ret = (cPtr == IntPtr.Zero) ? null : new RoiPoint(cPtr, false);
      return ret;
    } 
  }

  public ushort block_id {
    set {
      RalsatoSDK_CSharpPINVOKE.PhotoInfoCSharp_block_id_set(swigCPtr, value);
    } 
    get {
      ushort ret = RalsatoSDK_CSharpPINVOKE.PhotoInfoCSharp_block_id_get(swigCPtr);
      return ret;
    } 
  }

  public ushort stream_channel_index_ {
    set {
      RalsatoSDK_CSharpPINVOKE.PhotoInfoCSharp_stream_channel_index__set(swigCPtr, value);
    } 
    get {
      ushort ret = RalsatoSDK_CSharpPINVOKE.PhotoInfoCSharp_stream_channel_index__get(swigCPtr);
      return ret;
    } 
  }

  public uint gvsp_payload_size {
    set {
      RalsatoSDK_CSharpPINVOKE.PhotoInfoCSharp_gvsp_payload_size_set(swigCPtr, value);
    } 
    get {
      uint ret = RalsatoSDK_CSharpPINVOKE.PhotoInfoCSharp_gvsp_payload_size_get(swigCPtr);
      return ret;
    } 
  }

  public int buffer_status {
    set {
      RalsatoSDK_CSharpPINVOKE.PhotoInfoCSharp_buffer_status_set(swigCPtr, value);
    } 
    get {
      int ret = RalsatoSDK_CSharpPINVOKE.PhotoInfoCSharp_buffer_status_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates and owns a native record; the example wraps these in using, so each one is deleted
  /// when the program ends.
  /// </summary>
  public PhotoInfoCSharp() : this(RalsatoSDK_CSharpPINVOKE.new_PhotoInfoCSharp(), true) {
  }

}
