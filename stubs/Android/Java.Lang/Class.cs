// Stands in for the Android host (Mono.Android): java.lang.Class, naming a Java type.
using Android.Runtime;

namespace Java.Lang;

[Register("java/lang/Class", DoNotGenerateAcw = true)]
public sealed class Class : Object
{
	public Class(string name) { Name = name; }

	public string Name { get; }
	public string SimpleName => Name[(Name.LastIndexOfAny(new[] { '.', '+', '$' }) + 1)..];
	public override string ToString() => "class " + Name;
	public static Class ForName(string name) => new(name);
	public static Class FromType(Type type) => new(type.FullName ?? type.Name);
}
