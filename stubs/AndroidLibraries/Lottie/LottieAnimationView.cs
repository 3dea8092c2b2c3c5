// Stands in for Lottie (Com.Airbnb.Android.Lottie): an animation view that keeps its animation
// and whether it plays. Nothing is drawn.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Com.Airbnb.Lottie;

[Register("com/airbnb/lottie/LottieAnimationView", DoNotGenerateAcw = true)]
public class LottieAnimationView : ImageView
{
	public LottieAnimationView(Context context) : base(context) { }
	public LottieAnimationView(Context context, IAttributeSet? attrs) : base(context, attrs) { }
	protected LottieAnimationView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

	public string? AnimationName { get; private set; }
	public int RepeatCount { get; set; }
	public bool IsAnimating { get; private set; }

	public void SetAnimation(string assetName) => AnimationName = assetName;
	public void PlayAnimation() => IsAnimating = AnimationName != null;
	public void CancelAnimation() => IsAnimating = false;
}
