/*
 * App exception that carries only a message, passed straight to AppException.
 */
namespace RalbeFen.Core.Exceptions.AppExceptions
{
    public class NoActivePostpaidProductException : AppException
    {
        public NoActivePostpaidProductException(string message) : base(message)
        {

        }
    }
}
