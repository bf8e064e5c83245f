// Stand-in for the Dafny runtime's Sequence<T>, the type the generated code in src/ is written
// against. No registry serves a runtime with this API, so this is a small working replacement
// written from its callers: an immutable, ordered list of elements with only the members they use.
using System.Numerics;
namespace Dafny {
  public class Sequence<T> {
    private readonly T[] elements;
    private Sequence(T[] elements) {
      this.elements = elements;
    }
    public static readonly Sequence<T> Empty = new Sequence<T>(new T[0]);
    public static Sequence<T> FromElements(params T[] values) {
      return new Sequence<T>((T[])values.Clone());
    }
    public static Sequence<char> FromString(string s) {
      return new Sequence<char>(s.ToCharArray());
    }
    public Sequence<T> Concat(Sequence<T> other) {
      T[] all = new T[this.elements.Length + other.elements.Length];
      this.elements.CopyTo(all, 0);
      other.elements.CopyTo(all, this.elements.Length);
      return new Sequence<T>(all);
    }
    public T Select(BigInteger index) {
      return this.elements[(int)index];
    }
    public int Length {
      get { return this.elements.Length; }
    }
    // A sequence of chars prints as its characters, which is how Main writes its text.
    public override string ToString() {
      return string.Concat(this.elements);
    }
  }
}
