/*
 * Picks an icon drawable name for a product type, with several product types sharing each icon
 * name.
 */
using System;
using System.Globalization;
using RalbeFen.Core.Enums;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters
{
    public class ProductTypeToIconConverter : MvxValueConverter<CoreProductType, string>
    {
        protected override string Convert(CoreProductType value, Type targetType, object parameter, CultureInfo culture)
        {
            // Types not listed, including undefined enum values, fall back to "mobile_default",
            // the same icon as the first group, so a new product type shows that icon until it
            // gets its own case.
            return value switch
            {
                CoreProductType.Simplus or CoreProductType.Gb or CoreProductType.DailyInternet => "mobile_default",
                CoreProductType.PrepaidSet or CoreProductType.InternetOnlySet or CoreProductType.MobileTlvSet or CoreProductType
                    .PrepaidLte => "icon_phone",
                CoreProductType.Neostrada or CoreProductType.NeoLink or CoreProductType.DslNeoLink => "icon_neostrada",
                CoreProductType.WeldeVex => "icon_tv",
                CoreProductType.Device => "devices",
                _ => "mobile_default"
            };
        }
    }
}
