/*
 * Decides whether an icon should be tinted: the two listed IconType values give false, and every
 * other value, including undefined ones, gives true.
 */
using System;
using System.Globalization;
using RalbeFen.Core.Enums;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters
{
    public class IconTypeToIsTintedConverter : MvxValueConverter<IconType, bool>
    {
        protected override bool Convert(IconType value, Type targetType, object parameter, CultureInfo culture)
        {
            return value switch
            {
                IconType.SupportContact => false,
                IconType.WinterComebackActual => false,
                _ => true
            };
        }
    }
}
