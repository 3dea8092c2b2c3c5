// Stands in for the Android host (Mono.Android): a java.util.List seen as a .NET list.
using System.Collections;

namespace Android.Runtime;

/// <summary>
/// A plain .NET list that keeps its own items; Mono.Android's JavaList forwards each change to the
/// Java list it wraps.
/// </summary>
public class JavaList<T> : List<T>
{
	public JavaList() { }
	public JavaList(IEnumerable<T> items) : base(items) { }

	public static IList<T>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaCollection.From<IList<T>>(handle, transfer, items => new JavaList<T>(items.Cast<T>()));
	public static IntPtr ToLocalJniHandle(IList<T>? items) => JNIEnv.Keep(items);
}

public class JavaList : ArrayList
{
	public static IList? FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaCollection.From<IList>(handle, transfer, items => new ArrayList(items.Cast<object>().ToList()));
	public static IntPtr ToLocalJniHandle(IList? items) => JNIEnv.Keep(items);
}
