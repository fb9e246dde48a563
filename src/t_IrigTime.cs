/*
 * Wraps a native time record of days, hours, minutes and seconds. Each property reads or writes
 * the native field through its own accessor call, so nothing is cached on the managed side. The
 * public constructor allocates the record and owns it. The internal constructor adopts an existing
 * pointer with a caller-chosen ownership flag. Dispose releases owned memory once and then zeroes
 * the handle.
 */
namespace calvivan {

using System;
using System.Runtime.InteropServices;

public class t_IrigTime : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal t_IrigTime(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(t_IrigTime obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~t_IrigTime() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // After the first call the handle is zero, so a second Dispose, from the finalizer or from
      // code, only calls SuppressFinalize.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Exc4000STPINVOKE.delete_t_IrigTime(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// days is a signed int, while the other three fields are ushort. None of the setters checks
  /// ranges: an hours value of 30 or a minutes value of 75 is forwarded unchanged.
  /// </summary>
  public int days {
    set {
      Exc4000STPINVOKE.t_IrigTime_days_set(swigCPtr, value);
    } 
    get {
      int ret = Exc4000STPINVOKE.t_IrigTime_days_get(swigCPtr);
      return ret;
    } 
  }

  public ushort hours {
    set {
      Exc4000STPINVOKE.t_IrigTime_hours_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_IrigTime_hours_get(swigCPtr);
      return ret;
    } 
  }

  public ushort minutes {
    set {
      Exc4000STPINVOKE.t_IrigTime_minutes_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_IrigTime_minutes_get(swigCPtr);
      return ret;
    } 
  }

  public ushort seconds {
    set {
      Exc4000STPINVOKE.t_IrigTime_seconds_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_IrigTime_seconds_get(swigCPtr);
      return ret;
    } 
  }

  public t_IrigTime() : this(Exc4000STPINVOKE.new_t_IrigTime(), true) {
  }

}

}
