/*
 * Picks the timer text colour for a ghost background from theme attributes on the application
 * context.
 */
using Android.App;
using Android.Graphics;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Droid.Utils.Extensions;
using MvvmCross.Converters;
using System;
using System.Globalization;
using GhostBackground = RalbeFen.Core.Model.RemoteAction.GhostBackground;

namespace RalbeFen.Droid.Utils.Converters.Dashboard
{
    public class GhostBackgroundToTimerTextColorConverter : MvxValueConverter<GhostBackground, Color>
    {
        protected override Color Convert(GhostBackground value, Type targetType, object parameter, CultureInfo culture)
        {
            var context = Application.Context;
            // Only a White background takes the black_to_white attribute. Every other
            // GhostBackground value gets white_to_black.
            var color = value == GhostBackground.White ? context.GetThemeAttributeColor(Resource.Attribute.black_to_white) : context.GetThemeAttributeColor(Resource.Attribute.white_to_black);

            return color;
        }
    }
}
