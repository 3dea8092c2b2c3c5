// Stands in for the Android host (Mono.Android): exports a managed method to Java under a name.
namespace Java.Interop;

[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
public sealed class ExportAttribute : Attribute
{
	public ExportAttribute() { }
	public ExportAttribute(string name) { Name = name; }

	public string? Name { get; }
}
