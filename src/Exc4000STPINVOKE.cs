/*
 * Declares every native function of the Exc4000ST library for managed callers. A call returns an
 * int status, and any result comes back through a one-element array that is copied back after the
 * call. Native structures are reached through HandleRef values and built and freed with matching
 * new_ and delete_ functions. Each structure field has its own get and set pair. On the first use
 * of any member, the static field initializer creates the exception helper, whose static
 * constructor registers a callback with the library. When the library reports a null argument,
 * that callback stores an ArgumentNullException in the per-thread SWIGPendingException slot, where
 * it waits to be retrieved.
 */
namespace calvivan {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native entry points of the Exc4000ST driver library; each member has the native function's
/// own name, so no EntryPoint is given.
/// </summary>
class Exc4000STPINVOKE {

  /// <summary>
  /// Hands the native library the callback through which it reports a null argument; the delegate
  /// stays in a static field so the collector never frees it while native code holds it.
  /// </summary>
  protected class SWIGExceptionHelper {
    /// <summary>
    /// The native side calls this with a message and a parameter name, both marshalled as strings.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Static field initializers run before the static constructor body, so this delegate already
    /// exists when the constructor passes it to the library.
    /// </summary>
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);

    [DllImport("Exc4000ST")] public static extern void SWIGRegisterExceptionArgumentCallbacks_Exc4000ST(ExceptionArgumentDelegate argumentNullDelegate);

    /// <summary>
    /// Records the exception instead of throwing it, so no managed exception has to unwind through
    /// the native frames that made the callback. The message and parameter name swap places because
    /// the ArgumentNullException constructor takes the parameter name first.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// Runs once per process, the first time the helper type is touched, which is when the instance
    /// field of the outer class is created.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionArgumentCallbacks_Exc4000ST(argumentNullDelegate);
    }
  }

  /// <summary>
  /// The outer class has an explicit static constructor, so C# runs this initializer exactly when
  /// any member of the class is first used. The callback is therefore registered before the first
  /// native call made through the class.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// The exception that native code raised on this thread, kept until the managed caller retrieves
  /// and throws it.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Each thread has its own slot, which starts as null. An exception set during one thread's
    /// native call is never seen by another thread.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;

    /// <summary>
    /// True from the moment Set stores an exception on this thread until Retrieve takes it.
    /// </summary>
    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    /// <summary>
    /// Overwrites any earlier pending exception on this thread, so only the most recent one
    /// survives.
    /// </summary>
    public static void Set(Exception e) {
      pendingException = e;
    }

    /// <summary>
    /// Reads and then clears the slot, so a second call returns null and Pending becomes false.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// Being explicit, this empty constructor keeps the type from being marked beforefieldinit, which
  /// ties the static initializer above to the first member access.
  /// </summary>
  static Exc4000STPINVOKE() {
  }

  /// <summary>
  /// The device number comes first. The result goes to element 0 of the array, which [In, Out]
  /// copies back to the caller after the call. The return value is a status: 0 means success, and a
  /// bad device such as 5 gives a negative code in the tests.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern int Get_4000Board_Type(ushort jarg1, [In, Out] ushort[] jarg2);
  /// <summary>
  /// Takes a device and then a module slot. In the tests, slot 8 returns a negative code that
  /// differs from the bad-device code, so the two failures can be told apart.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern int Get_4000Module_Type(ushort jarg1, ushort jarg2, [In, Out] ushort[] jarg3);
  [DllImport("Exc4000ST")] public static extern int Get_UniqueID_P4000(ushort jarg1, [In, Out] ushort[] jarg2);
  /// <summary>
  /// The source is passed by value. The tests show that 2 is accepted and 9 is refused with a
  /// negative code, and that a refused value leaves the stored source unchanged.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern int Select_Time_Tag_Source_4000(ushort jarg1, ushort jarg2);
  /// <summary>
  /// Reads back the source most recently accepted by Select_Time_Tag_Source_4000.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern int Get_Time_Tag_Source_4000(ushort jarg1, [In, Out] ushort[] jarg2);
  /// <summary>
  /// The tests show that resetting module 2 sets its interrupt counter word to 0, and that slot 1,
  /// which reports module type 0, is refused.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern int Reset_Module_4000(ushort jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern int Reset_Timetags_On_All_Modules_4000(ushort jarg1);
  /// <summary>
  /// Writes a handle into element 0. The timer, IRIG and interrupt functions that follow take this
  /// int handle instead of a ushort device number.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern int Init_Timers_4000(ushort jarg1, [In, Out] int[] jarg2);
  /// <summary>
  /// Takes the handle from Init_Timers_4000, and the example calls it last, after the timer and the
  /// generator have been stopped.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern int Release_Timers_4000(int jarg1);
  /// <summary>
  /// The example passes 1 before reading the IRIG time and 0 during shutdown.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern int SetIrig_4000(int jarg1, ushort jarg2);
  /// <summary>
  /// Writes its answer as an int into element 0, while the return value remains the status.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern int IsIrigTimeavail_4000(int jarg1, [In, Out] int[] jarg2);
  [DllImport("Exc4000ST")] public static extern int GetIrigSeconds_4000(int jarg1, [In, Out] uint[] jarg2);
  /// <summary>
  /// The time is written into the native t_IrigTime behind the HandleRef, not into an array.
  /// HandleRef keeps the managed wrapper from being collected until the call returns.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern int GetIrigTime_4000(int jarg1, HandleRef jarg2);
  [DllImport("Exc4000ST")] public static extern int GetIrigControl_4000(int jarg1, [In, Out] uint[] jarg2);
  /// <summary>
  /// Takes the handle, a uint and three ints, all passed unchanged. The example passes 100000, 1, 1
  /// and 0. The driver writes one int into element 0 of the last argument.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern int StartTimer_4000(int jarg1, uint jarg2, int jarg3, int jarg4, int jarg5, [In, Out] int[] jarg6);
  /// <summary>
  /// Writes a uint into element 0 while stopping the timer.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern int StopTimer_4000(int jarg1, [In, Out] uint[] jarg2);
  [DllImport("Exc4000ST")] public static extern int ReadTimerValue_4000(int jarg1, [In, Out] uint[] jarg2);
  [DllImport("Exc4000ST")] public static extern int IsTimerRunning_4000(int jarg1, [In, Out] int[] jarg2);
  [DllImport("Exc4000ST")] public static extern int ResetWatchdogTimer_4000(int jarg1);
  /// <summary>
  /// The example calls this before it starts the timer and before any Wait_for_Interrupt_P4000.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern int InitializeInterrupt_P4000(int jarg1);
  /// <summary>
  /// The second argument is a uint, and the example passes 1000. Each call returns its own status.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern int Wait_for_Interrupt_P4000(int jarg1, uint jarg2);
  /// <summary>
  /// Writes the interrupt count into element 0, and the example prints it after two waits.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern int Get_Interrupt_Count_P4000(int jarg1, [In, Out] uint[] jarg2);
  /// <summary>
  /// This and the next function take a device number and return the answer itself, not a status. In
  /// the tests, device 0 gives 1 for DMA and 0 for repetitive DMA.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern int IsDMASupported_4000(ushort jarg1);
  [DllImport("Exc4000ST")] public static extern int IsRepetitiveDMASupported_4000(ushort jarg1);
  /// <summary>
  /// This and the next function take a board type value, not a device number, so callers first get
  /// the type from Get_4000Board_Type. In the tests, the current type gives 1 for PCI Express and 0
  /// for ExpressCard, while a type poked to 0x30 gives 1 for ExpressCard.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern int IsExpressCard_4000(ushort jarg1);
  [DllImport("Exc4000ST")] public static extern int IsPciExpress_4000(ushort jarg1);
  /// <summary>
  /// Compares the boardSigId field of the referenced register block with the signature that the
  /// board holds at word 0. A match returns 0. The tests show that a mismatch and a null block each
  /// return a different negative code.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern int Verify4000SeriesBoard(HandleRef jarg1);
  /// <summary>
  /// Takes an error code, a buffer length and a StringBuilder that is marshalled as a writable
  /// character buffer. The length includes the terminator: with length 4, the tests get the first 3
  /// characters of the full text. An unknown code such as -999 returns a negative status.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern int Get_Error_String_4000(int jarg1, int jarg2, System.Text.StringBuilder jarg3);
  [DllImport("Exc4000ST")] public static extern int Get_4000Interface_Rev(ushort jarg1, [In, Out] ushort[] jarg2);
  /// <summary>
  /// Takes a device, a word index and a value. Valid indexes run from 0 to 115, and the tests show
  /// that index 116 is refused here and in PeekWORD_4000. A poked word is seen by the other calls,
  /// so poking word 23 changes the result of Get_4000Board_Type.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern int PokeWORD_4000(ushort jarg1, ushort jarg2, ushort jarg3);
  [DllImport("Exc4000ST")] public static extern int PeekWORD_4000(ushort jarg1, ushort jarg2, [In, Out] ushort[] jarg3);
  [DllImport("Exc4000ST")] public static extern int IsIrigGeneratorAvail_4000(int jarg1, [In, Out] int[] jarg2);
  [DllImport("Exc4000ST")] public static extern int IsIrigGeneratorRunning_4000(int jarg1, [In, Out] int[] jarg2);
  /// <summary>
  /// Takes the handle, the start time in a native t_IrigTime, and two uints that the example sets
  /// to 0.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern int StartIrigGenerator_4000(int jarg1, HandleRef jarg2, uint jarg3, uint jarg4);
  [DllImport("Exc4000ST")] public static extern int StopIrigGenerator_4000(int jarg1);
  /// <summary>
  /// Like GetIrigTime_4000, this fills the referenced t_IrigTime rather than an array.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern int GetIrigGeneratorTime_4000(int jarg1, HandleRef jarg2);
  [DllImport("Exc4000ST")] public static extern int GetIrigGeneratorSBS_4000(int jarg1, [In, Out] uint[] jarg2);
  [DllImport("Exc4000ST")] public static extern int GetIrigGeneratorControl_4000(int jarg1, [In, Out] uint[] jarg2);
  /// <summary>
  /// In the tests, a second open of the same device fails until ReleaseUnetDevice_4000 is called,
  /// and device 5 is refused.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern int OpenUnetDevice_4000(ushort jarg1);
  /// <summary>
  /// Returns nothing, so a release cannot report failure.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern void ReleaseUnetDevice_4000(ushort jarg1);
  /// <summary>
  /// Each t_IrigTime field has a set and get pair that works on the native structure behind the
  /// HandleRef. days is an int, while hours, minutes and seconds are ushort, which is why the
  /// example casts only those three.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern void t_IrigTime_days_set(HandleRef jarg1, int jarg2);
  [DllImport("Exc4000ST")] public static extern int t_IrigTime_days_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_IrigTime_hours_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_IrigTime_hours_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_IrigTime_minutes_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_IrigTime_minutes_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_IrigTime_seconds_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_IrigTime_seconds_get(HandleRef jarg1);
  /// <summary>
  /// Returns a raw pointer to a native t_IrigTime, and delete_t_IrigTime is the matching call to
  /// free it.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern IntPtr new_t_IrigTime();
  [DllImport("Exc4000ST")] public static extern void delete_t_IrigTime(HandleRef jarg1);
  /// <summary>
  /// Each register-block field has its own set and get pair. Most fields are ushort; CommOptions,
  /// IPaddress and BoardID are uint.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_boardSigId_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_boardSigId_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_softwareReset_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_softwareReset_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_interruptStatus_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_interruptStatus_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_interruptReset_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_interruptReset_get(HandleRef jarg1);
  /// <summary>
  /// For this field and the other fields whose getter returns IntPtr, the getter returns a raw
  /// pointer and the setter takes a HandleRef to the source data, not a plain number.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_moduleInfo_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Exc4000ST")] public static extern IntPtr t_globalRegs4000_moduleInfo_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_clocksourceSelect_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_clocksourceSelect_get(HandleRef jarg1);
  /// <summary>
  /// Some reserved fields, such as this one, are a single ushort, while the numbered reserved
  /// fields with IntPtr getters are pointer-form.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_reserved_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_reserved_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_IRcommand_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_IRcommand_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_IRsecondsOfDay_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_IRsecondsOfDay_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_IRdaysHours_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_IRdaysHours_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_IRminsSecs_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_IRminsSecs_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_IRcontrol1_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_IRcontrol1_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_IRcontrol2_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_IRcontrol2_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_fpgaRevision_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_fpgaRevision_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_TMprescale_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_TMprescale_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_TMpreload_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_TMpreload_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_TMcontrol_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_TMcontrol_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_TMcounter_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_TMcounter_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_reserved_2_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Exc4000ST")] public static extern IntPtr t_globalRegs4000_reserved_2_get(HandleRef jarg1);
  /// <summary>
  /// Holds the same value that Get_4000Board_Type reports, since both read word 23 of the block.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_boardType_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_boardType_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_boardInfo_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_boardInfo_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_reserved_3_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_reserved_3_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_moduleInfoSecondGroup_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Exc4000ST")] public static extern IntPtr t_globalRegs4000_moduleInfoSecondGroup_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_reserved_4_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Exc4000ST")] public static extern IntPtr t_globalRegs4000_reserved_4_get(HandleRef jarg1);
  /// <summary>
  /// Each module's counter sits at word 32 plus the module slot, which is the word
  /// Reset_Module_4000 clears.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_moduleIntCounters_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Exc4000ST")] public static extern IntPtr t_globalRegs4000_moduleIntCounters_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_featureRegister_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_featureRegister_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_reserved_5_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Exc4000ST")] public static extern IntPtr t_globalRegs4000_reserved_5_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_IRGenPreloadSec_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_IRGenPreloadSec_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_IRGenPreloadHourMin_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_IRGenPreloadHourMin_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_IRGenPreloadDay_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_IRGenPreloadDay_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_IRGenPreloadCtrlLo_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_IRGenPreloadCtrlLo_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_IRGenPreloadCtrlHi_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_IRGenPreloadCtrlHi_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_IRGenPreloadSbsLo_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_IRGenPreloadSbsLo_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_IRGenPreloadSbsHi_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_IRGenPreloadSbsHi_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_reserved_6_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_reserved_6_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_IRGenStart_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_IRGenStart_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_reserved_7_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Exc4000ST")] public static extern IntPtr t_globalRegs4000_reserved_7_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_IRGenReadSec_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_IRGenReadSec_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_IRGenReadMin_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_IRGenReadMin_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_IRGenReadHour_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_IRGenReadHour_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_IRGenReadDay_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_IRGenReadDay_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_IRGenReadCtrlLo_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_IRGenReadCtrlLo_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_IRGenReadCtrlHi_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_IRGenReadCtrlHi_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_IRGenReadSbsLo_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_IRGenReadSbsLo_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_IRGenReadSbsHi_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_IRGenReadSbsHi_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_reserved_8_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Exc4000ST")] public static extern IntPtr t_globalRegs4000_reserved_8_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_Mode_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_Mode_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_reserved_9_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_reserved_9_get(HandleRef jarg1);
  /// <summary>
  /// A uint, unlike the ushort fields around it.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_CommOptions_set(HandleRef jarg1, uint jarg2);
  [DllImport("Exc4000ST")] public static extern uint t_globalRegs4000_CommOptions_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_reserved_10_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Exc4000ST")] public static extern IntPtr t_globalRegs4000_reserved_10_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_SerialNumber_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_SerialNumber_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_Start_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_Start_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_reserved_11_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Exc4000ST")] public static extern IntPtr t_globalRegs4000_reserved_11_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_Exc4000FwRevMajor_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_Exc4000FwRevMajor_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_Exc4000FwRevMinor_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_Exc4000FwRevMinor_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_reserved_12_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Exc4000ST")] public static extern IntPtr t_globalRegs4000_reserved_12_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_OptionsReg_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_OptionsReg_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_reserved_13_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Exc4000ST")] public static extern IntPtr t_globalRegs4000_reserved_13_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_BatteryInfo_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Exc4000ST")] public static extern IntPtr t_globalRegs4000_BatteryInfo_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_reserved_14_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Exc4000ST")] public static extern IntPtr t_globalRegs4000_reserved_14_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_DebugLevel_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_DebugLevel_get(HandleRef jarg1);
  /// <summary>
  /// Returned as a pointer like the other multi-part fields, not as a number.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_MACaddress_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Exc4000ST")] public static extern IntPtr t_globalRegs4000_MACaddress_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_reserved_15_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Exc4000ST")] public static extern IntPtr t_globalRegs4000_reserved_15_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_Status_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_globalRegs4000_Status_get(HandleRef jarg1);
  /// <summary>
  /// A uint, like BoardID below.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_IPaddress_set(HandleRef jarg1, uint jarg2);
  [DllImport("Exc4000ST")] public static extern uint t_globalRegs4000_IPaddress_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_reserved_16_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Exc4000ST")] public static extern IntPtr t_globalRegs4000_reserved_16_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_globalRegs4000_BoardID_set(HandleRef jarg1, uint jarg2);
  [DllImport("Exc4000ST")] public static extern uint t_globalRegs4000_BoardID_get(HandleRef jarg1);
  /// <summary>
  /// Each block made here is paired with a call to delete_t_globalRegs4000.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern IntPtr new_t_globalRegs4000();
  [DllImport("Exc4000ST")] public static extern void delete_t_globalRegs4000(HandleRef jarg1);
  /// <summary>
  /// Accessors for the nested u member: LowPart is an unsigned 32-bit value and HighPart a signed
  /// 32-bit value.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern void _LARGE_INTEGER_u_LowPart_set(HandleRef jarg1, uint jarg2);
  [DllImport("Exc4000ST")] public static extern uint _LARGE_INTEGER_u_LowPart_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void _LARGE_INTEGER_u_HighPart_set(HandleRef jarg1, int jarg2);
  [DllImport("Exc4000ST")] public static extern int _LARGE_INTEGER_u_HighPart_get(HandleRef jarg1);
  /// <summary>
  /// Each structure made here is paired with a call to delete__LARGE_INTEGER_u.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern IntPtr new__LARGE_INTEGER_u();
  [DllImport("Exc4000ST")] public static extern void delete__LARGE_INTEGER_u(HandleRef jarg1);
  /// <summary>
  /// device_num and allocCounter are ints. globreg is reached through the pointer-returning getter,
  /// and the tests use it to set boardSigId on an instance.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern void INSTANCE_EXC4000_device_num_set(HandleRef jarg1, int jarg2);
  [DllImport("Exc4000ST")] public static extern int INSTANCE_EXC4000_device_num_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void INSTANCE_EXC4000_allocCounter_set(HandleRef jarg1, int jarg2);
  [DllImport("Exc4000ST")] public static extern int INSTANCE_EXC4000_allocCounter_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void INSTANCE_EXC4000_globreg_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Exc4000ST")] public static extern IntPtr INSTANCE_EXC4000_globreg_get(HandleRef jarg1);
  /// <summary>
  /// LowPart and HighPart have the same types as in the nested form. QuadPart below is a signed
  /// 64-bit long.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern void LARGE_INTEGER_LowPart_set(HandleRef jarg1, uint jarg2);
  [DllImport("Exc4000ST")] public static extern uint LARGE_INTEGER_LowPart_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void LARGE_INTEGER_HighPart_set(HandleRef jarg1, int jarg2);
  [DllImport("Exc4000ST")] public static extern int LARGE_INTEGER_HighPart_get(HandleRef jarg1);
  /// <summary>
  /// Has no setter; it returns a pointer to the nested u member.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern IntPtr LARGE_INTEGER_u_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void LARGE_INTEGER_QuadPart_set(HandleRef jarg1, long jarg2);
  [DllImport("Exc4000ST")] public static extern long LARGE_INTEGER_QuadPart_get(HandleRef jarg1);
  /// <summary>
  /// Every battery field is a ushort except reserved, which uses the pointer form.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern void t_BatteryInfo_request_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_BatteryInfo_request_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_BatteryInfo_avgCurrent_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_BatteryInfo_avgCurrent_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_BatteryInfo_remainingCapacity_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_BatteryInfo_remainingCapacity_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_BatteryInfo_fullCapacity_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_BatteryInfo_fullCapacity_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_BatteryInfo_status_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_BatteryInfo_status_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_BatteryInfo_relativeCharge_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_BatteryInfo_relativeCharge_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_BatteryInfo_cycleCount_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_BatteryInfo_cycleCount_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_BatteryInfo_temperature_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_BatteryInfo_temperature_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_BatteryInfo_powerStatus_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_BatteryInfo_powerStatus_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_BatteryInfo_BatteryDate_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_BatteryInfo_BatteryDate_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_BatteryInfo_BatterySerialNum_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_BatteryInfo_BatterySerialNum_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_BatteryInfo_voltage_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_BatteryInfo_voltage_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_BatteryInfo_batteryType_set(HandleRef jarg1, ushort jarg2);
  [DllImport("Exc4000ST")] public static extern ushort t_BatteryInfo_batteryType_get(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void t_BatteryInfo_reserved_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Exc4000ST")] public static extern IntPtr t_BatteryInfo_reserved_get(HandleRef jarg1);
  /// <summary>
  /// Each of these three functions returns a raw pointer to a new native structure, matched by the
  /// delete_ function of the same type below.
  /// </summary>
  [DllImport("Exc4000ST")] public static extern IntPtr new_INSTANCE_EXC4000();
  [DllImport("Exc4000ST")] public static extern IntPtr new_LARGE_INTEGER();
  [DllImport("Exc4000ST")] public static extern IntPtr new_t_BatteryInfo();
  [DllImport("Exc4000ST")] public static extern void delete_INSTANCE_EXC4000(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void delete_LARGE_INTEGER(HandleRef jarg1);
  [DllImport("Exc4000ST")] public static extern void delete_t_BatteryInfo(HandleRef jarg1);
}

}
