// Stands in for the Android host (Mono.Android): java.lang.Number and the boxed primitives, each
// holding its value.
using Android.Runtime;

namespace Java.Lang;

[Register("java/lang/Number", DoNotGenerateAcw = true)]
public abstract class Number : Object
{
	protected Number() { }
	protected Number(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

	public abstract long LongValue();
	public virtual int IntValue() => (int) LongValue();
	public virtual double DoubleValue() => LongValue();
}

[Register("java/lang/Integer", DoNotGenerateAcw = true)]
public sealed class Integer : Number, IComparable
{
	readonly int value;

	public Integer(int value) { this.value = value; }

	public override long LongValue() => value;
	/// <summary>
	/// A null or non-number argument compares as 0 here, and Long and Boolean below do the same
	/// with 0 and false; Java's compareTo throws NullPointerException or ClassCastException
	/// instead.
	/// </summary>
	public int CompareTo(Object? o) => value.CompareTo((o as Number)?.IntValue() ?? 0);
	public override string ToString() => value.ToString();
	public static Integer ValueOf(int value) => new(value);
	public static explicit operator int(Integer value) => value.value;
}

[Register("java/lang/Long", DoNotGenerateAcw = true)]
public sealed class Long : Number, IComparable
{
	readonly long value;

	public Long(long value) { this.value = value; }

	public override long LongValue() => value;
	public int CompareTo(Object? o) => value.CompareTo((o as Number)?.LongValue() ?? 0);
	public override string ToString() => value.ToString();
	public static Long ValueOf(long value) => new(value);
	public static explicit operator long(Long value) => value.value;
}

[Register("java/lang/Boolean", DoNotGenerateAcw = true)]
public sealed class Boolean : Object, IComparable
{
	readonly bool value;

	public Boolean(bool value) { this.value = value; }

	public bool BooleanValue() => value;
	public int CompareTo(Object? o) => value.CompareTo((o as Boolean)?.value ?? false);
	public override string ToString() => value ? "true" : "false";
	public static Boolean ValueOf(bool value) => new(value);
	public static explicit operator bool(Boolean value) => value.value;
}
