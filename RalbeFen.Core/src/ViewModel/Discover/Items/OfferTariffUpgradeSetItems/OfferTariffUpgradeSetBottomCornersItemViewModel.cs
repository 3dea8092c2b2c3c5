/*
 * Subclass of the tariff upgrade service item that adds no members and passes all five constructor
 * arguments unchanged to the base; only its runtime type differs.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;

namespace RalbeFen.Core.ViewModel.Discover.Items.OfferTariffUpgradeSetItems
{
    public class OfferTariffUpgradeSetBottomCornersItemViewModel : OfferTariffUpgradeSetServiceItemViewModel
    {
        public OfferTariffUpgradeSetBottomCornersItemViewModel(RichText header, OfferIconTypes icon, RichText description, RichText value, OfferTariffUpgradeSetItemType type) : base(header, icon, description, value, type)
        {
        }
    }
}
