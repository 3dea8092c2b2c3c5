/*
 * Thrown by the demo JSON reader when a resource cannot be read or decrypted.
 */
using System;

namespace RalbeFen.Demo.Exceptions
{
    public class NotAvailableInDemoException : Exception
    {
        public NotAvailableInDemoException() : base()
        {
        }
    }
}
