// Stands in for the Android host (Mono.Android): android.telephony.TelephonyManager, the phone's
// radio; the host registers one under Context.TelephonyService with the network it is on.
using Android.Runtime;

namespace Android.Telephony;

[Register("android/telephony/TelephonyManager", DoNotGenerateAcw = true)]
public class TelephonyManager : Java.Lang.Object
{
	public string? NetworkOperatorName { get; set; }
}
