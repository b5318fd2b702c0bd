/*
 * Wraps a native record of camera and computer network fields (addresses, masks, gateways, MTU,
 * adapter) and device text fields, exposing each as a property. Every getter and setter calls
 * straight into the native struct through RalsatoSDK_CSharpPINVOKE, so nothing is cached on the
 * managed side. The instance holds a HandleRef to the native memory and a flag that says whether
 * it must free that memory. Dispose, called directly or from the finalizer, frees owned memory and
 * then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

public class DiscoveryInfo : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this object, so the wrapper stays reachable while a
  /// native call is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native memory; wrappers built with false never
  /// free it.
  /// </summary>
  protected bool swigCMemOwn;

  internal DiscoveryInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so the native call receives a null pointer and no
  /// NullReferenceException is thrown here.
  /// </summary>
  internal static HandleRef getCPtr(DiscoveryInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DiscoveryInfo() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete and the handle is zeroed afterwards, so a
  /// second Dispose, or the finalizer after an explicit Dispose, does nothing. SuppressFinalize
  /// then skips the finalizer run.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RalsatoSDK_CSharpPINVOKE.delete_DiscoveryInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint camera_ip {
    set {
      RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_camera_ip_set(swigCPtr, value);
    } 
    get {
      uint ret = RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_camera_ip_get(swigCPtr);
      return ret;
    } 
  }

  public uint camera_mask {
    set {
      RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_camera_mask_set(swigCPtr, value);
    } 
    get {
      uint ret = RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_camera_mask_get(swigCPtr);
      return ret;
    } 
  }

  public uint camera_gateway {
    set {
      RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_camera_gateway_set(swigCPtr, value);
    } 
    get {
      uint ret = RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_camera_gateway_get(swigCPtr);
      return ret;
    } 
  }

  public uint camera_mac_low {
    set {
      RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_camera_mac_low_set(swigCPtr, value);
    } 
    get {
      uint ret = RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_camera_mac_low_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// camera_mac_high is a 16-bit ushort while camera_mac_low is a 32-bit uint; each is read and
  /// written separately.
  /// </summary>
  public ushort camera_mac_high {
    set {
      RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_camera_mac_high_set(swigCPtr, value);
    } 
    get {
      ushort ret = RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_camera_mac_high_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// String properties are marshaled on every get and set, so reading one repeatedly repeats the
  /// native call.
  /// </summary>
  public string device_vendor_name {
    set {
      RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_device_vendor_name_set(swigCPtr, value);
    } 
    get {
      string ret = RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_device_vendor_name_get(swigCPtr);
      return ret;
    } 
  }

  public string device_model_name {
    set {
      RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_device_model_name_set(swigCPtr, value);
    } 
    get {
      string ret = RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_device_model_name_get(swigCPtr);
      return ret;
    } 
  }

  public string device_version {
    set {
      RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_device_version_set(swigCPtr, value);
    } 
    get {
      string ret = RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_device_version_get(swigCPtr);
      return ret;
    } 
  }

  public string device_manufacturer_info {
    set {
      RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_device_manufacturer_info_set(swigCPtr, value);
    } 
    get {
      string ret = RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_device_manufacturer_info_get(swigCPtr);
      return ret;
    } 
  }

  public string device_serial_number {
    set {
      RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_device_serial_number_set(swigCPtr, value);
    } 
    get {
      string ret = RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_device_serial_number_get(swigCPtr);
      return ret;
    } 
  }

  public string device_user_id {
    set {
      RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_device_user_id_set(swigCPtr, value);
    } 
    get {
      string ret = RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_device_user_id_get(swigCPtr);
      return ret;
    } 
  }

  public uint computer_ip {
    set {
      RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_computer_ip_set(swigCPtr, value);
    } 
    get {
      uint ret = RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_computer_ip_get(swigCPtr);
      return ret;
    } 
  }

  public uint computer_mask {
    set {
      RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_computer_mask_set(swigCPtr, value);
    } 
    get {
      uint ret = RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_computer_mask_get(swigCPtr);
      return ret;
    } 
  }

  public uint computer_gateway {
    set {
      RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_computer_gateway_set(swigCPtr, value);
    } 
    get {
      uint ret = RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_computer_gateway_get(swigCPtr);
      return ret;
    } 
  }

  public int mtu {
    set {
      RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_mtu_set(swigCPtr, value);
    } 
    get {
      int ret = RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_mtu_get(swigCPtr);
      return ret;
    } 
  }

  public string computer_adapter {
    set {
      RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_computer_adapter_set(swigCPtr, value);
    } 
    get {
      string ret = RalsatoSDK_CSharpPINVOKE.DiscoveryInfo_computer_adapter_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and passes true, so this wrapper owns it and later deletes it.
  /// </summary>
  public DiscoveryInfo() : this(RalsatoSDK_CSharpPINVOKE.new_DiscoveryInfo(), true) {
  }

}
