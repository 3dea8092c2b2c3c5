/*
 * Turns a bool into horizontal padding: true gives Left 24, Right 16, ExtraOffset 0; false gives
 * Left 50, Right 50, ExtraOffset -40.
 */
using System;
using System.Globalization;
using RalbeFen.Droid.Controls.Dashboard;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters.Dashboard
{
    public class DiscountVisibilityToHorizontalPaddingWithOffsetConverter : MvxValueConverter<bool, HorizontalPaddingWithExtraOffset>
    {
        protected override HorizontalPaddingWithExtraOffset Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            // Each call builds a new object, so no instance is shared between bound views.
            return value ?
                new HorizontalPaddingWithExtraOffset { Left = 24, Right = 16, ExtraOffset = 0 } :
                new HorizontalPaddingWithExtraOffset { Left = 50, Right = 50, ExtraOffset = -40 };
        }
    }
}
