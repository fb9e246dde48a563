/*
 * Runs one fixed sequence against a single board. It first prints the board, module, unique-ID and
 * interface identity. It then starts the timers and an IRIG generator and reads the time back,
 * counts the interrupts of a running timer, and stops the timer, the IRIG input and the generator
 * before releasing the timers. Every driver call goes through Check, so the first nonzero status
 * ends the program. The timer handle returned by Init_Timers_4000 is the only state that the later
 * calls share.
 */
namespace calvivan {

using System;
using System.Text;

/// <summary>
/// A short tour of the board through Exc4000ST's calls: identity, the IRIG generator read back by
/// the receiver, and a reloading timer's interrupts. Takes the device number, 0 by default.
/// </summary>
class Program {
  /// <summary>
  /// Status 0 returns at once. Any other status is turned into the driver's own message for that
  /// code, written into an 80-character buffer, and Environment.Exit then ends the process with
  /// code 1. Because of this, the code in Main never runs past a failed call.
  /// </summary>
  static void Check(string call, int status) {
    if (status == 0) return;
    StringBuilder text = new StringBuilder(80);
    Exc4000ST.Get_Error_String_4000(status, text.Capacity, text);
    Console.WriteLine("{0} returned {1}: {2}", call, status, text);
    Environment.Exit(1);
  }

  static int Main(string[] args) {
    // With no argument, device 0 is used. A non-numeric or out-of-range argument makes
    // ushort.Parse throw before any driver call is made.
    ushort device = args.Length > 0 ? ushort.Parse(args[0]) : (ushort)0;
    // The driver writes each identity result into element 0, so this single one-element array is
    // reused for every query below.
    ushort[] value = new ushort[1];

    Check("Get_4000Board_Type", Exc4000ST.Get_4000Board_Type(device, value));
    Console.WriteLine("board type 0x{0:X}, PCI Express: {1}", value[0], Exc4000ST.IsPciExpress_4000(value[0]) == 1);
    // Slots 0 to 7 are queried, and each must succeed. The tests show that slot 8 is rejected with
    // an error.
    for (ushort module = 0; module < 8; module++) {
      Check("Get_4000Module_Type", Exc4000ST.Get_4000Module_Type(device, module, value));
      Console.WriteLine("module {0}: type 0x{1:X}", module, value[0]);
    }
    Check("Get_UniqueID_P4000", Exc4000ST.Get_UniqueID_P4000(device, value));
    Console.WriteLine("unique ID 0x{0:X}", value[0]);
    Check("Get_4000Interface_Rev", Exc4000ST.Get_4000Interface_Rev(device, value));
    Console.WriteLine("interface revision 0x{0:X}", value[0]);

    int[] handles = new int[1];
    Check("Init_Timers_4000", Exc4000ST.Init_Timers_4000(device, handles));
    // Every timer, IRIG and interrupt call below takes this handle rather than the device number.
    int handle = handles[0];

    DateTime utc = DateTime.UtcNow;
    using (t_IrigTime start = new t_IrigTime(), received = new t_IrigTime()) {
      // DayOfYear runs from 1 to 366, and the hour, minute and second values fit a ushort without
      // loss.
      start.days = utc.DayOfYear;
      start.hours = (ushort)utc.Hour;
      start.minutes = (ushort)utc.Minute;
      start.seconds = (ushort)utc.Second;
      Check("StartIrigGenerator_4000", Exc4000ST.StartIrigGenerator_4000(handle, start, 0, 0));
      Check("SetIrig_4000", Exc4000ST.SetIrig_4000(handle, 1));
      Check("GetIrigTime_4000", Exc4000ST.GetIrigTime_4000(handle, received));
      Console.WriteLine("IRIG time: day {0} {1:D2}:{2:D2}:{3:D2}", received.days, received.hours, received.minutes, received.seconds);
    }

    int[] offset = new int[1];
    uint[] count = new uint[1];
    Check("InitializeInterrupt_P4000", Exc4000ST.InitializeInterrupt_P4000(handle));
    Check("StartTimer_4000", Exc4000ST.StartTimer_4000(handle, 100000, 1, 1, 0, offset));
    // Waiting twice lets the count below reach more than one when both interrupts arrive in time.
    Check("Wait_for_Interrupt_P4000", Exc4000ST.Wait_for_Interrupt_P4000(handle, 1000));
    Check("Wait_for_Interrupt_P4000", Exc4000ST.Wait_for_Interrupt_P4000(handle, 1000));
    Check("Get_Interrupt_Count_P4000", Exc4000ST.Get_Interrupt_Count_P4000(handle, count));
    Console.WriteLine("interrupts: {0}", count[0]);

    // StopTimer_4000 writes its value into element 0 of the same count array, which is safe
    // because the interrupt count has already been printed.
    Check("StopTimer_4000", Exc4000ST.StopTimer_4000(handle, count));
    Check("SetIrig_4000", Exc4000ST.SetIrig_4000(handle, 0));
    Check("StopIrigGenerator_4000", Exc4000ST.StopIrigGenerator_4000(handle));
    Check("Release_Timers_4000", Exc4000ST.Release_Timers_4000(handle));
    return 0;
  }
}

}
