/*
 * Gives each test a timer handle of its own and checks the timer calls made through it. Those
 * calls return 0 on success and a negative code on error. Because xUnit builds a new test class
 * instance for each test and disposes it afterwards, the handle is opened in the constructor and
 * released in Dispose. The tests cover handle lifetime, counting down until a stop or a run out,
 * watchdog reloads, and interrupt waits that either succeed or time out.
 */
namespace calvivan.Tests {

using System;
using System.Diagnostics;
using System.Threading;
using Xunit;

/// <summary>
/// Each test gets a timer handle of its own, released after it.
/// </summary>
public abstract class TimerHandleTests : IDisposable {
  protected readonly int handle;

  protected TimerHandleTests() {
    int[] handles = new int[1];
    // A failed Init here fails the test before its body runs; an argument of 5 is rejected in
    // HandlesArePositiveAndUnknownOnceReleased.
    Assert.Equal(0, Exc4000ST.Init_Timers_4000(0, handles));
    handle = handles[0];
  }

  public void Dispose() {
    Exc4000ST.Release_Timers_4000(handle);
  }
}

[Collection("Board")]
public class TimerTests : TimerHandleTests {

  [Fact]
  public void HandlesArePositiveAndUnknownOnceReleased() {
    int[] handles = new int[1];
    Assert.Equal(0, Exc4000ST.Init_Timers_4000(0, handles));
    // A second Init yields another positive handle distinct from the one this instance already
    // holds.
    Assert.True(handles[0] > 0 && handles[0] != handle);
    Assert.Equal(0, Exc4000ST.Release_Timers_4000(handles[0]));
    Assert.True(Exc4000ST.Release_Timers_4000(handles[0]) < 0);
    // The error flag is preset to 1 so the test proves the call overwrites it: for a released
    // handle, IsTimerRunning_4000 returns 0 and reports a negative error through the array.
    int[] error = { 1 };
    Assert.Equal(0, Exc4000ST.IsTimerRunning_4000(handles[0], error));
    Assert.True(error[0] < 0);
    Assert.True(Exc4000ST.Init_Timers_4000(5, handles) < 0);
  }

  [Fact]
  public void TimerCountsDownUntilStoppedOrRunOut() {
    int[] offset = new int[1];
    uint[] left = new uint[1];
    int[] error = new int[1];
    // A count of zero is rejected.
    Assert.True(Exc4000ST.StartTimer_4000(handle, 0, 0, 0, 0, offset) < 0);
    Assert.Equal(0, Exc4000ST.StartTimer_4000(handle, 10000000, 0, 0, 0, offset));
    Assert.Equal(0, Exc4000ST.ReadTimerValue_4000(handle, left));
    Assert.True(left[0] > 0 && left[0] <= 10000000);
    Assert.Equal(1, Exc4000ST.IsTimerRunning_4000(handle, error));
    Assert.Equal(0, error[0]);
    // Stopping reports the count left through the array, and the timer is then no longer running.
    Assert.Equal(0, Exc4000ST.StopTimer_4000(handle, left));
    Assert.True(left[0] > 0 && left[0] <= 10000000);
    Assert.Equal(0, Exc4000ST.IsTimerRunning_4000(handle, error));

    // A count of 1000 runs out within the 20 ms sleep, after which the timer is not running and
    // reads 0.
    Assert.Equal(0, Exc4000ST.StartTimer_4000(handle, 1000, 0, 0, 1, offset));
    Assert.Equal(0, offset[0]);
    Thread.Sleep(20);
    Assert.Equal(0, Exc4000ST.IsTimerRunning_4000(handle, error));
    Exc4000ST.ReadTimerValue_4000(handle, left);
    Assert.Equal(0u, left[0]);
  }

  [Fact]
  public void WatchdogResetStartsTheCountAgainOnlyWhileRunning() {
    int[] offset = new int[1];
    uint[] before = new uint[1], after = new uint[1];
    Exc4000ST.StartTimer_4000(handle, 10000000, 0, 0, 0, offset);
    Thread.Sleep(50);
    Exc4000ST.ReadTimerValue_4000(handle, before);
    Assert.Equal(0, Exc4000ST.ResetWatchdogTimer_4000(handle));
    Exc4000ST.ReadTimerValue_4000(handle, after);
    // After 50 ms the count has dropped, so a reset that reloads it leaves a larger value.
    Assert.True(after[0] > before[0]);
    Exc4000ST.StopTimer_4000(handle, after);
    // Once the timer is stopped, a watchdog reset fails.
    Assert.True(Exc4000ST.ResetWatchdogTimer_4000(handle) < 0);
  }

  [Fact]
  public void InterruptsComeFromRunOutsAndAWaitWithoutThemTimesOut() {
    int[] offset = new int[1];
    uint[] count = new uint[1];
    // Waiting before InitializeInterrupt_P4000 fails; its code is kept so it can be compared with
    // the timeout code at the end.
    int notInitialized = Exc4000ST.Wait_for_Interrupt_P4000(handle, 10);
    Assert.Equal(0, Exc4000ST.InitializeInterrupt_P4000(handle));
    Exc4000ST.StartTimer_4000(handle, 20000, 1, 1, 0, offset);
    Assert.Equal(0, Exc4000ST.Wait_for_Interrupt_P4000(handle, 5000));
    Assert.Equal(0, Exc4000ST.Get_Interrupt_Count_P4000(handle, count));
    Assert.True(count[0] >= 1);
    Exc4000ST.StopTimer_4000(handle, count);

    // No timer is running now, so a wait after re-initializing can only end by timing out after at
    // least 50 ms.
    Exc4000ST.InitializeInterrupt_P4000(handle);
    Stopwatch waited = Stopwatch.StartNew();
    int timedOut = Exc4000ST.Wait_for_Interrupt_P4000(handle, 50);
    Assert.True(waited.ElapsedMilliseconds >= 50);
    // Both failures are negative, but timing out and waiting without initialization give different
    // codes.
    Assert.True(timedOut < 0 && notInitialized < 0 && timedOut != notInitialized);
  }
}

}
