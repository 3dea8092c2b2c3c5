// Stands in for the Android host (Mono.Android): the clipboard and intent filters.
using Android.Runtime;

namespace Android.Content;

[Register("android/content/ClipData", DoNotGenerateAcw = true)]
public sealed class ClipData : Java.Lang.Object
{
	readonly List<Item> items = new();

	/// <summary>
	/// Keeps no description or MIME type, unlike Android's ClipData.
	/// </summary>
	ClipData(string? label, string? text) { Label = label; items.Add(new Item(text)); }

	public string? Label { get; }
	public int ItemCount => items.Count;
	public Item GetItemAt(int index) => items[index];
	public static ClipData NewPlainText(string? label, string? text) => new(label, text);

	[Register("android/content/ClipData$Item", DoNotGenerateAcw = true)]
	public class Item : Java.Lang.Object
	{
		public Item(string? text) { Text = text; }

		public string? Text { get; }
	}
}

[Register("android/content/ClipboardManager", DoNotGenerateAcw = true)]
public class ClipboardManager : Java.Lang.Object
{
	/// <summary>
	/// Setting null clears the clip here; Android's setPrimaryClip throws on null.
	/// </summary>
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
