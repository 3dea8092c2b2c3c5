// Stands in for the Android host (Mono.Android): the java.io types the parts name.
using Android.Runtime;

namespace Java.IO;

[Register("java/io/Writer", DoNotGenerateAcw = true)]
public abstract class Writer : Java.Lang.Object
{
	protected Writer() { }
	protected Writer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}

[Register("java/io/IOException", DoNotGenerateAcw = true)]
public class IOException : Java.Lang.Exception
{
	public IOException() { }
	public IOException(string? message) : base(message) { }
	protected IOException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}
