// Stands in for Google Material (Xamarin.Google.Android.Material): the app bar, a vertical
// linear layout; it does not scroll or collapse here.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Google.Android.Material.AppBar;

[Register("com/google/android/material/appbar/AppBarLayout", DoNotGenerateAcw = true)]
public class AppBarLayout : LinearLayout
{
	public AppBarLayout(Context context) : base(context) { }
	public AppBarLayout(Context context, IAttributeSet? attrs) : base(context, attrs) { }
	protected AppBarLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
}
