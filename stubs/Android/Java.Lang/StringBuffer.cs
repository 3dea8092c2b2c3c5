// Stands in for the Android host (Mono.Android): java.lang.StringBuffer, holding its text.
using System.Collections;
using Android.Runtime;

namespace Java.Lang;

[Register("java/lang/StringBuffer", DoNotGenerateAcw = true)]
public sealed class StringBuffer : Object, ICharSequence
{
	readonly System.Text.StringBuilder text = new();

	public StringBuffer() { }
	public StringBuffer(string value) { text.Append(value); }

	/// <summary>
	/// Null appends nothing here, in both overloads; Java's StringBuffer.append appends the text
	/// null.
	/// </summary>
	public StringBuffer Append(string? value) { text.Append(value); return this; }
	public StringBuffer Append(Object? value) { text.Append(value?.ToString()); return this; }
	public char CharAt(int index) => text[index];
	public int Length() => text.Length;
	public ICharSequence SubSequenceFormatted(int start, int end) => new String(text.ToString(start, end - start));
	public override string ToString() => text.ToString();
	public IEnumerator<char> GetEnumerator() => text.ToString().GetEnumerator();
	IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
