// Stands in for the Android host (Mono.Android): android.view.Window, keeping its settings.
using Android.Runtime;

namespace Android.Views;

[Register("android/view/Window", DoNotGenerateAcw = true)]
public class Window : Java.Lang.Object
{
	public SoftInput SoftInputMode { get; private set; }
	public Android.Graphics.Drawables.Drawable? BackgroundDrawable { get; private set; }
	public View? DecorView { get; set; }

	public void SetSoftInputMode(SoftInput mode) => SoftInputMode = mode;
	public void SetBackgroundDrawable(Android.Graphics.Drawables.Drawable? drawable) => BackgroundDrawable = drawable;
	/// <summary>
	/// This replaces all of Attributes, where Android changes only the width and height.
	/// </summary>
	public void SetLayout(int width, int height) => Attributes = new ViewGroup.LayoutParams(width, height);
	public ViewGroup.LayoutParams? Attributes { get; set; }
}
