/*
 * Records each watchdog report of an unresponsive app in Crashlytics and logs it under the tag
 * "MO-ANR".
 */
using Android.Util;
using Firebase.Crashlytics;
using Xamarin.ANRWatchDog;

namespace RalbeFen.Droid.Utils
{
	public class MoAnrListener : ANRWatchDog.IANRListener
	{
		public void OnAppNotResponding(ANRError error)
		{
			FirebaseCrashlytics.Instance.RecordException(error);
			Log.Error("MO-ANR", error, "Found ANR");
		}
	}
}
