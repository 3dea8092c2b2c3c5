// Stands in for the Android host (Mono.Android): the attributes that declare activities,
// services and intent filters in the manifest. They are kept as metadata.
using Android.Content.PM;
using Android.Views;

namespace Android.App;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
public sealed class ActivityAttribute : Attribute
{
	public string? Label { get; set; }
	public string? Name { get; set; }
	public string? Theme { get; set; }
	public string? Icon { get; set; }
	public bool MainLauncher { get; set; }
	public bool NoHistory { get; set; }
	public bool Exported { get; set; }
	/// <summary>
	/// Setting ScreenOrientation here fixes no orientation in this stub; with Xamarin.Android the
	/// build writes it into the activity's manifest entry, which locks the screen.
	/// </summary>
	public ScreenOrientation ScreenOrientation { get; set; }
	public LaunchMode LaunchMode { get; set; }
	public SoftInput WindowSoftInputMode { get; set; }
	public ConfigChanges ConfigurationChanges { get; set; }
}

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
public sealed class ServiceAttribute : Attribute
{
	public string? Name { get; set; }
	public bool Exported { get; set; }
	public bool Enabled { get; set; }
}

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
public sealed class ApplicationAttribute : Attribute
{
	public string? Label { get; set; }
	public string? Theme { get; set; }
	public string? Icon { get; set; }
	public bool AllowBackup { get; set; }
}

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
public sealed class IntentFilterAttribute : Attribute
{
	public IntentFilterAttribute(string[] actions) { Actions = actions; }

	public string[] Actions { get; }
	public string[]? Categories { get; set; }
	public string? DataScheme { get; set; }
	public string? DataHost { get; set; }
	public string? DataPathPrefix { get; set; }
	public int Priority { get; set; }
}
