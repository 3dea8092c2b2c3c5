/*
 * Serves as both the Android activity lifecycle observer and the MvvmCross source of the current
 * top activity. It remembers the activity last created, resumed or paused, and holds it only
 * weakly, so it never keeps a finished activity alive.
 */
using System;
using Android.App;
using Android.OS;
using MvvmCross.Platforms.Android;

namespace RalbeFen.Droid.Utils
{
	public class CustomCurrentTopActivity : Java.Lang.Object, Application.IActivityLifecycleCallbacks, IMvxAndroidCurrentTopActivity
	{
		private readonly WeakReference<Activity> _lastSeenActivity = new(null);
		public Activity Activity
		{
			get
			{
				Activity activity = null;
				// Null when the activity was collected or is already destroyed.
				var result = _lastSeenActivity?.TryGetTarget(out activity) ?? false;
				if (!result)
				{
					return null;
				}
				if (activity == null || activity.IsDestroyed)
				{
					return null;
				}
				return activity;
			}
		}

		public Action ActionAfterActivityDestroyed { get; set; }

		public static bool Initialized { get; set; } = false;

		public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
		{
			_lastSeenActivity.SetTarget(activity);
		}

		public void OnActivityPaused(Activity activity)
		{
			_lastSeenActivity.SetTarget(activity);
		}

		public void OnActivityResumed(Activity activity)
		{
			_lastSeenActivity.SetTarget(activity);
		}

		public void OnActivityDestroyed(Activity activity)
		{
			// Only runs the callback; the remembered activity stays and is filtered out by the
			// destroyed check.
			ActionAfterActivityDestroyed?.Invoke();
		}

		public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
		{
		}

		public void OnActivityStarted(Activity activity)
		{
		}

		public void OnActivityStopped(Activity activity)
		{
		}
	}
}
