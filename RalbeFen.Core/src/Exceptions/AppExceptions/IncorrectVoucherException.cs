/*
 * The slug name passed in becomes the message, the only carried data.
 */
namespace RalbeFen.Core.Exceptions.AppExceptions
{
    public class IncorrectVoucherException : AppException
    {
        public IncorrectVoucherException(string slugName) : base(slugName)
        {
        }
    }
}
