/*
 * Mirrors a block of board-level fields held in a native struct. Each field is a managed property
 * that calls a native accessor on every read or write, so the managed side holds no copy of any
 * value. Scalar fields come back as plain integers. Fields of pointer type, and the nested battery
 * record, come back as new wrappers that do not own the memory they point to. The object owns its
 * native struct only when built with the public constructor or an owning flag. Dispose, or the
 * finalizer, releases that struct at most once and then zeroes the handle.
 */
namespace calvivan {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Only Dispose takes the lock on this instance; every property accessor runs without it.
/// </summary>
public class t_globalRegs4000 : IDisposable {
  /// <summary>
  /// Native address of the struct. HandleRef keeps this wrapper reachable until each platform call
  /// that receives it has returned. Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this object is responsible for freeing the native struct. Dispose sets it to false
  /// before calling the native delete.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn false, Dispose only drops the handle and
  /// never frees the struct. This class builds its nested field wrappers the same way.
  /// </summary>
  internal t_globalRegs4000(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Unwraps an object for a native call. A null argument yields a zero handle instead of throwing,
  /// so null reaches native code as a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(t_globalRegs4000 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~t_globalRegs4000() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The zero-handle test makes repeated calls harmless. The first call frees the struct if
      // this object owns it and zeroes the handle; later calls skip straight to SuppressFinalize.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag first means that even if the native delete throws, no later Dispose
          // will free the same pointer a second time.
          swigCMemOwn = false;
          Exc4000STPINVOKE.delete_t_globalRegs4000(swigCPtr);
        }
        // The handle is zeroed whether or not the memory was owned, so a non-owning wrapper also
        // stops pointing at the struct after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Keeps the finalizer from calling Dispose again once the object has been released
      // explicitly.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each scalar getter makes one native call per access. Reading the same property twice makes two
  /// calls, and the results can differ if the native field changes in between.
  /// </summary>
  public ushort boardSigId {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_boardSigId_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_boardSigId_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Setters only hand the value to the native field accessor and never read it back. A setter
  /// returning normally shows only that the native call completed.
  /// </summary>
  public ushort softwareReset {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_softwareReset_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_softwareReset_get(swigCPtr);
      return ret;
    } 
  }

  public ushort interruptStatus {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_interruptStatus_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_interruptStatus_get(swigCPtr);
      return ret;
    } 
  }

  public ushort interruptReset {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_interruptReset_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_interruptReset_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each get wraps the address returned by the native getter in a new non-owning
  /// SWIGTYPE_p_unsigned_short, or returns null when that address is zero. Two reads give two
  /// distinct objects, so reference equality between them is false. Disposing either one never
  /// frees the memory it points to.
  /// </summary>
  public SWIGTYPE_p_unsigned_short moduleInfo {
    set {
      // A null value goes through getCPtr and reaches the native setter as a zero pointer.
      Exc4000STPINVOKE.t_globalRegs4000_moduleInfo_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Exc4000STPINVOKE.t_globalRegs4000_moduleInfo_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Assigning a wider integer to a ushort property needs a cast. In an unchecked context,
  /// (ushort)70000 stores 4464, because 70000 − 65536 = 4464. A value must fit in 0 to 65535 before
  /// it reaches any of these setters.
  /// </summary>
  public ushort clocksourceSelect {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_clocksourceSelect_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_clocksourceSelect_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Reserved slots have getters and setters like every other field, and nothing in this class
  /// blocks writes to them.
  /// </summary>
  public ushort reserved {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_reserved_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_reserved_get(swigCPtr);
      return ret;
    } 
  }

  public ushort IRcommand {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_IRcommand_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_IRcommand_get(swigCPtr);
      return ret;
    } 
  }

  public ushort IRsecondsOfDay {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_IRsecondsOfDay_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_IRsecondsOfDay_get(swigCPtr);
      return ret;
    } 
  }

  public ushort IRdaysHours {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_IRdaysHours_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_IRdaysHours_get(swigCPtr);
      return ret;
    } 
  }

  public ushort IRminsSecs {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_IRminsSecs_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_IRminsSecs_get(swigCPtr);
      return ret;
    } 
  }

  public ushort IRcontrol1 {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_IRcontrol1_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_IRcontrol1_get(swigCPtr);
      return ret;
    } 
  }

  public ushort IRcontrol2 {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_IRcontrol2_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_IRcontrol2_get(swigCPtr);
      return ret;
    } 
  }

  public ushort fpgaRevision {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_fpgaRevision_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_fpgaRevision_get(swigCPtr);
      return ret;
    } 
  }

  public ushort TMprescale {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_TMprescale_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_TMprescale_get(swigCPtr);
      return ret;
    } 
  }

  public ushort TMpreload {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_TMpreload_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_TMpreload_get(swigCPtr);
      return ret;
    } 
  }

  public ushort TMcontrol {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_TMcontrol_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_TMcontrol_get(swigCPtr);
      return ret;
    } 
  }

  public ushort TMcounter {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_TMcounter_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_TMcounter_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Same non-owning pointer pattern as moduleInfo. A fresh wrapper is built on each read, and null
  /// is returned when the native address is zero.
  /// </summary>
  public SWIGTYPE_p_unsigned_short reserved_2 {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_reserved_2_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Exc4000STPINVOKE.t_globalRegs4000_reserved_2_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  public ushort boardType {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_boardType_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_boardType_get(swigCPtr);
      return ret;
    } 
  }

  public ushort boardInfo {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_boardInfo_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_boardInfo_get(swigCPtr);
      return ret;
    } 
  }

  public ushort reserved_3 {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_reserved_3_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_reserved_3_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The wrapper returned here carries only an address. This class offers no element access or
  /// length for it.
  /// </summary>
  public SWIGTYPE_p_unsigned_short moduleInfoSecondGroup {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_moduleInfoSecondGroup_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Exc4000STPINVOKE.t_globalRegs4000_moduleInfoSecondGroup_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_short reserved_4 {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_reserved_4_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Exc4000STPINVOKE.t_globalRegs4000_reserved_4_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Like the other pointer-typed fields, this setter passes only the wrapper's handle, so whatever
  /// the native setter does with that address is outside this class.
  /// </summary>
  public SWIGTYPE_p_unsigned_short moduleIntCounters {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_moduleIntCounters_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Exc4000STPINVOKE.t_globalRegs4000_moduleIntCounters_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  public ushort featureRegister {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_featureRegister_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_featureRegister_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_short reserved_5 {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_reserved_5_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Exc4000STPINVOKE.t_globalRegs4000_reserved_5_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The preload fields are written by independent native calls, and the class enforces no order
  /// among them or relative to IRGenStart. If IRGenStart must follow the preload writes, the caller
  /// has to make those calls first.
  /// </summary>
  public ushort IRGenPreloadSec {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_IRGenPreloadSec_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_IRGenPreloadSec_get(swigCPtr);
      return ret;
    } 
  }

  public ushort IRGenPreloadHourMin {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_IRGenPreloadHourMin_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_IRGenPreloadHourMin_get(swigCPtr);
      return ret;
    } 
  }

  public ushort IRGenPreloadDay {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_IRGenPreloadDay_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_IRGenPreloadDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The Lo and Hi halves are separate properties. Reading both takes two native calls with nothing
  /// here holding them together, so the halves can come from different moments if the field changes
  /// between the calls.
  /// </summary>
  public ushort IRGenPreloadCtrlLo {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_IRGenPreloadCtrlLo_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_IRGenPreloadCtrlLo_get(swigCPtr);
      return ret;
    } 
  }

  public ushort IRGenPreloadCtrlHi {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_IRGenPreloadCtrlHi_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_IRGenPreloadCtrlHi_get(swigCPtr);
      return ret;
    } 
  }

  public ushort IRGenPreloadSbsLo {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_IRGenPreloadSbsLo_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_IRGenPreloadSbsLo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// As with the Ctrl pair, this class never combines SbsLo and SbsHi. Any wider value built from
  /// the two halves is assembled by the caller.
  /// </summary>
  public ushort IRGenPreloadSbsHi {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_IRGenPreloadSbsHi_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_IRGenPreloadSbsHi_get(swigCPtr);
      return ret;
    } 
  }

  public ushort reserved_6 {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_reserved_6_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_reserved_6_get(swigCPtr);
      return ret;
    } 
  }

  public ushort IRGenStart {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_IRGenStart_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_IRGenStart_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_short reserved_7 {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_reserved_7_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Exc4000STPINVOKE.t_globalRegs4000_reserved_7_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Reading seconds, minutes, hours and day takes four separate getters. A caller that needs a
  /// consistent set gets no snapshot from this class.
  /// </summary>
  public ushort IRGenReadSec {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_IRGenReadSec_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_IRGenReadSec_get(swigCPtr);
      return ret;
    } 
  }

  public ushort IRGenReadMin {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_IRGenReadMin_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_IRGenReadMin_get(swigCPtr);
      return ret;
    } 
  }

  public ushort IRGenReadHour {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_IRGenReadHour_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_IRGenReadHour_get(swigCPtr);
      return ret;
    } 
  }

  public ushort IRGenReadDay {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_IRGenReadDay_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_IRGenReadDay_get(swigCPtr);
      return ret;
    } 
  }

  public ushort IRGenReadCtrlLo {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_IRGenReadCtrlLo_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_IRGenReadCtrlLo_get(swigCPtr);
      return ret;
    } 
  }

  public ushort IRGenReadCtrlHi {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_IRGenReadCtrlHi_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_IRGenReadCtrlHi_get(swigCPtr);
      return ret;
    } 
  }

  public ushort IRGenReadSbsLo {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_IRGenReadSbsLo_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_IRGenReadSbsLo_get(swigCPtr);
      return ret;
    } 
  }

  public ushort IRGenReadSbsHi {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_IRGenReadSbsHi_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_IRGenReadSbsHi_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Returns a new non-owning wrapper on each read, or null for a zero address.
  /// </summary>
  public SWIGTYPE_p_unsigned_short reserved_8 {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_reserved_8_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Exc4000STPINVOKE.t_globalRegs4000_reserved_8_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  public ushort Mode {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_Mode_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_Mode_get(swigCPtr);
      return ret;
    } 
  }

  public ushort reserved_9 {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_reserved_9_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_reserved_9_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This field and IPaddress and BoardID are 32-bit; the other scalar registers here are 16-bit,
  /// so only these three hold values above 65535.
  /// </summary>
  public uint CommOptions {
    // The full 32-bit value moves in a single native call, unlike the Lo/Hi pairs, which need two
    // calls to cover the same width.
    set {
      Exc4000STPINVOKE.t_globalRegs4000_CommOptions_set(swigCPtr, value);
    } 
    get {
      uint ret = Exc4000STPINVOKE.t_globalRegs4000_CommOptions_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_short reserved_10 {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_reserved_10_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Exc4000STPINVOKE.t_globalRegs4000_reserved_10_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  public ushort SerialNumber {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_SerialNumber_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_SerialNumber_get(swigCPtr);
      return ret;
    } 
  }

  public ushort Start {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_Start_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_Start_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Another non-owning pointer field. Setting it to null sends a zero pointer.
  /// </summary>
  public SWIGTYPE_p_unsigned_short reserved_11 {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_reserved_11_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Exc4000STPINVOKE.t_globalRegs4000_reserved_11_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The major and minor parts come from two independent getters. A version read as a pair takes
  /// two native calls.
  /// </summary>
  public ushort Exc4000FwRevMajor {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_Exc4000FwRevMajor_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_Exc4000FwRevMajor_get(swigCPtr);
      return ret;
    } 
  }

  public ushort Exc4000FwRevMinor {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_Exc4000FwRevMinor_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_Exc4000FwRevMinor_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_short reserved_12 {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_reserved_12_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Exc4000STPINVOKE.t_globalRegs4000_reserved_12_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  public ushort OptionsReg {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_OptionsReg_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_OptionsReg_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_short reserved_13 {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_reserved_13_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Exc4000STPINVOKE.t_globalRegs4000_reserved_13_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Returns a non-owning t_BatteryInfo around the address from the native getter, or null when
  /// that address is zero. Disposing that wrapper leaves the memory alone. If the address lies
  /// inside this object's native struct, the wrapper is no longer valid once that struct is freed.
  /// </summary>
  public t_BatteryInfo BatteryInfo {
    set {
      // Only the handle of the given record is passed, and a null record arrives as a zero
      // pointer.
      Exc4000STPINVOKE.t_globalRegs4000_BatteryInfo_set(swigCPtr, t_BatteryInfo.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Exc4000STPINVOKE.t_globalRegs4000_BatteryInfo_get(swigCPtr);
      t_BatteryInfo ret = (cPtr == IntPtr.Zero) ? null : new t_BatteryInfo(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_short reserved_14 {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_reserved_14_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Exc4000STPINVOKE.t_globalRegs4000_reserved_14_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  public ushort DebugLevel {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_DebugLevel_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_DebugLevel_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Unlike the other pointer fields, this one is wrapped as a pointer to unsigned int, so its
  /// element width differs from the unsigned short fields around it.
  /// </summary>
  public SWIGTYPE_p_unsigned_int MACaddress {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_MACaddress_set(swigCPtr, SWIGTYPE_p_unsigned_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Exc4000STPINVOKE.t_globalRegs4000_MACaddress_get(swigCPtr);
      SWIGTYPE_p_unsigned_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_int(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_short reserved_15 {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_reserved_15_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Exc4000STPINVOKE.t_globalRegs4000_reserved_15_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  public ushort Status {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_Status_set(swigCPtr, value);
    } 
    get {
      ushort ret = Exc4000STPINVOKE.t_globalRegs4000_Status_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The uint is exactly what the native getter returns. This class applies no conversion to an
  /// address type and no byte-order change.
  /// </summary>
  public uint IPaddress {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_IPaddress_set(swigCPtr, value);
    } 
    get {
      uint ret = Exc4000STPINVOKE.t_globalRegs4000_IPaddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Wrapped as a pointer to unsigned int rather than unsigned short. It is non-owning and built
  /// fresh on each read.
  /// </summary>
  public SWIGTYPE_p_unsigned_int reserved_16 {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_reserved_16_set(swigCPtr, SWIGTYPE_p_unsigned_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Exc4000STPINVOKE.t_globalRegs4000_reserved_16_get(swigCPtr);
      SWIGTYPE_p_unsigned_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_int(cPtr, false);
      return ret;
    } 
  }

  public uint BoardID {
    set {
      Exc4000STPINVOKE.t_globalRegs4000_BoardID_set(swigCPtr, value);
    } 
    get {
      uint ret = Exc4000STPINVOKE.t_globalRegs4000_BoardID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Asks native code for a new struct and takes ownership of it. Objects built this way are the
  /// ones whose Dispose or finalizer frees native memory.
  /// </summary>
  public t_globalRegs4000() : this(Exc4000STPINVOKE.new_t_globalRegs4000(), true) {
  }

}

}
