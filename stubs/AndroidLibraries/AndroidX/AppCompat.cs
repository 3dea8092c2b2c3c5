// Stands in for AndroidX AppCompat (Xamarin.AndroidX.AppCompat): the app-compat activity, alert
// dialog and dialog fragment. Nothing is drawn; the activity keeps its support action bar, the
// alert dialog its texts, buttons and items.
using Android.Content;
using Android.Runtime;
using AndroidX.Fragment.App;

namespace AndroidX.AppCompat.App;

[Register("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
public class AppCompatActivity : FragmentActivity
{
	public AppCompatActivity() { }
	protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

	public ActionBar? SupportActionBar { get; private set; }

	public void SetSupportActionBar(AndroidX.AppCompat.Widget.Toolbar? toolbar) => SupportActionBar = toolbar == null ? null : new ActionBar(toolbar);
	/// <summary>
	/// AndroidX navigates to the parent activity named in the manifest and returns false when there
	/// is none; here it always goes back and returns true.
	/// </summary>
	public virtual bool OnSupportNavigateUp() { OnBackPressed(); return true; }
}

[Register("androidx/appcompat/app/AppCompatDialogFragment", DoNotGenerateAcw = true)]
public class AppCompatDialogFragment : DialogFragment
{
	public AppCompatDialogFragment() { }
	protected AppCompatDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
}

// The action bar an activity gets from its toolbar; it keeps what it is given.
public class ActionBar : Java.Lang.Object
{
	internal ActionBar(AndroidX.AppCompat.Widget.Toolbar toolbar) => Toolbar = toolbar;

	internal AndroidX.AppCompat.Widget.Toolbar Toolbar { get; }
	public string? Title { get => Toolbar.Title; set => Toolbar.Title = value; }
	public bool DisplayHomeAsUpEnabled { get; private set; }
	public bool DisplayShowTitleEnabled { get; private set; } = true;

	public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) => DisplayHomeAsUpEnabled = showHomeAsUp;
	public void SetDisplayShowTitleEnabled(bool showTitle) => DisplayShowTitleEnabled = showTitle;
	/// <summary>
	/// The argument is ignored here; AndroidX enables or disables the home button.
	/// </summary>
	public void SetHomeButtonEnabled(bool enabled) { }
}

// The app's night mode setting, kept as set.
public abstract class AppCompatDelegate : Java.Lang.Object
{
	public const int ModeNightFollowSystem = -1;
	public const int ModeNightNo = 1;
	public const int ModeNightYes = 2;

	/// <summary>
	/// Any int is kept and nothing is applied; AndroidX ignores unknown modes and applies a new
	/// mode to running activities.
	/// </summary>
	public static int DefaultNightMode { get; set; } = ModeNightFollowSystem;
}

[Register("androidx/appcompat/app/AlertDialog", DoNotGenerateAcw = true)]
public class AlertDialog : Android.App.Dialog
{
	EventHandler<DialogClickEventArgs>? itemsHandler;

	protected AlertDialog(Context context, int themeResId) : base(context, themeResId) { }

	public string? Message { get; private set; }
	public IReadOnlyList<string> Items { get; private set; } = Array.Empty<string>();

	// A tap on one of the listed items: its handler hears the index, then the dialog closes.
	public void ClickItem(int which)
	{
		itemsHandler?.Invoke(this, new DialogClickEventArgs(which));
		Dismiss();
	}

	public class Builder : Java.Lang.Object
	{
		readonly AlertDialog dialog;

		public Builder(Context context) : this(context, 0) { }
		public Builder(Context context, int themeResId) => dialog = new AlertDialog(context, themeResId);

		public Builder SetTitle(string? title) { dialog.SetTitle(title); return this; }
		public Builder SetMessage(string? message) { dialog.Message = message; return this; }
		public Builder SetCancelable(bool cancelable) { dialog.SetCancelable(cancelable); return this; }
		public Builder SetView(Android.Views.View? view) { dialog.SetContentView(view); return this; }
		public Builder SetPositiveButton(string? text, EventHandler<DialogClickEventArgs>? handler) { dialog.SetButton(DialogButtonType.Positive, text, handler); return this; }
		public Builder SetNegativeButton(string? text, EventHandler<DialogClickEventArgs>? handler) { dialog.SetButton(DialogButtonType.Negative, text, handler); return this; }
		public Builder SetNeutralButton(string? text, EventHandler<DialogClickEventArgs>? handler) { dialog.SetButton(DialogButtonType.Neutral, text, handler); return this; }
		public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs>? handler) { dialog.Items = items; dialog.itemsHandler = handler; return this; }
		/// <summary>
		/// Every Create and Show here returns the same dialog; AndroidX's builder makes a new
		/// dialog on each Create.
		/// </summary>
		public AlertDialog Create() => dialog;
		public AlertDialog Show() { dialog.Show(); return dialog; }
	}
}
