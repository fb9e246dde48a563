/*
 * Exposes the 4000-series board driver to managed code as static methods. Each method forwards its
 * arguments to Exc4000STPINVOKE and returns the native int status unchanged. Device-level calls
 * take a ushort device number. Timer, IRIG and interrupt calls take an int handle, which
 * Init_Timers_4000 writes into its array and Release_Timers_4000 takes back. Results come back
 * through the arrays and wrapped structs passed in. The class keeps no state of its own.
 */
namespace calvivan {
public class Exc4000ST {
  /// <summary>
  /// The board type written into boardtype is the kind of word that IsExpressCard_4000 and
  /// IsPciExpress_4000 take as wBoardType.
  /// </summary>
  public static int Get_4000Board_Type(ushort device_num, ushort[] boardtype) {
    int ret = Exc4000STPINVOKE.Get_4000Board_Type(device_num, boardtype);
    return ret;
  }

  public static int Get_4000Module_Type(ushort device_num, ushort module_num, ushort[] modtype) {
    int ret = Exc4000STPINVOKE.Get_4000Module_Type(device_num, module_num, modtype);
    return ret;
  }

  public static int Get_UniqueID_P4000(ushort device_num, ushort[] pwUniqueID) {
    int ret = Exc4000STPINVOKE.Get_UniqueID_P4000(device_num, pwUniqueID);
    return ret;
  }

  public static int Select_Time_Tag_Source_4000(ushort device_num, ushort source) {
    int ret = Exc4000STPINVOKE.Select_Time_Tag_Source_4000(device_num, source);
    return ret;
  }

  public static int Get_Time_Tag_Source_4000(ushort device_num, ushort[] source) {
    int ret = Exc4000STPINVOKE.Get_Time_Tag_Source_4000(device_num, source);
    return ret;
  }

  public static int Reset_Module_4000(ushort device_num, ushort module_num) {
    int ret = Exc4000STPINVOKE.Reset_Module_4000(device_num, module_num);
    return ret;
  }

  public static int Reset_Timetags_On_All_Modules_4000(ushort device_num) {
    int ret = Exc4000STPINVOKE.Reset_Timetags_On_All_Modules_4000(device_num);
    return ret;
  }

  /// <summary>
  /// The int written into handle is what the timer, IRIG, generator and interrupt methods below
  /// take as their handle. Hand it to Release_Timers_4000 once those calls are finished.
  /// </summary>
  public static int Init_Timers_4000(ushort device_num, int[] handle) {
    int ret = Exc4000STPINVOKE.Init_Timers_4000(device_num, handle);
    return ret;
  }

  public static int Release_Timers_4000(int handle) {
    int ret = Exc4000STPINVOKE.Release_Timers_4000(handle);
    return ret;
  }

  public static int SetIrig_4000(int handle, ushort flag) {
    int ret = Exc4000STPINVOKE.SetIrig_4000(handle, flag);
    return ret;
  }

  public static int IsIrigTimeavail_4000(int handle, int[] availFlag) {
    int ret = Exc4000STPINVOKE.IsIrigTimeavail_4000(handle, availFlag);
    return ret;
  }

  public static int GetIrigSeconds_4000(int handle, uint[] seconds) {
    int ret = Exc4000STPINVOKE.GetIrigSeconds_4000(handle, seconds);
    return ret;
  }

  /// <summary>
  /// IrigTime crosses as its native pointer from getCPtr, so the driver writes into the wrapped
  /// struct itself and the managed object shows the result after the call.
  /// </summary>
  public static int GetIrigTime_4000(int handle, t_IrigTime IrigTime) {
    int ret = Exc4000STPINVOKE.GetIrigTime_4000(handle, t_IrigTime.getCPtr(IrigTime));
    return ret;
  }

  public static int GetIrigControl_4000(int handle, uint[] control) {
    int ret = Exc4000STPINVOKE.GetIrigControl_4000(handle, control);
    return ret;
  }

  /// <summary>
  /// The three flags are plain ints handed to the driver without any managed check. timeoffset is
  /// the buffer for the offset value the driver reports back.
  /// </summary>
  public static int StartTimer_4000(int handle, uint microsecsToCount, int reload_flag, int interrupt_flag, int globalreset_flag, int[] timeoffset) {
    int ret = Exc4000STPINVOKE.StartTimer_4000(handle, microsecsToCount, reload_flag, interrupt_flag, globalreset_flag, timeoffset);
    return ret;
  }

  public static int StopTimer_4000(int handle, uint[] timervalue) {
    int ret = Exc4000STPINVOKE.StopTimer_4000(handle, timervalue);
    return ret;
  }

  public static int ReadTimerValue_4000(int handle, uint[] timervalue) {
    int ret = Exc4000STPINVOKE.ReadTimerValue_4000(handle, timervalue);
    return ret;
  }

  public static int IsTimerRunning_4000(int handle, int[] errorcondition) {
    int ret = Exc4000STPINVOKE.IsTimerRunning_4000(handle, errorcondition);
    return ret;
  }

  public static int ResetWatchdogTimer_4000(int handle) {
    int ret = Exc4000STPINVOKE.ResetWatchdogTimer_4000(handle);
    return ret;
  }

  public static int InitializeInterrupt_P4000(int handle) {
    int ret = Exc4000STPINVOKE.InitializeInterrupt_P4000(handle);
    return ret;
  }

  /// <summary>
  /// timeout goes to the driver unchanged. No managed timeout or cancellation wraps the call, so
  /// the calling thread stays inside the native call until it returns.
  /// </summary>
  public static int Wait_for_Interrupt_P4000(int handle, uint timeout) {
    int ret = Exc4000STPINVOKE.Wait_for_Interrupt_P4000(handle, timeout);
    return ret;
  }

  public static int Get_Interrupt_Count_P4000(int handle, uint[] Sys_Interrupts_Ptr) {
    int ret = Exc4000STPINVOKE.Get_Interrupt_Count_P4000(handle, Sys_Interrupts_Ptr);
    return ret;
  }

  public static int IsDMASupported_4000(ushort device_num) {
    int ret = Exc4000STPINVOKE.IsDMASupported_4000(device_num);
    return ret;
  }

  public static int IsRepetitiveDMASupported_4000(ushort device_num) {
    int ret = Exc4000STPINVOKE.IsRepetitiveDMASupported_4000(device_num);
    return ret;
  }

  /// <summary>
  /// This takes a board type word rather than a device number, so it needs no open device. Use the
  /// value from Get_4000Board_Type.
  /// </summary>
  public static int IsExpressCard_4000(ushort wBoardType) {
    int ret = Exc4000STPINVOKE.IsExpressCard_4000(wBoardType);
    return ret;
  }

  public static int IsPciExpress_4000(ushort wBoardType) {
    int ret = Exc4000STPINVOKE.IsPciExpress_4000(wBoardType);
    return ret;
  }

  /// <summary>
  /// globreg crosses as its native pointer, so the driver reads the wrapped register block in
  /// place.
  /// </summary>
  public static int Verify4000SeriesBoard(t_globalRegs4000 globreg) {
    int ret = Exc4000STPINVOKE.Verify4000SeriesBoard(t_globalRegs4000.getCPtr(globreg));
    return ret;
  }

  /// <summary>
  /// Turns an int status from the methods here into readable text.
  /// </summary>
  public static int Get_Error_String_4000(int errcode, int errlen, System.Text.StringBuilder errstring) {
    // The driver writes the text into errstring, at most errlen bytes with the closing NUL, so
    // pass a StringBuilder of capacity errlen.
    int ret = Exc4000STPINVOKE.Get_Error_String_4000(errcode, errlen, errstring);
    return ret;
  }

  public static int Get_4000Interface_Rev(ushort device_num, ushort[] interface_rev) {
    int ret = Exc4000STPINVOKE.Get_4000Interface_Rev(device_num, interface_rev);
    return ret;
  }

  /// <summary>
  /// offset is a ushort, so only offsets 0 to 65535 can be named. Nothing on the managed side
  /// checks that range before the write.
  /// </summary>
  public static int PokeWORD_4000(ushort device_num, ushort offset, ushort data) {
    int ret = Exc4000STPINVOKE.PokeWORD_4000(device_num, offset, data);
    return ret;
  }

  public static int PeekWORD_4000(ushort device_num, ushort offset, ushort[] pData) {
    int ret = Exc4000STPINVOKE.PeekWORD_4000(device_num, offset, pData);
    return ret;
  }

  public static int IsIrigGeneratorAvail_4000(int handle, int[] availFlag) {
    int ret = Exc4000STPINVOKE.IsIrigGeneratorAvail_4000(handle, availFlag);
    return ret;
  }

  public static int IsIrigGeneratorRunning_4000(int handle, int[] runningFlag) {
    int ret = Exc4000STPINVOKE.IsIrigGeneratorRunning_4000(handle, runningFlag);
    return ret;
  }

  /// <summary>
  /// irigTime supplies the start time by native pointer, while sbs and control pass by value.
  /// </summary>
  public static int StartIrigGenerator_4000(int handle, t_IrigTime irigTime, uint sbs, uint control) {
    int ret = Exc4000STPINVOKE.StartIrigGenerator_4000(handle, t_IrigTime.getCPtr(irigTime), sbs, control);
    // This is the only method here that checks for a pending exception. If the native layer
    // recorded one during the call, it is rethrown as a managed exception and the status is not
    // returned.
    if (Exc4000STPINVOKE.SWIGPendingException.Pending) throw Exc4000STPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int StopIrigGenerator_4000(int handle) {
    int ret = Exc4000STPINVOKE.StopIrigGenerator_4000(handle);
    return ret;
  }

  public static int GetIrigGeneratorTime_4000(int handle, t_IrigTime IrigTime) {
    int ret = Exc4000STPINVOKE.GetIrigGeneratorTime_4000(handle, t_IrigTime.getCPtr(IrigTime));
    return ret;
  }

  public static int GetIrigGeneratorSBS_4000(int handle, uint[] currentSBS) {
    int ret = Exc4000STPINVOKE.GetIrigGeneratorSBS_4000(handle, currentSBS);
    return ret;
  }

  public static int GetIrigGeneratorControl_4000(int handle, uint[] currentCF) {
    int ret = Exc4000STPINVOKE.GetIrigGeneratorControl_4000(handle, currentCF);
    return ret;
  }

  /// <summary>
  /// This returns the driver status for opening the device. ReleaseUnetDevice_4000 below is its
  /// counterpart.
  /// </summary>
  public static int OpenUnetDevice_4000(ushort device_num) {
    int ret = Exc4000STPINVOKE.OpenUnetDevice_4000(device_num);
    return ret;
  }

  /// <summary>
  /// This returns void, so the caller gets no status and a failed release is never reported.
  /// </summary>
  public static void ReleaseUnetDevice_4000(ushort device_num) {
    Exc4000STPINVOKE.ReleaseUnetDevice_4000(device_num);
  }
}

}
