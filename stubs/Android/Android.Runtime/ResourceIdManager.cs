// Stands in for the Android host (Mono.Android): Android.Runtime.ResourceIdManager. On a device it
// copies the app's final resource ids into the libraries' Resource classes; here every Resource
// class already holds the final ids, so there is nothing to update.
namespace Android.Runtime;

public static class ResourceIdManager
{
	public static void UpdateIdValues() { }
}
