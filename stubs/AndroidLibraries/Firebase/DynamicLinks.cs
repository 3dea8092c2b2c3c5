// Stands in for Firebase Dynamic Links (Xamarin.Firebase.DynamicLinks): no link service is
// reached, so an intent never carries a dynamic link and the task succeeds with none.
using Android.Content;
using Task = Android.Gms.Tasks.Task;
using Android.Runtime;

namespace Firebase.DynamicLinks;

[Register("com/google/firebase/dynamiclinks/FirebaseDynamicLinks", DoNotGenerateAcw = true)]
public class FirebaseDynamicLinks : Java.Lang.Object
{
	FirebaseDynamicLinks() { }

	public static FirebaseDynamicLinks Instance { get; } = new();

	public Task GetDynamicLink(Intent intent) => Task.FromResult(null);
	public Task GetDynamicLink(Android.Net.Uri dynamicLinkUri) => Task.FromResult(null);
}

[Register("com/google/firebase/dynamiclinks/PendingDynamicLinkData", DoNotGenerateAcw = true)]
public class PendingDynamicLinkData : Java.Lang.Object
{
	protected PendingDynamicLinkData() { }

	public virtual Android.Net.Uri? Link => null;
}
