/*
 * Maps an IconType value to the name of an icon resource for MvvmCross bindings. Most values map
 * to one fixed name, and several names differ from the enum member's name. PromotionDetailsSmall
 * and PromotionDetailsLarge share one name. MyId is the only value whose name depends on the
 * operating system theme. None and any unlisted value give an empty string.
 */
using System;
using System.Globalization;
using RalbeFen.Core;
using RalbeFen.Core.Enums;
using RalbeFen.Utils.Enums;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters
{
    public class IconTypeToIconNameConverter: MvxValueConverter<IconType, string>
    {
        protected override string Convert(IconType value, Type targetType, object? parameter,
            CultureInfo? culture)
        {
            switch (value)
            {
                case IconType.None:
                    // None deliberately yields an empty string, the same result as the default
                    // branch, so no icon name is supplied.
                    return string.Empty;
                case IconType.Mobile:
                    return "mobile_default";
                case IconType.PiggyBank:
                    return "piggy_bank";
                case IconType.Eshop:
                    // The mapped name does not follow the enum name here: Eshop uses the "plus"
                    // icon, just as Sale uses "tag_right" and CreditDeduction uses "gift".
                    return "plus";
                case IconType.Roaming:
                    return "roaming";
                case IconType.Fixed:
                    return "icon_phone";
                case IconType.Sim:
                    return "sim";
                case IconType.TV:
                    return "icon_tv";
                case IconType.Discover:
                    return "nav_discover";
                case IconType.Sale:
                    return "tag_right";
                case IconType.Usage:
                    return "usage";
                case IconType.PromotionDetailsSmall:
                // Both promotion sizes fall through to the same "details" name, so the converter
                // does not tell them apart.
                case IconType.PromotionDetailsLarge:
                    return "details";
                case IconType.ServicesAndApps:
                    return "services";
                case IconType.CreditDeduction:
                    return "gift";
                case IconType.Padlock:
                    return "padlock";
                case IconType.Warning:
                    return "functional_warning";
                case IconType.Netflix:
                    return "netflix";
                case IconType.Consultant:
                    return "consultant";
                // Only MyId has light and dark variants. The theme is read from
                // AppSettings.OperatingSystemTheme each time the converter runs.
                case IconType.MyId:
                    return AppSettings.OperatingSystemTheme == ControlTheme.Dark ? "moje_id_on_dark" : "moje_id_on_light";
                case IconType.Unlimited:
                    return "infinity";
                case IconType.Unmissable:
                    return "unmissable";
                case IconType.Contract:
                    return "contract";
                // Any IconType value without a case, including a numeric value outside the defined
                // members, lands here and yields an empty string instead of throwing.
                default:
                    return string.Empty;
            }
        }
    }
}
