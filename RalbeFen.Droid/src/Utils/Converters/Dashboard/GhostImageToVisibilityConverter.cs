/*
 * Hides the ghost image view only for GhostImage.None, and every other value shows it.
 */
using Android.Views;
using RalbeFen.Core.Model.RemoteAction;
using MvvmCross.Converters;
using System;
using System.Globalization;
using GhostImage = RalbeFen.Core.Model.RemoteAction.GhostImage;

namespace RalbeFen.Droid.Utils.Converters.Dashboard
{
    public class GhostImageToVisibilityConverter : MvxValueConverter<GhostImage, ViewStates>
    {
        protected override ViewStates Convert(GhostImage value, Type targetType, object parameter, CultureInfo culture)
        {
            // Gone removes the view from layout, so no empty space is left where the image would
            // be.
            return value switch
            {
                GhostImage.None => ViewStates.Gone,
                _ => ViewStates.Visible
            };
        }
    }
}
