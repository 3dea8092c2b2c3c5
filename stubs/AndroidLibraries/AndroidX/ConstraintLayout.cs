// Stands in for AndroidX ConstraintLayout (Xamarin.AndroidX.ConstraintLayout): a view group;
// its constraints are not laid out.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.ConstraintLayout.Widget;

[Register("androidx/constraintlayout/widget/ConstraintLayout", DoNotGenerateAcw = true)]
public class ConstraintLayout : ViewGroup
{
	public ConstraintLayout(Context context) : base(context) { }
	public ConstraintLayout(Context context, IAttributeSet? attrs) : base(context, attrs) { }
	protected ConstraintLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
}
