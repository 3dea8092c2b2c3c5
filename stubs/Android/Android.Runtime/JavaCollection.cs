// Stands in for the Android host (Mono.Android): a java.util.Collection seen as a .NET collection.
using System.Collections;

namespace Android.Runtime;

public class JavaCollection<T> : List<T>
{
	public JavaCollection() { }
	public JavaCollection(IEnumerable<T> items) : base(items) { }

	public static ICollection<T>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaCollection.From<ICollection<T>>(handle, transfer, items => new JavaCollection<T>(items.Cast<T>()));
	public static IntPtr ToLocalJniHandle(ICollection<T>? items) => JNIEnv.Keep(items);
}

public static class JavaCollection
{
	public static ICollection? FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => From<ICollection>(handle, transfer, items => new ArrayList(items.Cast<object>().ToList()));
	public static IntPtr ToLocalJniHandle(ICollection? items) => JNIEnv.Keep(items);

	// The value kept under the handle, as the wanted type or copied into one.
	internal static TResult? From<TResult>(IntPtr handle, JniHandleOwnership transfer, Func<IEnumerable, TResult> copy) where TResult : class
	{
		var value = JNIEnv.Value(handle);
		if (transfer != JniHandleOwnership.DoNotTransfer)
			JNIEnv.DeleteLocalRef(handle);
		return value as TResult ?? (value is IEnumerable items ? copy(items) : null);
	}
}
