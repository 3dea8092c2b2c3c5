/*
 * Only the implicit parameterless constructor exists, so no message can be passed.
 */
namespace RalbeFen.Core.Exceptions.AppExceptions
{
    public class ApiCancellationException : AppException
    {
    }
}
