/*
 * Asks the Play Core review manager for a review flow, using the activity that is currently on top
 * as resolved through MvvmCross. The completion listener then receives the request result.
 */
using Android.App;
using Android.Content;
using Com.Google.Android.Play.Core.Review;
using Com.Google.Android.Play.Core.Tasks;
using Microsoft.Maui.ApplicationModel;

namespace RalbeFen.Droid.Services
{
    public static class InAppReviewService
    {
        public static void LaunchReview()
        {
            var manager = ReviewManagerFactory.Create(MvvmCross.Mvx.IoCProvider.Resolve<MvvmCross.Platforms.Android.IMvxAndroidCurrentTopActivity>().Activity);
            var requestTask = manager.RequestReviewFlow();

            // The listener is given the manager so it can continue the flow once the request
            // completes.
            requestTask.AddOnCompleteListener(new OnCompleteListener(manager));
        }
    }
}
