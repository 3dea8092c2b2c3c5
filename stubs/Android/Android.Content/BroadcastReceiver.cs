// Stands in for the Android host (Mono.Android): android.content.BroadcastReceiver.
using Android.Runtime;

namespace Android.Content;

[Register("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
public abstract class BroadcastReceiver : Java.Lang.Object
{
	protected BroadcastReceiver() { }
	protected BroadcastReceiver(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

	public abstract void OnReceive(Context? context, Intent? intent);
}

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
public sealed class BroadcastReceiverAttribute : Attribute
{
	public string? Label { get; set; }
	public string? Name { get; set; }
	public bool Enabled { get; set; }
	public bool Exported { get; set; }
}
