/*
 * Domain exception that passes its own type name to the base constructor.
 */
using RalbeFen.Core.Exceptions.DomainExceptions;

namespace RalbeFen.Core.Sources.Consents;

public class MissingLegalFormException : DomainException
{
    public MissingLegalFormException() : base(nameof(MissingLegalFormException)) { }
}
