namespace System.Runtime.CompilerServices
{
    // Don't use accessibility modifiers as visibility should not be altered.
    sealed class IsReadOnlyAttribute : Attribute
    {
    }
}
