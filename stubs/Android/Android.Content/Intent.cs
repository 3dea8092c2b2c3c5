// Stands in for the Android host (Mono.Android): android.content.Intent; it keeps its action,
// target, data, type, flags, categories and extras.
using Android.Runtime;
using Android.OS;

namespace Android.Content;

[Register("android/content/Intent", DoNotGenerateAcw = true)]
public class Intent : Java.Lang.Object
{
	public const string ActionView = "android.intent.action.VIEW";
	public const string ActionDial = "android.intent.action.DIAL";
	public const string ActionSendto = "android.intent.action.SENDTO";
	public const string ActionPick = "android.intent.action.PICK";
	public const string ActionMain = "android.intent.action.MAIN";
	public const string ActionGetContent = "android.intent.action.GET_CONTENT";
	public const string ActionChooser = "android.intent.action.CHOOSER";
	public const string CategoryOpenable = "android.intent.category.OPENABLE";
	public const string CategoryDefault = "android.intent.category.DEFAULT";
	public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
	public const string CategoryLauncher = "android.intent.category.LAUNCHER";
	public const string CategoryAppEmail = "android.intent.category.APP_EMAIL";
	public const string ExtraSubject = "android.intent.extra.SUBJECT";
	public const string ExtraText = "android.intent.extra.TEXT";
	public const string ExtraIntent = "android.intent.extra.INTENT";
	public const string ExtraTitle = "android.intent.extra.TITLE";

	Bundle? extras;
	readonly List<string> categories = new();

	public Intent() { }
	public Intent(string? action) { Action = action; }
	public Intent(string? action, Android.Net.Uri? uri) { Action = action; Data = uri; }
	/// <summary>
	/// The context is ignored and the .NET type itself is kept, where Android builds a
	/// ComponentName from the context's package and the class.
	/// </summary>
	public Intent(Context? packageContext, Type type) { Component = type; }
	public Intent(Intent? other)
	{
		if (other == null)
			return;
		Action = other.Action;
		Component = other.Component;
		Data = other.Data;
		Type = other.Type;
		Flags = other.Flags;
		categories.AddRange(other.categories);
		if (other.extras != null)
			extras = new Bundle(other.extras);
	}
	protected Intent(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

	public string? Action { get; set; }
	// The activity (or other component) class the intent starts.
	public Type? Component { get; set; }
	/// <summary>
	/// Returns the intent's own bundle, so editing it edits the intent; Android's getExtras hands
	/// back a copy.
	/// </summary>
	public Bundle? Extras => extras;
	public Android.Net.Uri? Data { get; private set; }
	public string? DataString => Data?.ToString();
	public string? Type { get; private set; }
	public ActivityFlags Flags { get; private set; }
	public ICollection<string> Categories => categories;

	Intent Put(string? name, object? value)
	{
		(extras ??= new Bundle()).Put(name, value);
		return this;
	}

	public Intent SetAction(string? action) { Action = action; return this; }
	// As on Android, setting the data clears the type and setting the type clears the data.
	public Intent SetData(Android.Net.Uri? data) { Data = data; Type = null; return this; }
	public Intent SetType(string? type) { Type = type; Data = null; return this; }
	public Intent SetDataAndType(Android.Net.Uri? data, string? type) { Data = data; Type = type; return this; }
	public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
	public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
	public Intent AddCategory(string? category) { if (category != null && !categories.Contains(category)) categories.Add(category); return this; }
	public Intent ReplaceExtras(Bundle? extras) { this.extras = extras == null ? null : new Bundle(extras); return this; }
	/// <summary>
	/// The title extra is stored even when null, so HasExtra(ExtraTitle) is then true; Android puts
	/// the title only when it is not null.
	/// </summary>
	public static Intent CreateChooser(Intent? target, string? title) => new Intent(ActionChooser).Put(ExtraIntent, target).Put(ExtraTitle, title);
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
