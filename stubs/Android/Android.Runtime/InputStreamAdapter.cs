// Stands in for the Android host (Mono.Android): hands a .NET stream to Java as a java.io.InputStream.
namespace Android.Runtime;

public static class InputStreamAdapter
{
	public static IntPtr ToLocalJniHandle(Stream? stream) => JNIEnv.Keep(stream);
}
