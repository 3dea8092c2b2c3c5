// Stands in for the Android host (Mono.Android): java.lang.Enum, base of the bound Java enums.
using Android.Runtime;

namespace Java.Lang;

[Register("java/lang/Enum", DoNotGenerateAcw = true)]
public abstract class Enum : Object, IComparable, Java.IO.ISerializable
{
	protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

	public virtual int CompareTo(Object? o) => 0;
	public virtual string? Name() => null;
	public virtual int Ordinal() => 0;
}
