// Stands in for the Android host (Mono.Android): the clipboard and intent filters.
using Android.Runtime;

namespace Android.Content;

[Register("android/content/ClipData", DoNotGenerateAcw = true)]
public sealed class ClipData : Java.Lang.Object
{
	ClipData(string? label, string? text) { Label = label; Text = text; }

	public string? Label { get; }
	public string? Text { get; }
	public static ClipData NewPlainText(string? label, string? text) => new(label, text);
}

[Register("android/content/ClipboardManager", DoNotGenerateAcw = true)]
public class ClipboardManager : Java.Lang.Object
{
	public ClipData? PrimaryClip { get; set; }
	public bool HasPrimaryClip => PrimaryClip != null;
}

[Register("android/content/IntentFilter", DoNotGenerateAcw = true)]
public class IntentFilter : Java.Lang.Object
{
	readonly List<string> actions = new();

	public IntentFilter() { }
	public IntentFilter(string action) { actions.Add(action); }

	public void AddAction(string action) => actions.Add(action);
	public bool HasAction(string? action) => action != null && actions.Contains(action);
}
