// Stands in for the Android host (Mono.Android): android.os.SystemClock.
namespace Android.OS;

public static class SystemClock
{
	public static long ElapsedRealtime() => System.Environment.TickCount64;
	public static long UptimeMillis() => System.Environment.TickCount64;
}
