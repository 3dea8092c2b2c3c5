// Stands in for MvvmCross's Android platform (MvxApplicationCallbacksCurrentTopActivity): registered as the
// application's activity lifecycle callbacks, it tracks the live activities; the one last created or resumed
// (and not paused since) is the top activity.
using System.Collections.Concurrent;
using Android.App;
using Android.OS;

namespace MvvmCross.Platforms.Android.Views;

public class MvxApplicationCallbacksCurrentTopActivity : Java.Lang.Object, Application.IActivityLifecycleCallbacks, IMvxAndroidCurrentTopActivity
{
    /// <summary>The live activities, each with whether it is the current one.</summary>
    protected ConcurrentDictionary<Activity, bool> Activities { get; } = new();

    public Activity Activity => GetCurrentActivity();

    public void OnActivityCreated(Activity activity, Bundle savedInstanceState) => UpdateActivityListItem(activity, true);

    public void OnActivityDestroyed(Activity activity) => Activities.TryRemove(activity, out _);

    public void OnActivityPaused(Activity activity) => UpdateActivityListItem(activity, false);

    public void OnActivityResumed(Activity activity) => UpdateActivityListItem(activity, true);

    public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
    {
    }

    public void OnActivityStarted(Activity activity)
    {
    }

    public void OnActivityStopped(Activity activity)
    {
    }

    protected virtual Activity GetCurrentActivity() => Activities.FirstOrDefault(a => a.Value).Key;

    protected void UpdateActivityListItem(Activity activity, bool isCurrent)
    {
        if (isCurrent)
        {
            foreach (var other in Activities.Keys)
                Activities[other] = false;
        }

        Activities[activity] = isCurrent;
    }
}
