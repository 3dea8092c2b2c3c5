/*
 * Returns "get_log_simple" when the login icon should show and "get_log_gb" otherwise.
 */
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace RalbeFen.Droid.Utils.Converters.Dashboard
{
    public class ShowLoginBoolToIconConverter : MvxValueConverter<bool, string>
    {
        protected override string Convert(bool showLoginIcon, Type targetType, object parameter, CultureInfo culture)
        {
            return showLoginIcon ? "get_log_simple" : "get_log_gb";
        }
    }
}
