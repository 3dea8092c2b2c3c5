// Stands in for the Android host (Mono.Android): java.lang.String, holding a .NET string.
using System.Collections;
using Android.Runtime;

namespace Java.Lang;

[Register("java/lang/String", DoNotGenerateAcw = true)]
public sealed class String : Object, ICharSequence, IComparable
{
	readonly string value;

	public String(string value) { this.value = value; }

	public char CharAt(int index) => value[index];
	public int Length() => value.Length;
	public ICharSequence SubSequenceFormatted(int start, int end) => new String(value.Substring(start, end - start));
	/// <summary>
	/// A null argument sorts first here; Java's String.compareTo throws NullPointerException.
	/// </summary>
	public int CompareTo(Object? o) => string.CompareOrdinal(value, o?.ToString());
	public override string ToString() => value;
	public IEnumerator<char> GetEnumerator() => value.GetEnumerator();
	IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
