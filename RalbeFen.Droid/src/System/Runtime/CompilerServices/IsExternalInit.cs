/*
 * Empty type that lets init-only setters be used on frameworks lacking it.
 */
namespace System.Runtime.CompilerServices
{
    public class IsExternalInit
    {
    }
}
