// Stands in for the Android host (Mono.Android): android.view.ViewPropertyAnimator and
// ViewOutlineProvider. Nothing is drawn: on Start the view takes the end values at once and the
// end action runs.
using Android.Runtime;

namespace Android.Views;

[Register("android/view/ViewPropertyAnimator", DoNotGenerateAcw = true)]
public class ViewPropertyAnimator : Java.Lang.Object
{
	readonly View view;
	readonly Dictionary<string, float> values = new();
	Java.Lang.IRunnable? endAction;
	Android.Animation.Animator.IAnimatorListener? listener;
	bool running;
	// The animator Android hands the listener.
	readonly Android.Animation.Animator animator = new PropertyAnimator();

	sealed class PropertyAnimator : Android.Animation.Animator { }

	internal ViewPropertyAnimator(View view) { this.view = view; }

	public long Duration { get; private set; }
	public long StartDelay { get; private set; }

	public ViewPropertyAnimator TranslationX(float value) { values["translationX"] = value; return this; }
	public ViewPropertyAnimator TranslationY(float value) { values["translationY"] = value; return this; }
	public ViewPropertyAnimator Alpha(float value) { values["alpha"] = value; return this; }
	public ViewPropertyAnimator SetDuration(long duration) { Duration = duration; return this; }
	public ViewPropertyAnimator SetStartDelay(long startDelay) { StartDelay = startDelay; return this; }
	public ViewPropertyAnimator SetListener(Android.Animation.Animator.IAnimatorListener? listener) { this.listener = listener; return this; }
	public ViewPropertyAnimator WithEndAction(Java.Lang.IRunnable? runnable) { endAction = runnable; return this; }

	/// <summary>
	/// Nothing happens until Start is called. Android starts a view's property animation on the
	/// next frame even without Start.
	/// </summary>
	public void Start()
	{
		running = true;
		listener?.OnAnimationStart(animator);
		foreach (var p in values)
			Apply(view, p.Key, p.Value);
		values.Clear();
		running = false;
		listener?.OnAnimationEnd(animator);
		var action = endAction;
		endAction = null;
		action?.Run();
	}

	// A running animation tells its listener it was cancelled, then that it ended.
	public void Cancel()
	{
		values.Clear();
		endAction = null;
		if (!running)
			return;
		running = false;
		listener?.OnAnimationCancel(animator);
		listener?.OnAnimationEnd(animator);
	}

	internal static void Apply(View view, string property, float value)
	{
		switch (property) {
		case "alpha": view.Alpha = value; break;
		case "translationX": view.TranslationX = value; break;
		case "translationY": view.TranslationY = value; break;
		case "scaleX": view.ScaleX = value; break;
		case "scaleY": view.ScaleY = value; break;
		}
	}
}

[Register("android/view/ViewOutlineProvider", DoNotGenerateAcw = true)]
public abstract class ViewOutlineProvider : Java.Lang.Object
{
	public abstract void GetOutline(View? view, Android.Graphics.Outline? outline);
}
