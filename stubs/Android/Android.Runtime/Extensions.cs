// Stands in for the Android host (Mono.Android): JavaCast, a checked cast between peers.
namespace Android.Runtime;

public static class Extensions
{
	public static TResult? JavaCast<TResult>(this IJavaObject? instance) where TResult : class, IJavaObject => instance switch {
		null => null,
		TResult t => t,
		_ => throw new InvalidCastException($"Unable to convert instance of type '{instance.GetType().FullName}' to type '{typeof(TResult).FullName}'."),
	};
}
