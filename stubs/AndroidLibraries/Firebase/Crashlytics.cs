// Stands in for Firebase Crashlytics (Xamarin.Firebase.Crashlytics): keeps in memory what the app
// reports; nothing is sent.
using Android.Runtime;

namespace Firebase.Crashlytics;

[Register("com/google/firebase/crashlytics/FirebaseCrashlytics", DoNotGenerateAcw = true)]
public class FirebaseCrashlytics : Java.Lang.Object
{
	readonly List<Java.Lang.Throwable> recorded = new();
	readonly Dictionary<string, string> customKeys = new();
	readonly List<string> logs = new();

	FirebaseCrashlytics() { }

	public static FirebaseCrashlytics Instance { get; } = new();

	public string? UserId { get; private set; }
	/// <summary>
	/// RecordedExceptions, CustomKeys and Logs exist only in this stub, to read back what was
	/// reported; Firebase has no such members.
	/// </summary>
	public IReadOnlyList<Java.Lang.Throwable> RecordedExceptions { get { lock (recorded) return recorded.ToList(); } }
	public IReadOnlyDictionary<string, string> CustomKeys { get { lock (customKeys) return new Dictionary<string, string>(customKeys); } }
	public IReadOnlyList<string> Logs { get { lock (logs) return logs.ToList(); } }

	public void RecordException(Java.Lang.Throwable throwable) { lock (recorded) recorded.Add(throwable); }
	public void SetUserId(string identifier) => UserId = identifier;
	public void SetCustomKey(string key, string value) { lock (customKeys) customKeys[key] = value; }
	public void Log(string message) { lock (logs) logs.Add(message); }
}
