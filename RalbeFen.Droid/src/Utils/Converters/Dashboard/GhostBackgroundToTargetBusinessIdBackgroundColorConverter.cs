/*
 * Gives the background colour behind the target business id: colorOnBackground when the ghost
 * background is Dominant and colorOnPrimary for every other value, both read through the
 * application context.
 */
using System;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.Graphics;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Droid.Utils.Extensions;
using MvvmCross.Converters;
using Color = Android.Graphics.Color;
using DroidColor = Android.Graphics.Color;

namespace RalbeFen.Droid.Utils.Converters.Dashboard
{
    public class GhostBackgroundToTargetBusinessIdBackgroundColorConverter : MvxValueConverter<GhostBackground, DroidColor>
    {
        protected override DroidColor Convert(GhostBackground value, Type targetType, object parameter, CultureInfo culture)
        {
            Context context = Application.Context;
            // Only Dominant is tested, so a new GhostBackground member gets colorOnPrimary without
            // a change here.
            return value == GhostBackground.Dominant ? context.GetThemeAttributeColor(Resource.Attribute.colorOnBackground) : context.GetThemeAttributeColor(Resource.Attribute.colorOnPrimary);
        }
    }
}
