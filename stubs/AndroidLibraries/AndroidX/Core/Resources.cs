// Stands in for AndroidX Core (Xamarin.AndroidX.Core): resource helpers.
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace AndroidX.Core.Content.Resources;

public static class ResourcesCompat
{
	public static Drawable? GetDrawable(Android.Content.Res.Resources res, int id, Android.Content.Res.Resources.Theme? theme) => res.GetDrawable(id, theme);

	// The font's family is what the resource table holds under the id.
	public static Typeface? GetFont(Context context, int id) => Typeface.Create(context.Resources.GetString(id), TypefaceStyle.Normal);
}
