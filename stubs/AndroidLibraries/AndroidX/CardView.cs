// Stands in for AndroidX CardView (Xamarin.AndroidX.CardView): a frame with rounded corners and a
// background colour, kept but not drawn.
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace AndroidX.CardView.Widget;

[Register("androidx/cardview/widget/CardView", DoNotGenerateAcw = true)]
public class CardView : FrameLayout
{
	public CardView(Context context) : base(context) { }
	public CardView(Context context, IAttributeSet? attrs) : base(context, attrs) { }
	protected CardView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

	public float Radius { get; set; }
	public float CardElevation { get; set; }
	/// <summary>
	/// The colour starts as white here; CardView takes its default from the theme's light or dark
	/// card colour.
	/// </summary>
	public ColorStateList CardBackgroundColor { get; private set; } = ColorStateList.ValueOf(Color.White);

	public void SetCardBackgroundColor(Color color) => CardBackgroundColor = ColorStateList.ValueOf(color);
	public void SetCardBackgroundColor(ColorStateList? color) => CardBackgroundColor = color ?? ColorStateList.ValueOf(Color.Transparent);
}
