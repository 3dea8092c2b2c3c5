// Stands in for the Android host (Mono.Android): a managed peer of a Java object.
namespace Android.Runtime;

public interface IJavaObject : IDisposable
{
	IntPtr Handle { get; }
}
