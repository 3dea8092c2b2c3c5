/*
 * Gives the timer background colour: colorOnLightError for a Dominant ghost background and
 * colorOnError for every other value.
 */
using System;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.Graphics;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Droid.Utils.Extensions;
using MvvmCross.Converters;
using DroidColor = Android.Graphics.Color;

namespace RalbeFen.Droid.Utils.Converters.Dashboard
{
    public class GhostBackgroundToTimerBackgroundColorConverter : MvxValueConverter<GhostBackground, DroidColor>
    {
        protected override DroidColor Convert(GhostBackground value, Type targetType, object parameter, CultureInfo culture)
        {
            Context context = Application.Context;
            // Dominant is the only value tested; all others share colorOnError, which is also the
            // default of the background converter.
            return value == GhostBackground.Dominant ? context.GetThemeAttributeColor(Resource.Attribute.colorOnLightError) : context.GetThemeAttributeColor(Resource.Attribute.colorOnError);
        }
    }
}
