// Stands in for CircleImageView (Refractored.Controls.CircleImageView): an image view shown in a
// circle, kept but not drawn.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Refractored.Controls;

[Register("de/hdodenhof/circleimageview/CircleImageView", DoNotGenerateAcw = true)]
public class CircleImageView : ImageView
{
	public CircleImageView(Context context) : base(context) { }
	public CircleImageView(Context context, IAttributeSet? attrs) : base(context, attrs) { }
	public CircleImageView(Context context, IAttributeSet? attrs, int defStyle) : base(context, attrs, defStyle) { }
	protected CircleImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
}
