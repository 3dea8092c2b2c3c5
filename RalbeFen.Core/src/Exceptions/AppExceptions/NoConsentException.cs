/*
 * The consent id passed in becomes the message, the only carried data.
 */
namespace RalbeFen.Core.Exceptions.AppExceptions
{
    public class NoConsentException : AppException
    {
        public NoConsentException(string consentId) : base(consentId)
        {
        }
    }
}
