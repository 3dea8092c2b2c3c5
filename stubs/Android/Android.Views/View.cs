// Stands in for the Android host (Mono.Android): android.view.View. Nothing is drawn; a view
// keeps its properties and listeners, and a click reaches its handlers (PerformClick).
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.Views;

[Register("android/view/View", DoNotGenerateAcw = true)]
public class View : Java.Lang.Object
{
	IOnClickListener? clickListener;
	IOnKeyListener? keyListener;

	public View(Context? context) { Context = context; }
	public View(Context? context, Android.Util.IAttributeSet? attrs) : this(context) { }
	public View(Context? context, Android.Util.IAttributeSet? attrs, int defStyleAttr) : this(context) { }
	public View(Context? context, Android.Util.IAttributeSet? attrs, int defStyleAttr, int defStyleRes) : this(context) { }
	protected View(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

	public Context? Context { get; }
	public Android.Content.Res.Resources Resources => Context?.Resources ?? Android.Content.Res.Resources.System;
	public virtual int Id { get; set; }
	public virtual ViewStates Visibility { get; set; }
	public virtual bool Enabled { get; set; } = true;
	public virtual float Alpha { get; set; } = 1f;
	public virtual Java.Lang.Object? Tag { get; set; }
	public virtual ViewGroup.LayoutParams? LayoutParameters { get; set; }
	public virtual Drawable? Background { get; set; }
	public int BackgroundResource { get; private set; }
	public virtual float Elevation { get; set; }
	public virtual float TranslationX { get; set; }
	public virtual float TranslationY { get; set; }
	public virtual float ScaleX { get; set; } = 1f;
	public virtual float ScaleY { get; set; } = 1f;
	public virtual ViewOutlineProvider? OutlineProvider { get; set; }
	public IViewParent? Parent { get; internal set; }
	public View RootView { get { View v = this; while (v.Parent is View p) v = p; return v; } }
	public bool HasFocus { get; private set; }
	public virtual bool Selected { get; set; }
	public virtual bool LongClickable { get; set; } = true;
	public Animations.Animation? Animation { get; private set; }
	public int MinimumHeight { get; private set; }
	/// <summary>
	/// Each read builds a new Binder, so two reads never give the same object. Android returns the
	/// window's single token.
	/// </summary>
	public Android.OS.IBinder? WindowToken => IsAttachedToWindow ? new Android.OS.Binder() : null;
	public bool IsAttachedToWindow { get; private set; }
	// The layout id this view was inflated from, when no factory built it.
	public int LayoutResource { get; internal set; }

	public static View Inflate(Context? context, int resource, ViewGroup? root) => LayoutInflater.From(context).Inflate(resource, root);

	public int PaddingLeft { get; private set; }
	public int PaddingTop { get; private set; }
	public int PaddingRight { get; private set; }
	public int PaddingBottom { get; private set; }
	public int Left { get; set; }
	public int Top { get; set; }
	public int Right { get; set; }
	public int Bottom { get; set; }
	public int Width => Right - Left;
	public int Height => Bottom - Top;
	public int MeasuredWidth { get; private set; }
	public int MeasuredHeight { get; private set; }

	public event EventHandler? Click;
	public event EventHandler<FocusChangeEventArgs>? FocusChange;
	public event EventHandler<KeyEventArgs>? KeyPress;

	public void SetOnClickListener(IOnClickListener? listener) => clickListener = listener;
	public void SetOnKeyListener(IOnKeyListener? listener) => keyListener = listener;

	// A tap on the view: its listener and Click handlers run.
	public virtual bool PerformClick()
	{
		if (!Enabled)
			return false;
		clickListener?.OnClick(this);
		Click?.Invoke(this, EventArgs.Empty);
		return clickListener != null || Click != null;
	}

	// A key typed into the view: its key listener and KeyPress handlers see it.
	public bool DispatchKey(Keycode keyCode, KeyEvent e)
	{
		var handled = keyListener?.OnKey(this, keyCode, e) ?? false;
		if (KeyPress != null) {
			var args = new KeyEventArgs(handled, keyCode, e);
			KeyPress(this, args);
			handled = args.Handled;
		}
		return handled;
	}

	/// <summary>
	/// Other views keep their focus here, and this returns true even for hidden or disabled views.
	/// Android moves focus away from the view that held it and returns false when the view cannot
	/// take focus.
	/// </summary>
	public virtual bool RequestFocus() { SetFocus(true); return true; }
	public virtual void ClearFocus() => SetFocus(false);
	void SetFocus(bool focus)
	{
		if (HasFocus == focus)
			return;
		HasFocus = focus;
		FocusChange?.Invoke(this, new FocusChangeEventArgs(true, focus));
	}

	public void SetBackgroundColor(Android.Graphics.Color color) => Background = new ColorDrawable(color);
	public void SetBackgroundResource(int resid) { BackgroundResource = resid; Background = Resources.GetDrawable(resid); }
	public void SetBackground(Drawable? background) => Background = background;
	public virtual void SetPadding(int left, int top, int right, int bottom) { PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom; }
	public void SetMinimumHeight(int minHeight) => MinimumHeight = minHeight;

	public View? FindFocus() => FindFocusTraversal();
	internal virtual View? FindFocusTraversal() => HasFocus ? this : null;
	public T? FindViewById<T>(int id) where T : View => (T?) FindViewTraversal(id);
	public View? FindViewById(int id) => FindViewTraversal(id);
	internal virtual View? FindViewTraversal(int id) => Id == id ? this : null;

	public void Measure(int widthMeasureSpec, int heightMeasureSpec) => OnMeasure(widthMeasureSpec, heightMeasureSpec);
	protected void SetMeasuredDimension(int measuredWidth, int measuredHeight) { MeasuredWidth = measuredWidth; MeasuredHeight = measuredHeight; }
	public void Layout(int l, int t, int r, int b)
	{
		var changed = l != Left || t != Top || r != Right || b != Bottom;
		(Left, Top, Right, Bottom) = (l, t, r, b);
		OnLayout(changed, l, t, r, b);
		// OnSizeChanged gets an old size of 0, 0 here, and it also runs when only the position
		// moved. Android passes the previous size and calls it only when the size changes.
		if (changed)
			OnSizeChanged(r - l, b - t, 0, 0);
	}
	public void Invalidate() { }
	public virtual void RequestLayout() { }
	/// <summary>
	/// The action runs at once, on the caller's thread. Android queues it to run later on the UI
	/// thread.
	/// </summary>
	public bool Post(Action action) { action(); return true; }
	/// <summary>
	/// This writes only this view's own Left and Top, relative to its parent. Android adds the
	/// offsets of every ancestor and of the window.
	/// </summary>
	public void GetLocationOnScreen(int[] location) { location[0] = Left; location[1] = Top; }
	/// <summary>
	/// Each call returns a new animator, so settings and end actions are not shared between calls.
	/// Android returns the view's single animator.
	/// </summary>
	public ViewPropertyAnimator Animate() => new(this);
	public void StartAnimation(Animations.Animation? animation) { Animation = animation; animation?.Start(); }
	public void ClearAnimation() => Animation = null;
	// The part of the window not covered by system bars or the keyboard; here the whole window.
	public void GetWindowVisibleDisplayFrame(Android.Graphics.Rect outRect) { var root = RootView; outRect.Set(root.Left, root.Top, root.Right, root.Bottom); }

	/// <summary>
	/// This takes each spec's size whatever its mode. Android's default uses the suggested minimum
	/// size when the mode is Unspecified.
	/// </summary>
	protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) => SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), MeasureSpec.GetSize(heightMeasureSpec));
	protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom) { }
	protected virtual void OnSizeChanged(int w, int h, int oldw, int oldh) { }
	protected virtual void OnDraw(Android.Graphics.Canvas canvas) { }
	protected virtual void DispatchDraw(Android.Graphics.Canvas canvas) { }
	public virtual bool OnTouchEvent(MotionEvent? e) => false;

	// The host attaches a view when its screen is shown and detaches it when the screen goes.
	public void AttachToWindow() { IsAttachedToWindow = true; OnAttachedToWindow(); }
	public void DetachFromWindow() { OnDetachedFromWindow(); IsAttachedToWindow = false; }
	protected virtual void OnAttachedToWindow() { }
	protected virtual void OnDetachedFromWindow() { }

	public static class MeasureSpec
	{
		public static int GetSize(int measureSpec) => measureSpec & 0x3FFFFFFF;
		public static MeasureSpecMode GetMode(int measureSpec) => (MeasureSpecMode) (measureSpec & unchecked((int) 0xC0000000));
		public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => (size & 0x3FFFFFFF) | (int) mode;
	}

	[Register("android/view/View$OnClickListener", "", "Android.Views.View/IOnClickListenerInvoker")]
	public interface IOnClickListener : IJavaObject, Java.Interop.IJavaPeerable
	{
		void OnClick(View? v);
	}

	[Register("android/view/View$OnKeyListener", "", "Android.Views.View/IOnKeyListenerInvoker")]
	public interface IOnKeyListener : IJavaObject, Java.Interop.IJavaPeerable
	{
		bool OnKey(View? v, Keycode keyCode, KeyEvent? e);
	}

	public class FocusChangeEventArgs : EventArgs
	{
		public FocusChangeEventArgs(bool handled, bool hasFocus) { Handled = handled; HasFocus = hasFocus; }

		public bool Handled { get; set; }
		public bool HasFocus { get; }
	}

	public class KeyEventArgs : EventArgs
	{
		public KeyEventArgs(bool handled, Keycode keyCode, KeyEvent e) { Handled = handled; KeyCode = keyCode; Event = e; }

		public bool Handled { get; set; }
		public Keycode KeyCode { get; }
		public KeyEvent Event { get; }
	}
}

public enum MeasureSpecMode { Unspecified = 0, Exactly = 0x40000000, AtMost = unchecked((int) 0x80000000) }

[Register("android/view/ViewParent", "", "Android.Views.IViewParentInvoker")]
public interface IViewParent : IJavaObject, Java.Interop.IJavaPeerable { }
