// Stands in for the Android host (Mono.Android): android.animation. Nothing is drawn: when an
// animator starts, its listeners hear it start and end at once.
using Android.Runtime;
using Java.Interop;

namespace Android.Animation;

// android.animation.LayoutTransition: the animations a view group runs when its children change; none run here.
[Register("android/animation/LayoutTransition", DoNotGenerateAcw = true)]
public class LayoutTransition : Java.Lang.Object { }

[Register("android/animation/Animator", DoNotGenerateAcw = true)]
public abstract class Animator : Java.Lang.Object
{
	readonly List<IAnimatorListener> listeners = new();

	protected Animator() { }
	protected Animator(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

	public long Duration { get; private set; }
	public ITimeInterpolator? Interpolator { get; private set; }
	public bool IsRunning { get; private set; }

	public event EventHandler? AnimationEnd;

	/// <summary>
	/// Android's ObjectAnimator throws IllegalArgumentException on a negative duration; this stub
	/// stores any value, negative ones included.
	/// </summary>
	public virtual Animator SetDuration(long duration) { Duration = duration; return this; }
	public virtual void SetInterpolator(ITimeInterpolator? value) => Interpolator = value;
	public void AddListener(IAnimatorListener? listener) { if (listener != null) listeners.Add(listener); }
	public void RemoveAllListeners() => listeners.Clear();

	public virtual void Start()
	{
		IsRunning = true;
		foreach (var l in listeners.ToList())
			l.OnAnimationStart(this);
		// So by the time Start returns, IsRunning is already false and AnimationEnd has fired,
		// whereas on Android both happen only after the duration has passed.
		End();
	}

	public virtual void Cancel()
	{
		if (!IsRunning)
			return;
		foreach (var l in listeners.ToList())
			l.OnAnimationCancel(this);
		End();
	}

	public virtual void End()
	{
		if (!IsRunning)
			return;
		IsRunning = false;
		foreach (var l in listeners.ToList())
			l.OnAnimationEnd(this);
		AnimationEnd?.Invoke(this, EventArgs.Empty);
	}

	[Register("android/animation/Animator$AnimatorListener", "", "Android.Animation.Animator/IAnimatorListenerInvoker")]
	public interface IAnimatorListener : IJavaObject, IJavaPeerable
	{
		void OnAnimationStart(Animator animation);
		void OnAnimationEnd(Animator animation);
		void OnAnimationCancel(Animator animation);
		void OnAnimationRepeat(Animator animation);
	}
}

[Register("android/animation/TimeInterpolator", "", "Android.Animation.ITimeInterpolatorInvoker")]
public interface ITimeInterpolator : IJavaObject, IJavaPeerable
{
	float GetInterpolation(float input);
}

[Register("android/animation/AnimatorListenerAdapter", DoNotGenerateAcw = true)]
public abstract class AnimatorListenerAdapter : Java.Lang.Object, Animator.IAnimatorListener
{
	public virtual void OnAnimationStart(Animator animation) { }
	public virtual void OnAnimationEnd(Animator animation) { }
	public virtual void OnAnimationCancel(Animator animation) { }
	public virtual void OnAnimationRepeat(Animator animation) { }
}

[Register("android/animation/PropertyValuesHolder", DoNotGenerateAcw = true)]
public class PropertyValuesHolder : Java.Lang.Object
{
	PropertyValuesHolder(string propertyName, float[] values) { PropertyName = propertyName; Values = values; }

	public string PropertyName { get; }
	public float[] Values { get; }
	public static PropertyValuesHolder OfFloat(string propertyName, params float[] values) => new(propertyName, values);
}

[Register("android/animation/ObjectAnimator", DoNotGenerateAcw = true)]
public sealed class ObjectAnimator : Animator
{
	ObjectAnimator(Java.Lang.Object? target, PropertyValuesHolder[] values) { Target = target; Values = values; }

	public Java.Lang.Object? Target { get; }
	public PropertyValuesHolder[] Values { get; }

	public static ObjectAnimator OfPropertyValuesHolder(Java.Lang.Object? target, params PropertyValuesHolder[] values) => new(target, values);

	// The target takes the last value of each property at once.
	public override void Start()
	{
		if (Target is Android.Views.View view)
			foreach (var v in Values.Where(v => v.Values.Length > 0))
				Android.Views.ViewPropertyAnimator.Apply(view, v.PropertyName, v.Values[^1]);
		base.Start();
	}
}
