// Stands in for the Android host (Mono.Android): android.graphics.drawable types. Nothing is
// drawn; a drawable keeps its settings.
using Android.Graphics;
using Android.Runtime;

namespace Android.Graphics.Drawables;

[Register("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
public abstract class Drawable : Java.Lang.Object
{
	protected Drawable() { }
	protected Drawable(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

	public virtual int Alpha { get; set; } = 255;
	public virtual Rect Bounds { get; set; } = new();
	public virtual int IntrinsicWidth => -1;
	public virtual int IntrinsicHeight => -1;
	public Color? Tint { get; private set; }
	public ColorFilter? ColorFilter { get; private set; }
	public virtual void SetColorFilter(ColorFilter? colorFilter) => ColorFilter = colorFilter;
	public virtual void SetBounds(int left, int top, int right, int bottom) => Bounds = new Rect(left, top, right, bottom);
	public virtual void SetTint(int tintColor) => Tint = new Color(tintColor);
	public virtual Drawable Mutate() => this;
}

[Register("android/graphics/drawable/Animatable2$AnimationCallback", DoNotGenerateAcw = true)]
public abstract class Animatable2AnimationCallback : Java.Lang.Object
{
	public virtual void OnAnimationStart(Drawable? drawable) { }
	public virtual void OnAnimationEnd(Drawable? drawable) { }
}

[Register("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
public class ColorDrawable : Drawable
{
	public ColorDrawable() { }
	public ColorDrawable(Color color) { Color = color; }

	public Color Color { get; set; }
}

[Register("android/graphics/drawable/GradientDrawable", DoNotGenerateAcw = true)]
public class GradientDrawable : Drawable
{
	public float CornerRadius { get; private set; }
	public Color Color { get; private set; }
	public void SetCornerRadius(float radius) => CornerRadius = radius;
	public void SetColor(int argb) => Color = new Color(argb);
	public void SetStroke(int width, Color color) { StrokeWidth = width; StrokeColor = color; }
	public int StrokeWidth { get; private set; }
	public Color StrokeColor { get; private set; }
}

[Register("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw = true)]
public class BitmapDrawable : Drawable
{
	/// <summary>
	/// Resources are ignored and the intrinsic size stays at the base -1, where Android's
	/// BitmapDrawable reports the bitmap's size scaled for density.
	/// </summary>
	public BitmapDrawable(Android.Content.Res.Resources? res, Bitmap? bitmap) { Bitmap = bitmap; }

	public Bitmap? Bitmap { get; }
}
