/*
 * Picks a background colour for a GhostBackground value by passing a theme attribute to the
 * GetThemeAttributeColor extension. Eleven named values each map to one attribute; any other
 * value, including Dominant, which sibling converters single out, falls back to colorOnError.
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
    public class GhostBackgroundToBackgroundColorConverter : MvxValueConverter<GhostBackground, DroidColor>
    {
        protected override DroidColor Convert(GhostBackground value, Type targetType, object parameter, CultureInfo culture)
        {
            // The application context is used instead of a view's context, so the converter keeps
            // no view or activity reference and needs none passed in.
            Context context = Application.Context;
            // Several arms pass integer literals where others use Resource.Attribute fields; both
            // go through the same call. A new GhostBackground member gets colorOnError unless an
            // arm is added here.
            return value switch
            {
                GhostBackground.Disabled => context.GetThemeAttributeColor(Resource.Attribute.colorOnDisabled),
                GhostBackground.LightRed => context.GetThemeAttributeColor(Resource.Attribute.colorOnLightError),
                GhostBackground.LightYellow => context.GetThemeAttributeColor(Resource.Attribute.colorOnTertiaryContainer),
                GhostBackground.Red => context.GetThemeAttributeColor(2130969974),
                GhostBackground.LightPurple => context.GetThemeAttributeColor(2130969964),
                GhostBackground.LightCyrovik => context.GetThemeAttributeColor(Resource.Attribute.colorOnSecondaryContainer),
                GhostBackground.Cyrovik => context.GetThemeAttributeColor(Resource.Attribute.colorOnTertiary),
                GhostBackground.LightBlue => context.GetThemeAttributeColor(2130969961),
                GhostBackground.LightGreen => context.GetThemeAttributeColor(Resource.Attribute.colorOnSecondaryPale),
                GhostBackground.Green => context.GetThemeAttributeColor(2130969967),
                GhostBackground.Blue => context.GetThemeAttributeColor(2130969949),
                _ => context.GetThemeAttributeColor(Resource.Attribute.colorOnError)
            };
        }
    }
}
