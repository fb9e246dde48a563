/*
 * Tests each native call against a shared register block, asserting on status codes and on the
 * value written to element 0. The identity, capability and signature checks read the block. Some
 * tests poke a word or select a setting and then put it back, so that state left by one test does
 * not change another. Error-code tests compare codes with each other rather than fixed numbers;
 * the one exception is the unknown code -999.
 */
namespace calvivan.Tests {

using System.Text;
using Xunit;

// The stand-in's board is one state in the process, so the tests that use it share one collection
// and take turns with it.
[Collection("Board")]
public class BoardTests {
  // Word indexes in the stand-in's register block (stubs/Exc4000ST.c).
  const ushort BoardSigIdOffset = 0, BoardTypeOffset = 23, ModuleIntCountersOffset = 32, BlockWords = 116;

  /// <summary>
  /// Asserts a zero status before reading, so a failed call fails the test instead of returning an
  /// unwritten element.
  /// </summary>
  static ushort Value(int status, ushort[] result) {
    Assert.Equal(0, status);
    return result[0];
  }

  [Fact]
  public void IdentityArrivesInElementZeroAndABadDevicesCodeComesBackUnchanged() {
    // Starts at 0xFFFF, so a call that reported success without writing element 0 would fail the
    // equality checks.
    ushort[] result = { 0xFFFF };
    Assert.Equal(1, Exc4000ST.IsPciExpress_4000(Value(Exc4000ST.Get_4000Board_Type(0, result), result)));
    Assert.Equal((ushort)0x11, Value(Exc4000ST.Get_4000Module_Type(0, 0, result), result));
    // Slot 1 reports type 0, and Reset_Module_4000 refuses that slot in a later test.
    Assert.Equal((ushort)0, Value(Exc4000ST.Get_4000Module_Type(0, 1, result), result));
    Assert.Equal((ushort)0x2A17, Value(Exc4000ST.Get_UniqueID_P4000(0, result), result));
    Assert.Equal((ushort)0x0105, Value(Exc4000ST.Get_4000Interface_Rev(0, result), result));

    int badDevice = Exc4000ST.Get_4000Board_Type(5, result);
    Assert.True(badDevice < 0);
    // A second call for the same bad device returns the same code, which shows the code depends on
    // the failure and not on the call.
    Assert.Equal(badDevice, Exc4000ST.Get_UniqueID_P4000(5, result));
    // A bad module on a good device must give a different code than a bad device.
    Assert.NotEqual(badDevice, Exc4000ST.Get_4000Module_Type(0, 8, result));
  }

  [Fact]
  public void CapabilitiesFollowTheFeatureBitsAndTheBoardType() {
    Assert.Equal(1, Exc4000ST.IsDMASupported_4000(0));
    Assert.Equal(0, Exc4000ST.IsRepetitiveDMASupported_4000(0));
    ushort[] type = new ushort[1];
    Exc4000ST.Get_4000Board_Type(0, type);
    Assert.Equal(0, Exc4000ST.IsExpressCard_4000(type[0]));
    // Adding 1 to the type must flip the answer to 0, so a function that always returned 1 would
    // fail.
    Assert.Equal(0, Exc4000ST.IsPciExpress_4000((ushort)(type[0] + 1)));
  }

  [Fact]
  public void VerifyAcceptsOnlyTheSignature() {
    ushort[] signature = new ushort[1];
    // The signature is read from word 0, so the test does not depend on its value.
    Exc4000ST.PeekWORD_4000(0, BoardSigIdOffset, signature);
    using (INSTANCE_EXC4000 inst = new INSTANCE_EXC4000()) {
      inst.globreg.boardSigId = signature[0];
      Assert.Equal(0, Exc4000ST.Verify4000SeriesBoard(inst.globreg));
      inst.globreg.boardSigId = (ushort)(signature[0] + 1);
      int wrong = Exc4000ST.Verify4000SeriesBoard(inst.globreg);
      // null and a wrong signature must each fail with a distinct code.
      int none = Exc4000ST.Verify4000SeriesBoard(null);
      Assert.True(wrong < 0 && none < 0 && wrong != none);
    }
  }

  [Fact]
  public void TimeTagSourceIsSelectedOnlyWhenKnown() {
    ushort[] source = new ushort[1];
    Assert.Equal(0, Exc4000ST.Select_Time_Tag_Source_4000(0, 2));
    Assert.True(Exc4000ST.Select_Time_Tag_Source_4000(0, 9) < 0);
    // Still 2 after the refused 9, which shows a rejected selection leaves the stored source
    // unchanged.
    Assert.Equal((ushort)2, Value(Exc4000ST.Get_Time_Tag_Source_4000(0, source), source));
    // Resets the source to 0 for the tests that run later.
    Exc4000ST.Select_Time_Tag_Source_4000(0, 0);
  }

  [Fact]
  public void ResetModuleClearsItsCounterAndRefusesAnEmptySlot() {
    ushort[] counter = new ushort[1];
    // Pokes 9 into module 2's counter, at word 32 + 2 = 34, so that the reset has something to
    // clear.
    Assert.Equal(0, Exc4000ST.PokeWORD_4000(0, ModuleIntCountersOffset + 2, 9));
    Assert.Equal(0, Exc4000ST.Reset_Module_4000(0, 2));
    Assert.Equal((ushort)0, Value(Exc4000ST.PeekWORD_4000(0, ModuleIntCountersOffset + 2, counter), counter));
    Assert.True(Exc4000ST.Reset_Module_4000(0, 1) < 0);
  }

  [Fact]
  public void PokedRegistersShowThroughTheCallsAndTheBlockHasAnEnd() {
    ushort[] type = new ushort[1];
    ushort before = Value(Exc4000ST.Get_4000Board_Type(0, type), type);
    Assert.Equal(0, Exc4000ST.PokeWORD_4000(0, BoardTypeOffset, 0x30));
    Assert.Equal((ushort)0x30, Value(Exc4000ST.Get_4000Board_Type(0, type), type));
    Assert.Equal(1, Exc4000ST.IsExpressCard_4000(type[0]));
    // Puts back the original type so the other tests still see 0x11 in slot 0 and PCI Express.
    Exc4000ST.PokeWORD_4000(0, BoardTypeOffset, before);
    // 116 is one past the last word, so both reading and writing there must fail.
    Assert.True(Exc4000ST.PeekWORD_4000(0, BlockWords, type) < 0);
    Assert.True(Exc4000ST.PokeWORD_4000(0, BlockWords, 0) < 0);
  }

  [Fact]
  public void ErrorTextFitsTheGivenLength() {
    int code = Exc4000ST.Get_4000Board_Type(5, new ushort[1]);
    StringBuilder text = new StringBuilder(64);
    Assert.Equal(0, Exc4000ST.Get_Error_String_4000(code, 64, text));
    Assert.Contains("device", text.ToString());
    StringBuilder shortText = new StringBuilder(4);
    Assert.Equal(0, Exc4000ST.Get_Error_String_4000(code, 4, shortText));
    // With length 4, one place goes to the terminator, so three characters of the full text
    // remain.
    Assert.Equal(text.ToString().Substring(0, 3), shortText.ToString());
    Assert.True(Exc4000ST.Get_Error_String_4000(-999, 64, text) < 0);
  }

  [Fact]
  public void NetworkDeviceOpensOnceUntilReleased() {
    Assert.Equal(0, Exc4000ST.OpenUnetDevice_4000(0));
    Assert.True(Exc4000ST.OpenUnetDevice_4000(0) < 0);
    // Release gives no status, so the reopen below is the only proof that it worked.
    Exc4000ST.ReleaseUnetDevice_4000(0);
    Assert.Equal(0, Exc4000ST.OpenUnetDevice_4000(0));
    // Released again so that the next test starts with the device closed.
    Exc4000ST.ReleaseUnetDevice_4000(0);
    Assert.True(Exc4000ST.OpenUnetDevice_4000(5) < 0);
  }
}

}
