// Stands in for the Android host (Mono.Android): android.os.Build and android.os.Environment.
namespace Android.OS;

public static class Build
{
	public static string Manufacturer { get; set; } = "host";
	public static string Model { get; set; } = "host";

	public static class VERSION
	{
		public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.Tiramisu;
		public static string Release { get; set; } = "13";
	}
}

public enum BuildVersionCodes { Lollipop = 21, M = 23, N = 24, O = 26, P = 28, Q = 29, R = 30, S = 31, Tiramisu = 33 }

public static class Environment
{
	public const string DirectoryDownloads = "Download";

	// Public directories lie under the phone's storage folder, one per run of the host.
	public static string StorageRoot { get; set; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), $"android-storage-{System.Environment.ProcessId}-{Guid.NewGuid():N}");

	public static Java.IO.File GetExternalStoragePublicDirectory(string type) => new(System.IO.Path.Combine(StorageRoot, type));
}
