/*
 * Maps a keyboard type to Android input type flags for a text field, which choose the soft
 * keyboard and the input it accepts.
 */
using System;
using System.Globalization;
using Android.Text;
using RalbeFen.Core.Enums;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters.Vases
{
    public class KeyboardToInputTypeConverter : MvxValueConverter<KeyboardType, InputTypes>
    {
        protected override InputTypes Convert(KeyboardType value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                // String text turns off suggestions, Number allows a signed value so a minus sign
                // can be typed, and any other type falls back to plain text input.
                case KeyboardType.String:
                    return InputTypes.ClassText | InputTypes.TextFlagNoSuggestions;
                case KeyboardType.Number:
                    return InputTypes.ClassNumber | InputTypes.NumberFlagSigned;
                default:
                    return InputTypes.ClassText;
            }
        }
    }
}
