/*
 * Yields true when the binding parameter, read as a LoginType name, equals the bound value. A
 * null, non-string or unparsable parameter gives false.
 */
using System;
using System.Globalization;
using RalbeFen.Core.Enums;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters.Login
{
    public class LoginTypeToBooleanConverter : MvxValueConverter<LoginType, bool>
    {
        protected override bool Convert(LoginType value, Type targetType, object parameter, CultureInfo culture)
            => Enum.TryParse(parameter as string, out LoginType loginType) && loginType == value;
    }
}
