// Stands in for the Android host (Mono.Android): notifications and pending intents. Nothing is
// shown; the manager keeps the channels and the notifications posted.
using Android.Content;
using Android.Runtime;

namespace Android.App;

public enum NotificationImportance { None = 0, Min = 1, Low = 2, Default = 3, High = 4 }

[Register("android/app/NotificationChannel", DoNotGenerateAcw = true)]
public sealed class NotificationChannel : Java.Lang.Object
{
	public NotificationChannel(string id, Java.Lang.ICharSequence? name, NotificationImportance importance) : this(id, name?.ToString(), importance) { }
	public NotificationChannel(string id, string? name, NotificationImportance importance) { Id = id; Name = name; Importance = importance; }

	public string Id { get; }
	public string? Name { get; }
	public NotificationImportance Importance { get; }
	public string? Description { get; set; }
}

[Register("android/app/Notification", DoNotGenerateAcw = true)]
public class Notification : Java.Lang.Object { }

[Register("android/app/NotificationManager", DoNotGenerateAcw = true)]
public class NotificationManager : Java.Lang.Object
{
	public Dictionary<string, NotificationChannel> Channels { get; } = new();
	public Dictionary<int, Notification?> Posted { get; } = new();

	public void CreateNotificationChannel(NotificationChannel channel) => Channels[channel.Id] = channel;
	public void Notify(int id, Notification? notification) => Posted[id] = notification;
	public void Cancel(int id) => Posted.Remove(id);
}

[Flags]
public enum PendingIntentFlags { OneShot = 0x40000000, NoCreate = 0x20000000, CancelCurrent = 0x10000000, UpdateCurrent = 0x08000000, Immutable = 0x04000000, Mutable = 0x02000000 }

[Register("android/app/PendingIntent", DoNotGenerateAcw = true)]
public sealed class PendingIntent : Java.Lang.Object
{
	PendingIntent(Context? context, int requestCode, Intent intent, PendingIntentFlags flags) { Context = context; RequestCode = requestCode; Intent = intent; Flags = flags; }

	public Context? Context { get; }
	public int RequestCode { get; }
	public Intent Intent { get; }
	public PendingIntentFlags Flags { get; }

	/// <summary>
	/// Every call returns a new object and ignores Flags; on Android a call matching an existing
	/// pending intent returns that one, and NoCreate gives null when none exists.
	/// </summary>
	public static PendingIntent GetActivity(Context? context, int requestCode, Intent intent, PendingIntentFlags flags) => new(context, requestCode, intent, flags);

	// Sending it starts its activity, as tapping the notification would.
	public void Send() => (Context ?? Application.Context).StartActivity(Intent);
}

public enum Importance { Foreground = 100, ForegroundService = 125, Visible = 200, Perceptible = 230, Service = 300, Cached = 400, Gone = 1000 }

public static class ActivityManager
{
	// The host tells whether the app is in front; it is unless told otherwise.
	public static Importance CurrentImportance { get; set; } = Importance.Foreground;

	public static void GetMyMemoryState(RunningAppProcessInfo outState) => outState.Importance = CurrentImportance;

	[Register("android/app/ActivityManager$RunningAppProcessInfo", DoNotGenerateAcw = true)]
	public class RunningAppProcessInfo : Java.Lang.Object
	{
		public Importance Importance { get; set; }
	}
}
