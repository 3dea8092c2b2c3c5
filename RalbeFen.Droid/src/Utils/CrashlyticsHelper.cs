/*
 * Turns a .NET exception into a Java Throwable that Firebase Crashlytics can record. Each line of
 * the .NET stack text is tried against three patterns in turn, and each line becomes a Java
 * StackTraceElement. The first frame of each exception is tagged with a bracketed message. The
 * general entry point also walks the inner-exception chain and falls back to one synthetic frame
 * when no frames come out. The API entry point uses "httpCode apiRequestName" as the message and
 * parses only the outer stack.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Firebase.Crashlytics;
using Java.Lang;
using RalbeFen.Droid.Utils.CrashlyticsException;
using StackTraceElement = Java.Lang.StackTraceElement;
using Throwable = Java.Lang.Throwable;

namespace RalbeFen.Droid.Utils
{
	public static class CrashlyticsHelper
	{
		private static readonly Regex ExpressionWithLineNumbers = new Regex(@"^\s*at (?<ClassName>\S*)\.(?<MethodName>\S*)\((?<MethodArguments>(.*))\)\s*(in (?<Filename>.*):line (?<LineNumber>\d+)\s*)$");
		/// <summary>
		/// Frames without file and line; MethodArguments keeps its parentheses and the rest lands
		/// in Offset, e.g. "at App.Foo.Bar(Int32 x) [0x12]" gives "(Int32 x)" and " [0x12]".
		/// </summary>
		private static readonly Regex ExpressionWithoutLineNumbers = new Regex(@"^\s*at (?<ClassName>\S*)\.(?<MethodName>\S*)(?<MethodArguments>\(.*\))(?<Offset>.*)\s*$");
		/// <summary>
		/// Angle-bracketed names with no argument list, e.g. "at App.Foo.&lt;Run&gt;b__0" gives
		/// ClassName "App.Foo", MethodName "Run" and Offset "b__0".
		/// </summary>
		private static readonly Regex NextExpressionWithoutLineNumbers = new Regex(@"^\s*at (?<ClassName>.*)\.\<(?<MethodName>\S*)\>(?<Offset>.*)\s*$");

		public static void LogCrashlyticsException(System.Exception e, string httpCode, string apiRequestName)
		{
			FirebaseCrashlytics.Instance.RecordException(CreateApiException(e, httpCode, apiRequestName));
		}

		public static void LogCrashlyticsException(System.Exception e)
		{
			FirebaseCrashlytics.Instance.RecordException(Create(e));
		}


		private static Throwable Create(System.Exception e)
		{
			var message = CreateMessage(e);
			var trace = ParseStackWithInner(e, message).ToArray();
			// The trace is empty only when every stack text in the chain is null or blank, as for
			// an exception never thrown; one frame then carries the message as class and the type
			// name as file.
			if (trace.Length > 0)
			{
				return new MonoException(message, trace);
			}

			var classFullName = e.GetType().Name;

			trace = new[] { new StackTraceElement(message, string.Empty, classFullName, 0) };
			return new MonoException(message, trace);
		}

		/// <summary>
		/// An InvalidOperationException with "Bad state" becomes "InvalidOperationException: Bad
		/// state"; a null message gives "InvalidOperationException: ".
		/// </summary>
		private static string CreateMessage(System.Exception e)
		{
			if (e.Message == null || !e.Message.Contains(e.GetType().Name))
			{
				return e.GetType().Name + ": " + e.Message;
			}

			return e.Message;
		}


		private static MonoException CreateApiException(
			System.Exception e,
			string httpCode,
			string apiRequestName)
		{
			var message = httpCode + " " + apiRequestName;
			var stack = e.StackTrace;
			var trace = ParseStack(stack, message).ToArray();
			return new MonoException(message, trace);
		}

		/// <summary>
		/// Outer frames come first, then each inner exception's frames, each block opening with a
		/// frame tagged with that exception's own message.
		/// </summary>
		private static IEnumerable<StackTraceElement> ParseStackWithInner(System.Exception ex, string? message = null)
		{
			foreach (var el in ParseStack(ex.StackTrace, message))
				yield return el;
			if (ex.InnerException == null)
				yield break;
			foreach (var el in ParseStackWithInner(ex.InnerException, CreateMessage(ex.InnerException)))
				yield return el;
		}

		private static IEnumerable<StackTraceElement> ParseStack(string stack, string? message = null)
		{
			if (stack == null)
				yield break;
			// Blank lines are dropped, so index 0 is the first real line and the only one tagged.
			var lines = stack.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
			for (var i = 0; i < lines.Length; ++i)
			{
				var line = lines[i];

				var matchWithLine = ExpressionWithLineNumbers.Match(line);
				Match matchWithoutLine;
				Match matchNextWithoutLine;

				if (matchWithLine.Success)
				{
					// The tag prefixes the class, e.g. "[500 GetProfile] App.Foo"; the parameter
					// named httpCode receives whatever message was passed.
					if (!string.IsNullOrEmpty(message) && i == 0)
						yield return StackTraceElementWithHttpCodeAndLineNumbers(matchWithLine, message);
					else
						yield return StackTraceElementWithLineNumbers(matchWithLine);
				}
				else if ((matchWithoutLine = ExpressionWithoutLineNumbers.Match(line)).Success)
				{
					if (!string.IsNullOrEmpty(message) && i == 0)
						yield return StackTraceElementWithHttpCodeAndWithoutLineNumbers(matchWithoutLine, message);
					else
						yield return StackTraceElementWithoutLineNumbers(matchWithoutLine);
				}
				else if ((matchNextWithoutLine = NextExpressionWithoutLineNumbers.Match(line)).Success)
				{
					if (!string.IsNullOrEmpty(message) && i == 0)
						yield return StackTraceElementWithHttpCodeAndWithoutLineNumbers(matchNextWithoutLine, message);
					else
						yield return StackTraceElementWithoutLineNumbers(matchNextWithoutLine);
				}
				else
				{
					// Unable to parse line
					yield return StackTraceElement(line);
				}
			}
		}


		private static StackTraceElement StackTraceElement(string line)
		{
			return new StackTraceElement(line, "", "unknown.cs", 0);
		}

		private static StackTraceElement StackTraceElementWithHttpCodeAndLineNumbers(Match match, string httpCode)
		{
			var lineNumber = int.Parse(match.Groups["LineNumber"].Value);
			if (lineNumber == 0)
				return StackTraceElementWithHttpCodeAndWithoutLineNumbers(match, httpCode);

			return new StackTraceElement("[" + httpCode + "] " + match.Groups["ClassName"].Value, GetMethodName(match), match.Groups["Filename"].Value, lineNumber);
		}

		private static string GetMethodName(Match match)
		{
			// Groups a pattern lacks return an empty value, so they add nothing.
			return match.Groups["MethodName"].Value
				   + match.Groups["MethodArguments"].Value
				   + match.Groups["Offset"].Value;
		}

		private static StackTraceElement StackTraceElementWithHttpCodeAndWithoutLineNumbers(Match match, string httpCode)
		{
			var className = match.Groups["ClassName"].Value;
			var methodName = GetMethodName(match);

			var filename = GetFileName(match);


			var lineNumber = 0;

			return new StackTraceElement("[" + httpCode + "] " + className, methodName, filename, lineNumber);
		}

		private static StackTraceElement StackTraceElementWithLineNumbers(Match match)
		{
			var lineNumber = int.Parse(match.Groups["LineNumber"].Value);
			if (lineNumber == 0)
				return StackTraceElementWithoutLineNumbers(match);

			return new StackTraceElement(match.Groups["ClassName"].Value, GetMethodName(match), match.Groups["Filename"].Value, lineNumber);
		}

		private static StackTraceElement StackTraceElementWithoutLineNumbers(Match match)
		{
			var className = match.Groups["ClassName"].Value;
			var methodName = GetMethodName(match);

			var filename = GetFileName(match);

			var lineNumber = 0;

			return new StackTraceElement(className, methodName, filename, lineNumber);
		}

		private static string GetFileName(Match match)
		{
			var className = match.Groups["ClassName"].Value;
			// Dots become slashes and other non-word characters are removed, e.g. "App.Foo+Inner"
			// becomes "App/FooInner.cs".
			var filename = Regex.Replace(className.Replace('.', '/'), @"[^\w\/]", "") + ".cs";
			return filename;
		}
	}
}
