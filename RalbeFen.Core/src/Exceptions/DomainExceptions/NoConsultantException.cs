/*
 * Only the implicit parameterless constructor exists, so no message can be passed.
 */
namespace RalbeFen.Core.Exceptions.DomainExceptions
{
    public class NoConsultantException : DomainException
    {
    }
}
