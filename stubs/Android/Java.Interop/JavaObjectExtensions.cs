// Stands in for Java.Interop: JavaObjectExtensions.JavaCast, a checked cast between peers.
namespace Java.Interop;

public static class JavaObjectExtensions
{
	public static TResult? JavaCast<TResult>(this Android.Runtime.IJavaObject? instance) where TResult : class, Android.Runtime.IJavaObject => Android.Runtime.Extensions.JavaCast<TResult>(instance);
}
