/*
 * Checks the blood-bank filters and datatypes by building Blood units, passing sequences of them
 * to the __default methods with a current date, and reading the results back as id arrays. Unit
 * and Sample give each filter test the same five-unit input, so the requestable, disposable and
 * ordered expectations can be compared side by side. The main-output test instead captures
 * everything __default.Main writes to the console.
 */
using System;
using System.IO;
using System.Linq;
using System.Numerics;
using Xunit;

public class BloodTests {
  /// <summary>
  /// Fixes blood type, volume 4, location and donor details, so only id, suitability, use-by date
  /// and ordered flag vary between tests; the fields are filled by the __ctor call, not by new.
  /// </summary>
  static Blood Unit(int id, bool suitable, int useBy, bool ordered) {
    Blood b = new Blood();
    b.__ctor(new BigInteger(id), new BloodType(new BloodType_OP()), new BigInteger(4), suitable, new BigInteger(useBy),
      Dafny.Sequence<char>.FromString("MELVITRA"), Dafny.Sequence<char>.FromString("Ann Doe"),
      Dafny.Sequence<char>.FromString("donor@donors.example"), ordered);
    return b;
  }

  /// <summary>
  /// Reduces a result sequence to its ids so one assertion checks both membership and order; an
  /// empty sequence gives an empty array.
  /// </summary>
  static int[] Ids(Dafny.Sequence<Blood> s) {
    return Enumerable.Range(0, s.Length).Select(i => (int)s.Select(i).blood__id).ToArray();
  }

  // Units 1 to 5: requestable, expired, ordered, unsuitable, requestable.
  static Dafny.Sequence<Blood> Sample() {
    return Dafny.Sequence<Blood>.FromElements(Unit(1, true, 60, false), Unit(2, true, 40, false),
      Unit(3, true, 90, true), Unit(4, false, 80, false), Unit(5, true, 70, false));
  }

  [Fact]
  public void MainPrintsTheThreeLists() {
    StringWriter output = new StringWriter();
    TextWriter original = Console.Out;
    Console.SetOut(output);
    // Console.Out is process-wide, so the finally block restores it even when Main throws, keeping
    // other tests' output unaffected.
    try {
      __default.Main();
    } finally {
      Console.SetOut(original);
    }
    Assert.Equal(
      "Requestable Blood\n" +
      "1 suitablity: True use_by_date: 100 ordered status: False\n" +
      "3 suitablity: True use_by_date: 70 ordered status: False\n" +
      "5 suitablity: True use_by_date: 70 ordered status: False\n" +
      "Disposable Blood\n" +
      "6 suitablity: True use_by_date: 40 ordered status: False\n" +
      "Ordered Blood\n" +
      "2 suitablity: True use_by_date: 90 ordered status: True\n" +
      "4 suitablity: False use_by_date: 60 ordered status: True\n", output.ToString());
  }

  [Fact]
  public void RequestableKeepsUnorderedSuitableInDateUnitsInOrder() {
    Dafny.Sequence<Blood> list;
    // With current date 50, unit 2 (use-by 40) is expired, 3 is ordered and 4 unsuitable, leaving
    // 1 and 5 in input order.
    __default.GetRequestableBlood(Sample(), new BigInteger(50), out list);
    Assert.Equal(new[] { 1, 5 }, Ids(list));
  }

  [Fact]
  public void DisposableKeepsUnorderedUnsuitableOrExpiredUnitsInOrder() {
    Dafny.Sequence<Blood> list;
    // Unit 2 qualifies because its use-by date is 40 < 50, and unit 4 because it is unsuitable;
    // unit 3 is in date and ordered, so it appears in neither list.
    __default.GetDisposableBlood(Sample(), new BigInteger(50), out list);
    Assert.Equal(new[] { 2, 4 }, Ids(list));
  }

  [Fact]
  public void OrderedKeepsOrderedUnits() {
    Dafny.Sequence<Blood> list;
    __default.GetOrderedBlood(Sample(), out list);
    Assert.Equal(new[] { 3 }, Ids(list));
  }

  [Fact]
  public void RecordAndOrderAUnit() {
    Blood b = new Blood();
    b.__ctor(new BigInteger(7), new BloodType(new BloodType_ABN()), new BigInteger(3), true, new BigInteger(90),
      Dafny.Sequence<char>.FromString("Ward 2"), Dafny.Sequence<char>.FromString("Jo Roe"),
      Dafny.Sequence<char>.FromString("jo@donors.example"), false);
    Assert.Equal(new BigInteger(7), b.blood__id);
    Assert.True(b.blood__type.is_ABN);
    Assert.Equal(new BigInteger(3), b.volume);
    Assert.True(b.suitablity);
    Assert.Equal(new BigInteger(90), b.use__by__date);
    Assert.Equal("Ward 2", b.location.ToString());
    Assert.Equal("Jo Roe", b.donor__name.ToString());
    Assert.Equal("jo@donors.example", b.donor__email.ToString());
    Assert.False(b.ordered);

    Dafny.Sequence<Blood> units = Dafny.Sequence<Blood>.FromElements(b), requestable, ordered;
    __default.GetRequestableBlood(units, new BigInteger(50), out requestable);
    // Ordering through the filtered list is expected to change b itself, which the next assertion
    // checks; Assert.Same below confirms the lists hold the same object.
    requestable.Select(0).OrderBlood();
    Assert.True(b.ordered);
    // After the order, filtering again drops the unit from the requestable list and puts it in the
    // ordered list.
    __default.GetRequestableBlood(units, new BigInteger(50), out requestable);
    __default.GetOrderedBlood(units, out ordered);
    Assert.Equal(0, requestable.Length);
    Assert.Same(b, ordered.Select(0));
  }

  [Fact]
  public void BloodTypeCases() {
    Assert.Equal(new[] { "AP", "AN", "BP", "BN", "ABP", "ABN", "OP", "ON" }.Select(c => "BloodType." + c),
      BloodType.AllSingletonConstructors.Select(t => t.ToString()));
    // Cases compare by value, so two separately built BP values are equal while BP and BN differ.
    Assert.Equal(new BloodType(new BloodType_BP()), new BloodType(new BloodType_BP()));
    Assert.NotEqual(new BloodType(new BloodType_BP()), new BloodType(new BloodType_BN()));
    // The parameterless value is expected to be the AP case, the first in the listed order.
    Assert.True(new BloodType().is_AP);
  }

  [Fact]
  public void OtherVersionDatatypes() {
    Assert.True(new Blood__types().is_O);
    Assert.Equal(new[] { "Blood__types.O", "Blood__types.A", "Blood__types.B", "Blood__types.AB" },
      Blood__types.AllSingletonConstructors.Select(t => t.ToString()));
    Assert.Equal(new Blood__types(new Blood__types_A()), new Blood__types(new Blood__types_A()));
    // The wrapper is expected to differ from the bare case object it holds, so comparisons must be
    // made between wrapper values.
    Assert.False(new Blood__types(new Blood__types_A()).Equals(new Blood__types_A()));
    Assert.True(new blood__state().is_unsafe);
    Assert.Equal(new[] { "unsafe", "unverified", "verified", "storage", "dispatched", "delivered" }.Select(c => "blood__state." + c),
      blood__state.AllSingletonConstructors.Select(t => t.ToString()));
    Assert.NotEqual(new blood__state(new blood__state_storage()), new blood__state(new blood__state_verified()));
  }

  [Fact]
  public void DateEqualToCdIsRequestableNotDisposable() {
    // A use-by date equal to the current date (50) counts as in date, so the unit is requestable
    // and not disposable; this fixes the boundary between the two filters.
    Dafny.Sequence<Blood> units = Dafny.Sequence<Blood>.FromElements(Unit(1, true, 50, false)), requestable, disposable;
    __default.GetRequestableBlood(units, new BigInteger(50), out requestable);
    __default.GetDisposableBlood(units, new BigInteger(50), out disposable);
    Assert.Equal(new[] { 1 }, Ids(requestable));
    Assert.Empty(Ids(disposable));
  }

  [Fact]
  public void OrderedUnsuitableOrExpiredUnitIsNeitherRequestableNorDisposable() {
    // Ordered units are expected to be left out of both lists even when unsuitable (unit 1) or
    // expired (unit 2, use-by 40 < 50).
    Dafny.Sequence<Blood> units = Dafny.Sequence<Blood>.FromElements(Unit(1, false, 90, true), Unit(2, true, 40, true)), requestable, disposable;
    __default.GetRequestableBlood(units, new BigInteger(50), out requestable);
    __default.GetDisposableBlood(units, new BigInteger(50), out disposable);
    Assert.Empty(Ids(requestable));
    Assert.Empty(Ids(disposable));
  }
}
