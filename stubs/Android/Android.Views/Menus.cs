// Stands in for the Android host (Mono.Android): menus, action modes and gesture detection.
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Android.Views;

[Register("android/view/Menu", "", "Android.Views.IMenuInvoker")]
public interface IMenu : IJavaObject, IJavaPeerable
{
	IMenuItem? FindItem(int id);
	IMenuItem Add(string? title);
	void Clear();
}

[Register("android/view/MenuItem", "", "Android.Views.IMenuItemInvoker")]
public interface IMenuItem : IJavaObject, IJavaPeerable
{
	int ItemId { get; }
	IMenuItem SetIcon(int iconRes);
	IMenuItem SetChecked(bool @checked);
}

[Register("android/view/ActionMode", DoNotGenerateAcw = true)]
public abstract class ActionMode : Java.Lang.Object
{
	public abstract void Finish();

	[Register("android/view/ActionMode$Callback", "", "Android.Views.ActionMode/ICallbackInvoker")]
	public interface ICallback : IJavaObject, IJavaPeerable
	{
		bool OnActionItemClicked(ActionMode? mode, IMenuItem? item);
		bool OnCreateActionMode(ActionMode? mode, IMenu? menu);
		void OnDestroyActionMode(ActionMode? mode);
		bool OnPrepareActionMode(ActionMode? mode, IMenu? menu);
	}
}

[Register("android/view/GestureDetector", DoNotGenerateAcw = true)]
public class GestureDetector : Java.Lang.Object
{
	readonly IOnGestureListener listener;

	/// <summary>
	/// OnTouchEvent sends every Down to OnDown and every Up to OnSingleTapUp and never calls
	/// OnScroll or OnFling. Android calls OnSingleTapUp only when the finger stayed within the
	/// touch slop, and turns moves into scrolls and flings.
	/// </summary>
	public GestureDetector(Context? context, IOnGestureListener listener) { this.listener = listener; }

	// A down then up is a tap; the listener hears each as Android would tell it.
	public virtual bool OnTouchEvent(MotionEvent e) => e.Action switch {
		MotionEventActions.Down => listener.OnDown(e),
		MotionEventActions.Up => listener.OnSingleTapUp(e),
		_ => false,
	};

	[Register("android/view/GestureDetector$OnGestureListener", "", "Android.Views.GestureDetector/IOnGestureListenerInvoker")]
	public interface IOnGestureListener : IJavaObject, IJavaPeerable
	{
		bool OnDown(MotionEvent e);
		bool OnSingleTapUp(MotionEvent e);
		bool OnFling(MotionEvent? e1, MotionEvent e2, float velocityX, float velocityY);
		bool OnScroll(MotionEvent? e1, MotionEvent e2, float distanceX, float distanceY);
	}

	[Register("android/view/GestureDetector$SimpleOnGestureListener", DoNotGenerateAcw = true)]
	public class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener
	{
		public virtual bool OnDown(MotionEvent e) => false;
		public virtual bool OnSingleTapUp(MotionEvent e) => false;
		public virtual bool OnFling(MotionEvent? e1, MotionEvent e2, float velocityX, float velocityY) => false;
		public virtual bool OnScroll(MotionEvent? e1, MotionEvent e2, float distanceX, float distanceY) => false;
	}
}
