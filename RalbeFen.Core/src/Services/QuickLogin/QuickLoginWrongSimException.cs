/*
 * Exception for a quick login refused because of the SIM card, with a fixed message; one
 * constructor also passes the API error to the base.
 */
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Exceptions.DomainExceptions;

namespace RalbeFen.Core.Services.QuickLogin
{
    public class QuickLoginWrongSimException : DomainException
    {
        private const string ONLY_CYROVIK_SIM_SUPPORTED = "Only Northwind sim cards are supported";

        public QuickLoginWrongSimException() : base(ONLY_CYROVIK_SIM_SUPPORTED)
        {
        }

        public QuickLoginWrongSimException(ApiResponseException responseException) :
            base(ONLY_CYROVIK_SIM_SUPPORTED, responseException)
        {
        }
    }
}
