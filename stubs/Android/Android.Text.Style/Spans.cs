// Stands in for the Android host (Mono.Android): android.text.style spans, keeping their settings.
using Android.Runtime;

namespace Android.Text.Style;

[Register("android/text/style/CharacterStyle", DoNotGenerateAcw = true)]
public abstract class CharacterStyle : Java.Lang.Object
{
	public abstract void UpdateDrawState(TextPaint? tp);
}

[Register("android/text/style/ClickableSpan", DoNotGenerateAcw = true)]
public abstract class ClickableSpan : CharacterStyle
{
	public abstract void OnClick(Android.Views.View widget);
	/// <summary>
	/// Only underlines; Android's ClickableSpan also sets the paint color to the link color.
	/// </summary>
	public override void UpdateDrawState(TextPaint? ds) { if (ds != null) ds.UnderlineText = true; }
}

[Register("android/text/style/UnderlineSpan", DoNotGenerateAcw = true)]
public class UnderlineSpan : CharacterStyle
{
	public override void UpdateDrawState(TextPaint? ds) { if (ds != null) ds.UnderlineText = true; }
}

[Register("android/text/style/AbsoluteSizeSpan", DoNotGenerateAcw = true)]
public class AbsoluteSizeSpan : CharacterStyle
{
	public AbsoluteSizeSpan(int size) { Size = size; }

	public int Size { get; }
	public override void UpdateDrawState(TextPaint? ds) { if (ds != null) ds.TextSize = Size; }
}

[Register("android/text/style/StyleSpan", DoNotGenerateAcw = true)]
public class StyleSpan : CharacterStyle
{
	public StyleSpan(Android.Graphics.TypefaceStyle style) { Style = style; }

	public Android.Graphics.TypefaceStyle Style { get; }
	/// <summary>
	/// Replaces the paint's style with this span's, where Android combines the two, so italic over
	/// bold gives bold italic.
	/// </summary>
	public override void UpdateDrawState(TextPaint? ds) { if (ds != null) ds.SetTypeface(Android.Graphics.Typeface.Create(ds.Typeface, Style)); }
}
