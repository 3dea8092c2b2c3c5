/*
 * Formats a bound value with a composite format string passed as the converter parameter.
 */
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace RalbeFen.Core.Converters
{
    public class StringFormatValueConverter : MvxValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;

            // Parameter "{0} GB" with value 5 gives "5 GB". Without a parameter the value passes
            // through unchanged, and a null value returns null.
            if (parameter != null)
            {
                return string.Format((string)parameter, value);
            }
            else
            {
                return value;
            }
        }
    }
}
