/*
 * Wraps native records as managed classes whose properties read and write each field by passing a
 * HandleRef to an Exc4000STPINVOKE method. Each disposable wrapper keeps the native pointer and a
 * flag saying whether it owns that memory. Objects made by a public constructor own it; wrappers
 * returned from property getters do not. Dispose, called directly or by the finalizer, deletes
 * owned memory once and then zeroes the handle, so later property calls pass a zero pointer.
 * getCPtr turns a wrapper, or null, into the HandleRef used in native calls.
 */
namespace calvivan {

using System;
using System.Runtime.InteropServices;

public class INSTANCE_EXC4000 : IDisposable {
  /// <summary>
  /// HandleRef pairs the pointer with this wrapper so the wrapper cannot be collected while a
  /// native call that uses the pointer is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; Dispose clears it before deleting,
  /// so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used for pointers whose ownership the caller decides: the public constructor passes true, and
  /// property getters pass false.
  /// </summary>
  internal INSTANCE_EXC4000(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(INSTANCE_EXC4000 obj) {
    // A null wrapper becomes a zero pointer, so native setters receive a null pointer rather than
    // throwing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Covers wrappers that are never disposed explicitly, so owned native memory is still released
  /// when the object is collected.
  /// </summary>
  ~INSTANCE_EXC4000() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Example: an owned wrapper disposed twice calls delete_INSTANCE_EXC4000 on the first call,
      // and on the second call finds a zero handle and skips. A wrapper made with false only has
      // its handle zeroed.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Exc4000STPINVOKE.delete_INSTANCE_EXC4000(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including repeats, so the finalizer does not call Dispose again for an
      // object that was already disposed.
      GC.SuppressFinalize(this);
    }
  }

  public int device_num {
    set {
      Exc4000STPINVOKE.INSTANCE_EXC4000_device_num_set(swigCPtr, value);
    } 
    get {
      int ret = Exc4000STPINVOKE.INSTANCE_EXC4000_device_num_get(swigCPtr);
      return ret;
    } 
  }

  public int allocCounter {
    set {
      Exc4000STPINVOKE.INSTANCE_EXC4000_allocCounter_set(swigCPtr, value);
    } 
    get {
      int ret = Exc4000STPINVOKE.INSTANCE_EXC4000_allocCounter_get(swigCPtr);
      return ret;
    } 
  }

  public t_globalRegs4000 globreg {
    set {
      // Hands the native setter the pointer held by value, or a zero pointer when value is null.
      Exc4000STPINVOKE.INSTANCE_EXC4000_globreg_set(swigCPtr, t_globalRegs4000.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Exc4000STPINVOKE.INSTANCE_EXC4000_globreg_get(swigCPtr);
      // Each read builds a new non-owning wrapper around the returned pointer, so disposing it
      // deletes nothing; a zero pointer gives null.
      t_globalRegs4000 ret = (cPtr == IntPtr.Zero) ? null : new t_globalRegs4000(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates through new_INSTANCE_EXC4000 and takes ownership, so this object's Dispose or
  /// finalizer calls delete_INSTANCE_EXC4000.
  /// </summary>
  public INSTANCE_EXC4000() : this(Exc4000STPINVOKE.new_INSTANCE_EXC4000(), true) {
  }

}

/// <summary>
/// Follows the same ownership and Dispose pattern as INSTANCE_EXC4000; its four properties go
/// through separate native getters and setters.
/// </summary>
public class LARGE_INTEGER : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LARGE_INTEGER(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LARGE_INTEGER obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LARGE_INTEGER() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Exc4000STPINVOKE.delete_LARGE_INTEGER(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint LowPart {
    set {
      Exc4000STPINVOKE.LARGE_INTEGER_LowPart_set(swigCPtr, value);
    } 
    get {
      uint ret = Exc4000STPINVOKE.LARGE_INTEGER_LowPart_get(swigCPtr);
      return ret;
    } 
  }

  public int HighPart {
    set {
      Exc4000STPINVOKE.LARGE_INTEGER_HighPart_set(swigCPtr, value);
    } 
    get {
      int ret = Exc4000STPINVOKE.LARGE_INTEGER_HighPart_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Has only a getter; each read returns a new non-owning wrapper, or null when the native pointer
  /// is zero.
  /// </summary>
  public _LARGE_INTEGER_u u {
    get {
      IntPtr cPtr = Exc4000STPINVOKE.LARGE_INTEGER_u_get(swigCPtr);
      _LARGE_INTEGER_u ret = (cPtr == IntPtr.Zero) ? null : new _LARGE_INTEGER_u(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Passed as a 64-bit signed value; LowPart is unsigned 32-bit and HighPart signed 32-bit.
  /// </summary>
  public long QuadPart {
    set {
      Exc4000STPINVOKE.LARGE_INTEGER_QuadPart_set(swigCPtr, value);
    } 
    get {
      long ret = Exc4000STPINVOKE.LARGE_INTEGER_QuadPart_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Owns the record it allocates, which is released by delete_LARGE_INTEGER on Dispose.
  /// </summary>
  public LARGE_INTEGER() : this(Exc4000STPINVOKE.new_LARGE_INTEGER(), true) {
  }

}

/// <summary>
/// Holds a bare pointer with no ownership flag and no Dispose, so it never frees what it points to.
/// </summary>
public class SWIGTYPE_p_unsigned_int {
  private HandleRef swigCPtr;

  /// <summary>
  /// The second argument is ignored; the wrapper never owns the pointer.
  /// </summary>
  internal SWIGTYPE_p_unsigned_int(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives subclasses a wrapper that starts with a zero pointer.
  /// </summary>
  protected SWIGTYPE_p_unsigned_int() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_unsigned_int obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same non-owning pointer holder as SWIGTYPE_p_unsigned_int, used here for the reserved field of
/// t_BatteryInfo.
/// </summary>
public class SWIGTYPE_p_unsigned_short {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_unsigned_short(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_unsigned_short() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_unsigned_short obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Every numeric field is exposed as ushort, so values outside 0 to 65535 cannot be assigned from
/// managed code.
/// </summary>
public class t_BatteryInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal t_BatteryInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(t_BatteryInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~t_BatteryInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Exc4000STPINVOKE.delete_t_BatteryInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ushort request {
    set {
      Exc4000STPINVOKE.t_BatteryInfo_request_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_BatteryInfo_request_get(swigCPtr);
      return ret;
    } 
  }

  public ushort avgCurrent {
    set {
      Exc4000STPINVOKE.t_BatteryInfo_avgCurrent_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_BatteryInfo_avgCurrent_get(swigCPtr);
      return ret;
    } 
  }

  public ushort remainingCapacity {
    set {
      Exc4000STPINVOKE.t_BatteryInfo_remainingCapacity_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_BatteryInfo_remainingCapacity_get(swigCPtr);
      return ret;
    } 
  }

  public ushort fullCapacity {
    set {
      Exc4000STPINVOKE.t_BatteryInfo_fullCapacity_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_BatteryInfo_fullCapacity_get(swigCPtr);
      return ret;
    } 
  }

  public ushort status {
    set {
      Exc4000STPINVOKE.t_BatteryInfo_status_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_BatteryInfo_status_get(swigCPtr);
      return ret;
    } 
  }

  public ushort relativeCharge {
    set {
      Exc4000STPINVOKE.t_BatteryInfo_relativeCharge_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_BatteryInfo_relativeCharge_get(swigCPtr);
      return ret;
    } 
  }

  public ushort cycleCount {
    set {
      Exc4000STPINVOKE.t_BatteryInfo_cycleCount_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_BatteryInfo_cycleCount_get(swigCPtr);
      return ret;
    } 
  }

  public ushort temperature {
    set {
      Exc4000STPINVOKE.t_BatteryInfo_temperature_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_BatteryInfo_temperature_get(swigCPtr);
      return ret;
    } 
  }

  public ushort powerStatus {
    set {
      Exc4000STPINVOKE.t_BatteryInfo_powerStatus_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_BatteryInfo_powerStatus_get(swigCPtr);
      return ret;
    } 
  }

  public ushort BatteryDate {
    set {
      Exc4000STPINVOKE.t_BatteryInfo_BatteryDate_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_BatteryInfo_BatteryDate_get(swigCPtr);
      return ret;
    } 
  }

  public ushort BatterySerialNum {
    set {
      Exc4000STPINVOKE.t_BatteryInfo_BatterySerialNum_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_BatteryInfo_BatterySerialNum_get(swigCPtr);
      return ret;
    } 
  }

  public ushort voltage {
    set {
      Exc4000STPINVOKE.t_BatteryInfo_voltage_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_BatteryInfo_voltage_get(swigCPtr);
      return ret;
    } 
  }

  public ushort batteryType {
    set {
      Exc4000STPINVOKE.t_BatteryInfo_batteryType_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_BatteryInfo_batteryType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Returns a non-owning pointer wrapper rather than a copy of the values; the setter passes the
  /// held pointer, or a zero pointer for null.
  /// </summary>
  public SWIGTYPE_p_unsigned_short reserved {
    set {
      Exc4000STPINVOKE.t_BatteryInfo_reserved_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Exc4000STPINVOKE.t_BatteryInfo_reserved_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Owns the record it allocates, which is freed by delete_t_BatteryInfo when this object is
  /// disposed or finalized.
  /// </summary>
  public t_BatteryInfo() : this(Exc4000STPINVOKE.new_t_BatteryInfo(), true) {
  }

}

}
