// Stands in for the Android host (Java.Interop): the Java type parameters of a generic Java type.
namespace Java.Interop;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
public sealed class JavaTypeParametersAttribute : Attribute
{
	public JavaTypeParametersAttribute(string[] typeParameters) { TypeParameters = typeParameters; }

	public string[] TypeParameters { get; }
}
