// Stands in for Google Play Core in-app review (Xamarin.Google.Android.Play.Core): there is no
// Play Store here, so asking for the review flow fails as it does on a device without one.
using Android.App;
using Android.Content;
using Android.Runtime;
using Com.Google.Android.Play.Core.Tasks;
using Task = Com.Google.Android.Play.Core.Tasks.Task;

namespace Com.Google.Android.Play.Core.Review;

[Register("com/google/android/play/core/review/ReviewManager", "", "Com.Google.Android.Play.Core.Review.IReviewManagerInvoker")]
public interface IReviewManager : IJavaObject, Java.Interop.IJavaPeerable
{
	Task RequestReviewFlow();
	Task LaunchReviewFlow(Activity activity, ReviewInfo reviewInfo);
}

[Register("com/google/android/play/core/review/ReviewManagerFactory", DoNotGenerateAcw = true)]
public class ReviewManagerFactory : Java.Lang.Object
{
	/// <summary>
	/// The context is not used, unlike Play Core's factory, which builds the manager from it; each
	/// call gives a new manager whose flows always fail.
	/// </summary>
	public static IReviewManager Create(Context context) => new NoStoreReviewManager();

	sealed class NoStoreReviewManager : Java.Lang.Object, IReviewManager
	{
		public Task RequestReviewFlow() => Task.Completed(null, new ReviewException(ReviewException.PlayStoreNotFound));
		public Task LaunchReviewFlow(Activity activity, ReviewInfo reviewInfo) => Task.Completed(null, new ReviewException(ReviewException.PlayStoreNotFound));
	}
}

[Register("com/google/android/play/core/review/ReviewInfo", DoNotGenerateAcw = true)]
public abstract class ReviewInfo : Java.Lang.Object { }

[Register("com/google/android/play/core/review/ReviewException", DoNotGenerateAcw = true)]
public class ReviewException : Java.Lang.Exception
{
	public const int PlayStoreNotFound = -1;

	public ReviewException(int errorCode) : base($"Review Error({errorCode}): The Play Store app is either not installed or not the official version.") => ErrorCode = errorCode;

	public int ErrorCode { get; }
}
