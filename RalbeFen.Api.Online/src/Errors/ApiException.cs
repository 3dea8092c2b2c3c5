/*
 * Base for the API errors; its constructors are protected, so only subclasses can be created.
 */
using System;

namespace RalbeFen.Api.Online.Errors
{
    public class ApiException : Exception
    {
        protected ApiException()
        {

        }

        protected ApiException(string message) : base(message)
        {

        } 
    }
}
