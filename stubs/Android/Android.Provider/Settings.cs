// Stands in for the Android host (Mono.Android): android.provider.Settings and ContactsContract names.
namespace Android.Provider;

public static class Settings
{
	public const string ActionWifiSettings = "android.settings.WIFI_SETTINGS";
	public const string ActionSettings = "android.settings.SETTINGS";
	public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";

	public static class Secure
	{
		public const string AndroidId = "android_id";

		// The device's secure settings; its id is a random 64-bit number made once, as Android makes it for each app.
		static readonly Dictionary<string, string> values = new() { [AndroidId] = Random.Shared.NextInt64().ToString("x16") };

		public static string? GetString(Android.Content.ContentResolver? resolver, string? name) { lock (values) return name != null && values.TryGetValue(name, out var v) ? v : null; }
	}
}

public static class ContactsContract
{
	public static class ContactNameColumns
	{
		public const string DisplayName = "display_name";
	}

	public static class PhoneLookup
	{
		public static Android.Net.Uri ContentFilterUri { get; } = Android.Net.Uri.Parse("content://com.android.contacts/phone_lookup");

		public static class InterfaceConsts
		{
			public const string PhotoThumbnailUri = "photo_thumb_uri";
		}
	}

	public static class CommonDataKinds
	{
		public static class Phone
		{
			public const string Number = "data1";
			public static Android.Net.Uri ContentUri { get; } = Android.Net.Uri.Parse("content://com.android.contacts/data/phones");
		}
	}
}
