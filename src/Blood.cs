/*
 * Models units of donated blood and sorts a list of them into three groups. Each of eight blood
 * types is its own subclass of Base_BloodType, wrapped by the BloodType struct, which compares and
 * hashes by which subclass it holds. A Blood object is built in two steps: the parameterless
 * constructor, then __ctor to fill every field. The three static filters in __default each walk a
 * sequence by index and append matching units in input order, and between them every unit lands in
 * exactly one result. Main builds six sample units, runs all three filters with a cutoff of 50 and
 * prints each result.
 */
using System;
using System.Numerics;
using System.Collections;
/// <summary>
/// Common base for the eight blood type variants; the protected constructor means only subclasses
/// can be created.
/// </summary>
public abstract class Base_BloodType {
  protected Base_BloodType() { }
}
public class BloodType_AP : Base_BloodType {
  public BloodType_AP() {
  }
  /// <summary>
  /// Any instance of the same variant class counts as equal, since the variants carry no data; null
  /// or another variant gives false.
  /// </summary>
  public override bool Equals(object other) {
    BloodType_AP oth = other as BloodType_AP;
    return (oth != null);
  }
  /// <summary>
  /// Computes 5381 * 33 = 177573 in every variant, so all eight types share one hash code and only
  /// Equals tells them apart in a hash table.
  /// </summary>
  public override int GetHashCode() {
    ulong hash = 5381;
    hash = ((hash << 5) + hash);
    return (int) hash;
  }
  /// <summary>
  /// Gives the text printed wherever a BloodType is shown, so changing it changes the visible
  /// output.
  /// </summary>
  public override string ToString() {
    string s = "BloodType.AP";
    return s;
  }
}
public class BloodType_AN : Base_BloodType {
  public BloodType_AN() {
  }
  public override bool Equals(object other) {
    BloodType_AN oth = other as BloodType_AN;
    return (oth != null);
  }
  public override int GetHashCode() {
    ulong hash = 5381;
    hash = ((hash << 5) + hash);
    return (int) hash;
  }
  public override string ToString() {
    string s = "BloodType.AN";
    return s;
  }
}
public class BloodType_BP : Base_BloodType {
  public BloodType_BP() {
  }
  public override bool Equals(object other) {
    BloodType_BP oth = other as BloodType_BP;
    return (oth != null);
  }
  public override int GetHashCode() {
    ulong hash = 5381;
    hash = ((hash << 5) + hash);
    return (int) hash;
  }
  public override string ToString() {
    string s = "BloodType.BP";
    return s;
  }
}
public class BloodType_BN : Base_BloodType {
  public BloodType_BN() {
  }
  public override bool Equals(object other) {
    BloodType_BN oth = other as BloodType_BN;
    return (oth != null);
  }
  public override int GetHashCode() {
    ulong hash = 5381;
    hash = ((hash << 5) + hash);
    return (int) hash;
  }
  public override string ToString() {
    string s = "BloodType.BN";
    return s;
  }
}
public class BloodType_ABP : Base_BloodType {
  public BloodType_ABP() {
  }
  public override bool Equals(object other) {
    BloodType_ABP oth = other as BloodType_ABP;
    return (oth != null);
  }
  public override int GetHashCode() {
    ulong hash = 5381;
    hash = ((hash << 5) + hash);
    return (int) hash;
  }
  public override string ToString() {
    string s = "BloodType.ABP";
    return s;
  }
}
public class BloodType_ABN : Base_BloodType {
  public BloodType_ABN() {
  }
  public override bool Equals(object other) {
    BloodType_ABN oth = other as BloodType_ABN;
    return (oth != null);
  }
  public override int GetHashCode() {
    ulong hash = 5381;
    hash = ((hash << 5) + hash);
    return (int) hash;
  }
  public override string ToString() {
    string s = "BloodType.ABN";
    return s;
  }
}
public class BloodType_OP : Base_BloodType {
  public BloodType_OP() {
  }
  public override bool Equals(object other) {
    BloodType_OP oth = other as BloodType_OP;
    return (oth != null);
  }
  public override int GetHashCode() {
    ulong hash = 5381;
    hash = ((hash << 5) + hash);
    return (int) hash;
  }
  public override string ToString() {
    string s = "BloodType.OP";
    return s;
  }
}
public class BloodType_ON : Base_BloodType {
  public BloodType_ON() {
  }
  public override bool Equals(object other) {
    BloodType_ON oth = other as BloodType_ON;
    return (oth != null);
  }
  public override int GetHashCode() {
    ulong hash = 5381;
    hash = ((hash << 5) + hash);
    return (int) hash;
  }
  public override string ToString() {
    string s = "BloodType.ON";
    return s;
  }
}
/// <summary>
/// Value wrapper around one variant instance, so callers pass a struct and test the type through
/// the is_ properties.
/// </summary>
public struct BloodType {
  private Base_BloodType _d;
  public BloodType(Base_BloodType d) {
    this._d = d;
  }
  /// <summary>
  /// A BloodType made with default or new BloodType() holds null; the first read stores the shared
  /// Default here, so such a value behaves as AP from then on.
  /// </summary>
  public Base_BloodType _D {
    get {
      if (this._d == null) {
        this._d = Default;
      }
      return this._d;
    }
  }
  private static Base_BloodType theDefault = null;
  /// <summary>
  /// Lazily creates one AP instance shared by every defaulted BloodType; it is compared only by
  /// class, so sharing it is harmless.
  /// </summary>
  public static Base_BloodType Default {
    get {
      if (theDefault == null) {
        theDefault = new BloodType_AP();
      }
      return theDefault;
    }
  }
  /// <summary>
  /// Two BloodType values are equal when both resolve, through _D, to the same variant class; a
  /// boxed value of any other type gives false.
  /// </summary>
  public override bool Equals(object other) {
    return other is BloodType && this._D.Equals(((BloodType)other)._D);
  }
  public override int GetHashCode() {
    return this._D.GetHashCode();
  }
  public override string ToString() {
    return this._D.ToString();
  }
  /// <summary>
  /// Each test checks the runtime class of the resolved variant, so a defaulted value answers true
  /// only to is_AP.
  /// </summary>
  public bool is_AP { get { return this._D is BloodType_AP; } }
  public bool is_AN { get { return this._D is BloodType_AN; } }
  public bool is_BP { get { return this._D is BloodType_BP; } }
  public bool is_BN { get { return this._D is BloodType_BN; } }
  public bool is_ABP { get { return this._D is BloodType_ABP; } }
  public bool is_ABN { get { return this._D is BloodType_ABN; } }
  public bool is_OP { get { return this._D is BloodType_OP; } }
  public bool is_ON { get { return this._D is BloodType_ON; } }
  /// <summary>
  /// Yields all eight variants in declaration order, with fresh instances on every enumeration.
  /// </summary>
  public static System.Collections.Generic.IEnumerable<BloodType> AllSingletonConstructors {
    get {
      yield return new BloodType(new BloodType_AP());
      yield return new BloodType(new BloodType_AN());
      yield return new BloodType(new BloodType_BP());
      yield return new BloodType(new BloodType_BN());
      yield return new BloodType(new BloodType_ABP());
      yield return new BloodType(new BloodType_ABN());
      yield return new BloodType(new BloodType_OP());
      yield return new BloodType(new BloodType_ON());
    }
  }
} // end of datatype BloodType
/// <summary>
/// Mutable record of one donated unit; the filters read ordered, suitablity and use__by__date to
/// decide where a unit belongs.
/// </summary>
public class Blood {
  public bool suitablity;
  public BigInteger use__by__date;
  public Dafny.Sequence<char> location;
  public Dafny.Sequence<char> donor__name;
  public Dafny.Sequence<char> donor__email;
  public BigInteger blood__id;
  public BloodType blood__type;
  public BigInteger volume;
  public bool ordered;
  /// <summary>
  /// Leaves suitablity and ordered at false and blood__type at a defaulted BloodType, which reads
  /// as AP, until __ctor supplies real values.
  /// </summary>
  public Blood() {
    this.blood__id = BigInteger.Zero;
    this.blood__type = new BloodType();
    this.volume = BigInteger.Zero;
    this.use__by__date = BigInteger.Zero;
    this.location = Dafny.Sequence<char>.Empty;
    this.donor__name = Dafny.Sequence<char>.Empty;
    this.donor__email = Dafny.Sequence<char>.Empty;
  }
  /// <summary>
  /// Second construction step that overwrites every field; Main always calls it right after new
  /// Blood().
  /// </summary>
  public void __ctor(BigInteger id, BloodType b, BigInteger v, bool s, BigInteger u, Dafny.Sequence<char> l, Dafny.Sequence<char> dn, Dafny.Sequence<char> de, bool o)
  {
    this.blood__id = id;
    this.blood__type = b;
    this.volume = v;
    this.suitablity = s;
    this.use__by__date = u;
    this.location = l;
    this.donor__name = dn;
    this.donor__email = de;
    this.ordered = o;
  }
  /// <summary>
  /// The only member that changes a unit after setup; once set, the unit moves from the requestable
  /// or disposable results into the ordered one.
  /// </summary>
  public void OrderBlood()
  {
    this.ordered = true;
  }
}
public class __default {
  public __default() {
  }
  /// <summary>
  /// Keeps units that are not ordered, are suitable and have cd &lt;= use__by__date, in input
  /// order. An empty input yields an empty result. For example, with cd 50 a suitable, unordered
  /// unit dated 50 is kept, and one dated 49 is not.
  /// </summary>
  public static void GetRequestableBlood(Dafny.Sequence<Blood> s1, BigInteger cd, out Dafny.Sequence<Blood> s2)
  {
    s2 = Dafny.Sequence<Blood>.Empty;
    s2 = Dafny.Sequence<Blood>.FromElements();
    BigInteger _0_i;
    _0_i = BigInteger.Zero;
    _0_i = new BigInteger(0);
    // BigInteger index compared with the sequence length; Select reads the element at that index.
    while ((_0_i) < (new BigInteger((s1).Length))) {
      if ((!((s1).Select(_0_i)).ordered) && ((((s1).Select(_0_i)).suitablity) && ((cd) <= (((s1).Select(_0_i)).use__by__date)))) {
        Dafny.Sequence<Blood> _1_s;
        _1_s = Dafny.Sequence<Blood>.Empty;
        _1_s = Dafny.Sequence<Blood>.FromElements((s1).Select(_0_i));
        // Appends one element by concatenating a one-item sequence, so the result keeps the input
        // order.
        s2 = (s2).Concat(_1_s);
      }
      _0_i = (_0_i) + (new BigInteger(1));
    }
  }
  /// <summary>
  /// Collects unordered units that are unsuitable or past their date, meaning cd &gt;
  /// use__by__date. For any unordered unit this test is the exact negation of the requestable test,
  /// so each such unit goes to one list or the other.
  /// </summary>
  public static void GetDisposableBlood(Dafny.Sequence<Blood> s1, BigInteger cd, out Dafny.Sequence<Blood> s2)
  {
    s2 = Dafny.Sequence<Blood>.Empty;
    s2 = Dafny.Sequence<Blood>.FromElements();
    BigInteger _0_i;
    _0_i = BigInteger.Zero;
    _0_i = new BigInteger(0);
    while ((_0_i) < (new BigInteger((s1).Length))) {
      // Ordered units are skipped here even when unsuitable or past their date; they belong only
      // to the ordered result.
      if (!((s1).Select(_0_i)).ordered) {
        if ((!((s1).Select(_0_i)).suitablity) || ((cd) > (((s1).Select(_0_i)).use__by__date))) {
          Dafny.Sequence<Blood> _1_s;
          _1_s = Dafny.Sequence<Blood>.Empty;
          _1_s = Dafny.Sequence<Blood>.FromElements((s1).Select(_0_i));
          s2 = (s2).Concat(_1_s);
        }
      }
      _0_i = (_0_i) + (new BigInteger(1));
    }
  }
  /// <summary>
  /// Returns every unit whose ordered flag is set, whatever its suitability or date.
  /// </summary>
  public static void GetOrderedBlood(Dafny.Sequence<Blood> s1, out Dafny.Sequence<Blood> s2)
  {
    s2 = Dafny.Sequence<Blood>.Empty;
    s2 = Dafny.Sequence<Blood>.FromElements();
    BigInteger _0_i;
    _0_i = BigInteger.Zero;
    _0_i = new BigInteger(0);
    while ((_0_i) < (new BigInteger((s1).Length))) {
      if (((s1).Select(_0_i)).ordered) {
        Dafny.Sequence<Blood> _1_tmp;
        _1_tmp = Dafny.Sequence<Blood>.Empty;
        _1_tmp = Dafny.Sequence<Blood>.FromElements((s1).Select(_0_i));
        s2 = (s2).Concat(_1_tmp);
      }
      _0_i = (_0_i) + (new BigInteger(1));
    }
  }
  /// <summary>
  /// Tracing the six units with cutoff 50: units 1, 3 and 5 are unordered, suitable and dated 100,
  /// 70 and 70, so they are requestable. Unit 6 is dated 40 and 50 &gt; 40, so it is disposable.
  /// Units 2 and 4 are ordered.
  /// </summary>
  public static void Main()
  {
    Blood _2_b1 = (Blood)null;
    Blood _nw0 = new Blood();
    _nw0.__ctor(new BigInteger(1), new BloodType(new BloodType_AP()), new BigInteger(3), true, new BigInteger(100), Dafny.Sequence<char>.FromString("MELVITRA"), Dafny.Sequence<char>.FromString("John Doe"), Dafny.Sequence<char>.FromString("donor01@donors.example"), false);
    _2_b1 = _nw0;
    Blood _3_b2 = (Blood)null;
    Blood _nw1 = new Blood();
    _nw1.__ctor(new BigInteger(2), new BloodType(new BloodType_AN()), new BigInteger(4), true, new BigInteger(90), Dafny.Sequence<char>.FromString("MELVITRA"), Dafny.Sequence<char>.FromString("Steve Doe"), Dafny.Sequence<char>.FromString("donor02@donors.example"), true);
    _3_b2 = _nw1;
    Blood _4_b3 = (Blood)null;
    Blood _nw2 = new Blood();
    _nw2.__ctor(new BigInteger(3), new BloodType(new BloodType_BN()), new BigInteger(8), true, new BigInteger(70), Dafny.Sequence<char>.FromString("MELVITRA"), Dafny.Sequence<char>.FromString("Kate Doe"), Dafny.Sequence<char>.FromString("donor03@donors.example"), false);
    _4_b3 = _nw2;
    Blood _5_b4 = (Blood)null;
    Blood _nw3 = new Blood();
    _nw3.__ctor(new BigInteger(4), new BloodType(new BloodType_AP()), new BigInteger(8), false, new BigInteger(60), Dafny.Sequence<char>.FromString("MELVITRA"), Dafny.Sequence<char>.FromString("Kale Doe"), Dafny.Sequence<char>.FromString("donor04@donors.example"), true);
    _5_b4 = _nw3;
    Blood _6_b5 = (Blood)null;
    Blood _nw4 = new Blood();
    _nw4.__ctor(new BigInteger(5), new BloodType(new BloodType_OP()), new BigInteger(4), true, new BigInteger(70), Dafny.Sequence<char>.FromString("MELVITRA"), Dafny.Sequence<char>.FromString("Peter Doe"), Dafny.Sequence<char>.FromString("donor05@donors.example"), false);
    _6_b5 = _nw4;
    Blood _7_b6 = (Blood)null;
    Blood _nw5 = new Blood();
    _nw5.__ctor(new BigInteger(6), new BloodType(new BloodType_AP()), new BigInteger(10), true, new BigInteger(40), Dafny.Sequence<char>.FromString("MELVITRA"), Dafny.Sequence<char>.FromString("Parker Doe"), Dafny.Sequence<char>.FromString("donor06@donors.example"), false);
    _7_b6 = _nw5;
    Dafny.Sequence<Blood> _8_s1;
    _8_s1 = Dafny.Sequence<Blood>.Empty;
    // The order of elements here sets the print order in each of the three result lists.
    _8_s1 = Dafny.Sequence<Blood>.FromElements(_2_b1, _3_b2, _4_b3, _5_b4, _6_b5, _7_b6);
    Dafny.Sequence<Blood> _9_s2;
    _9_s2 = Dafny.Sequence<Blood>.Empty;
    Dafny.Sequence<Blood> _out0;
    // The cutoff 50 is compared against use__by__date, so raising it moves more unordered suitable
    // units from requestable to disposable.
    __default.GetRequestableBlood(_8_s1, new BigInteger(50), out _out0);
    _9_s2 = _out0;
    BigInteger _10_i;
    _10_i = BigInteger.Zero;
    _10_i = new BigInteger(0);
    Dafny.Sequence<char> _out1;
    _out1 = Dafny.Sequence<char>.FromString("Requestable Blood");
    Console.Write(_out1);
    Console.Write("\n");
    // Prints one line per unit, for example "1 suitablity: True use_by_date: 100 ordered status:
    // False", since bool.ToString gives True or False.
    while ((_10_i) < (new BigInteger((_9_s2).Length))) {
      Console.Write((((_9_s2).Select(_10_i)).blood__id).ToString());
      Dafny.Sequence<char> _out2;
      _out2 = Dafny.Sequence<char>.FromString(" suitablity: ");
      Console.Write(_out2);
      Console.Write((((_9_s2).Select(_10_i)).suitablity).ToString());
      Dafny.Sequence<char> _out3;
      _out3 = Dafny.Sequence<char>.FromString(" use_by_date: ");
      Console.Write(_out3);
      Console.Write((((_9_s2).Select(_10_i)).use__by__date).ToString());
      Dafny.Sequence<char> _out4;
      _out4 = Dafny.Sequence<char>.FromString(" ordered status: ");
      Console.Write(_out4);
      Console.Write((((_9_s2).Select(_10_i)).ordered).ToString());
      Console.Write("\n");
      _10_i = (_10_i) + (new BigInteger(1));
    }
    Dafny.Sequence<Blood> _out5;
    // Reuses the same input sequence and cutoff, and resets the shared index _10_i to zero before
    // printing.
    __default.GetDisposableBlood(_8_s1, new BigInteger(50), out _out5);
    _9_s2 = _out5;
    _10_i = new BigInteger(0);
    Dafny.Sequence<char> _out6;
    _out6 = Dafny.Sequence<char>.FromString("Disposable Blood");
    Console.Write(_out6);
    Console.Write("\n");
    while ((_10_i) < (new BigInteger((_9_s2).Length))) {
      Console.Write((((_9_s2).Select(_10_i)).blood__id).ToString());
      Dafny.Sequence<char> _out7;
      _out7 = Dafny.Sequence<char>.FromString(" suitablity: ");
      Console.Write(_out7);
      Console.Write((((_9_s2).Select(_10_i)).suitablity).ToString());
      Dafny.Sequence<char> _out8;
      _out8 = Dafny.Sequence<char>.FromString(" use_by_date: ");
      Console.Write(_out8);
      Console.Write((((_9_s2).Select(_10_i)).use__by__date).ToString());
      Dafny.Sequence<char> _out9;
      _out9 = Dafny.Sequence<char>.FromString(" ordered status: ");
      Console.Write(_out9);
      Console.Write((((_9_s2).Select(_10_i)).ordered).ToString());
      Console.Write("\n");
      _10_i = (_10_i) + (new BigInteger(1));
    }
    Dafny.Sequence<Blood> _out10;
    // Takes no cutoff, because ordered units are listed whatever their date.
    __default.GetOrderedBlood(_8_s1, out _out10);
    _9_s2 = _out10;
    _10_i = new BigInteger(0);
    Dafny.Sequence<char> _out11;
    _out11 = Dafny.Sequence<char>.FromString("Ordered Blood");
    Console.Write(_out11);
    Console.Write("\n");
    while ((_10_i) < (new BigInteger((_9_s2).Length))) {
      Console.Write((((_9_s2).Select(_10_i)).blood__id).ToString());
      Dafny.Sequence<char> _out12;
      _out12 = Dafny.Sequence<char>.FromString(" suitablity: ");
      Console.Write(_out12);
      Console.Write((((_9_s2).Select(_10_i)).suitablity).ToString());
      Dafny.Sequence<char> _out13;
      _out13 = Dafny.Sequence<char>.FromString(" use_by_date: ");
      Console.Write(_out13);
      Console.Write((((_9_s2).Select(_10_i)).use__by__date).ToString());
      Dafny.Sequence<char> _out14;
      _out14 = Dafny.Sequence<char>.FromString(" ordered status: ");
      Console.Write(_out14);
      Console.Write((((_9_s2).Select(_10_i)).ordered).ToString());
      Console.Write("\n");
      _10_i = (_10_i) + (new BigInteger(1));
    }
  }
}
