// Stands in for the Android host (Mono.Android): android.widget.ImageView and ImageButton.
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget;

[Register("android/widget/ImageView", DoNotGenerateAcw = true)]
public class ImageView : View
{
	public ImageView(Context? context) : base(context) { }
	public ImageView(Context? context, Android.Util.IAttributeSet? attrs) : base(context, attrs) { }
	public ImageView(Context? context, Android.Util.IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
	protected ImageView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

	public int ImageResource { get; private set; }
	public Android.Graphics.Drawables.Drawable? Drawable { get; private set; }
	public Android.Graphics.Bitmap? ImageBitmap { get; private set; }
	public Android.Net.Uri? ImageUri { get; private set; }
	public Android.Graphics.Color? ColorFilter { get; private set; }
	public Android.Graphics.ColorFilter? ColorFilterObject { get; private set; }
	public ScaleType? ImageScaleType { get; private set; }
	public Android.Graphics.Matrix ImageMatrix { get; set; } = new();

	public virtual void SetImageResource(int resId) { ImageResource = resId; Drawable = Resources.GetDrawable(resId); }
	public virtual void SetImageDrawable(Android.Graphics.Drawables.Drawable? drawable) { ImageResource = 0; Drawable = drawable; }
	/// <summary>
	/// Drawable keeps its old value here. Android wraps the bitmap in a drawable that Drawable then
	/// returns.
	/// </summary>
	public virtual void SetImageBitmap(Android.Graphics.Bitmap? bm) { ImageResource = 0; ImageBitmap = bm; }
	public virtual void SetImageURI(Android.Net.Uri? uri) { ImageResource = 0; ImageUri = uri; }
	/// <summary>
	/// The color and the ColorFilter object are kept apart here. On Android a view has one color
	/// filter, and setting either replaces it.
	/// </summary>
	public void SetColorFilter(Android.Graphics.Color color) => ColorFilter = color;
	public void ClearColorFilter() { ColorFilter = null; ColorFilterObject = null; }
	public void SetColorFilter(Android.Graphics.ColorFilter? cf) => ColorFilterObject = cf;
	public void SetScaleType(ScaleType? scaleType) => ImageScaleType = scaleType;

	[Register("android/widget/ImageView$ScaleType", DoNotGenerateAcw = true)]
	public sealed class ScaleType : Java.Lang.Enum
	{
		ScaleType(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
		ScaleType(string name) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.name = name; }

		readonly string? name;
		public override string? Name() => name;
		public static ScaleType CenterCrop { get; } = new("CENTER_CROP");
		public static ScaleType CenterInside { get; } = new("CENTER_INSIDE");
		public static ScaleType FitCenter { get; } = new("FIT_CENTER");
		public static ScaleType FitXy { get; } = new("FIT_XY");
	}
}

[Register("android/widget/ImageButton", DoNotGenerateAcw = true)]
public class ImageButton : ImageView
{
	public ImageButton(Context? context) : base(context) { }
	public ImageButton(Context? context, Android.Util.IAttributeSet? attrs) : base(context, attrs) { }
	protected ImageButton(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}

[Register("android/widget/PopupWindow", DoNotGenerateAcw = true)]
public class PopupWindow : Java.Lang.Object
{
	public PopupWindow() { }
	protected PopupWindow(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}
