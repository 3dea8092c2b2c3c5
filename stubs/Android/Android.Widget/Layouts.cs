// Stands in for the Android host (Mono.Android): android.widget.LinearLayout, TableLayout and FrameLayout.
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget;

[Register("android/widget/LinearLayout", DoNotGenerateAcw = true)]
public class LinearLayout : ViewGroup
{
	public LinearLayout(Context? context) : base(context) { }
	public LinearLayout(Context? context, Android.Util.IAttributeSet? attrs) : base(context, attrs) { }
	public LinearLayout(Context? context, Android.Util.IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
	protected LinearLayout(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

	public virtual Orientation Orientation { get; set; }
	public virtual GravityFlags Gravity { get; set; }
	public float WeightSum { get; set; }
	/// <summary>
	/// Keeps the flags exactly as given; Android's setGravity adds START when no horizontal flag is
	/// set and TOP when no vertical one is.
	/// </summary>
	public void SetGravity(GravityFlags gravity) => Gravity = gravity;

	[Register("android/widget/LinearLayout$LayoutParams", DoNotGenerateAcw = true)]
	public new class LayoutParams : ViewGroup.MarginLayoutParams
	{
		public LayoutParams(int width, int height) : base(width, height) { }
		public LayoutParams(int width, int height, float weight) : base(width, height) { Weight = weight; }

		public float Weight { get; set; }
		public GravityFlags Gravity { get; set; }
	}
}

[Register("android/widget/TableLayout", DoNotGenerateAcw = true)]
public class TableLayout : LinearLayout
{
	public TableLayout(Context? context) : base(context) { Orientation = Orientation.Vertical; }

	[Register("android/widget/TableLayout$LayoutParams", DoNotGenerateAcw = true)]
	public new class LayoutParams : LinearLayout.LayoutParams
	{
		// A table row fills the table's width.
		public LayoutParams() : base(MatchParent, WrapContent) { }
	}
}

[Register("android/widget/FrameLayout", DoNotGenerateAcw = true)]
public class FrameLayout : ViewGroup
{
	public FrameLayout(Context? context) : base(context) { }
	public FrameLayout(Context? context, Android.Util.IAttributeSet? attrs) : base(context, attrs) { }
	public FrameLayout(Context? context, Android.Util.IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
	protected FrameLayout(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

	[Register("android/widget/FrameLayout$LayoutParams", DoNotGenerateAcw = true)]
	public new class LayoutParams : ViewGroup.MarginLayoutParams
	{
		public LayoutParams(int width, int height) : base(width, height) { }
		public LayoutParams(int width, int height, GravityFlags gravity) : base(width, height) { Gravity = gravity; }

		/// <summary>
		/// Starts at zero (None) here; Android's FrameLayout.LayoutParams starts at -1, its
		/// unspecified gravity.
		/// </summary>
		public GravityFlags Gravity { get; set; }
	}
}
