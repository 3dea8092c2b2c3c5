/*
 * The name of the missing field becomes the message, nothing else is kept.
 */
namespace RalbeFen.Core.Exceptions.AppExceptions
{
    public class IncompleteAuthInfoException : AppException
    {
        public IncompleteAuthInfoException(string missingField) : base(missingField)
        {
        }
    }
}
