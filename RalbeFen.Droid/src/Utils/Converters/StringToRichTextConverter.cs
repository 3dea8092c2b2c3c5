/*
 * Wraps a plain string in a RichText with an empty style array, so string properties can bind
 * where rich text is expected.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace RalbeFen.Droid.Utils.Converters
{
    public class StringToRichTextConverter : MvxValueConverter<string, RichText>
    {
        protected override RichText Convert(string value, Type targetType, object parameter, CultureInfo culture)
            => new RichText(value, Array.Empty<Core.Enums.TextStyleType>());
    }
}
