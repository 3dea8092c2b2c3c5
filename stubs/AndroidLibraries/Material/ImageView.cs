// Stands in for Google Material (Xamarin.Google.Android.Material): an image view with a shape
// model, kept but not drawn.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Google.Android.Material.Shape;

namespace Google.Android.Material.ImageView;

[Register("com/google/android/material/imageview/ShapeableImageView", DoNotGenerateAcw = true)]
public class ShapeableImageView : global::Android.Widget.ImageView
{
	public ShapeableImageView(Context context) : base(context) { }
	public ShapeableImageView(Context context, IAttributeSet? attrs) : base(context, attrs) { }
	public ShapeableImageView(Context context, IAttributeSet? attrs, int defStyle) : base(context, attrs, defStyle) { }
	protected ShapeableImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

	public ShapeAppearanceModel ShapeAppearanceModel { get; set; } = new();
}
