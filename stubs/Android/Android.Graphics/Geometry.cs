// Stands in for the Android host (Mono.Android): android.graphics Point, Rect and RectF.
using Android.Runtime;

namespace Android.Graphics;

[Register("android/graphics/Point", DoNotGenerateAcw = true)]
public class Point : Java.Lang.Object
{
	public Point() { }
	public Point(int x, int y) { X = x; Y = y; }

	public int X { get; set; }
	public int Y { get; set; }
}

/// <summary>
/// Equality is by reference here, while Android's Rect compares its four sides.
/// </summary>
[Register("android/graphics/Rect", DoNotGenerateAcw = true)]
public sealed class Rect : Java.Lang.Object
{
	public Rect() { }
	public Rect(int left, int top, int right, int bottom) { Set(left, top, right, bottom); }

	public int Left { get; set; }
	public int Top { get; set; }
	public int Right { get; set; }
	public int Bottom { get; set; }
	public int Width() => Right - Left;
	public int Height() => Bottom - Top;
	public void Set(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
}

[Register("android/graphics/RectF", DoNotGenerateAcw = true)]
public class RectF : Java.Lang.Object
{
	public RectF() { }
	public RectF(float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }

	public float Left { get; set; }
	public float Top { get; set; }
	public float Right { get; set; }
	public float Bottom { get; set; }
}
