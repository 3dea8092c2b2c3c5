/*
 * Marker error: only the implicit parameterless constructor, so no message or cause.
 */
namespace RalbeFen.Core.Exceptions.DomainExceptions
{
    public class OutOfRechargeLimitException : DomainException
    {
    }
}
