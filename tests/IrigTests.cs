/*
 * Exercises the board's IRIG generator and receiver through the timer handle that TimerHandleTests
 * opens and releases around each test. One test starts the generator two seconds before midnight
 * and expects the day, time and SBS count to roll forward, the control value to read back, and
 * reads to fail once it stops. The other test turns the receiver on with SetIrig_4000 and expects
 * it to follow the generator until the generator stops.
 */
namespace calvivan.Tests {

using System;
using System.Threading;
using Xunit;

/// <summary>
/// Sharing the "Board" collection with TimerTests makes xUnit run these tests one at a time rather
/// than in parallel, since both classes drive the same board.
/// </summary>
[Collection("Board")]
public class IrigTests : TimerHandleTests {
  static t_IrigTime Time(int days, ushort hours, ushort minutes, ushort seconds) {
    return new t_IrigTime { days = days, hours = hours, minutes = minutes, seconds = seconds };
  }

  /// <summary>
  /// Seconds since midnight in unsigned arithmetic; 10:20:30 gives 36000 + 1200 + 30 = 37230.
  /// </summary>
  static uint SecondsOfDay(t_IrigTime time) {
    return time.hours * 3600u + time.minutes * 60u + time.seconds;
  }

  [Fact]
  public void GeneratorRunsOnFromItsStartAcrossMidnight() {
    int[] flag = new int[1];
    uint[] value = new uint[1];
    Assert.Equal(0, Exc4000ST.IsIrigGeneratorAvail_4000(handle, flag));
    Assert.Equal(1, flag[0]);
    // Day 100 at 23:59:58 should read as day 101 just after 00:00:00 once the 2.1 s sleep is over.
    using (t_IrigTime start = Time(100, 23, 59, 58), now = new t_IrigTime()) {
      Assert.Equal(0, Exc4000ST.StartIrigGenerator_4000(handle, start, 1000, 0x55));
      Exc4000ST.IsIrigGeneratorRunning_4000(handle, flag);
      Assert.Equal(1, flag[0]);
      Thread.Sleep(2100);
      Assert.Equal(0, Exc4000ST.GetIrigGeneratorTime_4000(handle, now));
      Assert.Equal(101, now.days);
      Assert.True(now.hours == 0 && now.minutes == 0 && now.seconds < 5);
      Assert.Equal(0, Exc4000ST.GetIrigGeneratorSBS_4000(handle, value));
      // The count was seeded with 1000 at start, so about 2 s later it reads 1002; the upper bound
      // leaves room for slow calls.
      Assert.True(value[0] >= 1002 && value[0] < 1007);
      Assert.Equal(0, Exc4000ST.GetIrigGeneratorControl_4000(handle, value));
      Assert.Equal(0x55u, value[0]);

      Assert.Equal(0, Exc4000ST.StopIrigGenerator_4000(handle));
      Exc4000ST.IsIrigGeneratorRunning_4000(handle, flag);
      Assert.Equal(0, flag[0]);
      // Once the generator has stopped, reading its time returns a negative error.
      Assert.True(Exc4000ST.GetIrigGeneratorTime_4000(handle, now) < 0);
    }
    Assert.Throws<ArgumentNullException>(() => Exc4000ST.StartIrigGenerator_4000(handle, null, 0, 0));
  }

  [Fact]
  public void ReceiverReadsTheGeneratorWhileIrigIsOn() {
    int[] avail = new int[1];
    uint[] value = new uint[1];
    using (t_IrigTime start = Time(5, 10, 20, 30), sent = new t_IrigTime(), received = new t_IrigTime()) {
      Exc4000ST.StartIrigGenerator_4000(handle, start, 0, 0x2A);
      Assert.Equal(0, Exc4000ST.SetIrig_4000(handle, 1));
      Exc4000ST.IsIrigTimeavail_4000(handle, avail);
      Assert.Equal(1, avail[0]);
      Exc4000ST.GetIrigGeneratorTime_4000(handle, sent);
      Assert.Equal(0, Exc4000ST.GetIrigTime_4000(handle, received));
      Assert.Equal(sent.days, received.days);
      // The subtraction is unsigned, so a received time earlier than the sent one wraps to a huge
      // value and fails this check as well.
      Assert.True(SecondsOfDay(received) - SecondsOfDay(sent) <= 1);
      Assert.Equal(0, Exc4000ST.GetIrigSeconds_4000(handle, value));
      Assert.True(value[0] - SecondsOfDay(received) <= 1);
      Assert.Equal(0, Exc4000ST.GetIrigControl_4000(handle, value));
      Assert.Equal(0x2Au, value[0]);

      Exc4000ST.StopIrigGenerator_4000(handle);
      Exc4000ST.IsIrigTimeavail_4000(handle, avail);
      Assert.Equal(0, avail[0]);
      Assert.True(Exc4000ST.GetIrigTime_4000(handle, received) < 0);
      // Turns the receiver off again so that later tests start with IRIG off.
      Exc4000ST.SetIrig_4000(handle, 0);
    }
  }
}

}
