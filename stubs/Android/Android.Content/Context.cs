// Stands in for the Android host (Mono.Android): android.content.Context. Activities that are
// asked to start are queued for the host, which runs them (StartedActivities).
using System.Reflection;
using Android.Runtime;

namespace Android.Content;

[Register("android/content/Context", DoNotGenerateAcw = true)]
public abstract class Context : Java.Lang.Object
{
	// The app's private storage; a fresh folder per run of the host, as on a newly installed app (a process
	// id alone comes round again, and would hand a run an earlier run's folder).
	public static string DataDirectory { get; set; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), $"android-data-{Environment.ProcessId}-{Guid.NewGuid():N}");
	public virtual Java.IO.File FilesDir { get { var dir = new Java.IO.File(System.IO.Path.Combine(DataDirectory, "files")); dir.Mkdirs(); return dir; } }

	public const string InputMethodService = "input_method";
	public const string ClipboardService = "clipboard";
	public const string NotificationService = "notification";
	public const string ConnectivityService = "connectivity";
	public const string ActivityService = "activity";
	public const string LayoutInflaterService = "layout_inflater";
	public const string TelephonyService = "phone";

	static readonly Dictionary<string, Java.Lang.Object> services = new();

	protected Context() { }
	protected Context(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

	// The intents of the activities asked for, in order; the host takes them from here.
	public static Queue<Intent> StartedActivities { get; } = new();

	public virtual Context ApplicationContext => Android.App.Application.Context;
	public virtual string PackageName => "app";
	public virtual Res.Resources Resources => Res.Resources.System;
	public virtual ContentResolver ContentResolver { get; } = new();
	public virtual Res.Resources.Theme Theme { get; } = new();

	public virtual void StartActivity(Intent? intent)
	{
		if (intent != null)
			StartedActivities.Enqueue(intent);
	}

	public virtual void StartActivity(Type type) => StartActivity(new Intent(this, type));

	// A system service registered by the host under its name, if any.
	public virtual Java.Lang.Object? GetSystemService(string name)
	{
		if (name == LayoutInflaterService)
			return Android.Views.LayoutInflater.From(this);
		lock (services) return services.TryGetValue(name, out var s) ? s : null;
	}
	public static void RegisterSystemService(string name, Java.Lang.Object service) { lock (services) services[name] = service; }

	public string GetString(int resId) => Resources.GetString(resId);
	public Android.Graphics.Drawables.Drawable? GetDrawable(int id) => Resources.GetDrawable(id);
	public int GetColor(int id) => Resources.GetColor(id);
	public virtual PackageManagerInfo PackageManager { get; } = new();
	public int ThemeResId { get; private set; }
	public virtual void SetTheme(int resid) => ThemeResId = resid;

	// The attributes a layout gave a view; no layout XML is read here, so none but those the host sets.
	public Res.TypedArray ObtainStyledAttributes(Android.Util.IAttributeSet? set, int[] attrs) => new();

	readonly List<(BroadcastReceiver Receiver, IntentFilter Filter)> receivers = new();
	public virtual Intent? RegisterReceiver(BroadcastReceiver? receiver, IntentFilter? filter) { if (receiver != null && filter != null) receivers.Add((receiver, filter)); return null; }
	// Android checks that each broadcaster holds the permission; every sender here is the app itself.
	public virtual Intent? RegisterReceiver(BroadcastReceiver? receiver, IntentFilter? filter, string? broadcastPermission, Android.OS.Handler? scheduler) => RegisterReceiver(receiver, filter);
	public virtual void UnregisterReceiver(BroadcastReceiver? receiver) => receivers.RemoveAll(r => r.Receiver == receiver);

	// A broadcast reaches each registered receiver whose filter takes its action.
	public virtual void SendBroadcast(Intent? intent)
	{
		if (intent == null)
			return;
		foreach (var r in receivers.ToList().Where(r => r.Filter.HasAction(intent.Action)))
			r.Receiver.Receive(this, intent);
	}

	public sealed class PackageManagerInfo
	{
		// No other app is installed here; this app's launch intent starts its launcher activity.
		public Intent? GetLaunchIntentForPackage(string packageName)
		{
			var context = Android.App.Application.Context;
			var launcher = packageName == context.PackageName
				? context.GetType().Assembly.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<Android.App.ActivityAttribute>()?.MainLauncher == true)
				: null;
			return launcher == null ? null : new Intent(context, launcher).SetAction(Intent.ActionMain).AddCategory(Intent.CategoryLauncher);
		}
		// This app's package: its version is the version of the application's assembly.
		public Android.Content.PM.PackageInfo GetPackageInfo(string packageName, Android.Content.PM.PackageInfoFlags flags)
		{
			var version = Android.App.Application.Context.GetType().Assembly.GetName().Version ?? new Version(1, 0);
			return new() { PackageName = packageName, VersionName = version.ToString(), LongVersionCode = version.Major * 10000L + version.Minor * 100 + Math.Max(version.Build, 0) };
		}
	}
	public virtual void GrantUriPermission(string? toPackage, Android.Net.Uri? uri, ActivityFlags modeFlags) { }
}

[Register("android/content/ContentResolver", DoNotGenerateAcw = true)]
public class ContentResolver : Java.Lang.Object
{
	// No content providers run here: a query finds nothing, and a row inserted into a table gets its
	// own content URI under the table's, whose file is a local file of the phone's storage.
	int rows;

	public Android.Net.Uri? Insert(Android.Net.Uri url, ContentValues? values) => Android.Net.Uri.WithAppendedPath(url, Interlocked.Increment(ref rows).ToString());

	public Android.OS.ParcelFileDescriptor? OpenFileDescriptor(Android.Net.Uri uri, string mode)
	{
		var path = Path.Combine(Android.OS.Environment.StorageRoot, uri.ToString().Replace("://", "/"));
		Directory.CreateDirectory(Path.GetDirectoryName(path)!);
		return new Android.OS.ParcelFileDescriptor(path, mode);
	}

	public Android.Database.ICursor? Query(Android.Net.Uri uri, string[]? projection, string? selection, string[]? selectionArgs, string? sortOrder) => null;
}

[Flags]
public enum ActivityFlags { NewTask = 0x10000000, ClearTop = 0x04000000, ClearTask = 0x00008000, SingleTop = 0x20000000, NoHistory = 0x40000000, GrantReadUriPermission = 1, GrantWriteUriPermission = 2, NewDocument = 0x00080000, ResetTaskIfNeeded = 0x00200000 }
