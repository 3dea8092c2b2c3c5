// Stands in for the Android host (Mono.Android): android.view.LayoutInflater. A layout id gives the
// view its registered factory builds (the host may register them), else the views of the app's
// layout XML: the assembly holding the app's Resource class embeds each layout as "layout/<name>.xml"
// (and may embed its "values/public.xml" naming the ids that no Resource constant names). An
// unknown layout gives an empty frame that carries the id.
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.Views;

[Register("android/view/LayoutInflater", DoNotGenerateAcw = true)]
public class LayoutInflater : Java.Lang.Object
{
	static readonly Dictionary<int, Func<Context?, View>> layouts = new();
	static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
	// layout id -> (assembly, layout name); (assembly, id name) -> id; tag -> view type
	static readonly Dictionary<int, (Assembly Assembly, string Name)> layoutNames = new();
	static readonly Dictionary<(Assembly, string), int> idValues = new();
	static readonly Dictionary<string, Type?> tagTypes = new();
	static int scannedAssemblies;

	LayoutInflater(Context? context) { Context = context; }

	public Context? Context { get; }

	public static LayoutInflater From(Context? context) => new(context);
	public static void RegisterLayout(int layoutId, Func<Context?, View> factory) { lock (layouts) layouts[layoutId] = factory; }

	public View Inflate(int resource, ViewGroup? root) => Inflate(resource, root, root != null);

	public View Inflate(int resource, ViewGroup? root, bool attachToRoot)
	{
		Func<Context?, View>? factory;
		lock (layouts) layouts.TryGetValue(resource, out factory);
		var view = factory?.Invoke(Context);
		if (view == null && Load(resource) is var (xml, assembly)) {
			// a <merge> layout's views go straight into the root
			if (xml.Name.LocalName == "merge") {
				if (root == null || !attachToRoot)
					throw new InvalidOperationException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
				foreach (var child in xml.Elements())
					root.AddView(Create(child, assembly));
				return root;
			}
			view = Create(xml, assembly);
			view.LayoutResource = resource;
		}
		view ??= new Android.Widget.FrameLayout(Context) { LayoutResource = resource };
		if (attachToRoot && root != null) {
			root.AddView(view);
			return root;
		}
		return view;
	}

	static (XElement, Assembly)? Load(int resource)
	{
		(Assembly Assembly, string Name) layout;
		lock (layouts) {
			if (!layoutNames.ContainsKey(resource) && scannedAssemblies != AppDomain.CurrentDomain.GetAssemblies().Length)
				ScanResources();
			if (!layoutNames.TryGetValue(resource, out layout))
				return null;
		}
		using var stream = layout.Assembly.GetManifestResourceStream("layout/" + layout.Name.ToLowerInvariant() + ".xml");
		return stream == null ? null : (XDocument.Load(stream).Root!, layout.Assembly);
	}

	View Create(XElement element, Assembly assembly)
	{
		var type = TypeOf(element.Name.LocalName) ?? throw new InvalidOperationException($"Binary XML: Error inflating class {element.Name.LocalName}");
		var withAttrs = type.GetConstructor(new[] { typeof(Context), typeof(Android.Util.IAttributeSet) });
		var view = (View) (withAttrs != null ? withAttrs.Invoke(new object?[] { Context, null }) : type.GetConstructor(new[] { typeof(Context) })!.Invoke(new object?[] { Context }));
		var id = (string?) element.Attribute(AndroidNs + "id");
		if (id != null) {
			int value;
			lock (layouts) idValues.TryGetValue((assembly, id.Substring(id.IndexOf('/') + 1)), out value);
			view.Id = value;
		}
		foreach (var child in element.Elements())
			((ViewGroup) view).AddView(Create(child, assembly));
		return view;
	}

	// Framework tags name android.widget / android.view / android.webkit classes; a dotted tag is a
	// class's Java name ([Register]) or its full .NET name.
	static Type? TypeOf(string tag)
	{
		lock (tagTypes) {
			if (tagTypes.TryGetValue(tag, out var known))
				return known;
			var types = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(a => {
				try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.OfType<Type>().ToArray(); }
			}).Where(t => typeof(View).IsAssignableFrom(t) && !t.IsAbstract);
			var type = tag.Contains('.')
				? types.FirstOrDefault(t => t.GetCustomAttribute<RegisterAttribute>(false)?.Name.Replace('/', '.').Replace('$', '.') == tag
					|| string.Equals(t.FullName?.Replace('+', '.'), tag, StringComparison.OrdinalIgnoreCase))
				: new[] { "Android.Widget.", "Android.Views.", "Android.Webkit." }.Select(ns => typeof(View).Assembly.GetType(ns + tag)).FirstOrDefault(t => t != null);
			return tagTypes[tag] = type;
		}
	}

	// Reads the layout and id names of every loaded Resource class (and its assembly's public.xml).
	static void ScanResources()
	{
		var assemblies = AppDomain.CurrentDomain.GetAssemblies();
		scannedAssemblies = assemblies.Length;
		foreach (var assembly in assemblies.Where(a => !a.IsDynamic)) {
			Type[] types;
			try { types = assembly.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.OfType<Type>().ToArray(); }
			var embedded = assembly.GetManifestResourceNames().ToHashSet();
			foreach (var resource in types.Where(t => t.Name == "Resource" && !t.IsNested)) {
				foreach (var f in resource.GetNestedType("Layout")?.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.IsLiteral) ?? [])
					if (embedded.Contains("layout/" + f.Name.ToLowerInvariant() + ".xml"))
						layoutNames.TryAdd((int) f.GetRawConstantValue()!, (assembly, f.Name));
				foreach (var f in resource.GetNestedType("Id")?.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.IsLiteral) ?? [])
					idValues.TryAdd((assembly, f.Name), (int) f.GetRawConstantValue()!);
			}
			using var pub = assembly.GetManifestResourceStream("values/public.xml");
			if (pub == null)
				continue;
			foreach (var p in XDocument.Load(pub).Root!.Elements("public")) {
				var value = Convert.ToInt32((string) p.Attribute("id")!, 16);
				if ((string?) p.Attribute("type") == "layout")
					layoutNames.TryAdd(value, (assembly, (string) p.Attribute("name")!));
				else if ((string?) p.Attribute("type") == "id")
					idValues.TryAdd((assembly, (string) p.Attribute("name")!), value);
			}
		}
	}
}
