/*
 * Picks an outline stroke width from a selected flag: 2 dp when selected and 1 dp otherwise.
 * DpToPixels on the application context turns the width into pixels.
 */
using System;
using System.Globalization;
using Android.App;
using RalbeFen.Droid.Utils.Extensions;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters.Recharges
{
    public class IsSelectedToOutlineStrokeWidthConverter : MvxValueConverter<bool, int>
    {
        protected override int Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            var context = Application.Context;
            return value ? context.DpToPixels(2) : context.DpToPixels(1);
        }
    }
}
