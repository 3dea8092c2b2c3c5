/*
 * Reports, in its message, a name that the given enum type lacks.
 */
using System;

namespace RalbeFen.Api.Online.Errors
{
   public class UnknownEnumTypeException : ApiException
    {
        public UnknownEnumTypeException(string name, Type type) : base($"No type {name} in enum {type}")
        { }
        
    }
}
