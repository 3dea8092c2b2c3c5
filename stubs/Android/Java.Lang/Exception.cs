// Stands in for the Android host (Mono.Android): java.lang.Exception and the runtime exceptions the parts name.
using Android.Runtime;

namespace Java.Lang;

[Register("java/lang/Exception", DoNotGenerateAcw = true)]
public class Exception : Throwable
{
	public Exception() { }
	public Exception(string? message) : base(message) { }
	public Exception(string? message, Throwable? cause) : base(message, cause) { }
	public Exception(Throwable? cause) : base(cause) { }
	protected Exception(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}

[Register("java/lang/RuntimeException", DoNotGenerateAcw = true)]
public class RuntimeException : Exception
{
	/// <summary>
	/// Unlike Mono.Android, no constructor here takes only a cause.
	/// </summary>
	public RuntimeException() { }
	public RuntimeException(string? message) : base(message) { }
	public RuntimeException(string? message, Throwable? cause) : base(message, cause) { }
	protected RuntimeException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}

[Register("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
public class IllegalArgumentException : RuntimeException
{
	/// <summary>
	/// Unlike Mono.Android, neither this nor IllegalStateException can take a cause.
	/// </summary>
	public IllegalArgumentException() { }
	public IllegalArgumentException(string? message) : base(message) { }
	protected IllegalArgumentException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}

[Register("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
public class IllegalStateException : RuntimeException
{
	public IllegalStateException() { }
	public IllegalStateException(string? message) : base(message) { }
	protected IllegalStateException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}
