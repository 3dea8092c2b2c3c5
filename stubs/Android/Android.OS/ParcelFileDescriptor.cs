// Stands in for the Android host (Mono.Android): android.os.ParcelFileDescriptor, an open file of
// a content provider; here a local file.
using Android.Runtime;

namespace Android.OS;

[Register("android/os/ParcelFileDescriptor", DoNotGenerateAcw = true)]
public class ParcelFileDescriptor : Java.Lang.Object
{
	public ParcelFileDescriptor(string path, string mode) { FileDescriptor = new Java.IO.FileDescriptor(path, mode); }

	public Java.IO.FileDescriptor FileDescriptor { get; }
	public void Close() { }
}
