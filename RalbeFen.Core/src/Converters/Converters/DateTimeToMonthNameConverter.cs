/*
 * Binds a DateTime to a month-name string by passing it to the GetTranslatedMonthName extension.
 * The culture and parameter arguments are not used.
 */
using System;
using System.Globalization;
using MvvmCross;
using MvvmCross.Converters;
using RalbeFen.Core.Utils.Extensions;

namespace RalbeFen.Core.Converters.Converters
{
    public class DateTimeToMonthNameConverter : MvxValueConverter<DateTime, string>
    {
        protected override string Convert(DateTime value, Type targetType, object parameter, CultureInfo culture)
        {
            return value.GetTranslatedMonthName();
        }
    }
}
