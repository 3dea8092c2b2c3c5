/*
 * Treats a RichText as empty, and returns true, when it is null or when its ToString result is
 * null or empty.
 */
using System;
using System.Globalization;
using RalbeFen.Core.Model.ConfigurableTexts;
using MvvmCross.Converters;

namespace RalbeFen.Core.Converters.Converters
{
    public class IsEmptyRichTextToBoolConverter : MvxValueConverter<RichText, bool>
    {
        protected override bool Convert(RichText value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null || string.IsNullOrEmpty(value.ToString());
        }
    }
}
