// Stands in for the Android host (Mono.Android): android.content.ContentValues, the column values
// of a row handed to a content provider.
using Android.Runtime;

namespace Android.Content;

[Register("android/content/ContentValues", DoNotGenerateAcw = true)]
public sealed class ContentValues : Java.Lang.Object
{
	readonly Dictionary<string, object?> values = new();

	public void Put(string? key, string? value) { if (key != null) values[key] = value; }
}
