// Stands in for the phone (Android device): the system side of the app's process. It creates the app's
// application object, keeps the task's activity stack and moves each activity through its lifecycle in
// the order Android does, telling the application's lifecycle callbacks; fragments follow their activity
// through the AndroidX fragment manager.
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;

namespace Device;

public sealed class Phone
{
	readonly List<Activity> stack = new();
	readonly Application application;
	readonly Type launcher;

	public Phone(IEnumerable<Type> appTypes)
	{
		var types = appTypes.ToList();
		var applicationType = types.FirstOrDefault(t => t.GetCustomAttribute<ApplicationAttribute>() != null && typeof(Application).IsAssignableFrom(t))
			?? throw new InvalidOperationException("The app declares no [Application] class.");
		launcher = types.FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)
			?? throw new InvalidOperationException("The app declares no [Activity(MainLauncher = true)].");
		// The phone's system services: it is on Wi-Fi, with internet access.
		Context.RegisterSystemService(Context.ConnectivityService, new Android.Net.ConnectivityManager {
			ActiveNetwork = new Android.Net.Network(new([Android.Net.TransportType.Wifi], [Android.Net.NetCapability.Internet, Android.Net.NetCapability.Validated])) });
		application = (Application) Create(applicationType);
		application.OnCreate();
	}

	public Activity? Top => stack.LastOrDefault();

	// The app's process ends: what it held in memory goes (the framework's singletons, the asked-for
	// activities); on an uninstall its storage goes too, and the next start is a fresh install.
	public static void EndProcess(bool uninstall)
	{
		MvvmCross.Base.MvxSingleton.ClearAllSingletons();
		Context.StartedActivities.Clear();
		if (uninstall)
			Context.DataDirectory = Path.Combine(Path.GetTempPath(), $"android-data-{Environment.ProcessId}-{Guid.NewGuid():N}");
	}

	// The home screen's icon: the launcher activity, as a fresh task.
	public void Launch() => Context.StartedActivities.Enqueue(new Intent(application, launcher));

	// Takes every activity the app asked for and every finish it made, until none is left.
	public void Settle(MainLooper looper)
	{
		for (var guard = 0; guard < 100; guard++) {
			looper.RunUntilIdle();
			if (Context.StartedActivities.TryDequeue(out var intent))
				Start(intent);
			else if (stack.LastOrDefault(a => a.IsFinishing) is { } finishing)
				Close(finishing);
			else
				return;
		}
	}

	void Start(Intent intent)
	{
		if (intent.Component == null || !typeof(Activity).IsAssignableFrom(intent.Component)) {
			Console.WriteLine($"  (no activity on this phone answers intent {intent.Action ?? intent.Component?.Name})");
			return;
		}
		var below = Top;
		var attribute = intent.Component.GetCustomAttribute<ActivityAttribute>();
		if (attribute?.LaunchMode == LaunchMode.SingleTop && below?.GetType() == intent.Component) {
			Step(below, below.PerformPause, application.NotifyActivityPaused, after: true);
			below.PerformNewIntent(intent);
			Step(below, below.PerformResume, application.NotifyActivityResumed);
			return;
		}
		var activity = (Activity) Create(intent.Component);
		activity.Intent = intent;
		if (below != null)
			Step(below, below.PerformPause, application.NotifyActivityPaused, after: true);
		stack.Add(activity);
		application.NotifyActivityCreated(activity, null);
		activity.PerformCreate(null);
		Step(activity, activity.PerformStart, application.NotifyActivityStarted);
		Step(activity, activity.PerformResume, application.NotifyActivityResumed);
		if ((FlagsOf(intent) & ActivityFlags.ClearTask) != 0)
			foreach (var old in stack.Where(a => a != activity))
				old.Finish();
		if (below != null) {
			if (below.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true)
				below.Finish();
			Step(below, below.PerformStop, application.NotifyActivityStopped, after: true);
		}
	}

	// A finished activity leaves; the one below comes back to the top first, and gets its result.
	void Close(Activity activity)
	{
		var wasTop = activity == Top;
		stack.Remove(activity);
		if (wasTop) {
			Step(activity, activity.PerformPause, application.NotifyActivityPaused, after: true);
			if (Top is { } below) {
				if (activity.Intent != null && below.RequestCodes.Remove(activity.Intent, out var requestCode))
					below.PerformActivityResult(requestCode, activity.ResultCode, activity.ResultData);
				below.PerformRestart();
				Step(below, below.PerformStart, application.NotifyActivityStarted);
				Step(below, below.PerformResume, application.NotifyActivityResumed);
			}
			Step(activity, activity.PerformStop, application.NotifyActivityStopped, after: true);
		}
		activity.PerformDestroy();
		application.NotifyActivityDestroyed(activity);
	}

	// Android tells the application's callbacks from within the activity's own base call: on the way
	// up before the activity's code that follows it, on the way down after.
	static void Step(Activity activity, Action perform, Action<Activity> notify, bool after = false)
	{
		if (!after)
			notify(activity);
		perform();
		if (after)
			notify(activity);
	}

	static ActivityFlags FlagsOf(Intent intent) => intent.Flags;

	// Android creates the app's classes through their Java peer constructor or their default one.
	static object Create(Type type)
	{
		var peer = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, [typeof(IntPtr), typeof(JniHandleOwnership)]);
		return peer != null && type.GetConstructor(Type.EmptyTypes) == null
			? peer.Invoke([IntPtr.Zero, JniHandleOwnership.DoNotTransfer])
			: Activator.CreateInstance(type, nonPublic: true)!;
	}
}
