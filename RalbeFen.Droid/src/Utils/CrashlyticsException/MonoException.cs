/*
 * Wraps a message and an array of Java stack frames built by the caller in a Java exception,
 * replacing the trace recorded at construction with the supplied frames; the second constructor
 * also chains a cause.
 */
using System;
using Java.Lang;
using Exception = Java.Lang.Exception;

namespace RalbeFen.Droid.Utils.CrashlyticsException
{
    public class MonoException : Exception
    {
        public MonoException(string message, StackTraceElement[] stack) : base(message)
        {
            SetStackTrace(stack);
        }

        public MonoException(string message, StackTraceElement[] stack, Throwable cause) : base(message, cause)
        {
            SetStackTrace(stack);
        }
    }
}
