// Stands in for the Android host (Mono.Android): android.content.BroadcastReceiver.
using Android.Runtime;

namespace Android.Content;

[Register("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
public abstract class BroadcastReceiver : Java.Lang.Object
{
	protected BroadcastReceiver() { }
	protected BroadcastReceiver(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

	public abstract void OnReceive(Context? context, Intent? intent);

	// A broadcast sent while registered (not a sticky one replayed at registration) carries RESULT_OK.
	public int ResultCode { get; set; }
	public bool IsInitialStickyBroadcast { get; private set; }

	internal void Receive(Context context, Intent intent)
	{
		ResultCode = (int) Android.App.Result.Ok;
		IsInitialStickyBroadcast = false;
		OnReceive(context, intent);
	}
}

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
public sealed class BroadcastReceiverAttribute : Attribute
{
	public string? Label { get; set; }
	public string? Name { get; set; }
	public bool Enabled { get; set; }
	public bool Exported { get; set; }
}
