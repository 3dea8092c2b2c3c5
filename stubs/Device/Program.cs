// Stands in for the phone (Android device): its screen and the user's finger. It starts the app as the
// home screen's icon does, prints the screen on top (view, view model, the values bound on it and its
// commands) and acts on it with typed commands: run a command, type into a field, press back.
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
		  back                       press the back button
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

	static IEnumerable<string> ReadLines()
	{
		while (Console.ReadLine() is { } line)
			yield return line;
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
			if (phone.Top == null)
				return false;
			phone.Top.OnBackPressed();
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

	// The views on screen, top activity first, then its visible fragments down to the innermost one.
	static List<IMvxView> Views()
	{
		var views = new List<IMvxView>();
		if (phone.Top is IMvxView activityView)
			views.Add(activityView);
		var manager = (phone.Top as FragmentActivity)?.SupportFragmentManager;
		while (manager?.Fragments.LastOrDefault(f => f.IsVisible) is { } fragment) {
			if (fragment is IMvxView fragmentView)
				views.Add(fragmentView);
			manager = fragment.ChildFragmentManager;
		}
		return views;
	}

	// The innermost view model on screen that has the member: that is where the finger lands.
	// A row of a list is reached as List.index.Member (e.g. Items.1.SelectCommand).
	static (object? ViewModel, PropertyInfo? Property) Find(string name)
	{
		var path = name.Split('.');
		foreach (var viewModel in Views().Select(v => v.ViewModel).Where(v => v != null).Reverse()) {
			object? owner = viewModel;
			for (var i = 0; i < path.Length - 1 && owner != null; i += 2)
				owner = (owner.GetType().GetProperty(path[i])?.GetValue(owner) as IEnumerable)?.Cast<object>().ElementAtOrDefault(int.Parse(path[i + 1]));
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
		Task? task = null;
		if (parameterType != null && typeof(IMvxAsyncCommand<>).MakeGenericType(parameterType) is var typed && typed.IsInstanceOfType(command))
			task = (Task?) typed.GetMethod("ExecuteAsync")!.Invoke(command, [parameter]);
		else if (command is IMvxAsyncCommand asyncCommand)
			task = asyncCommand.ExecuteAsync(parameter);
		else
			command.Execute(parameter);
		// A command may await a screen it opened (navigation with a result): the tap is over once the
		// command is done or the screen has changed.
		looper.RunUntilIdle(() => task == null || task.IsCompleted || Context.StartedActivities.Count > 0
			|| phone.Top?.IsFinishing == true || !Views().SequenceEqual(before));
		if (task is { IsFaulted: true })
			ReportError(task.Exception!.GetBaseException());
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
		Console.WriteLine();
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
