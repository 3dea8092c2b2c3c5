// Stands in for the Android host (Mono.Android): android.provider.MediaStore content URIs.
namespace Android.Provider;

public static class MediaStore
{
	public static class Files
	{
		public static Android.Net.Uri GetContentUri(string volumeName) => Android.Net.Uri.Parse("content://media/" + volumeName + "/file");
	}
}
