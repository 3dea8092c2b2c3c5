/*
 * Writes one line per call to System.Diagnostics.Debug, in the form "[LEVEL] Source.Method:
 * message". For example, Debug(viewModel, "loaded", "Start") from a viewModel of type
 * MainViewModel writes "[DEBUG] MainViewModel.Start: loaded". Debug.WriteLine is conditional on
 * the DEBUG symbol, so nothing is written in builds without it.
 */
using System;

namespace RalbeFen.Core.Utils
{
    /// <summary>
    /// Writes diagnostic messages to the debug output, each tagged with the sender's type and the
    /// method it came from.
    /// </summary>
    public static class Log
    {
        public static void Debug(object sender, string message = null, string methodName = null)
        {
            Write("DEBUG", sender, methodName, message);
        }

        public static void Warning(object sender, string message, string methodName = null)
        {
            Write("WARNING", sender, methodName, message);
        }

        public static void Error(object sender, string message, string methodName = null)
        {
            Write("ERROR", sender, methodName, message);
        }

        public static void Exception(Exception e)
        {
            // With no header, the line begins "[EXCEPTION] .".
            Exception(null, e);
        }

        public static void Exception(object header, Exception e, string methodName = null)
        {
            // A null exception gives an empty message. Otherwise the message is the exception's
            // full text, including its stack trace.
            Write("EXCEPTION", header, methodName, e?.ToString());
        }

        public static void Exception(object sender, string message, Exception e, string methodName = null)
        {
            Write("EXCEPTION", sender, methodName, $"{message} {e}");
        }

        private static void Write(string level, object sender, string methodName, string message)
        {
            // A string sender is used as the source text itself. Any other sender contributes its
            // runtime type name, and a null sender leaves the source empty.
            var source = sender as string ?? sender?.GetType().Name;
            System.Diagnostics.Debug.WriteLine($"[{level}] {source}.{methodName}: {message}");
        }
    }
}
