/*
 * Returns a circle drawable for a status, loaded through the resources and theme of the top
 * activity. NotImplemented gives the blue circle, Close and Open share the filled circle, and any
 * other status the green one.
 */
using RalbeFen.Core.Enums;
using MvvmCross;
using MvvmCross.Converters;
using MvvmCross.Platforms.Android;
using System;
using System.Globalization;

namespace RalbeFen.Droid.Utils.Converters.Vases
{
    /// <summary>
    /// Converter that converts a <see cref="StatusType"/> value to a 
    /// corresponding color.
    /// </summary>
    #pragma warning disable CA1711
    public class StatusTypeToColorConverter : MvxValueConverter<StatusType, Android.Graphics.Drawables.Drawable>
    #pragma warning restore CA1711
    {
        /// <inheritdoc />
        protected override Android.Graphics.Drawables.Drawable Convert(
            StatusType value,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            // The activity is resolved from the MvvmCross IoC container on each call, and the
            // null-forgiving operator assumes the provider is already set up.
            var activity = Mvx.IoCProvider!.Resolve<IMvxAndroidCurrentTopActivity>().Activity;
            var resource = activity.Resources;

            // If the activity has no Resources, the ?. makes every arm return null, so the bound
            // view receives no drawable.
            return value switch
            {
                StatusType.NotImplemented => resource?.GetDrawable(Resource.Drawable.color_states_circle_blue, activity.Theme),
                StatusType.Close or StatusType.Open => resource?.GetDrawable(Resource.Drawable.states_state_filled_circle, activity.Theme),
                _ => resource?.GetDrawable(Resource.Drawable.color_states_circle_green, activity.Theme),
            };
        }
    }
}
