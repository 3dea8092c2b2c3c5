// Stands in for the Android host (Mono.Android): android.view.LayoutInflater. No layout XML is
// compiled here: a layout id gives the view its registered factory builds (the host registers
// them), else an empty frame that carries the id.
using Android.Content;
using Android.Runtime;

namespace Android.Views;

[Register("android/view/LayoutInflater", DoNotGenerateAcw = true)]
public class LayoutInflater : Java.Lang.Object
{
	static readonly Dictionary<int, Func<Context?, View>> layouts = new();

	LayoutInflater(Context? context) { Context = context; }

	public Context? Context { get; }

	public static LayoutInflater From(Context? context) => new(context);
	public static void RegisterLayout(int layoutId, Func<Context?, View> factory) { lock (layouts) layouts[layoutId] = factory; }

	public View Inflate(int resource, ViewGroup? root) => Inflate(resource, root, root != null);

	public View Inflate(int resource, ViewGroup? root, bool attachToRoot)
	{
		Func<Context?, View>? factory;
		lock (layouts) layouts.TryGetValue(resource, out factory);
		var view = factory?.Invoke(Context) ?? new Android.Widget.FrameLayout(Context) { LayoutResource = resource };
		if (attachToRoot && root != null) {
			root.AddView(view);
			return root;
		}
		return view;
	}
}
