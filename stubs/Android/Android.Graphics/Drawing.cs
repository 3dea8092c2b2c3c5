// Stands in for the Android host (Mono.Android): android.graphics Paint, Canvas, Bitmap, Path and
// Outline. Nothing is drawn; settings are kept.
using Android.Runtime;

namespace Android.Graphics;

[Register("android/graphics/Paint", DoNotGenerateAcw = true)]
public class Paint : Java.Lang.Object
{
	public Paint() { }
	public Paint(PaintFlags flags) { Flags = flags; }

	public PaintFlags Flags { get; set; }
	/// <summary>
	/// Starts at 0, fully transparent, where a new Android Paint is opaque black.
	/// </summary>
	public Color Color { get; set; }
	public float StrokeWidth { get; set; }
	public float TextSize { get; set; }
	/// <summary>
	/// Kept apart from Flags, so setting one leaves the other unchanged; on Android these read and
	/// write bits of the flags.
	/// </summary>
	public bool AntiAlias { get; set; }
	public bool UnderlineText { get; set; }
	public Typeface? Typeface { get; set; }
	/// <summary>
	/// Null until SetStyle is called, where a new Android Paint reports Fill.
	/// </summary>
	public Style? PaintStyle { get; private set; }
	public Cap? StrokeCap { get; set; }
	public Typeface? SetTypeface(Typeface? typeface) => Typeface = typeface;
	public void SetStyle(Style? style) => PaintStyle = style;

	[Register("android/graphics/Paint$Cap", DoNotGenerateAcw = true)]
	public sealed class Cap : Java.Lang.Object
	{
		Cap(string name) { Name = name; }

		public string Name { get; }
		public static Cap Butt { get; } = new("BUTT");
		public static Cap Round { get; } = new("ROUND");
		public static Cap Square { get; } = new("SQUARE");
	}

	[Register("android/graphics/Paint$Style", DoNotGenerateAcw = true)]
	public sealed class Style : Java.Lang.Object
	{
		Style(string name) { Name = name; }

		public string Name { get; }
		public static Style Fill { get; } = new("FILL");
		public static Style Stroke { get; } = new("STROKE");
		public static Style FillAndStroke { get; } = new("FILL_AND_STROKE");
	}
}

[Flags]
public enum PaintFlags { AntiAlias = 1, UnderlineText = 8, StrikeThruText = 16 }

[Register("android/graphics/Canvas", DoNotGenerateAcw = true)]
public class Canvas : Java.Lang.Object
{
	public Canvas() { }
	public Canvas(Bitmap bitmap) { Bitmap = bitmap; }

	public Bitmap? Bitmap { get; }
	public int Width => Bitmap?.Width ?? 0;
	public int Height => Bitmap?.Height ?? 0;

	// Nothing is drawn; the saved states are counted so Restore pairs with Save.
	public int SaveCount { get; private set; } = 1;
	public int Save() => SaveCount++;
	public void Restore() { if (SaveCount > 1) SaveCount--; }
	public void Translate(float dx, float dy) { }
	public void Rotate(float degrees) { }
	public void DrawLine(float startX, float startY, float stopX, float stopY, Paint paint) { }
	public void DrawRoundRect(float left, float top, float right, float bottom, float rx, float ry, Paint paint) { }
}

[Register("android/graphics/Bitmap", DoNotGenerateAcw = true)]
public sealed class Bitmap : Java.Lang.Object
{
	Bitmap(int width, int height) { Width = width; Height = height; }

	public int Width { get; }
	public int Height { get; }
	/// <summary>
	/// The config is ignored and sizes are not checked; Android throws IllegalArgumentException for
	/// a width or height of zero or less.
	/// </summary>
	public static Bitmap CreateBitmap(int width, int height, Config? config) => new(width, height);

	[Register("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
	public sealed class Config : Java.Lang.Object
	{
		public static Config Argb8888 { get; } = new();
	}
}

[Register("android/graphics/Path", DoNotGenerateAcw = true)]
public class Path : Java.Lang.Object { }

[Register("android/graphics/Outline", DoNotGenerateAcw = true)]
public sealed class Outline : Java.Lang.Object
{
	public Rect? RoundRect { get; private set; }
	public float Radius { get; private set; }
	public void SetRoundRect(int left, int top, int right, int bottom, float radius) { RoundRect = new Rect(left, top, right, bottom); Radius = radius; }
	public void SetEmpty() { RoundRect = null; Radius = 0; }
}

[Register("android/graphics/ColorFilter", DoNotGenerateAcw = true)]
public class ColorFilter : Java.Lang.Object { }

[Register("android/graphics/Matrix", DoNotGenerateAcw = true)]
public class Matrix : Java.Lang.Object
{
	public RectF? Source { get; private set; }
	public RectF? Destination { get; private set; }
	/// <summary>
	/// Only stores the rectangles and builds no mapping, so any two non-null rects give true;
	/// Android returns false for an empty source.
	/// </summary>
	public bool SetRectToRect(RectF? src, RectF? dst, ScaleToFit? stf) { Source = src; Destination = dst; return src != null && dst != null; }

	[Register("android/graphics/Matrix$ScaleToFit", DoNotGenerateAcw = true)]
	public sealed class ScaleToFit : Java.Lang.Object
	{
		public static ScaleToFit Fill { get; } = new();
		public static ScaleToFit Center { get; } = new();
	}
}

public static class BitmapFactory
{
	// No image decoder here: a stream gives no bitmap.
	public static Bitmap? DecodeStream(Stream? stream) => null;
}
