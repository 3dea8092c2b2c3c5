// Stands in for the Android host (Mono.Android): android.content.res.Resources. Strings, colors
// and dimensions are kept under their resource ids; the host fills them in.
using Android.Runtime;

namespace Android.Content.Res;

[Register("android/content/res/Resources", DoNotGenerateAcw = true)]
public class Resources : Java.Lang.Object
{
	readonly Dictionary<int, object> values = new();

	public static Resources System { get; } = new();

	public Android.Util.DisplayMetrics DisplayMetrics { get; } = new();
	public Configuration Configuration { get; } = new();

	public void Put(int id, object value) { lock (values) values[id] = value; }
	T Get<T>(int id, T fallback) { lock (values) return values.TryGetValue(id, out var v) && v is T t ? t : fallback; }

	/// <summary>
	/// A missing id gives the id itself as text here; Android throws Resources.NotFoundException
	/// instead.
	/// </summary>
	public string GetString(int id) => Get(id, id.ToString());
	/// <summary>
	/// The text is filled by .NET composite formatting, so only {0}-style placeholders take
	/// arguments; Android fills Java format specifiers such as %1$s, which this stub leaves
	/// untouched.
	/// </summary>
	public string GetString(int id, params Java.Lang.Object[] formatArgs) => string.Format(GetString(id), formatArgs.Select(a => (object) a.ToString()!).ToArray());
	/// <summary>
	/// A color or dimension that was never put gives 0 here rather than the NotFoundException
	/// Android throws.
	/// </summary>
	public int GetColor(int id, Theme? theme = null) => Get(id, 0);
	public float GetDimension(int id) => Get(id, 0f);
	/// <summary>
	/// Truncates toward zero: 2.7 gives 2. Android rounds to the nearest pixel and turns a nonzero
	/// size below one into at least 1.
	/// </summary>
	public int GetDimensionPixelSize(int id) => (int) GetDimension(id);
	public Android.Graphics.Drawables.Drawable? GetDrawable(int id, Theme? theme = null) => Get<Android.Graphics.Drawables.Drawable?>(id, null);
	public bool GetBoolean(int id) => Get(id, false);
	public int GetInteger(int id) => Get(id, 0);

	// The id of a resource by its name and type, read from the app's generated Resource class
	// (type "drawable" is Resource.Drawable, "id" is Resource.Id); 0 when there is none.
	public int GetIdentifier(string? name, string? defType, string? defPackage)
	{
		if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(defType))
			return 0;
		var kind = defType == "attr" ? "Attribute" : defType;
		// The defPackage argument is ignored; only the assembly of Application.Context's type is
		// searched.
		var resource = Android.App.Application.Context.GetType().Assembly.GetTypes().FirstOrDefault(t => t.Name == "Resource" && !t.IsNested);
		var field = resource?.GetNestedType(kind, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.IgnoreCase)?.GetField(name);
		return field?.GetValue(null) is int id ? id : 0;
	}

	[Register("android/content/res/Resources$Theme", DoNotGenerateAcw = true)]
	public sealed class Theme : Java.Lang.Object
	{
		readonly Dictionary<int, int> attributes = new();

		// The theme maps an attribute to the resource it names; the host fills it in.
		public void Put(int attrId, int resourceId) => attributes[attrId] = resourceId;
		public bool ResolveAttribute(int resid, Android.Util.TypedValue? outValue, bool resolveRefs)
		{
			if (outValue == null || !attributes.TryGetValue(resid, out var id))
				return false;
			outValue.ResourceId = outValue.Data = id;
			return true;
		}
	}
}

[Register("android/content/res/Configuration", DoNotGenerateAcw = true)]
public sealed class Configuration : Java.Lang.Object
{
	public UiMode UiMode { get; set; } = UiMode.NightNo;
}

[Flags]
public enum UiMode { NightUndefined = 0, NightNo = 0x10, NightYes = 0x20, NightMask = 0x30 }

[Register("android/content/res/TypedArray", DoNotGenerateAcw = true)]
public sealed class TypedArray : Java.Lang.Object
{
	readonly Dictionary<int, object> values = new();

	public TypedArray() { }
	public TypedArray(IDictionary<int, object> values) { foreach (var p in values) this.values[p.Key] = p.Value; }

	T Get<T>(int index, T fallback) => values.TryGetValue(index, out var v) && v is T t ? t : fallback;

	public bool HasValue(int index) => values.ContainsKey(index);
	public string? GetString(int index) => Get<string?>(index, null);
	public bool GetBoolean(int index, bool defValue) => Get(index, defValue);
	public int GetInt(int index, int defValue) => Get(index, defValue);
	public int GetInteger(int index, int defValue) => Get(index, defValue);
	public float GetFloat(int index, float defValue) => Get(index, defValue);
	public float GetDimension(int index, float defValue) => Get(index, defValue);
	public int GetDimensionPixelSize(int index, int defValue) => Get(index, defValue);
	public Android.Graphics.Color GetColor(int index, int defValue) => new(Get(index, defValue));
	public int GetResourceId(int index, int defValue) => Get(index, defValue);
	public Android.Graphics.Drawables.Drawable? GetDrawable(int index) => Get<Android.Graphics.Drawables.Drawable?>(index, null);
	public void Recycle() { }
}

[Register("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
public class ColorStateList : Java.Lang.Object
{
	ColorStateList(int color) { DefaultColor = color; }

	public int DefaultColor { get; }
	public static ColorStateList ValueOf(Android.Graphics.Color color) => new(color);
}
