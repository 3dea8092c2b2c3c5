// Stands in for the Android host (Mono.Android): android.content.pm.PackageInfo and its flags.
using Android.Runtime;

namespace Android.Content.PM;

[Register("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
public class PackageInfo : Java.Lang.Object
{
	public string? PackageName { get; set; }
	public string? VersionName { get; set; }
	public long LongVersionCode { get; set; }
}

[Flags]
public enum PackageInfoFlags { None = 0 }
