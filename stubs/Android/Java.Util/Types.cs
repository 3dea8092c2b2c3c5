// Stands in for the Android host (Mono.Android): the java.util types the parts name. Each is a
// peer that keeps its handle; those that hold values keep them.
using Android.Runtime;
using Java.Interop;

namespace Java.Util;

[Register("java/util/Date", DoNotGenerateAcw = true)]
public class Date : Java.Lang.Object
{
	public Date() : this(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()) { }
	public Date(long time) { Time = time; }
	protected Date(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

	public virtual long Time { get; set; }
}

[Register("java/util/Locale", DoNotGenerateAcw = true)]
public sealed class Locale : Java.Lang.Object
{
	public Locale(string language) : this(language, "") { }
	/// <summary>
	/// Both parts are kept as given; Java lowercases the language and uppercases the country, so
	/// ("EN", "us") prints EN_us here but en_US in Java.
	/// </summary>
	public Locale(string language, string country) { Language = language; Country = country; }

	public string Language { get; }
	public string Country { get; }
	/// <summary>
	/// Only the current .NET culture's language is taken, with no country, and each read builds a
	/// new Locale; Java's default locale can carry a country.
	/// </summary>
	public static Locale Default => new(System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName);
	public override string ToString() => Country.Length == 0 ? Language : Language + "_" + Country;
}

[Register("java/util/Currency", DoNotGenerateAcw = true)]
public sealed class Currency : Java.Lang.Object
{
	Currency(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}

[Register("java/util/Vector", DoNotGenerateAcw = true)]
public class Vector : Java.Lang.Object
{
	public Vector() { }
	protected Vector(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}

[Register("java/util/Hashtable", DoNotGenerateAcw = true)]
public class Hashtable : Java.Lang.Object
{
	public Hashtable() { }
	protected Hashtable(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}

[Register("java/util/LinkedHashMap", DoNotGenerateAcw = true)]
public class LinkedHashMap : Java.Lang.Object
{
	readonly List<KeyValuePair<Java.Lang.Object, Java.Lang.Object?>> entries = new();

	public LinkedHashMap() { }
	protected LinkedHashMap(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

	// Entries in the order they were put; putting a key again replaces its value in place.
	public IReadOnlyList<KeyValuePair<Java.Lang.Object, Java.Lang.Object?>> Entries => entries;

	public Java.Lang.Object? Put(Java.Lang.Object key, Java.Lang.Object? value)
	{
		var i = entries.FindIndex(e => Equals(e.Key, key));
		if (i < 0) {
			entries.Add(new(key, value));
			return null;
		}
		var old = entries[i].Value;
		entries[i] = new(key, value);
		return old;
	}

	public Java.Lang.Object? Get(Java.Lang.Object key) => entries.FirstOrDefault(e => Equals(e.Key, key)).Value;
	public int Size() => entries.Count;
}

[Register("java/util/Enumeration", "", "Java.Util.IEnumerationInvoker")]
public interface IEnumeration : IJavaObject, IJavaPeerable
{
	bool HasMoreElements { get; }
	Java.Lang.Object? NextElement();
}

[Register("java/util/Iterator", "", "Java.Util.IIteratorInvoker")]
public interface IIterator : IJavaObject, IJavaPeerable
{
	bool HasNext { get; }
	Java.Lang.Object? Next();
}
