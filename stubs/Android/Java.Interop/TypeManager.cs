// Stands in for the Android host (Mono.Android): the map from Java type names to managed types.
namespace Java.Interop;

public static class TypeManager
{
	static readonly List<(string[] Packages, Converter<string, Type>[] Lookups)> packages = new();

	public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
	{
		lock (TypeManager.packages) TypeManager.packages.Add((packages, lookups));
	}

	// Mappings are pairs "java/type:Managed.Type, Assembly", sorted by the Java name.
	public static string? LookupTypeMapping(string[] mappings, string javaType)
	{
		foreach (var m in mappings) {
			var colon = m.IndexOf(':');
			if (colon > 0 && string.CompareOrdinal(m, 0, javaType, 0, colon) == 0 && colon == javaType.Length)
				return m.Substring(colon + 1);
		}
		return null;
	}
}
