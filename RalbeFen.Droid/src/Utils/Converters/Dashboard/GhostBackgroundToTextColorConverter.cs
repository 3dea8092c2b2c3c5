/*
 * Picks the main text colour for a GhostBackground in the same three groups as the secondary text
 * converter: the nine values listed first get colorOnPrimaryPale, LightBlue and Blue get
 * colorOnPrimary, and the rest fall to an integer literal attribute.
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
    public class GhostBackgroundToTextColorConverter : MvxValueConverter<GhostBackground, DroidColor>
    {
        protected override DroidColor Convert(GhostBackground value, Type targetType, object parameter, CultureInfo culture)
        {
            Context context = Application.Context;
            // Dominant is not listed, so it takes the default arm; that arm decides Dominant's
            // text colour.
            return value switch
            {
                GhostBackground.Red or GhostBackground.LightRed or GhostBackground.LightYellow or GhostBackground.Cyrovik or GhostBackground.LightCyrovik or GhostBackground.LightPurple or GhostBackground.Green or GhostBackground.LightGreen or GhostBackground.Disabled => context.GetThemeAttributeColor(Resource.Attribute.colorOnPrimaryPale),
                GhostBackground.LightBlue or GhostBackground.Blue => context.GetThemeAttributeColor(Resource.Attribute.colorOnPrimary),
                _ => context.GetThemeAttributeColor(2130969950)
            };
        }
    }
}
