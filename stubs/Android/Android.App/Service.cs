// Stands in for the Android host (Mono.Android): android.app.Service; the host calls its lifecycle.
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App;

public enum StartCommandResult { StickyCompatibility = 0, Sticky = 1, NotSticky = 2, RedeliverIntent = 3 }

[Flags]
public enum StartCommandFlags { None = 0, Redelivery = 1, Retry = 2 }

[Register("android/app/Service", DoNotGenerateAcw = true)]
public abstract class Service : ContextWrapper
{
	protected Service() : base((Context?) null) { }
	protected Service(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

	public abstract IBinder? OnBind(Intent? intent);
	public virtual void OnCreate() { }
	public virtual StartCommandResult OnStartCommand(Intent? intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
	public virtual void OnDestroy() { }
}
