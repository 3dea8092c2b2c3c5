namespace Microsoft.CodeAnalysis
{
    // Don't use accessibility modifiers as visibility should not be altered.
    sealed class EmbeddedAttribute : System.Attribute
    {
    }
}
