// Stands in for the Android host (Mono.Android): android.graphics.Typeface, a family and a style.
using Android.Runtime;

namespace Android.Graphics;

public enum TypefaceStyle { Normal = 0, Bold = 1, Italic = 2, BoldItalic = 3 }

[Register("android/graphics/Typeface", DoNotGenerateAcw = true)]
public class Typeface : Java.Lang.Object
{
	Typeface(string? family, TypefaceStyle style) { Family = family; Style = style; }
	protected Typeface(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

	public string? Family { get; }
	public TypefaceStyle Style { get; }
	public bool IsBold => (Style & TypefaceStyle.Bold) != 0;

	public static Typeface Default { get; } = new(null, TypefaceStyle.Normal);
	public static Typeface DefaultBold { get; } = new(null, TypefaceStyle.Bold);
	/// <summary>
	/// Each call makes a new object, where Android hands out cached typefaces for the same family
	/// and style.
	/// </summary>
	public static Typeface Create(Typeface? family, TypefaceStyle style) => new(family?.Family, style);
	public static Typeface Create(string? familyName, TypefaceStyle style) => new(familyName, style);
}
