/*
 * Inserts a space after each character: "abc" becomes "a b c ", with a trailing space. Newlines
 * get no space, because the dot doesn't match them.
 */
using MvvmCross.Converters;
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace RalbeFen.Droid.Utils.Converters
{
    public class StretchedStringConverter : MvxValueConverter<string, string>
    {
        protected override string Convert(string value, Type targetType, object parameter, CultureInfo culture)
            => Regex.Replace(value, ".{1}", "$0 ");
    }
}
