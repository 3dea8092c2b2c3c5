/*
 * An upgrade-set row that has no fields of its own, only the inherited ones.
 */
namespace RalbeFen.Core.Model.Discover.Offers.Config.TariffUpgradeSet
{
    public class OfferTariffUpgradeSetSubServiceItem : OfferTariffUpgradeSetItem
    {
    }
}
