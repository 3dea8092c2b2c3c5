/*
 * Converts a PrepaidStatus to an icon name: YTA gives "padlock", and every other status gives
 * "plus".
 */
namespace RalbeFen.Droid.Utils.Converters.Dashboard
{
    using System;
    using Api.Online.Enums;
    using MvvmCross.Converters;

    public class PrepaidStatusToIconConverter : MvxValueConverter<PrepaidStatus, string>
    {
        protected override string Convert(PrepaidStatus value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == PrepaidStatus.YTA)
            {
                return "padlock";
            }

            return "plus";
        }
    }
}
