// Stands in for MvvmCross (MvxPluginAttribute): marks the IMvxPlugin class that setup loads from an assembly.
namespace MvvmCross.Plugin;

[AttributeUsage(AttributeTargets.Class)]
public class MvxPluginAttribute : Attribute
{
}
