/*
 * Read-only offer-list entry for a tariff upgrade set. Header, icon, description, value and item
 * type are fixed by the constructor and have no setters, so changing any of them needs a new
 * instance.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover.Items.OfferTariffUpgradeSetItems
{
    public class OfferTariffUpgradeSetServiceItemViewModel : BaseChildViewModel, IOfferItemViewModel
    {
        public RichText Header { get; }
        public OfferIconTypes Icon { get; }
        public RichText Description { get; }
        public RichText Value { get; }

        public OfferTariffUpgradeSetItemType Type { get; }

        /// <summary>
        /// Stores each argument as given, with no null checks.
        /// </summary>
        public OfferTariffUpgradeSetServiceItemViewModel(RichText header, OfferIconTypes icon, RichText description,
            RichText value, OfferTariffUpgradeSetItemType type)
        {
            Header = header;
            Icon = icon;
            Description = description;
            Value = value;
            Type = type;
        }
    }
}
