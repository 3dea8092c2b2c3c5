// Stands in for the Android host (Mono.Android): android.net.Uri, holding its text.
using Android.Runtime;

namespace Android.Net;

[Register("android/net/Uri", DoNotGenerateAcw = true)]
public sealed class Uri : Java.Lang.Object
{
	readonly string text;

	Uri(string text) { this.text = text; }

	/// <summary>
	/// A null string gives an empty uri here; Android's Uri.parse throws NullPointerException.
	/// </summary>
	public static Uri Parse(string? uriString) => new(uriString ?? "");
	public static Uri WithAppendedPath(Uri baseUri, string? pathSegment) => new(baseUri.text.TrimEnd('/') + "/" + Encode(pathSegment));
	public static string? Encode(string? s) => s == null ? null : System.Uri.EscapeDataString(s);

	public string? Scheme => System.Uri.TryCreate(text, UriKind.Absolute, out var u) ? u.Scheme : null;
	public string? Host => System.Uri.TryCreate(text, UriKind.Absolute, out var u) ? u.Host : null;
	public string? Path => System.Uri.TryCreate(text, UriKind.Absolute, out var u) ? u.AbsolutePath : text;
	public string? GetQueryParameter(string key) => System.Uri.TryCreate(text, UriKind.Absolute, out var u) ? System.Web.HttpUtility.ParseQueryString(u.Query)[key] : null;
	public override string ToString() => text;
}
