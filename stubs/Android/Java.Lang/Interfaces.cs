// Stands in for the Android host (Mono.Android): the java.lang interfaces the parts name.
using Android.Runtime;
using Java.Interop;

namespace Java.Lang;

[Register("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
public interface ICharSequence : IJavaObject, IJavaPeerable, IEnumerable<char>
{
	char CharAt(int index);
	int Length();
	ICharSequence SubSequenceFormatted(int start, int end);
	string ToString();
}

[Register("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
public interface IRunnable : IJavaObject, IJavaPeerable
{
	void Run();
}

[Register("java/lang/Cloneable", "", "")]
public interface ICloneable : IJavaObject, IJavaPeerable { }

[Register("java/lang/Comparable", "", "Java.Lang.IComparableInvoker")]
public interface IComparable : IJavaObject, IJavaPeerable
{
	int CompareTo(Object? o);
}

[Register("java/lang/Iterable", "", "Java.Lang.IIterableInvoker")]
public interface IIterable : IJavaObject, IJavaPeerable
{
	Java.Util.IIterator Iterator();
}

// java.lang.Runnable made from a .NET action (Mono.Android's Java.Lang.Runnable).
[Register("java/lang/Runnable", DoNotGenerateAcw = true)]
public sealed class Runnable : Object, IRunnable
{
	readonly Action handler;

	public Runnable(Action handler) { this.handler = handler; }

	public void Run() => handler();
}
