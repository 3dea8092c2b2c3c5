// Stands in for the Android host (Mono.Android): android.text, spanned text that keeps its spans.
using Android.Runtime;
using Java.Interop;
using System.Collections;

namespace Android.Text;

[Flags]
public enum InputTypes { Null = 0, ClassText = 1, ClassNumber = 2, ClassPhone = 3, ClassDatetime = 4, TextVariationEmailAddress = 0x20, TextVariationPassword = 0x80, NumberVariationPassword = 0x10, TextFlagNoSuggestions = 0x80000, NumberFlagSigned = 0x1000, NumberFlagDecimal = 0x2000 }

public enum SpanTypes { InclusiveExclusive = 17, InclusiveInclusive = 18, ExclusiveExclusive = 33, ExclusiveInclusive = 34 }

[Register("android/text/TextPaint", DoNotGenerateAcw = true)]
public class TextPaint : Android.Graphics.Paint { }

[Register("android/text/NoCopySpan", "", "Android.Text.INoCopySpanInvoker")]
public interface INoCopySpan : IJavaObject, IJavaPeerable { }

[Register("android/text/Editable", "", "Android.Text.IEditableInvoker")]
public interface IEditable : Java.Lang.ICharSequence { }

[Register("android/text/TextWatcher", "", "Android.Text.ITextWatcherInvoker")]
public interface ITextWatcher : IJavaObject, IJavaPeerable
{
	void AfterTextChanged(IEditable? s);
	void BeforeTextChanged(Java.Lang.ICharSequence? s, int start, int count, int after);
	void OnTextChanged(Java.Lang.ICharSequence? s, int start, int before, int count);
}

[Register("android/text/SpannableString", DoNotGenerateAcw = true)]
public class SpannableString : Java.Lang.Object, Java.Lang.ICharSequence
{
	readonly string text;
	readonly List<(Java.Lang.Object What, int Start, int End, SpanTypes Flags)> spans = new();

	public SpannableString(string text) { this.text = text; }
	public SpannableString(Java.Lang.ICharSequence text) : this(text.ToString()) { }

	public IReadOnlyList<(Java.Lang.Object What, int Start, int End, SpanTypes Flags)> Spans => spans;
	/// <summary>
	/// A span object that is set again is added a second time here, where Android moves the
	/// existing span. Start and end are never range-checked, where Android throws
	/// IndexOutOfBoundsException.
	/// </summary>
	public void SetSpan(Java.Lang.Object? what, int start, int end, SpanTypes flags) { if (what != null) spans.Add((what, start, end, flags)); }
	public void RemoveSpan(Java.Lang.Object? what) => spans.RemoveAll(s => s.What == what);

	public char CharAt(int index) => text[index];
	public int Length() => text.Length;
	public Java.Lang.ICharSequence SubSequenceFormatted(int start, int end) => new Java.Lang.String(text.Substring(start, end - start));
	public override string ToString() => text;
	public IEnumerator<char> GetEnumerator() => text.GetEnumerator();
	IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}

public class TextChangedEventArgs : EventArgs
{
	public TextChangedEventArgs(Java.Lang.ICharSequence? text, int start, int before, int after) { Text = text?.ToString() ?? ""; Start = start; BeforeCount = before; AfterCount = after; }

	public IEnumerable<char> Text { get; }
	public int Start { get; }
	public int BeforeCount { get; }
	public int AfterCount { get; }
}

[Register("android/text/InputFilter", "", "Android.Text.IInputFilterInvoker")]
public interface IInputFilter : IJavaObject, IJavaPeerable { }

// android.text.InputFilter.LengthFilter: keeps at most Max characters.
[Register("android/text/InputFilter$LengthFilter", DoNotGenerateAcw = true)]
public class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
{
	/// <summary>
	/// This stub only stores Max and shortens nothing, while Android's LengthFilter cuts typed text
	/// to Max characters.
	/// </summary>
	public InputFilterLengthFilter(int max) { Max = max; }

	public int Max { get; }
}
