/*
 * Derives from the tariff upgrade service item without adding members, forwarding every
 * constructor argument to the base; only its runtime type sets it apart.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;

namespace RalbeFen.Core.ViewModel.Discover.Items.OfferTariffUpgradeSetItems
{
    public class OfferTariffUpgradeSetWithIndentationItemViewModel : OfferTariffUpgradeSetServiceItemViewModel
    {
        public OfferTariffUpgradeSetWithIndentationItemViewModel(RichText header, OfferIconTypes icon, RichText description, RichText value, OfferTariffUpgradeSetItemType type) : base(header, icon, description, value, type)
        {
        }
    }
}
