/*
 * Domain exception for a rejected customer code, passing a fixed string to the DomainException
 * constructor.
 */
using RalbeFen.Core.Exceptions.DomainExceptions;

namespace RalbeFen.Core.Services.Authentication.Exceptions;

public class InvalidCustomerCodeException : DomainException
{
    public InvalidCustomerCodeException() : base("InvalidCustomerCodeException")
    {
    }
}
