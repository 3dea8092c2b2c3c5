// Stands in for the phone (Android device): its screen and the user's finger. It starts the app as the
// home screen's icon does, prints the screen on top (view, view model, the values bound on it and its
// commands, the dialogs over it) and acts on it with typed commands: run a command, type into a field,
// tap a dialog or a web page's link, press back, wait, touch the fingerprint sensor; and with what the phone
// itself does: restart the app, open a link, deliver a push message, switch the network, take a
// remote-config value from the operator's console, enrol a fingerprint.
using System.Collections;
using System.Reflection;
using System.Windows.Input;
using Android.Content;
using AndroidX.Fragment.App;
using MvvmCross.Commands;
using MvvmCross.Views;

namespace Device;

public static class Program
{
	const string Help = """
		  run <Command> [argument]   tap what the command of that name is bound to (a list row's: List.N.Command)
		  set <Property> <text>      type the text into the field bound to the property
		  tap <item|button>          tap a dialog's list item (its number or text) or button (its text)
		  tab <number|title>         tap a tab of the tab bar on screen
		  back                       press the back button
		  wait <seconds>             leave the phone alone that long (the app keeps running), then show the screen
		  restart                    close the app and open it again from its icon (storage and settings stay)
		  link <url>                 open a link from outside the app, as a browser does
		  push <json>                a push message arrives with this data, e.g. {"issuer":"MS Push","title":"Hi","body":"Text"}
		  network off|wifi|cellular  switch the phone's network
		  config <key> <value>       the operator's console publishes a remote-config value (the app fetches it, e.g. at its start)
		  follow <link>              tap a link of the web page on screen (its address or its text)
		  fingerprint enrol|match|other  enrol a fingerprint in the phone's settings; touch the sensor with it or another finger
		  screen                     show the screen again
		  help                       show this list
		  quit                       leave
		""";

	static readonly MainLooper looper = new();
	static Phone phone = null!;

	public static int Main(string[] args)
	{
		SynchronizationContext.SetSynchronizationContext(looper);
		try {
			phone = new Phone(AppTypes());
			phone.Launch();
			phone.Settle(looper);
		} catch (Exception e) {
			ReportError(e);
			return 1;
		}
		PrintScreen();

		var commands = args.Length > 0 ? args : ReadLines();
		foreach (var line in commands) {
			var text = line.Trim();
			if (text.Length == 0)
				continue;
			Console.WriteLine($"> {text}");
			if (text == "quit")
				break;
			try {
				if (!Act(text))
					continue;
				phone.Settle(looper);
			} catch (Exception e) {
				ReportError(e);
			}
			PrintScreen();
		}
		return 0;
	}

	// The typed lines; while the user types nothing, the app's main thread keeps running.
	static IEnumerable<string> ReadLines()
	{
		var lines = new System.Collections.Concurrent.BlockingCollection<string>();
		new Thread(() => {
			while (Console.ReadLine() is { } line)
				lines.Add(line);
			lines.CompleteAdding();
		}) { IsBackground = true }.Start();
		while (true) {
			looper.RunWhile(() => lines.Count == 0 && !lines.IsAddingCompleted);
			if (lines.TryTake(out var line))
				yield return line;
			else if (lines.IsCompleted)
				yield break;
		}
	}

	// The app's classes: the Android head is installed beside this program (or built into an assembly it uses).
	static IEnumerable<Type> AppTypes()
	{
		var names = Assembly.GetExecutingAssembly().GetReferencedAssemblies().Append(new AssemblyName("RalbeFen.Droid"));
		foreach (var name in names.DistinctBy(n => n.Name)) {
			Assembly assembly;
			try {
				assembly = Assembly.Load(name);
			} catch (FileNotFoundException) {
				continue;
			}
			foreach (var type in assembly.GetTypes())
				yield return type;
		}
	}

	// Returns whether the command may have changed the screen.
	static bool Act(string text)
	{
		var parts = text.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
		var rest = parts.Length > 1 ? parts[1] : "";
		switch (parts[0]) {
		case "screen":
			return true;
		case "help":
			Console.WriteLine(Help);
			return false;
		case "back":
			if (Android.App.Dialog.Showing.LastOrDefault() is { } dialog) {
				// The dialog on top takes the key, pressed and released.
				dialog.DispatchKey(Android.Views.Keycode.Back, new Android.Views.KeyEvent(Android.Views.KeyEventActions.Down, Android.Views.Keycode.Back));
				if (dialog.IsShowing)
					dialog.DispatchKey(Android.Views.Keycode.Back, new Android.Views.KeyEvent(Android.Views.KeyEventActions.Up, Android.Views.Keycode.Back));
				return true;
			}
			if (phone.Top == null)
				return false;
			phone.Top.OnBackPressed();
			return true;
		case "tap":
			return Tap(rest);
		case "tab":
			return TapTab(rest);
		case "wait":
			if (!double.TryParse(rest, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var seconds)) {
				Console.WriteLine("  wait <seconds>");
				return false;
			}
			// The app runs on its own; what it asks for meanwhile is taken as it comes.
			var until = DateTime.UtcNow.AddSeconds(seconds);
			while (DateTime.UtcNow < until) {
				looper.RunWhile(() => DateTime.UtcNow < until && !phone.HasWork);
				phone.Settle(looper);
			}
			return true;
		case "restart":
			looper.Forget();
			phone.Restart();
			return true;
		case "link":
			phone.OpenLink(rest);
			return true;
		case "push":
			Dictionary<string, string>? data;
			try {
				data = System.Text.Json.JsonSerializer.Deserialize<Dictionary<string, string>>(rest);
			} catch (System.Text.Json.JsonException) {
				data = null;
			}
			if (data == null) {
				Console.WriteLine("  push <json object of strings>");
				return false;
			}
			phone.Push(data);
			return true;
		case "network":
			if (rest is not ("off" or "wifi" or "cellular")) {
				Console.WriteLine("  network off|wifi|cellular");
				return false;
			}
			var told = phone.SwitchNetwork(rest);
			Console.WriteLine($"  (network {rest}; the app's network callbacks told: {(told.Count == 0 ? "none" : string.Join(", ", told.Select(c => c.GetType().Name)))})");
			return true;
		case "config":
			var config = rest.Split(' ', 2, StringSplitOptions.TrimEntries);
			if (config[0].Length == 0) {
				Console.WriteLine("  config <key> <value>");
				return false;
			}
			Firebase.RemoteConfig.FirebaseRemoteConfig.Publish(config[0], config.Length > 1 ? config[1] : "");
			Console.WriteLine($"  (published {config[0]}; the app takes it at its next fetch)");
			return false;
		case "follow":
			return Follow(rest);
		case "fingerprint":
			if (rest == "enrol") {
				phone.EnrolFingerprint();
				Console.WriteLine("  (a fingerprint is enrolled)");
				return false;
			}
			if (rest is not ("match" or "other")) {
				Console.WriteLine("  fingerprint enrol|match|other");
				return false;
			}
			if (!AndroidX.Biometric.BiometricPrompt.Touch(enrolledFinger: rest == "match")) {
				Console.WriteLine("  no fingerprint prompt is showing");
				return false;
			}
			return true;
		case "run":
			var run = rest.Split(' ', 2, StringSplitOptions.TrimEntries);
			return Run(run[0], run.Length > 1 ? run[1] : null);
		case "set":
			var set = rest.Split(' ', 2, StringSplitOptions.TrimEntries);
			return Set(set[0], set.Length > 1 ? set[1] : "");
		default:
			Console.WriteLine("  unknown command; type help");
			return false;
		}
	}

	// The web page on screen: the innermost view's web view that was asked to load one.
	static Android.Webkit.WebView? WebPage() => Views().Select(v => v switch { Fragment f => f.View, Android.App.Activity a => a.ContentView, _ => null })
		.Reverse().Select(r => Descendants(r).OfType<Android.Webkit.WebView>().LastOrDefault(w => w.Url != null)).FirstOrDefault(w => w != null);

	// A tap on a link of the web page on screen: by its text, else its address.
	static bool Follow(string link)
	{
		var web = WebPage();
		if (web == null || link.Length == 0) {
			Console.WriteLine(web == null ? "  no web page on screen" : "  follow <link>");
			return false;
		}
		web.FollowLink(web.Links.FirstOrDefault(l => l.Text == link).Href ?? link);
		return true;
	}

	// The views on screen, top activity first, then its visible fragments down to the innermost one.
	static List<IMvxView> Views()
	{
		var views = new List<IMvxView>();
		if (phone.Top is IMvxView activityView)
			views.Add(activityView);
		var manager = (phone.Top as FragmentActivity)?.SupportFragmentManager;
		while (manager?.Fragments.LastOrDefault(f => f.IsVisible && !OnOtherPage(f.View)) is { } fragment) {
			if (fragment is IMvxView fragmentView)
				views.Add(fragmentView);
			manager = fragment.ChildFragmentManager;
		}
		return views;
	}

	// A view on a pager's page is on screen only while that page is the pager's current one.
	static bool OnOtherPage(Android.Views.View? view)
	{
		for (; view?.Parent is Android.Views.ViewGroup parent; view = parent)
			if (parent.Parent is AndroidX.ViewPager2.Widget.ViewPager2 pager && parent.IndexOfChild(view) != pager.CurrentItem)
				return true;
		return false;
	}

	// The innermost tab bar on screen: the finger taps its tab (by position or title).
	static bool TapTab(string which)
	{
		var roots = Views().Select(v => v switch { Fragment f => f.View, Android.App.Activity a => a.ContentView, _ => null });
		var bar = roots.Reverse().Select(r => Descendants(r).OfType<Google.Android.Material.Tabs.TabLayout>().LastOrDefault()).FirstOrDefault(b => b != null);
		var tab = bar == null ? null : int.TryParse(which, out var index) ? bar.GetTabAt(index)
			: Enumerable.Range(0, bar.TabCount).Select(bar.GetTabAt).FirstOrDefault(t => t?.Text == which);
		if (tab == null) {
			Console.WriteLine(bar == null ? "  no tab bar on screen" : $"  no tab {which} on the tab bar");
			return false;
		}
		bar!.SelectTab(tab);
		return true;
	}

	static IEnumerable<Android.Views.View> Descendants(Android.Views.View? view)
	{
		if (view == null)
			yield break;
		yield return view;
		if (view is Android.Views.ViewGroup group)
			for (var i = 0; i < group.ChildCount; i++)
				foreach (var child in Descendants(group.GetChildAt(i)))
					yield return child;
	}

	// The innermost view model on screen that has the member: that is where the finger lands.
	// A row of a list is reached as List.index.Member (e.g. Items.1.SelectCommand), a member of a
	// nested view model as Owner.Member (e.g. NavigationBarViewModel.MessagesCommand).
	static (object? ViewModel, PropertyInfo? Property) Find(string name)
	{
		var path = name.Split('.');
		foreach (var viewModel in Views().Select(v => v.ViewModel).Where(v => v != null).Reverse()) {
			object? owner = viewModel;
			for (var i = 0; i < path.Length - 1 && owner != null; i++) {
				owner = owner.GetType().GetProperty(path[i])?.GetValue(owner);
				if (owner is IEnumerable list and not string && i + 1 < path.Length - 1 && int.TryParse(path[i + 1], out var row)) {
					owner = list.Cast<object>().ElementAtOrDefault(row);
					i++;
				}
			}
			var property = owner?.GetType().GetProperty(path[^1], BindingFlags.Public | BindingFlags.Instance);
			if (property != null)
				return (owner, property);
		}
		Console.WriteLine($"  nothing on screen is bound to {name}");
		return (null, null);
	}

	static bool Run(string name, string? argument)
	{
		var (viewModel, property) = Find(name);
		if (property?.GetValue(viewModel) is not ICommand command) {
			if (property != null)
				Console.WriteLine($"  {name} is not a command (or not set)");
			return false;
		}
		var parameterType = CommandParameterType(command.GetType());
		var parameter = argument == null ? null : parameterType == null ? argument : Convert(argument, parameterType);
		if (!command.CanExecute(parameter)) {
			Console.WriteLine($"  {name} cannot run now (its button is disabled)");
			return false;
		}
		var before = Views();
		var dialogs = DialogOnTop();
		Task? task = null;
		if (parameterType != null && typeof(IMvxAsyncCommand<>).MakeGenericType(parameterType) is var typed && typed.IsInstanceOfType(command))
			task = (Task?) typed.GetMethod("ExecuteAsync")!.Invoke(command, [parameter]);
		else if (command is IMvxAsyncCommand asyncCommand)
			task = asyncCommand.ExecuteAsync(parameter);
		else
			command.Execute(parameter);
		// A command may await a screen it opened (navigation with a result) or a dialog's answer: the tap
		// is over once the command is done, the screen has changed or a dialog waits for the finger.
		looper.RunUntilIdle(() => task == null || task.IsCompleted || Context.StartedActivities.Count > 0
			|| phone.Top?.IsFinishing == true || !Views().SequenceEqual(before) || DialogOnTop() != dialogs);
		if (task is { IsFaulted: true })
			ReportError(task.Exception!.GetBaseException());
		return true;
	}

	// The dialog on top that waits for the finger: one with buttons or list items.
	static Android.App.Dialog? DialogOnTop() => Android.App.Dialog.Showing.LastOrDefault(d => d.Buttons.Any() || Items(d).Count > 0);

	static IReadOnlyList<string> Items(Android.App.Dialog dialog) => (dialog as AndroidX.AppCompat.App.AlertDialog)?.Items ?? [];

	// A tap on the dialog on top: a list item by its number or text, else a button by its text.
	static bool Tap(string what)
	{
		if (DialogOnTop() is not { } dialog) {
			Console.WriteLine("  no dialog is showing");
			return false;
		}
		var items = Items(dialog);
		var item = int.TryParse(what, out var n) && n >= 0 && n < items.Count ? n : items.ToList().FindIndex(i => string.Equals(i, what, StringComparison.OrdinalIgnoreCase));
		if (item >= 0) {
			((AndroidX.AppCompat.App.AlertDialog) dialog).ClickItem(item);
			return true;
		}
		var button = dialog.Buttons.FirstOrDefault(b => string.Equals(b.Text, what, StringComparison.OrdinalIgnoreCase));
		if (button.Text == null) {
			Console.WriteLine($"  the dialog has no item or button {what}");
			return false;
		}
		dialog.Click(button.Which);
		return true;
	}

	static bool Set(string name, string text)
	{
		var (viewModel, property) = Find(name);
		if (property == null)
			return false;
		if (!property.CanWrite || property.SetMethod?.IsPublic != true) {
			Console.WriteLine($"  {name} cannot be typed into");
			return false;
		}
		property.SetValue(viewModel, Convert(text, property.PropertyType));
		return true;
	}

	// The T of a command taking a T (MvxCommand<T>, MvxAsyncCommand<T>...), if it takes one.
	static Type? CommandParameterType(Type commandType) =>
		commandType.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IMvxCommand<>))?.GetGenericArguments()[0];

	static object? Convert(string text, Type type)
	{
		type = Nullable.GetUnderlyingType(type) ?? type;
		if (type == typeof(string) || type == typeof(object))
			return text;
		if (type.IsEnum)
			return Enum.Parse(type, text, ignoreCase: true);
		if (type == typeof(DateTime))
			return DateTime.Parse(text);
		if (type == typeof(Type)) // a screen, by its view model's name
			return AppDomain.CurrentDomain.GetAssemblies().Where(a => a.GetName().Name!.StartsWith("RalbeFen")).SelectMany(a => a.GetTypes()).First(t => t.Name == text);
		return System.Convert.ChangeType(text, type, System.Globalization.CultureInfo.InvariantCulture);
	}

	static void PrintScreen()
	{
		var views = Views();
		if (phone.Top == null) {
			Console.WriteLine("== (no activity: the app has closed)");
			return;
		}
		if (views.Count == 0)
			Console.WriteLine($"== {phone.Top.GetType().Name}");
		foreach (var view in views) {
			var kind = view is Fragment ? "fragment" : "activity";
			Console.WriteLine($"== {view.GetType().Name} ({kind}) : {view.ViewModel?.GetType().Name ?? "no view model"}");
			if (view.ViewModel != null)
				PrintValues(view.ViewModel);
		}
		if (WebPage() is { } web)
			Console.WriteLine($"== web page {Show(web.Url)}: {(web.Page == null ? "not loaded" : $"{web.Links.Count()} links")}, {web.EvaluatedScripts.Count} scripts run by the app");
		foreach (var dialog in Android.App.Dialog.Showing)
			PrintDialog(dialog);
		Console.WriteLine();
	}

	// A dialog over the screen: what it says, its list items and its buttons.
	static void PrintDialog(Android.App.Dialog dialog)
	{
		var owner = (phone.Top as FragmentActivity)?.SupportFragmentManager.Fragments.OfType<DialogFragment>().FirstOrDefault(f => f.Dialog == dialog);
		Console.WriteLine($"== dialog {(owner ?? (object) dialog).GetType().Name}{(dialog.Title == null ? "" : " " + Show(dialog.Title))}");
		if (dialog is AndroidX.AppCompat.App.AlertDialog { Message: { } message })
			Console.WriteLine($"   Message = {Show(message)}");
		if (dialog.ContentView is Android.Widget.TextView field)
			Console.WriteLine($"   Text = {Show(field.Text)}");
		if (dialog is Android.App.DatePickerDialog date)
			Console.WriteLine($"   Date = {date.DatePicker.DateTime:yyyy-MM-dd}");
		var items = Items(dialog);
		for (var i = 0; i < items.Count; i++)
			Console.WriteLine($"   {i}: {Show(items[i])}");
		if (dialog.Buttons.Any())
			Console.WriteLine($"   buttons: {string.Join(", ", dialog.Buttons.Select(b => b.Text))}");
	}

	static void PrintValues(object viewModel)
	{
		var commands = new List<string>();
		foreach (var property in viewModel.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
			.Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && p.DeclaringType?.Namespace?.StartsWith("MvvmCross") != true)
			.OrderBy(p => p.Name)) {
			if (typeof(ICommand).IsAssignableFrom(property.PropertyType)) {
				commands.Add(property.Name);
				continue;
			}
			var simple = IsSimple(property.PropertyType);
			if (!simple && !typeof(IEnumerable).IsAssignableFrom(property.PropertyType))
				continue;
			object? value;
			try {
				value = property.GetValue(viewModel);
			} catch (TargetInvocationException e) {
				Console.WriteLine($"   {property.Name} = ({e.InnerException?.GetType().Name})");
				continue;
			}
			if (simple)
				Console.WriteLine($"   {property.Name} = {Show(value)}");
			else if (value is ICollection collection) {
				Console.WriteLine($"   {property.Name}: {collection.Count} items");
				var row = 0;
				foreach (var item in collection)
					Console.WriteLine($"     {property.Name}.{row++}: {item?.GetType().Name} {ItemText(item)}");
			}
		}
		if (commands.Count > 0)
			Console.WriteLine($"   commands: {string.Join(", ", commands)}");
	}

	// A row's own texts and commands, on one line.
	static string ItemText(object? item) => item == null || IsSimple(item.GetType()) ? Show(item) : string.Join(", ", item.GetType()
		.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0 && p.DeclaringType?.Namespace?.StartsWith("MvvmCross") != true && p.DeclaringType?.Namespace?.EndsWith("_base") != true)
		.Where(p => p.PropertyType == typeof(string) || typeof(ICommand).IsAssignableFrom(p.PropertyType))
		.Select(p => p.PropertyType == typeof(string) ? $"{p.Name}={Show(p.GetValue(item))}" : $"{p.Name}()").Take(8));

	static bool IsSimple(Type type)
	{
		type = Nullable.GetUnderlyingType(type) ?? type;
		return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
			|| type == typeof(DateTime) || type == typeof(DateTimeOffset) || type == typeof(TimeSpan);
	}

	static string Show(object? value) => value switch {
		null => "null",
		string s => "\"" + (s.Length > 60 ? s[..57] + "..." : s).ReplaceLineEndings(" ") + "\"",
		_ => System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture) ?? "",
	};

	public static void ReportError(Exception e)
	{
		if (e is TargetInvocationException { InnerException: { } inner })
			e = inner;
		Console.WriteLine($"  ! {e.GetType().Name}: {e.Message}");
		// Where in the app it happened: its own innermost frames.
		foreach (var at in (e.StackTrace ?? "").Split('\n').Where(l => l.Contains(" RalbeFen.")).Take(3))
			Console.WriteLine($"    {at.Trim()}");
	}
}
