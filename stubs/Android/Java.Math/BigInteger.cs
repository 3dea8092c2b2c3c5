// Stands in for the Android host (Mono.Android): java.math.BigInteger, holding its value.
using Android.Runtime;

namespace Java.Math;

[Register("java/math/BigInteger", DoNotGenerateAcw = true)]
public class BigInteger : Java.Lang.Number
{
	public BigInteger(string value) { Value = System.Numerics.BigInteger.Parse(value); }
	protected BigInteger(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

	public System.Numerics.BigInteger Value { get; }
	public override long LongValue() => (long) Value;
	public override string ToString() => Value.ToString();
}
