/*
 * Checks the managed wrappers around native structs. A struct taken from a property is a view into
 * its owner's memory: writes through it show up in the owner, and disposing the view leaves that
 * memory in place. Owning wrappers accept a second Dispose, and LARGE_INTEGER's u halves overlap
 * QuadPart.
 */
namespace calvivan.Tests {

using Xunit;

public class WrapperTests {
  [Fact]
  public void ViewsWriteThroughToTheirOwnerAndDisposingThemFreesNothing() {
    using (t_globalRegs4000 regs = new t_globalRegs4000())
    using (INSTANCE_EXC4000 inst = new INSTANCE_EXC4000())
    using (LARGE_INTEGER li = new LARGE_INTEGER()) {
      t_BatteryInfo battery = regs.BatteryInfo;
      battery.voltage = 1234;
      // Disposing the view leaves the owner readable, and the write made through the view is still
      // there.
      battery.Dispose();
      Assert.Equal((ushort)1234, regs.BatteryInfo.voltage);

      t_globalRegs4000 globreg = inst.globreg;
      globreg.boardSigId = 0x4000;
      globreg.Dispose();
      Assert.Equal((ushort)0x4000, inst.globreg.boardSigId);

      _LARGE_INTEGER_u u = li.u;
      u.LowPart = 77;
      u.Dispose();
      Assert.Equal(77u, li.LowPart);
      Assert.Equal(77u, li.u.LowPart);
    }
  }

  [Fact]
  public void DisposingAnOwningWrapperTwiceIsSafe() {
    INSTANCE_EXC4000 inst = new INSTANCE_EXC4000();
    inst.Dispose();
    inst.Dispose();
    LARGE_INTEGER li = new LARGE_INTEGER();
    li.Dispose();
    li.Dispose();
  }

  [Fact]
  public void HalvesAndQuadPartAreOneValue() {
    using (LARGE_INTEGER li = new LARGE_INTEGER()) {
      li.u.LowPart = 1;
      li.u.HighPart = 2;
      // HighPart 2 and LowPart 1 combine to 2 × 2^32 + 1 = 8589934593.
      Assert.Equal(8589934593L, li.QuadPart);

      li.QuadPart = -1;
      // A QuadPart of -1 sets every bit, so the signed HighPart reads -1 and the unsigned LowPart
      // reads 0xFFFFFFFF.
      Assert.Equal(-1, li.u.HighPart);
      Assert.Equal(0xFFFFFFFFu, li.u.LowPart);
    }
  }
}

}
