/*
 * Picks the secondary text colour for a GhostBackground in three groups: nine values share one
 * attribute, LightBlue and Blue share another, and the rest, such as Dominant, use
 * colorOnPrimaryContainer.
 */
using System;
using System.Globalization;
using Android.Graphics;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Droid.Utils.Extensions;
using MvvmCross.Converters;
using DroidColor = Android.Graphics.Color;
using Android.App;
using Android.Content;

namespace RalbeFen.Droid.Utils.Converters.Dashboard
{
    public class GhostBackgroundToSecondaryTextColorConverter : MvxValueConverter<GhostBackground, DroidColor>
    {
        protected override DroidColor Convert(GhostBackground value, Type targetType, object parameter, CultureInfo culture)
        {
            Context context = Application.Context;
            // The grouping is the same as in GhostBackgroundToTextColorConverter; moving a value
            // between groups in only one of them puts its primary and secondary text colours in
            // different groups.
            return value switch
            {
                GhostBackground.Red or GhostBackground.LightRed or GhostBackground.LightYellow or GhostBackground.Cyrovik or GhostBackground.LightCyrovik or GhostBackground.LightPurple or GhostBackground.Green or GhostBackground.LightGreen or GhostBackground.Disabled => context.GetThemeAttributeColor(2130969912),
                GhostBackground.LightBlue or GhostBackground.Blue => context.GetThemeAttributeColor(2130969904),
                _ => context.GetThemeAttributeColor(Resource.Attribute.colorOnPrimaryContainer)
            };
        }
    }
}
