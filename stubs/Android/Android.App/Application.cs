// Stands in for the Android host (Mono.Android): android.app.Application. The host creates the
// application once; Application.Context is that application, and it tells the registered
// lifecycle callbacks what happens to each activity (Notify*).
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Android.App;

[Register("android/app/Application", DoNotGenerateAcw = true)]
public class Application : ContextWrapper
{
	static Context? context;
	readonly List<IActivityLifecycleCallbacks> callbacks = new();

	public Application() : base((Context?) null) { context = this; }
	protected Application(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { context = this; }

	/// <summary>
	/// If no application has been built yet, this stub makes a new one on first read; on a device
	/// the platform creates the application before any app code runs.
	/// </summary>
	public static Context Context => context ??= new Application();

	public virtual void OnCreate() { }
	public virtual void OnTerminate() { }

	public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => callbacks.Add(callback);
	public void UnregisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => callbacks.Remove(callback);

	public void NotifyActivityCreated(Activity activity, Bundle? state) { foreach (var c in callbacks.ToList()) c.OnActivityCreated(activity, state); }
	public void NotifyActivityStarted(Activity activity) { foreach (var c in callbacks.ToList()) c.OnActivityStarted(activity); }
	public void NotifyActivityResumed(Activity activity) { foreach (var c in callbacks.ToList()) c.OnActivityResumed(activity); }
	public void NotifyActivityPaused(Activity activity) { foreach (var c in callbacks.ToList()) c.OnActivityPaused(activity); }
	public void NotifyActivityStopped(Activity activity) { foreach (var c in callbacks.ToList()) c.OnActivityStopped(activity); }
	public void NotifyActivitySaveInstanceState(Activity activity, Bundle state) { foreach (var c in callbacks.ToList()) c.OnActivitySaveInstanceState(activity, state); }
	public void NotifyActivityDestroyed(Activity activity) { foreach (var c in callbacks.ToList()) c.OnActivityDestroyed(activity); }

	[Register("android/app/Application$ActivityLifecycleCallbacks", "", "Android.App.Application/IActivityLifecycleCallbacksInvoker")]
	public interface IActivityLifecycleCallbacks : IJavaObject, IJavaPeerable
	{
		void OnActivityCreated(Activity activity, Bundle? savedInstanceState);
		void OnActivityDestroyed(Activity activity);
		void OnActivityPaused(Activity activity);
		void OnActivityResumed(Activity activity);
		void OnActivitySaveInstanceState(Activity activity, Bundle outState);
		void OnActivityStarted(Activity activity);
		void OnActivityStopped(Activity activity);
	}
}
