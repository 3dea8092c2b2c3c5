/*
 * Hides a view for null or empty text using Invisible, which keeps its layout space, unlike the
 * Gone-based string visibility converter.
 */
using MvvmCross.Converters;
using System;
using Android.Views;
using System.Globalization;

namespace RalbeFen.Droid.Utils.Converters
{
    public class StringContentToHideConverter : MvxValueConverter<string, ViewStates>
    {
        protected override ViewStates Convert(string value, Type targetType, object parameter, CultureInfo culture)
            => string.IsNullOrEmpty(value) ? ViewStates.Invisible : ViewStates.Visible;
    }
}
