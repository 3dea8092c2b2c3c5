// Stands in for the Android host (Mono.Android): marks an enum made from Java int constants.
namespace Android.Runtime;

[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
public sealed class GeneratedEnumAttribute : Attribute { }
