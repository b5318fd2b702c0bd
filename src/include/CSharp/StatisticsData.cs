/*
 * Wraps a native statistics record holding the bin layout (offset, bin_steps, n_bins), a minimum
 * and maximum, 64-bit counts and a pointer to the bin array. No value is computed here: every
 * property reads or writes the native field directly, so results show whatever the native side
 * stored. Ownership and Dispose follow the same pattern as the other wrappers. Records wrapped
 * with ownership, as the public constructor does, are deleted on Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class StatisticsData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StatisticsData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StatisticsData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StatisticsData() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RalsatoSDK_CSharpPINVOKE.delete_StatisticsData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int offset {
    set {
      RalsatoSDK_CSharpPINVOKE.StatisticsData_offset_set(swigCPtr, value);
    } 
    get {
      int ret = RalsatoSDK_CSharpPINVOKE.StatisticsData_offset_get(swigCPtr);
      return ret;
    } 
  }

  public uint bin_steps {
    set {
      RalsatoSDK_CSharpPINVOKE.StatisticsData_bin_steps_set(swigCPtr, value);
    } 
    get {
      uint ret = RalsatoSDK_CSharpPINVOKE.StatisticsData_bin_steps_get(swigCPtr);
      return ret;
    } 
  }

  public uint n_bins {
    set {
      RalsatoSDK_CSharpPINVOKE.StatisticsData_n_bins_set(swigCPtr, value);
    } 
    get {
      uint ret = RalsatoSDK_CSharpPINVOKE.StatisticsData_n_bins_get(swigCPtr);
      return ret;
    } 
  }

  public int max {
    set {
      RalsatoSDK_CSharpPINVOKE.StatisticsData_max_set(swigCPtr, value);
    } 
    get {
      int ret = RalsatoSDK_CSharpPINVOKE.StatisticsData_max_get(swigCPtr);
      return ret;
    } 
  }

  public int min {
    set {
      RalsatoSDK_CSharpPINVOKE.StatisticsData_min_set(swigCPtr, value);
    } 
    get {
      int ret = RalsatoSDK_CSharpPINVOKE.StatisticsData_min_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// count, add_more and add_less are marshaled as 64-bit long, while the other fields are 32-bit.
  /// </summary>
  public long count {
    set {
      RalsatoSDK_CSharpPINVOKE.StatisticsData_count_set(swigCPtr, value);
    } 
    get {
      long ret = RalsatoSDK_CSharpPINVOKE.StatisticsData_count_get(swigCPtr);
      return ret;
    } 
  }

  public long add_more {
    set {
      RalsatoSDK_CSharpPINVOKE.StatisticsData_add_more_set(swigCPtr, value);
    } 
    get {
      long ret = RalsatoSDK_CSharpPINVOKE.StatisticsData_add_more_get(swigCPtr);
      return ret;
    } 
  }

  public long add_less {
    set {
      RalsatoSDK_CSharpPINVOKE.StatisticsData_add_less_set(swigCPtr, value);
    } 
    get {
      long ret = RalsatoSDK_CSharpPINVOKE.StatisticsData_add_less_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter returns null for a zero native pointer and otherwise a new wrapper that frees
  /// nothing. The setter stores the given pointer, or zero for null.
  /// </summary>
  public SWIGTYPE_p_int bins {
    set {
      RalsatoSDK_CSharpPINVOKE.StatisticsData_bins_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = RalsatoSDK_CSharpPINVOKE.StatisticsData_bins_get(swigCPtr);
      SWIGTYPE_p_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native record that this wrapper owns.
  /// </summary>
  public StatisticsData() : this(RalsatoSDK_CSharpPINVOKE.new_StatisticsData(), true) {
  }

}
