// Stands in for the Android host (Mono.Android): android.view.ViewConfiguration, the touch
// distances Android uses, scaled to the screen's density.
using Android.Content;
using Android.Runtime;

namespace Android.Views;

[Register("android/view/ViewConfiguration", DoNotGenerateAcw = true)]
public class ViewConfiguration : Java.Lang.Object
{
	// A finger may move 8dp before a touch counts as a scroll.
	const int TouchSlopDp = 8;

	ViewConfiguration(float density) { ScaledTouchSlop = (int) (TouchSlopDp * density + 0.5f); }

	public int ScaledTouchSlop { get; }

	public static ViewConfiguration Get(Context? context) => new((context?.Resources ?? Android.Content.Res.Resources.System).DisplayMetrics.Density);
}
