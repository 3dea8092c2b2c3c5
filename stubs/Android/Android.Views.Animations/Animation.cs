// Stands in for the Android host (Mono.Android): android.view.animation. Nothing is drawn: an
// animation that starts tells its listener it started and ended.
using Android.Runtime;
using Java.Interop;

namespace Android.Views.Animations;

[Register("android/view/animation/Animation", DoNotGenerateAcw = true)]
public abstract class Animation : Java.Lang.Object
{
	IAnimationListener? listener;

	public long Duration { get; set; }
	public long StartOffset { get; set; }
	public bool FillEnabled { get; set; }
	public IInterpolator? Interpolator { get; set; }

	public event EventHandler<AnimationEndEventArgs>? AnimationEnd;

	public void SetAnimationListener(IAnimationListener? listener) => this.listener = listener;

	/// <summary>
	/// Duration, StartOffset and Interpolator have no effect here: ApplyTransformation runs once,
	/// at time 1, before the end callbacks.
	/// </summary>
	public void Start()
	{
		listener?.OnAnimationStart(this);
		ApplyTransformation(1f, new Transformation());
		listener?.OnAnimationEnd(this);
		AnimationEnd?.Invoke(this, new AnimationEndEventArgs(this));
	}

	public class AnimationEndEventArgs : EventArgs
	{
		public AnimationEndEventArgs(Animation animation) { Animation = animation; }

		public Animation Animation { get; }
	}

	protected virtual void ApplyTransformation(float interpolatedTime, Transformation? t) { }

	[Register("android/view/animation/Animation$AnimationListener", "", "Android.Views.Animations.Animation/IAnimationListenerInvoker")]
	public interface IAnimationListener : IJavaObject, IJavaPeerable
	{
		void OnAnimationEnd(Animation? animation);
		void OnAnimationRepeat(Animation? animation);
		void OnAnimationStart(Animation? animation);
	}
}

[Register("android/view/animation/Transformation", DoNotGenerateAcw = true)]
public class Transformation : Java.Lang.Object
{
	public float Alpha { get; set; } = 1f;
}

[Register("android/view/animation/Interpolator", "", "Android.Views.Animations.IInterpolatorInvoker")]
public interface IInterpolator : Android.Animation.ITimeInterpolator { }

[Register("android/view/animation/AccelerateDecelerateInterpolator", DoNotGenerateAcw = true)]
public class AccelerateDecelerateInterpolator : Java.Lang.Object, IInterpolator
{
	public float GetInterpolation(float input) => (float) (System.Math.Cos((input + 1) * System.Math.PI) / 2 + 0.5);
}

public enum Dimension { Absolute = 0, RelativeToSelf = 1, RelativeToParent = 2 }

[Register("android/view/animation/AnimationSet", DoNotGenerateAcw = true)]
public class AnimationSet : Animation
{
	public AnimationSet(bool shareInterpolator) { ShareInterpolator = shareInterpolator; }

	public bool ShareInterpolator { get; }
	public IList<Animation> Animations { get; } = new List<Animation>();
	/// <summary>
	/// Starting the set runs none of its children here. Android applies each added child's
	/// transformation.
	/// </summary>
	public void AddAnimation(Animation a) => Animations.Add(a);
}

[Register("android/view/animation/TranslateAnimation", DoNotGenerateAcw = true)]
public class TranslateAnimation : Animation
{
	public TranslateAnimation(float fromXDelta, float toXDelta, float fromYDelta, float toYDelta) { FromXDelta = fromXDelta; ToXDelta = toXDelta; FromYDelta = fromYDelta; ToYDelta = toYDelta; }

	public float FromXDelta { get; }
	public float ToXDelta { get; }
	public float FromYDelta { get; }
	public float ToYDelta { get; }
}

[Register("android/view/animation/RotateAnimation", DoNotGenerateAcw = true)]
public class RotateAnimation : Animation
{
	/// <summary>
	/// The pivot types and values are dropped here, unlike Android's pivoted rotation.
	/// </summary>
	public RotateAnimation(float fromDegrees, float toDegrees, Dimension pivotXType, float pivotXValue, Dimension pivotYType, float pivotYValue) { FromDegrees = fromDegrees; ToDegrees = toDegrees; }

	public float FromDegrees { get; }
	public float ToDegrees { get; }
	public bool FillAfter { get; set; }
}

[Register("android/view/animation/LinearInterpolator", DoNotGenerateAcw = true)]
public class LinearInterpolator : Java.Lang.Object, IInterpolator
{
	public float GetInterpolation(float input) => input;
}

[Register("android/view/animation/AnticipateOvershootInterpolator", DoNotGenerateAcw = true)]
public class AnticipateOvershootInterpolator : Java.Lang.Object, IInterpolator
{
	const float Tension = 2f * 1.5f;

	static float A(float t, float s) => t * t * ((s + 1) * t - s);
	static float O(float t, float s) => t * t * ((s + 1) * t + s);
	public float GetInterpolation(float t) => t < 0.5f ? 0.5f * A(t * 2f, Tension) : 0.5f * (O(t * 2f - 2f, Tension) + 2f);
}

[Register("android/view/animation/OvershootInterpolator", DoNotGenerateAcw = true)]
public class OvershootInterpolator : Java.Lang.Object, IInterpolator
{
	const float Tension = 2f;

	public float GetInterpolation(float t) { t -= 1f; return t * t * ((Tension + 1) * t + Tension) + 1f; }
}
