// Stands in for the Android host (Mono.Android): wraps a callback that Java would call.
namespace Android.Runtime;

public static class JNINativeWrapper
{
	// Nothing marshals here: the callback is handed back as it is, to be kept by its caller.
	public static Delegate CreateDelegate(Delegate dlg) => dlg;
}
