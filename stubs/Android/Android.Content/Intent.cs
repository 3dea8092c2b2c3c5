// Stands in for the Android host (Mono.Android): android.content.Intent; it keeps its action,
// target and extras.
using Android.Runtime;
using Android.OS;

namespace Android.Content;

[Register("android/content/Intent", DoNotGenerateAcw = true)]
public class Intent : Java.Lang.Object
{
	Bundle? extras;

	public Intent() { }
	public Intent(string? action) { Action = action; }
	public Intent(Context? packageContext, Type type) { Component = type; }
	public Intent(Intent? other)
	{
		if (other == null)
			return;
		Action = other.Action;
		Component = other.Component;
		if (other.extras != null)
			extras = new Bundle(other.extras);
	}
	protected Intent(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

	public string? Action { get; set; }
	// The activity (or other component) class the intent starts.
	public Type? Component { get; set; }
	public Bundle? Extras => extras;

	Intent Put(string? name, object? value)
	{
		(extras ??= new Bundle()).Put(name, value);
		return this;
	}

	public Intent SetAction(string? action) { Action = action; return this; }
	public Intent PutExtra(string? name, string? value) => Put(name, value);
	public Intent PutExtra(string? name, int value) => Put(name, value);
	public Intent PutExtra(string? name, long value) => Put(name, value);
	public Intent PutExtra(string? name, bool value) => Put(name, value);
	public Intent PutExtra(string? name, double value) => Put(name, value);
	public Intent PutExtra(string? name, Bundle? value) => Put(name, value);
	public Intent PutExtra(string? name, IParcelable? value) => Put(name, value);
	public Intent PutExtras(Bundle? bundle) { if (bundle != null) (extras ??= new Bundle()).PutAll(bundle); return this; }
	public bool HasExtra(string? name) => extras?.ContainsKey(name) == true;
	public void RemoveExtra(string? name) => extras?.Remove(name);

	public string? GetStringExtra(string? name) => extras?.GetString(name);
	public int GetIntExtra(string? name, int defaultValue) => extras == null ? defaultValue : extras.GetInt(name, defaultValue);
	public long GetLongExtra(string? name, long defaultValue) => extras == null ? defaultValue : extras.GetLong(name, defaultValue);
	public bool GetBooleanExtra(string? name, bool defaultValue) => extras == null ? defaultValue : extras.GetBoolean(name, defaultValue);
	public double GetDoubleExtra(string? name, double defaultValue) => extras == null ? defaultValue : extras.GetDouble(name, defaultValue);
	public Bundle? GetBundleExtra(string? name) => extras?.GetBundle(name);
}
