// Stands in for the Android host (Mono.Android): Android.Runtime.CharSequence, turning .NET strings
// into Java char sequences.
namespace Android.Runtime;

public static class CharSequence
{
	public static Java.Lang.ICharSequence[] ArrayFromStringArray(string[] val) => val.Select(s => (Java.Lang.ICharSequence) new Java.Lang.String(s)).ToArray();
}
