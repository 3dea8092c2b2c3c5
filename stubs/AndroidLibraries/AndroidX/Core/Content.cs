// Stands in for AndroidX Core (Xamarin.AndroidX.Core): context helpers (colours, runtime permissions) and the file provider.
using Android.Content;

namespace AndroidX.Core.Content;

public static class ContextCompat
{
	public static int GetColor(Context context, int id) => context.Resources.GetColor(id, context.Theme);
	// The host has no system permission dialog, so the app holds no runtime permission.
	public static int CheckSelfPermission(Context context, string permission) => (int)Android.Content.PM.Permission.Denied;
}

// Shares an app file under a content: URI of the given authority.
public class FileProvider : Java.Lang.Object
{
	public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file) => Android.Net.Uri.Parse($"content://{authority}/root{file.AbsolutePath}");
}
