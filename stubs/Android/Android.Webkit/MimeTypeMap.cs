// Stands in for the Android host (Mono.Android): android.webkit.MimeTypeMap, the MIME types of
// file extensions (the common ones Android knows).
using Android.Runtime;

namespace Android.Webkit;

[Register("android/webkit/MimeTypeMap", DoNotGenerateAcw = true)]
public class MimeTypeMap : Java.Lang.Object
{
	static readonly Dictionary<string, string> types = new() {
		["pdf"] = "application/pdf", ["txt"] = "text/plain", ["html"] = "text/html", ["htm"] = "text/html",
		["csv"] = "text/comma-separated-values", ["xml"] = "text/xml", ["json"] = "application/json", ["zip"] = "application/zip",
		["jpg"] = "image/jpeg", ["jpeg"] = "image/jpeg", ["png"] = "image/png", ["gif"] = "image/gif", ["webp"] = "image/webp",
		["doc"] = "application/msword", ["docx"] = "application/vnd.openxmlformats-officedocument.wordprocessingml.document",
		["xls"] = "application/vnd.ms-excel", ["xlsx"] = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet",
	};

	MimeTypeMap() { }

	public static MimeTypeMap Singleton { get; } = new();

	public string? GetMimeTypeFromExtension(string? extension) => extension != null && types.TryGetValue(extension.ToLowerInvariant(), out var t) ? t : null;

	// The extension of the last path segment, without query or fragment; "" when there is none.
	public static string? GetFileExtensionFromUrl(string? url)
	{
		if (string.IsNullOrEmpty(url))
			return "";
		var end = url.IndexOfAny(new[] { '?', '#' });
		var path = end < 0 ? url : url[..end];
		var name = path[(path.LastIndexOf('/') + 1)..];
		var dot = name.LastIndexOf('.');
		return dot < 0 ? "" : name[(dot + 1)..];
	}
}
