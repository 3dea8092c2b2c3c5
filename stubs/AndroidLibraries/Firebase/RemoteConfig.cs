// Stands in for Firebase Remote Config (Xamarin.Firebase.Config): the config server is the operator's
// console, which the host plays (Publish). A fetch brings the values published there (every fetch
// reaches it: no fetch interval is kept), Activate makes them the active values, and the getters answer
// an active value, else the default the app set.
using Android.Runtime;
using System.Reflection;
using System.Xml.Linq;

namespace Firebase.RemoteConfig;

[Register("com/google/firebase/remoteconfig/FirebaseRemoteConfig", DoNotGenerateAcw = true)]
public class FirebaseRemoteConfig : Java.Lang.Object
{
	public const string DefaultValueForString = "";
	public const long DefaultValueForLong = 0;
	public const bool DefaultValueForBoolean = false;

	readonly Dictionary<string, string> defaults = new();
	Dictionary<string, string>? fetched;
	Dictionary<string, string> active = new();

	// The values the console has published, by key.
	static readonly Dictionary<string, string> published = new();

	FirebaseRemoteConfig() { }

	// The operator's console publishes a value (null takes it back); apps get it at their next fetch.
	public static void Publish(string key, string? value)
	{
		lock (published) {
			if (value == null)
				published.Remove(key);
			else
				published[key] = value;
		}
	}

	public static FirebaseRemoteConfig Instance { get; } = new();

	public FirebaseRemoteConfigSettings Settings { get; private set; } = new FirebaseRemoteConfigSettings.Builder().Build();

	public Task SetConfigSettingsAsync(FirebaseRemoteConfigSettings settings) { Settings = settings; return Task.CompletedTask; }

	// The defaults are the resource's <entry><key/><value/></entry> pairs, as in a defaults XML file:
	// the assembly holding the app's Resource class embeds it as "xml/<name>.xml", the name being
	// that of the Resource.Xml constant with this id (else the host may put the XML in as a string).
	public Task SetDefaultsAsync(int resourceId)
	{
		var xml = ReadXmlResource(resourceId) ?? Android.App.Application.Context.Resources.GetString(resourceId);
		var entries = xml.TrimStart().StartsWith('<') ? XDocument.Parse(xml).Descendants("entry") : Enumerable.Empty<XElement>();
		return SetDefaultsAsync(entries.ToDictionary(e => (string) e.Element("key")!, e => (Java.Lang.Object) new Java.Lang.String((string?) e.Element("value") ?? "")));
	}

	static string? ReadXmlResource(int resourceId)
	{
		foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)) {
			Type[] types;
			try { types = assembly.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.OfType<Type>().ToArray(); }
			var name = types.Where(t => t.Name == "Resource" && !t.IsNested)
				.SelectMany(t => t.GetNestedType("Xml")?.GetFields(BindingFlags.Public | BindingFlags.Static) ?? [])
				.FirstOrDefault(f => f.IsLiteral && (int) f.GetRawConstantValue()! == resourceId)?.Name;
			using var stream = name == null ? null : assembly.GetManifestResourceStream("xml/" + name.ToLowerInvariant() + ".xml");
			if (stream != null)
				return new StreamReader(stream).ReadToEnd();
		}
		return null;
	}

	public Task SetDefaultsAsync(IDictionary<string, Java.Lang.Object> defaults)
	{
		lock (this.defaults) {
			this.defaults.Clear();
			foreach (var p in defaults)
				this.defaults[p.Key] = p.Value.ToString()!;
		}
		return Task.CompletedTask;
	}

	public Task FetchAsync()
	{
		lock (published) { var values = new Dictionary<string, string>(published); lock (defaults) fetched = values; }
		return Task.CompletedTask;
	}

	public Task FetchAsync(long minimumFetchIntervalInSeconds) => FetchAsync();
	public async Task<bool> FetchAndActivateAsync() { await FetchAsync(); return Activate(); }

	// The fetched values become the active ones; false when nothing new was fetched.
	public bool Activate()
	{
		lock (defaults) {
			if (fetched == null)
				return false;
			active = fetched;
			fetched = null;
			return true;
		}
	}

	public string GetString(string key) { lock (defaults) return active.TryGetValue(key, out var a) ? a : defaults.TryGetValue(key, out var v) ? v : DefaultValueForString; }
	public long GetLong(string key) => long.TryParse(GetString(key), out var v) ? v : DefaultValueForLong;
	public double GetDouble(string key) => double.TryParse(GetString(key), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var v) ? v : 0;
	public bool GetBoolean(string key) => GetString(key).ToLowerInvariant() is "true" or "1" or "yes" or "y" or "on";
}

[Register("com/google/firebase/remoteconfig/FirebaseRemoteConfigSettings", DoNotGenerateAcw = true)]
public class FirebaseRemoteConfigSettings : Java.Lang.Object
{
	FirebaseRemoteConfigSettings(long minimumFetchInterval, long fetchTimeout) { MinimumFetchIntervalInSeconds = minimumFetchInterval; FetchTimeoutInSeconds = fetchTimeout; }

	public long MinimumFetchIntervalInSeconds { get; }
	public long FetchTimeoutInSeconds { get; }

	public class Builder : Java.Lang.Object
	{
		long minimumFetchInterval = 43200, fetchTimeout = 60;

		public Builder SetMinimumFetchIntervalInSeconds(long duration) { minimumFetchInterval = duration; return this; }
		public Builder SetFetchTimeoutInSeconds(long duration) { fetchTimeout = duration; return this; }
		public FirebaseRemoteConfigSettings Build() => new(minimumFetchInterval, fetchTimeout);
	}
}
