// Stands in for the Android host (Mono.Android): android.os.Bundle, a map of keyed values.
using Android.Runtime;

namespace Android.OS;

[Register("android/os/Bundle", DoNotGenerateAcw = true)]
public sealed class Bundle : Java.Lang.Object
{
	readonly Dictionary<string, object?> values = new();

	public Bundle() { }
	public Bundle(Bundle? other) { if (other != null) PutAll(other); }

	public ICollection<string> KeySet() => values.Keys;
	public bool ContainsKey(string? key) => key != null && values.ContainsKey(key);
	public bool IsEmpty => values.Count == 0;
	public int Size() => values.Count;
	public void Remove(string? key) { if (key != null) values.Remove(key); }
	public void Clear() => values.Clear();
	public void PutAll(Bundle other) { foreach (var p in other.values) values[p.Key] = p.Value; }
	/// <summary>
	/// Values that are not Java objects come back as a Java string of their text, so an int from
	/// PutInt reads as a string; Mono.Android gives a Java.Lang.Integer.
	/// </summary>
	public Java.Lang.Object? Get(string? key) => Value<object>(key) switch { null => null, Java.Lang.Object o => o, var v => new Java.Lang.String(v.ToString()!) };

	internal void Put(string? key, object? value) { if (key != null) values[key] = value; }
	internal T Value<T>(string? key, T fallback = default!) => key != null && values.TryGetValue(key, out var v) && v is T t ? t : fallback;

	public void PutString(string? key, string? value) => Put(key, value);
	public void PutInt(string? key, int value) => Put(key, value);
	public void PutLong(string? key, long value) => Put(key, value);
	public void PutBoolean(string? key, bool value) => Put(key, value);
	public void PutDouble(string? key, double value) => Put(key, value);
	public void PutFloat(string? key, float value) => Put(key, value);
	public void PutBundle(string? key, Bundle? value) => Put(key, value);
	public void PutParcelable(string? key, IParcelable? value) => Put(key, value);
	public void PutSerializable(string? key, Java.IO.ISerializable? value) => Put(key, value);
	public void PutStringArrayList(string? key, IList<string>? value) => Put(key, value);

	public string? GetString(string? key) => Value<string?>(key);
	public string? GetString(string? key, string? defaultValue) => Value(key, defaultValue);
	public int GetInt(string? key, int defaultValue = 0) => Value(key, defaultValue);
	public long GetLong(string? key, long defaultValue = 0) => Value(key, defaultValue);
	public bool GetBoolean(string? key, bool defaultValue = false) => Value(key, defaultValue);
	public double GetDouble(string? key, double defaultValue = 0) => Value(key, defaultValue);
	public float GetFloat(string? key, float defaultValue = 0) => Value(key, defaultValue);
	public Bundle? GetBundle(string? key) => Value<Bundle?>(key);
	public Java.Lang.Object? GetParcelable(string? key) => Value<Java.Lang.Object?>(key);
	public Java.IO.ISerializable? GetSerializable(string? key) => Value<Java.IO.ISerializable?>(key);
	public IList<string>? GetStringArrayList(string? key) => Value<IList<string>?>(key);
}
