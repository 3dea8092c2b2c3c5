// Stands in for the Android host (Mono.Android): java.io.FileDescriptor and FileOutputStream,
// writing a local file.
using Android.Runtime;

namespace Java.IO;

[Register("java/io/FileDescriptor", DoNotGenerateAcw = true)]
public sealed class FileDescriptor : Java.Lang.Object
{
	internal FileDescriptor(string path, string mode) { Path = path; Mode = mode; }

	internal string Path { get; }
	internal string Mode { get; }
}

[Register("java/io/FileOutputStream", DoNotGenerateAcw = true)]
public class FileOutputStream : Java.Lang.Object
{
	readonly Stream stream;

	// Mode "w" truncates the file, "wa" appends to it.
	public FileOutputStream(FileDescriptor? fdObj)
	{
		if (fdObj == null)
			throw new ArgumentNullException(nameof(fdObj));
		stream = new FileStream(fdObj.Path, fdObj.Mode.Contains('a') ? FileMode.Append : FileMode.Create, FileAccess.Write);
	}

	public Task WriteAsync(byte[] buffer, int offset, int length) => stream.WriteAsync(buffer, offset, length);
	public void Close() => stream.Dispose();

	protected override void Dispose(bool disposing)
	{
		if (disposing)
			stream.Dispose();
		base.Dispose(disposing);
	}
}
