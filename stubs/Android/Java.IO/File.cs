// Stands in for the Android host (Mono.Android): java.io.File, a path on the local file system.
using Android.Runtime;

namespace Java.IO;

[Register("java/io/File", DoNotGenerateAcw = true)]
public class File : Java.Lang.Object
{
	public static readonly string Separator = System.IO.Path.DirectorySeparatorChar.ToString();

	public File(string pathname) { Path = pathname; }
	public File(File? parent, string child) : this(System.IO.Path.Combine(parent?.Path ?? "", child)) { }

	public string Path { get; }
	public string AbsolutePath => System.IO.Path.GetFullPath(Path);
	public string Name => System.IO.Path.GetFileName(Path);
	public bool Exists() => System.IO.File.Exists(Path) || Directory.Exists(Path);
	/// <summary>
	/// Always true here, even when the directory already exists; java.io.File.mkdirs returns false
	/// then.
	/// </summary>
	public bool Mkdirs() { Directory.CreateDirectory(Path); return true; }
	public bool Delete() { if (!System.IO.File.Exists(Path)) return false; System.IO.File.Delete(Path); return true; }
	public override string ToString() => Path;
}
