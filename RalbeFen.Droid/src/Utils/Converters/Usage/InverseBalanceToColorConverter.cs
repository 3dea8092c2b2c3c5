/*
 * Colors a balance by its sign, with both colors read from the application theme.
 */
using RalbeFen.Droid.Utils.Extensions;
using MvvmCross.Converters;
using System;
using System.Globalization;
using Android.App;

namespace RalbeFen.Droid.Utils.Converters.Usage
{
    #pragma warning disable CA1711
    public class InverseBalanceToColorConverter : MvxValueConverter<decimal, Android.Graphics.Color>
    #pragma warning restore CA1711
    {
        /// <summary>
        /// Only strictly positive balances get the primary color; zero and negative values use the
        /// attribute given by the literal 2130969897.
        /// </summary>
        protected override Android.Graphics.Color Convert(decimal value, Type targetType, object parameter, CultureInfo culture)
            => Application.Context.GetThemeAttributeColor(value > 0 ? Resource.Attribute.mo_theme_color_primary : 2130969897);
    }
}
