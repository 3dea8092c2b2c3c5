// Stands in for the Android host (Mono.Android): java.lang.StackTraceElement, one frame of a trace.
using Android.Runtime;

namespace Java.Lang;

[Register("java/lang/StackTraceElement", DoNotGenerateAcw = true)]
public sealed class StackTraceElement : Object
{
	public StackTraceElement(string declaringClass, string methodName, string? fileName, int lineNumber)
	{
		ClassName = declaringClass;
		MethodName = methodName;
		FileName = fileName;
		LineNumber = lineNumber;
	}

	public string ClassName { get; }
	public string MethodName { get; }
	public string? FileName { get; }
	public int LineNumber { get; }
	public override string ToString() => $"{ClassName}.{MethodName}({FileName}:{LineNumber})";
}
