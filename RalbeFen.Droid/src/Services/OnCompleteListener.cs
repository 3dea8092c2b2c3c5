using Com.Google.Android.Play.Core.Review;
using Com.Google.Android.Play.Core.Tasks;
using MvvmCross;
using Task = Com.Google.Android.Play.Core.Tasks.Task;
using MvvmCross.Platforms.Android;

namespace RalbeFen.Droid.Services
{
    /// <summary>
    /// Completes the in-app review: once the review flow was granted, it is launched on the current
    /// activity. A refused request ends the review without a prompt.
    /// </summary>
    public class OnCompleteListener : Java.Lang.Object, IOnCompleteListener
    {
        private readonly IReviewManager _manager;

        public OnCompleteListener(IReviewManager manager)
        {
            _manager = manager;
        }

        public void OnComplete(Task task)
        {
            if (!task.IsSuccessful)
                return;

            var activity = Mvx.IoCProvider.Resolve<IMvxAndroidCurrentTopActivity>().Activity;
            _manager.LaunchReviewFlow(activity, (ReviewInfo)task.Result);
        }
    }
}
