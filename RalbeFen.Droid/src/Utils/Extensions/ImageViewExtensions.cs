/*
 * Sets an ImageView's image from a drawable resource name. When the name is empty or matches no
 * drawable, it logs a warning and clears the image.
 */
using Android.Widget;
using RalbeFen.Core.Utils;

namespace RalbeFen.Droid.Utils.Extensions
{
    public static class ImageViewExtensions
    {
        public static void SetIconByDrawableName(this ImageView iconView, string name)
        {
            var iconViewResourceId = !string.IsNullOrEmpty(name) ? iconView.Resources?.GetIdentifier(name, "drawable", iconView.Context?.PackageName) : null;
            // A null id comes from an empty name or missing Resources, and 0 comes from an unknown
            // name. Both clear the view, so no earlier icon is left showing.
            if (iconViewResourceId == null || iconViewResourceId == 0)
            {
                Log.Warning(iconView, $"Cannon load drawable for name {name}", nameof(SetIconByDrawableName));
                iconView.SetImageDrawable(null);
            }
            else
            {
                iconView.SetImageResource(iconViewResourceId.Value);
            }
        }
    }
}
