/*
 * Adds nothing to OfferTariffUpgradeSetItem; only the class itself differs.
 */
namespace RalbeFen.Core.Model.Discover.Offers.Config.TariffUpgradeSet
{
    public class OfferTariffUpgradeSetSeparatorItem : OfferTariffUpgradeSetItem
    {
    }
}
