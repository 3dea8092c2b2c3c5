// Stands in for AndroidX Core (Xamarin.AndroidX.Core): the notification builder and manager, and ActivityCompat's
// permission requests.
// Build() gives a notification that holds what the builder was given; the manager works on the
// system notification manager.
using Android.App;
using Android.Content;
using Android.Graphics;

namespace AndroidX.Core.App;

// Runtime permission requests: the host shows no system dialog, so a request is dismissed unanswered
// and the user has never denied one (no rationale to show).
public static class ActivityCompat
{
	public static void RequestPermissions(Activity activity, string[] permissions, int requestCode) { }
	public static bool ShouldShowRequestPermissionRationale(Activity activity, string permission) => false;
}

public class NotificationCompat
{
	public class Builder : Java.Lang.Object
	{
		readonly string channelId;
		string? title, text;
		int smallIcon, color;
		bool autoCancel;
		PendingIntent? contentIntent;
		Bitmap? largeIcon;
		Style? style;

		public Builder(Context context, string channelId) => this.channelId = channelId;

		public Builder SetSmallIcon(int icon) { smallIcon = icon; return this; }
		public Builder SetColor(int argb) { color = argb; return this; }
		public Builder SetContentTitle(string? title) { this.title = title; return this; }
		public Builder SetContentText(string? text) { this.text = text; return this; }
		public Builder SetAutoCancel(bool autoCancel) { this.autoCancel = autoCancel; return this; }
		public Builder SetContentIntent(PendingIntent? intent) { contentIntent = intent; return this; }
		public Builder SetLargeIcon(Bitmap? icon) { largeIcon = icon; return this; }
		public Builder SetStyle(Style? style) { this.style = style; return this; }

		public Notification Build() => new Built(channelId, title, text, (style as BigTextStyle)?.Text, smallIcon, color, autoCancel, contentIntent, largeIcon ?? (style as BigPictureStyle)?.Picture);
	}

	// The built notification, holding what the builder was given.
	public sealed class Built : Notification
	{
		internal Built(string channelId, string? title, string? text, string? bigText, int smallIcon, int color, bool autoCancel, PendingIntent? contentIntent, Bitmap? largeIcon)
		{
			ChannelId = channelId; Title = title; Text = text; BigText = bigText; SmallIcon = smallIcon; Color = color;
			AutoCancel = autoCancel; ContentIntent = contentIntent; LargeIcon = largeIcon;
		}

		public string ChannelId { get; }
		public string? Title { get; }
		public string? Text { get; }
		public string? BigText { get; }
		public int SmallIcon { get; }
		public int Color { get; }
		public bool AutoCancel { get; }
		public PendingIntent? ContentIntent { get; }
		public Bitmap? LargeIcon { get; }
	}

	public abstract class Style : Java.Lang.Object { }

	public class BigTextStyle : Style
	{
		internal string? Text { get; private set; }
		public BigTextStyle BigText(string? cs) { Text = cs; return this; }
	}

	public class BigPictureStyle : Style
	{
		internal Bitmap? Picture { get; private set; }
		internal Bitmap? LargeIcon { get; private set; }
		public BigPictureStyle BigPicture(Bitmap? b) { Picture = b; return this; }
		public BigPictureStyle BigLargeIcon(Bitmap? b) { LargeIcon = b; return this; }
	}
}

public sealed class NotificationManagerCompat : Java.Lang.Object
{
	readonly Context context;

	NotificationManagerCompat(Context context) => this.context = context;

	public static NotificationManagerCompat From(Context context) => new(context);

	NotificationManager? Manager => context.GetSystemService(Context.NotificationService) as NotificationManager;

	// Nothing on this host blocks the app's notifications.
	public bool AreNotificationsEnabled() => true;
	public void CancelAll() => Manager?.Posted.Clear();
}
