// Stands in for Firebase Messaging (Xamarin.Firebase.Messaging): the messaging service the app
// derives from, and the message it gets. No message arrives on its own: the host delivers them.
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Firebase.Messaging;

[Register("com/google/firebase/messaging/FirebaseMessagingService", DoNotGenerateAcw = true)]
public class FirebaseMessagingService : Service
{
	public FirebaseMessagingService() { }
	protected FirebaseMessagingService(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

	public override IBinder? OnBind(Intent? intent) => null;
	public virtual void OnMessageReceived(RemoteMessage message) { }
	public virtual void OnNewToken(string token) { }
	public virtual void OnDeletedMessages() { }
}

[Register("com/google/firebase/messaging/RemoteMessage", DoNotGenerateAcw = true)]
public sealed class RemoteMessage : Java.Lang.Object
{
	RemoteMessage(string? to, IDictionary<string, string> data) { To = to; Data = data; }

	public string? To { get; }
	public IDictionary<string, string> Data { get; }

	public class Builder : Java.Lang.Object
	{
		readonly string to;
		readonly Dictionary<string, string> data = new();

		/// <summary>
		/// A null or empty recipient is kept here, while Firebase throws IllegalArgumentException
		/// for it.
		/// </summary>
		public Builder(string to) => this.to = to;

		public Builder AddData(string key, string value) { data[key] = value; return this; }
		public Builder SetData(IDictionary<string, string> data) { this.data.Clear(); foreach (var p in data) this.data[p.Key] = p.Value; return this; }
		public RemoteMessage Build() => new(to, new Dictionary<string, string>(data));
	}
}
