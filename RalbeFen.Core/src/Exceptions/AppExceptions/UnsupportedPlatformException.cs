/*
 * Marker error: only the implicit parameterless constructor, so no message or cause.
 */
namespace RalbeFen.Core.Exceptions.AppExceptions
{
    public class UnsupportedPlatformException : AppException
    {
    }
}
