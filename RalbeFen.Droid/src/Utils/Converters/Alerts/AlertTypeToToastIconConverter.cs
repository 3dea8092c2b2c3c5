/*
 * Maps an AlertIcon to the name string of a toast icon.
 */
using RalbeFen.Core.Enums;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace RalbeFen.Droid.Utils.Converters.Alerts
{
    public class AlertTypeToToastIconConverter : MvxValueConverter<AlertIcon, string>
    {
        protected override string Convert(AlertIcon value, Type targetType, object parameter, CultureInfo culture)
        {
            // Info, Warning and Success each get their own name. Every other value, Error
            // included, falls back to the negative icon.
            return value switch
            {
                AlertIcon.Info => "color_icon_info",
                AlertIcon.Warning => "color_icon_warning",
                AlertIcon.Success => "color_icon_positive",
                _ => "color_icon_negative"
            };
        }
    }
}
