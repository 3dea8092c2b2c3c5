// Stands in for Firebase Analytics (Xamarin.Firebase.Analytics): keeps in memory the events and
// user properties the app logs; nothing is sent.
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Firebase.Analytics;

[Register("com/google/firebase/analytics/FirebaseAnalytics", DoNotGenerateAcw = true)]
public sealed class FirebaseAnalytics : Java.Lang.Object
{
	static FirebaseAnalytics? instance;
	readonly Dictionary<string, string?> userProperties = new();
	readonly List<(string Name, Bundle? Parameters)> events = new();

	FirebaseAnalytics() { }

	public static FirebaseAnalytics GetInstance(Context context) => instance ??= new FirebaseAnalytics();

	/// <summary>
	/// Events and UserProperties exist only in this stub, to read back what was logged; Firebase
	/// gives no such members.
	/// </summary>
	public IReadOnlyDictionary<string, string?> UserProperties { get { lock (userProperties) return new Dictionary<string, string?>(userProperties); } }
	public IReadOnlyList<(string Name, Bundle? Parameters)> Events { get { lock (events) return events.ToList(); } }

	public void SetUserProperty(string name, string? value) { lock (userProperties) userProperties[name] = value; }
	public void LogEvent(string name, Bundle? @params) { lock (events) events.Add((name, @params)); }
}
