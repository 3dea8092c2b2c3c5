/*
 * Turns bound text into a LoginType by parsing the enum member name. The one-argument TryParse
 * overload is used, so parsing is case-sensitive, and a name differing only in case gets the
 * fallback.
 */
using System;
using System.Globalization;
using RalbeFen.Core.Enums;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters.Login
{
    public class StringToLoginTypeConverter : MvxValueConverter<String, LoginType>
    {
        /// <summary>
        /// Null or unparsable text gives LOGIN_PASSWORD.
        /// </summary>
        protected override LoginType Convert(String value, Type targetType, object parameter, CultureInfo culture)
            => Enum.TryParse(value, out LoginType loginType) ? loginType : LoginType.LOGIN_PASSWORD;
    }
}
