// Stands in for AndroidX AppCompat widgets (Xamarin.AndroidX.AppCompat): toolbar and switch.
// Nothing is drawn; values and listeners are kept.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.AppCompat.Widget;

[Register("androidx/appcompat/widget/Toolbar", DoNotGenerateAcw = true)]
public class Toolbar : ViewGroup
{
	global::Android.Views.View.IOnClickListener? navigationListener;

	public Toolbar(Context context) : base(context) { }
	public Toolbar(Context context, IAttributeSet? attrs) : base(context, attrs) { }
	protected Toolbar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

	public string? Title { get; set; }
	public event EventHandler<NavigationClickEventArgs>? NavigationClick;

	public void SetNavigationOnClickListener(global::Android.Views.View.IOnClickListener? listener) => navigationListener = listener;

	// A tap on the navigation (back) icon.
	public void PerformNavigationClick()
	{
		navigationListener?.OnClick(this);
		NavigationClick?.Invoke(this, new NavigationClickEventArgs(this));
	}

	public class NavigationClickEventArgs : EventArgs
	{
		public NavigationClickEventArgs(global::Android.Views.View view) => View = view;
		public global::Android.Views.View View { get; }
	}
}

[Register("androidx/appcompat/widget/SwitchCompat", DoNotGenerateAcw = true)]
public class SwitchCompat : Android.Widget.Button
{
	public SwitchCompat(Context context) : base(context) { }
	public SwitchCompat(Context context, IAttributeSet? attrs) : base(context, attrs) { }
	protected SwitchCompat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

	/// <summary>
	/// Setting Checked raises no change event here, unlike SwitchCompat, whose setChecked notifies
	/// its listener when the value changes.
	/// </summary>
	public bool Checked { get; set; }

	// A tap flips the switch.
	public override bool PerformClick()
	{
		Checked = !Checked;
		return base.PerformClick();
	}
}
