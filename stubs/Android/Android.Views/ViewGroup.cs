// Stands in for the Android host (Mono.Android): android.view.ViewGroup, a view holding child views.
using Android.Content;
using Android.Runtime;

namespace Android.Views;

[Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
public abstract class ViewGroup : View, IViewParent
{
	readonly List<View> children = new();

	protected ViewGroup(Context? context) : base(context) { }
	protected ViewGroup(Context? context, Android.Util.IAttributeSet? attrs) : base(context, attrs) { }
	protected ViewGroup(Context? context, Android.Util.IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
	protected ViewGroup(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

	public int ChildCount => children.Count;
	public Android.Animation.LayoutTransition? LayoutTransition { get; set; }
	public View? GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;
	public int IndexOfChild(View? child) => child == null ? -1 : children.IndexOf(child);

	public virtual void AddView(View? child) => AddView(child, -1);
	public virtual void AddView(View? child, int index) => AddView(child, index, child?.LayoutParameters);
	public virtual void AddView(View? child, LayoutParams? @params) => AddView(child, -1, @params);
	public virtual void AddView(View? child, int index, LayoutParams? @params)
	{
		if (child == null)
			return;
		if (@params != null)
			child.LayoutParameters = @params;
		// An index past the end appends here, where Android throws. A child that already has a
		// parent is still added, and its old parent keeps it in its list, where Android throws
		// IllegalStateException.
		children.Insert(index < 0 || index > children.Count ? children.Count : index, child);
		child.Parent = this;
	}

	public virtual void RemoveView(View? child)
	{
		if (child != null && children.Remove(child))
			child.Parent = null;
	}

	public virtual void RemoveAllViews()
	{
		foreach (var child in children)
			child.Parent = null;
		children.Clear();
	}

	internal override View? FindViewTraversal(int id) => base.FindViewTraversal(id) ?? children.Select(c => c.FindViewTraversal(id)).FirstOrDefault(v => v != null);

	internal override View? FindFocusTraversal() => base.FindFocusTraversal() ?? children.Select(c => c.FindFocusTraversal()).FirstOrDefault(v => v != null);

	public virtual bool OnInterceptTouchEvent(MotionEvent? ev) => false;

	[Register("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
	public class LayoutParams : Java.Lang.Object
	{
		public const int MatchParent = -1;
		public const int WrapContent = -2;

		public LayoutParams(int width, int height) { Width = width; Height = height; }
		public LayoutParams(LayoutParams source) : this(source.Width, source.Height) { }
		protected LayoutParams(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

		public int Width { get; set; }
		public int Height { get; set; }
	}

	[Register("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
	public class MarginLayoutParams : LayoutParams
	{
		public MarginLayoutParams(int width, int height) : base(width, height) { }
		public MarginLayoutParams(LayoutParams source) : base(source) { }
		// No layout XML is read, so the attributes give no size: the view wraps its content.
		public MarginLayoutParams(Context? c, Android.Util.IAttributeSet? attrs) : base(WrapContent, WrapContent) { }

		public int LeftMargin { get; set; }
		public int TopMargin { get; set; }
		public int RightMargin { get; set; }
		public int BottomMargin { get; set; }
		public void SetMargins(int left, int top, int right, int bottom) { LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom; }
	}
}
