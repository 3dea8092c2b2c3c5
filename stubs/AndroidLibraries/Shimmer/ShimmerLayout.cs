// Stands in for ShimmerLayout (io.supercharge.shimmerlayout): a frame whose shimmer is started
// and stopped; nothing is drawn.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace IO.Supercharge.Shimmerlayout;

[Register("io/supercharge/shimmerlayout/ShimmerLayout", DoNotGenerateAcw = true)]
public class ShimmerLayout : FrameLayout
{
	public ShimmerLayout(Context context) : base(context) { }
	public ShimmerLayout(Context context, IAttributeSet? attrs) : base(context, attrs) { }
	public ShimmerLayout(Context context, IAttributeSet? attrs, int defStyle) : base(context, attrs, defStyle) { }
	protected ShimmerLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

	public bool IsAnimationStarted { get; private set; }

	/// <summary>
	/// Only the flag is set and no animator is started, unlike ShimmerLayout, which sweeps a
	/// shimmer across its children until it is stopped.
	/// </summary>
	public void StartShimmerAnimation() => IsAnimationStarted = true;
	public void StopShimmerAnimation() => IsAnimationStarted = false;
}
