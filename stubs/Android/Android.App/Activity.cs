// Stands in for the Android host (Mono.Android): android.app.Activity. The host drives the
// lifecycle through the Perform* calls, in the order Android makes them; an activity keeps its
// intent, content view, result and the activities it asked for.
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App;

[Register("android/app/Activity", DoNotGenerateAcw = true)]
public class Activity : ContextThemeWrapper
{
	public Activity() { }
	protected Activity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

	public virtual Intent? Intent { get; set; }
	public bool IsFinishing { get; private set; }
	public bool IsDestroyed { get; private set; }
	public virtual string? Title { get; set; }
	public Window Window { get; } = new();
	public View? ContentView { get; private set; }
	public View? CurrentFocus => ContentView?.FindFocus();
	public Result ResultCode { get; private set; } = Result.Canceled;
	public Intent? ResultData { get; private set; }
	// The request code of each activity asked for with StartActivityForResult, by its intent.
	public Dictionary<Intent, int> RequestCodes { get; } = new();
	public LayoutInflater LayoutInflater => LayoutInflater.From(this);

	protected virtual void OnCreate(Bundle? savedInstanceState) { }
	protected virtual void OnStart() { }
	protected virtual void OnRestart() { }
	protected virtual void OnResume() { }
	protected virtual void OnPause() { }
	protected virtual void OnStop() { }
	protected virtual void OnDestroy() { }
	protected virtual void OnNewIntent(Intent? intent) { }
	protected virtual void OnSaveInstanceState(Bundle outState) { }
	protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent? data) { }
	public virtual void OnBackPressed() => Finish();

	public virtual void SetContentView(int layoutResID) => SetContentView(LayoutInflater.Inflate(layoutResID, null));
	public virtual void SetContentView(View? view)
	{
		ContentParent.RemoveAllViews();
		ContentParent.AddView(view);
		ContentView = view;
		Window.DecorView = view;
	}

	// The window's content frame (android.R.id.content), which holds the content view.
	Android.Widget.FrameLayout ContentParent => contentParent ??= new Android.Widget.FrameLayout(this) { Id = Android.Resource.Id.Content };
	Android.Widget.FrameLayout? contentParent;
	public virtual T? FindViewById<T>(int id) where T : View => ContentParent.FindViewById<T>(id);
	public virtual View? FindViewById(int id) => ContentParent.FindViewById(id);

	/// <summary>
	/// Only the flag is set here; on Android, finishing then leads the activity through OnPause,
	/// OnStop and OnDestroy, which this stub leaves for the host to drive.
	/// </summary>
	public virtual void Finish() => IsFinishing = true;
	/// <summary>
	/// On Android this also finishes the activities below it that share its affinity; this stub
	/// finishes only this one.
	/// </summary>
	public void FinishAffinity() => Finish();
	public void SetResult(Result resultCode) => SetResult(resultCode, null);
	public void SetResult(Result resultCode, Intent? data) { ResultCode = resultCode; ResultData = data; }
	public void OverridePendingTransition(int enterAnim, int exitAnim) { }
	/// <summary>
	/// Runs the action at once on the calling thread; Android posts it to the UI thread when the
	/// caller is on another thread.
	/// </summary>
	public void RunOnUiThread(Action action) => action();

	public virtual void StartActivityForResult(Intent intent, int requestCode)
	{
		RequestCodes[intent] = requestCode;
		StartActivity(intent);
	}

	public void PerformCreate(Bundle? savedInstanceState) => OnCreate(savedInstanceState);
	public void PerformStart() => OnStart();
	public void PerformRestart() => OnRestart();
	public void PerformResume() => OnResume();
	public void PerformPause() => OnPause();
	public void PerformStop() => OnStop();
	public void PerformDestroy() { OnDestroy(); IsDestroyed = true; }
	public void PerformNewIntent(Intent? intent) { Intent = intent; OnNewIntent(intent); }
	public void PerformSaveInstanceState(Bundle outState) => OnSaveInstanceState(outState);
	public void PerformActivityResult(int requestCode, Result resultCode, Intent? data) => OnActivityResult(requestCode, resultCode, data);
}
