// Stands in for the Android host (Mono.Android): a java.util.Map seen as a .NET dictionary.
using System.Collections;

namespace Android.Runtime;

public class JavaDictionary<K, V> : Dictionary<K, V> where K : notnull
{
	public JavaDictionary() { }
	public JavaDictionary(IDictionary<K, V> items) : base(items) { }

	public static IDictionary<K, V>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaCollection.From<IDictionary<K, V>>(handle, transfer, items => new JavaDictionary<K, V>(items.Cast<KeyValuePair<K, V>>().ToDictionary(p => p.Key, p => p.Value)));
	public static IntPtr ToLocalJniHandle(IDictionary<K, V>? items) => JNIEnv.Keep(items);
}

public class JavaDictionary : Hashtable
{
	/// <summary>
	/// The factory here ignores the entries it is given and always builds an empty Hashtable.
	/// </summary>
	public static IDictionary? FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaCollection.From<IDictionary>(handle, transfer, items => new Hashtable());
	public static IntPtr ToLocalJniHandle(IDictionary? items) => JNIEnv.Keep(items);
}
