/*
 * Shows a view only when the binding parameter names an OfferTariffUpgradeSetItemType that differs
 * from the bound value; otherwise the view is Gone.
 */
using System;
using System.Globalization;
using Android.Views;
using RalbeFen.Core.Enums;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters.Discover
{
    public class InverseOfferTariffUpgradeSetItemTypeToVisibilityConverter : MvxValueConverter<OfferTariffUpgradeSetItemType, ViewStates>
    {
        protected override ViewStates Convert(OfferTariffUpgradeSetItemType value, Type targetType, object parameter, CultureInfo culture)
            => Enum.TryParse(parameter as string, out OfferTariffUpgradeSetItemType itemType) && itemType != value
                ? ViewStates.Visible
                : ViewStates.Gone;
    }
}
