// Stands in for the Android host (Mono.Android): android.util.Log, writing to the log (standard error here).
namespace Android.Util;

public static class Log
{
	public static int Error(string tag, Java.Lang.Throwable tr, string msg)
	{
		var line = $"E/{tag}: {msg}\n{tr}";
		Console.Error.WriteLine(line);
		return line.Length;
	}
}
