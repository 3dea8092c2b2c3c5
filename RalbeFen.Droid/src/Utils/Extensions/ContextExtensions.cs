/*
 * Context helpers that convert dp to pixels, turn theme attributes into colours or resource ids,
 * read dimensions, find drawables by name, and pick the app theme from the system night-mode flag.
 * SetCurrentContextTheme calls GetCurrentSystemTheme, stores the result in the shared AppSettings,
 * and then applies the matching style. For a theme set this way to reach views, it has to run
 * before those views are inflated.
 */
using AndroidX.Core.Content;
using RalbeFen.Core;
using RalbeFen.Utils.Enums;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using Android.Views;
using Android.Util;
using RalbeFen.Core.Utils;
using ControlTheme = RalbeFen.Utils.Enums.ControlTheme;

namespace RalbeFen.Droid.Utils.Extensions
{
    internal static class ContextExtensions
    {
        /// <summary>
        /// The density is multiplied and then truncated, so a density of 2.625 and 10 dp give 26
        /// pixels. When there are no display metrics, the dp value is returned unchanged.
        /// </summary>
        internal static int DpToPixels(this Context context, int dp)
        {
            return context.Resources?.DisplayMetrics != null ? (int)(context.Resources.DisplayMetrics.Density * dp) : dp;
        }

        internal static Color GetThemeAttributeColor(this Context context, int attributeResId)
        {
            var typedValue = new TypedValue();
            context?.Theme?.ResolveAttribute(attributeResId, typedValue, true);
            // The colour is looked up by ResourceId rather than read from the TypedValue data, so
            // the attribute must resolve to a colour resource.
            var resolvedColorValue = ContextCompat.GetColor(context, typedValue.ResourceId);
            return new Color(resolvedColorValue);
        }

        internal static int GetDimensionPixelSizeOrDefault(this Context context, int dimensionResId)
        {
            // Returns 0 when the context or its Resources is null.
            return context?.Resources?.GetDimensionPixelSize(dimensionResId) ?? default;
        }

        internal static int GetThemeAttributeResourceId(this Context context, int attributeResId)
        {
            var typedValue = new TypedValue();
            context?.Theme?.ResolveAttribute(attributeResId, typedValue, true);
            // Stays 0 when the context or theme is null or the attribute does not resolve.
            return typedValue.ResourceId;
        }

        internal static void SetCurrentContextTheme(this Context context)
        {
            // The value is stored in AppSettings before the style is chosen, so other code reading
            // OperatingSystemTheme sees the same value that picked the style.
            AppSettings.OperatingSystemTheme = context.GetCurrentSystemTheme();

            var themeResId = AppSettings.OperatingSystemTheme == ControlTheme.Light ? Resource.Style.MOJTheme_Base : Resource.Style.MOJTheme_Dark;

            context.SetTheme(themeResId);
        }

        internal static ControlTheme GetCurrentSystemTheme(this Context context)
        {
            var systemUse = context?.Resources?.Configuration?.UiMode;
            // Masking keeps only the night bits. A null UiMode gives null here, which is not
            // NightYes and so maps to Dark.
            var systemTheme = systemUse & UiMode.NightMask;

            // Night mode maps to ControlTheme.Light and anything else to Dark;
            // SetCurrentContextTheme depends on this mapping.
            return systemTheme == UiMode.NightYes ? ControlTheme.Light : ControlTheme.Dark;
        }

        internal static Drawable GetDrawableByDrawableName(this Context context, string drawableName)
        {
            int? drawableId = context.Resources?.GetIdentifier(drawableName, "drawable", context.PackageName);

            // The id is null when Resources is null, and GetIdentifier returns 0 for an unknown
            // name. In both cases null is returned.
            if (drawableId != null && drawableId != 0)
            {
                return context.Resources.GetDrawable((int)drawableId, context.Theme);
            }
            return null;
        }
    }
}
