/*
 * Formats a bound value with a composite format string taken from the binding parameter. For
 * example, the parameter "{0} GB" and the value 5 give "5 GB".
 */
using System.Globalization;
using System;
using MvvmCross.Converters;

namespace RalbeFen.Core.Converters.Converters
{
    public class StringFormatValueConverter : MvxValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value stays null, and without a parameter the value passes through
            // unformatted.
            if (value == null)
            {
                return null;
            }

            if (parameter != null)
            {
                return string.Format((string)parameter, value);
            }

            return value;
        }
    }
}
