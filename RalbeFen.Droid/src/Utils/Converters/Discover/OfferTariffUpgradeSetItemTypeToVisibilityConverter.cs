/*
 * Shows a view only when the bound item type equals the member named by the string parameter, as
 * DiscountStateToVisibilityConverter does for discount states.
 */
using System;
using System.Globalization;
using Android.Views;
using RalbeFen.Core.Enums;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters.Discover
{
    public class OfferTariffUpgradeSetItemTypeToVisibilityConverter : MvxValueConverter<OfferTariffUpgradeSetItemType, ViewStates>
    {
        protected override ViewStates Convert(OfferTariffUpgradeSetItemType value, Type targetType, object parameter, CultureInfo culture)
        {
            // A missing, non-string or unparsable parameter makes TryParse fail, so the view stays
            // Gone whatever the value.
            if (Enum.TryParse(parameter as string, out OfferTariffUpgradeSetItemType requiredValue))
                return requiredValue == value
                    ? ViewStates.Visible
                    : ViewStates.Gone;

            return ViewStates.Gone;
        }
    }
}
