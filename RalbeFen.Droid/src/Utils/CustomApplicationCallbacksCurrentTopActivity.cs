/*
 * Extends the MvvmCross top-activity tracker. When the base reports no current activity, a
 * recently paused one is returned. A settable action runs after each activity destroy. The
 * interface is listed again, so lifecycle calls reach these new methods.
 */
using System;
using Android.App;
using MvvmCross.Platforms.Android.Views;

namespace RalbeFen.Droid.Utils
{
    public class CustomApplicationCallbacksCurrentTopActivity : MvxApplicationCallbacksCurrentTopActivity, Application.IActivityLifecycleCallbacks
    {
        private Activity _latestPaused;

        public Action ActionAfterActivityDestroyed { get; set; }

        protected override Activity GetCurrentActivity()
        {
            var activity = base.GetCurrentActivity();

            // The fallback applies only while some activities are tracked and the paused one is
            // not yet destroyed.
            if (activity is null && Activities.Count > 0 && _latestPaused != null && !_latestPaused.IsDestroyed)
            {
                return _latestPaused;
            }

            return activity;
        }

        public new void OnActivityPaused(Activity activity)
        {
            _latestPaused = activity;
            UpdateActivityListItem(activity, false);
        }

        public new void OnActivityDestroyed(Activity activity)
        {
            base.OnActivityDestroyed(activity);
            ActionAfterActivityDestroyed?.Invoke();
        }
    }
}
