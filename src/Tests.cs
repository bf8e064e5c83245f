/*
 * Models two closed sets of cases, blood types (O, A, B, AB) and a blood state (unsafe,
 * unverified, verified, storage, dispatched, delivered). Each set has an abstract base class, one
 * subclass per case, and a struct that wraps a case object. A struct whose field was never set
 * falls back to a shared static default case: O for types and unsafe for states. Equality depends
 * only on the case's class. AllSingletonConstructors yields one wrapper per case in declaration
 * order.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
  public abstract class Base_Blood__types {
  protected Base_Blood__types() { }
}
public class Blood__types_O : Base_Blood__types {
  public Blood__types_O() : base() {}
  public override bool Equals(object other) {
    // Matches any instance of this class or a class derived from it, so two separately constructed
    // O objects are equal; null or any other case gives false.
    Blood__types_O oth = other as Blood__types_O;
    return oth != null;
  }
  public override int GetHashCode() {
    ulong hash = 5381;
    // 5381 shifted left by 5 is 172992, and adding 5381 gives 178373, which fits in an int. No
    // instance data enters, so every case of both sets hashes to 178373 and only Equals tells
    // cases apart in a hash set.
    hash = ((hash << 5) + hash);
    return (int) hash;
  }
  public override string ToString() { string s = "Blood__types.O"; return s; }
}
public class Blood__types_A : Base_Blood__types {
  public Blood__types_A() : base() {}
  public override bool Equals(object other) {
    Blood__types_A oth = other as Blood__types_A;
    return oth != null;
  }
  public override int GetHashCode() {
    ulong hash = 5381;
    // Same constant as the other cases: 178373.
    hash = ((hash << 5) + hash);
    return (int) hash;
  }
  public override string ToString() { string s = "Blood__types.A"; return s; }
}
public class Blood__types_B : Base_Blood__types {
  public Blood__types_B() : base() {}
  public override bool Equals(object other) {
    Blood__types_B oth = other as Blood__types_B;
    return oth != null;
  }
  public override int GetHashCode() {
    ulong hash = 5381;
    hash = ((hash << 5) + hash);
    return (int) hash;
  }
  public override string ToString() { string s = "Blood__types.B"; return s; }
}
public class Blood__types_AB : Base_Blood__types {
  public Blood__types_AB() : base() {}
  public override bool Equals(object other) {
    Blood__types_AB oth = other as Blood__types_AB;
    return oth != null;
  }
  public override int GetHashCode() {
    ulong hash = 5381;
    hash = ((hash << 5) + hash);
    return (int) hash;
  }
  public override string ToString() { string s = "Blood__types.AB"; return s; }
}
public struct Blood__types {
  /// <summary>
  /// Null when the struct was made with default(Blood__types) or the parameterless constructor; _D
  /// then substitutes Default.
  /// </summary>
  Base_Blood__types _d;
  /// <summary>
  /// Created on the first read of Default and then shared by every wrapper whose field is null.
  /// </summary>
  static Base_Blood__types theDefault;
  public Base_Blood__types _D {
    get {
      if (_d == null) {
        // Stores the default into this copy of the struct, so later reads on the same copy skip
        // the lookup; other copies still hold null but resolve to the same object.
        _d = Default;
      }
      return _d;
    }
  }
  public Blood__types(Base_Blood__types d) {
    _d = d;
  }
  public static Base_Blood__types Default {
    get {
      if (theDefault == null) {
          theDefault = new Blood__types_O();
      }
      return theDefault;
    }
  }
  public override bool Equals(object other) {
    // Compares the wrapped cases through _D, so default(Blood__types) equals new Blood__types(new
    // Blood__types_O()). A bare Base_Blood__types argument is not a Blood__types and gives false.
    if (other is Blood__types)
      return _D.Equals(((Blood__types) other)._D);
    return false;
  }
  public override int GetHashCode() {
    // Forwards to the case hash, so every wrapper returns 178373 whatever its case.
    return _D.GetHashCode();
  }
  public override string ToString() {
    return _D.ToString();
  }
  public bool is_O {
    get {
      // Also true for an uninitialised wrapper, because _D resolves it to the default O case.
      return _D is Blood__types_O;
    }
  }
  public bool is_A {
    get {
      return _D is Blood__types_A;
    }
  }
  public bool is_B {
    get {
      return _D is Blood__types_B;
    }
  }
  public bool is_AB {
    get {
      return _D is Blood__types_AB;
    }
  }
/// <summary>
/// Builds new case objects on every enumeration rather than reusing Default, in the order O, A, B,
/// AB.
/// </summary>
static System.Collections.Generic.IEnumerable<Blood__types> _AllSingletonConstructors() {
  yield return new Blood__types(new Blood__types_O());
  yield return new Blood__types(new Blood__types_A());
  yield return new Blood__types(new Blood__types_B());
  yield return new Blood__types(new Blood__types_AB());
}
  public static System.Collections.Generic.IEnumerable<Blood__types> AllSingletonConstructors {
    get {
      // Each call starts a fresh iterator, so enumerating twice yields two separate sets of four
      // wrappers.
      return _AllSingletonConstructors();
    }
  }
}
public abstract class Base_blood__state {
  protected Base_blood__state() { }
}
public class blood__state_unsafe : Base_blood__state {
  public blood__state_unsafe() : base() {}
  public override bool Equals(object other) {
    blood__state_unsafe oth = other as blood__state_unsafe;
    return oth != null;
  }
  public override int GetHashCode() {
    ulong hash = 5381;
    hash = ((hash << 5) + hash);
    return (int) hash;
  }
  public override string ToString() { string s = "blood__state.unsafe"; return s; }
}
public class blood__state_unverified : Base_blood__state {
  public blood__state_unverified() : base() {}
  public override bool Equals(object other) {
    blood__state_unverified oth = other as blood__state_unverified;
    return oth != null;
  }
  public override int GetHashCode() {
    ulong hash = 5381;
    hash = ((hash << 5) + hash);
    return (int) hash;
  }
  public override string ToString() { string s = "blood__state.unverified"; return s; }
}
public class blood__state_verified : Base_blood__state {
  public blood__state_verified() : base() {}
  public override bool Equals(object other) {
    blood__state_verified oth = other as blood__state_verified;
    return oth != null;
  }
  public override int GetHashCode() {
    ulong hash = 5381;
    hash = ((hash << 5) + hash);
    return (int) hash;
  }
  public override string ToString() { string s = "blood__state.verified"; return s; }
}
public class blood__state_storage : Base_blood__state {
  public blood__state_storage() : base() {}
  public override bool Equals(object other) {
    blood__state_storage oth = other as blood__state_storage;
    return oth != null;
  }
  public override int GetHashCode() {
    ulong hash = 5381;
    hash = ((hash << 5) + hash);
    return (int) hash;
  }
  public override string ToString() { string s = "blood__state.storage"; return s; }
}
public class blood__state_dispatched : Base_blood__state {
  public blood__state_dispatched() : base() {}
  public override bool Equals(object other) {
    blood__state_dispatched oth = other as blood__state_dispatched;
    return oth != null;
  }
  public override int GetHashCode() {
    ulong hash = 5381;
    hash = ((hash << 5) + hash);
    return (int) hash;
  }
  public override string ToString() { string s = "blood__state.dispatched"; return s; }
}
public class blood__state_delivered : Base_blood__state {
  public blood__state_delivered() : base() {}
  public override bool Equals(object other) {
    blood__state_delivered oth = other as blood__state_delivered;
    return oth != null;
  }
  public override int GetHashCode() {
    ulong hash = 5381;
    hash = ((hash << 5) + hash);
    return (int) hash;
  }
  public override string ToString() { string s = "blood__state.delivered"; return s; }
}
public struct blood__state {
  Base_blood__state _d;
  /// <summary>
  /// Holds the fallback case for every blood__state whose field is null; it is filled on the first
  /// read of Default.
  /// </summary>
  static Base_blood__state theDefault;
  public Base_blood__state _D {
    get {
      if (_d == null) {
        // As with Blood__types, the fallback is cached only in the copy of the struct on which the
        // getter runs.
        _d = Default;
      }
      return _d;
    }
  }
  public blood__state(Base_blood__state d) {
    _d = d;
  }
  public static Base_blood__state Default {
    get {
      if (theDefault == null) {
          // An unset blood__state therefore reads as unsafe: is_unsafe is true and ToString gives
          // "blood__state.unsafe".
          theDefault = new blood__state_unsafe();
      }
      return theDefault;
    }
  }
  public override bool Equals(object other) {
    // Equal when both wrapped cases have the same class, so default(blood__state) equals a wrapper
    // built from blood__state_unsafe.
    if (other is blood__state)
      return _D.Equals(((blood__state) other)._D);
    return false;
  }
  public override int GetHashCode() {
    return _D.GetHashCode();
  }
  public override string ToString() {
    return _D.ToString();
  }
  public bool is_unsafe {
    get {
      // Type test on the resolved case; exactly one of the six is_ properties is true for the six
      // case classes shown.
      return _D is blood__state_unsafe;
    }
  }
  public bool is_unverified {
    get {
      return _D is blood__state_unverified;
    }
  }
  public bool is_verified {
    get {
      return _D is blood__state_verified;
    }
  }
  public bool is_storage {
    get {
      return _D is blood__state_storage;
    }
  }
  public bool is_dispatched {
    get {
      return _D is blood__state_dispatched;
    }
  }
  public bool is_delivered {
    get {
      return _D is blood__state_delivered;
    }
  }
/// <summary>
/// Yields six new wrappers in declaration order, from unsafe through delivered, and creates new
/// case objects each time it is enumerated.
/// </summary>
static System.Collections.Generic.IEnumerable<blood__state> _AllSingletonConstructors() {
  yield return new blood__state(new blood__state_unsafe());
  yield return new blood__state(new blood__state_unverified());
  yield return new blood__state(new blood__state_verified());
  yield return new blood__state(new blood__state_storage());
  yield return new blood__state(new blood__state_dispatched());
  yield return new blood__state(new blood__state_delivered());
}
  public static System.Collections.Generic.IEnumerable<blood__state> AllSingletonConstructors {
    get {
      return _AllSingletonConstructors();
    }
  }
}
