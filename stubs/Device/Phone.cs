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
	readonly Type applicationType;
	readonly Type launcher;
	Application application = null!;
	Android.Net.ConnectivityManager connectivity = null!;
	// The phone's network: it is on Wi-Fi, with internet access, until switched.
	Android.Net.Network? network = Network("wifi");

	// The app's classes, as the last phone was given them.
	static List<Type> appClasses = new();

	public Phone(IEnumerable<Type> appTypes)
	{
		appClasses = appTypes.ToList();
		AndroidX.Biometric.BiometricManager.FingerprintEnrolled = false;
		// The phone's hosts entries, as on a test phone: the operator's web domains and the speed test's are served by the server the app's setting names.
		foreach (var domain in new[] { "telco.example", "telecom.example", "fireprobe.net" })
			Android.Webkit.WebView.Hosts[domain] = RalbeFen.Core.Utils.GlobalSettings.ApiHost;
		// The phone's clipboard, which outlives the app's process.
		Context.RegisterSystemService(Context.ClipboardService, new ClipboardManager());
		applicationType = appClasses.FirstOrDefault(t => t.GetCustomAttribute<ApplicationAttribute>() != null && typeof(Application).IsAssignableFrom(t))
			?? throw new InvalidOperationException("The app declares no [Application] class.");
		launcher = appClasses.FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)
			?? throw new InvalidOperationException("The app declares no [Activity(MainLauncher = true)].");
		StartProcess();
	}

	public Activity? Top => stack.LastOrDefault();

	// The app has asked for an activity, or finished one, that the phone has not taken yet.
	public bool HasWork => Context.StartedActivities.Count > 0 || stack.Any(a => a.IsFinishing);

	// The app's process starts: the phone's system services for it, then its application object.
	void StartProcess()
	{
		connectivity = new Android.Net.ConnectivityManager { ActiveNetwork = network };
		Context.RegisterSystemService(Context.ConnectivityService, connectivity);
		application = (Application) Create(applicationType);
		application.OnCreate();
	}

	// The app's process ends: what it held in memory goes (the framework's singletons, the asked-for
	// activities, its dialogs, the Java side's state, the pending deeplink that Core's DeeplinkHelper keeps
	// in static properties); on an uninstall its storage goes too, and the next start is a fresh install.
	public static void EndProcess(bool uninstall)
	{
		MvvmCross.Base.MvxSingleton.ClearAllSingletons();
		Context.StartedActivities.Clear();
		Dialog.ForgetShowing();
		ForgetScreens();
		Java.Interop.JavaSide.EndProcess();
		Android.Webkit.WebView.EndProcess();
		RalbeFen.Core.Utils.Helpers.DeeplinkHelper.Deeplink = null;
		RalbeFen.Core.Utils.Helpers.DeeplinkHelper.CanHandleDeeplink = true;
		RalbeFen.Core.Utils.Helpers.DeeplinkHelper.ShouldRestartApp = false;
		if (uninstall)
			Context.DataDirectory = Path.Combine(Path.GetTempPath(), $"android-data-{Environment.ProcessId}-{Guid.NewGuid():N}");
	}

	// Here the app's process is the phone's own: what the app's classes keep of its screens in static
	// fields (a list of its open views, a view) would outlive the process, so it goes with it.
	static void ForgetScreens()
	{
		static bool IsScreen(Type t) => typeof(Activity).IsAssignableFrom(t) || typeof(Android.Views.View).IsAssignableFrom(t) || typeof(MvvmCross.Views.IMvxView).IsAssignableFrom(t);
		var fields = appClasses.Where(t => !t.ContainsGenericParameters)
			.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)).Where(f => !f.IsLiteral);
		foreach (var field in fields) {
			if (IsScreen(field.FieldType) && !field.IsInitOnly)
				field.SetValue(null, null);
			else if (field.FieldType.IsGenericType && field.FieldType.GetGenericArguments() is [var item] && IsScreen(item) && field.GetValue(null) is System.Collections.IList list)
				list.Clear();
		}
	}

	// The user closes the app (its process ends, storage and settings stay) and opens it from its icon.
	public void Restart()
	{
		EndProcess(uninstall: false);
		stack.Clear();
		StartProcess();
		Launch();
	}

	// The home screen's icon: the launcher activity, as a fresh task.
	public void Launch() => Context.StartedActivities.Enqueue(new Intent(application, launcher));

	// A link opened outside the app (a browser, another app): a VIEW intent with the URL as data, in a new task.
	public void OpenLink(string url) => Context.StartedActivities.Enqueue(new Intent(Intent.ActionView, Android.Net.Uri.Parse(url)).AddFlags(ActivityFlags.NewTask));

	// The phone's owner enrols a fingerprint in the phone's settings.
	public void EnrolFingerprint() => AndroidX.Biometric.BiometricManager.FingerprintEnrolled = true;

	// A push message reaches the app's messaging service as the Firebase SDK delivers it (here on the
	// app's one thread): the service is created and hears of the message.
	public void Push(IDictionary<string, string> data)
	{
		var serviceType = appClasses.FirstOrDefault(t => typeof(Firebase.Messaging.FirebaseMessagingService).IsAssignableFrom(t)
			&& t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains("com.google.firebase.MESSAGING_EVENT")))
			?? throw new InvalidOperationException("The app declares no messaging service.");
		var service = (Firebase.Messaging.FirebaseMessagingService) Create(serviceType);
		service.OnCreate();
		service.OnMessageReceived(new Firebase.Messaging.RemoteMessage.Builder("app").SetData(data).Build());
	}

	// Switches the phone's network (off, wifi or cellular); returns the app's callbacks that were told.
	public IReadOnlyList<object> SwitchNetwork(string kind)
	{
		network = kind == "off" ? null : Network(kind);
		return connectivity.SwitchDefaultNetwork(network);
	}

	static Android.Net.Network? Network(string kind) => new(new(
		[kind switch { "wifi" => Android.Net.TransportType.Wifi, "cellular" => Android.Net.TransportType.Cellular, _ => throw new ArgumentException("off, wifi or cellular") }],
		[Android.Net.NetCapability.Internet, Android.Net.NetCapability.Validated]));

	// Takes every activity the app asked for and every finish it made, until none is left. A finished
	// activity that another covers goes first, as Android destroys it once the one on top has resumed.
	public void Settle(MainLooper looper)
	{
		for (var guard = 0; guard < 100; guard++) {
			looper.RunUntilIdle();
			if (stack.LastOrDefault(a => a.IsFinishing && a != Top) is { } covered)
				Close(covered);
			else if (Context.StartedActivities.TryDequeue(out var intent))
				Start(intent);
			else if (stack.LastOrDefault(a => a.IsFinishing) is { } finishing)
				Close(finishing);
			else
				return;
		}
	}

	void Start(Intent intent)
	{
		if (intent.Component == null && Resolve(intent) is { } answering)
			intent = new Intent(intent) { Component = answering };
		if (intent.Component == null && intent.Data != null) {
			// Another app of the phone (browser, store, dialer) answers.
			Console.WriteLine($"  opens {intent.DataString}{(intent.Type == null ? "" : $" ({intent.Type})")}");
			return;
		}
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

	// The app's activity whose intent filter takes an implicit intent: its action, its categories
	// (an activity started this way must take the default one) and its data's scheme and host.
	Type? Resolve(Intent intent) => appClasses.FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && t.GetCustomAttributes<IntentFilterAttribute>().Any(f =>
		f.Actions.Contains(intent.Action)
		&& intent.Categories.Append(Intent.CategoryDefault).All(c => f.Categories?.Contains(c) == true)
		&& (f.DataScheme == null ? intent.Data == null : f.DataScheme == intent.Data?.Scheme)
		&& (f.DataHost == null || f.DataHost == intent.Data?.Host)));

	// Android creates the app's classes through their Java peer constructor or their default one.
	static object Create(Type type)
	{
		var peer = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, [typeof(IntPtr), typeof(JniHandleOwnership)]);
		return peer != null && type.GetConstructor(Type.EmptyTypes) == null
			? peer.Invoke([IntPtr.Zero, JniHandleOwnership.DoNotTransfer])
			: Activator.CreateInstance(type, nonPublic: true)!;
	}
}
