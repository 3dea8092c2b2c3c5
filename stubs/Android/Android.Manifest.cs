// Stands in for the Android host (Mono.Android): the platform's permission names.
namespace Android;

public static class Manifest
{
	public static class Permission
	{
		public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
		public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
		public const string Camera = "android.permission.CAMERA";
		public const string ReadContacts = "android.permission.READ_CONTACTS";
		public const string PostNotifications = "android.permission.POST_NOTIFICATIONS";
	}
}
