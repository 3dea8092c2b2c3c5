/*
 * Binding converter that shows a DateTime as its month name. GetTranslatedMonthName supplies the
 * text, including any translation.
 */
using System;
using System.Globalization;
using RalbeFen.Core.Utils.Extensions;
using MvvmCross.Converters;

namespace RalbeFen.Core.Converters
{
    public class DateTimeToMonthNameConverter : MvxValueConverter<DateTime, string>
    {
        protected override string Convert(DateTime value, Type targetType, object parameter, CultureInfo culture)
        {
            return value.GetTranslatedMonthName();
        }
    }
}
