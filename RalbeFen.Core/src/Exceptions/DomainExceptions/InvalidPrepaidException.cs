/*
 * Marker error with no data; only the implicit parameterless constructor exists.
 */
namespace RalbeFen.Core.Exceptions.DomainExceptions
{
    public class InvalidPrepaidException : DomainException
    {
    }
}
