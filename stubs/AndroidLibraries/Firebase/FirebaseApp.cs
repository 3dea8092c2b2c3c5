// Stands in for Firebase Common (Xamarin.Firebase.Common): the default app, made once.
using Android.Content;
using Android.Runtime;

namespace Firebase;

[Register("com/google/firebase/FirebaseApp", DoNotGenerateAcw = true)]
public class FirebaseApp : Java.Lang.Object
{
	static FirebaseApp? instance;

	FirebaseApp(Context context) => ApplicationContext = context;

	public Context ApplicationContext { get; }
	public static FirebaseApp Instance => instance ?? throw new Java.Lang.IllegalStateException("Default FirebaseApp is not initialized in this process. Make sure to call FirebaseApp.InitializeApp(Context) first.");

	/// <summary>
	/// This always makes the app, while Firebase gives null when no options are found in the app's
	/// resources.
	/// </summary>
	public static FirebaseApp? InitializeApp(Context context) => instance ??= new FirebaseApp(context.ApplicationContext ?? context);
}
