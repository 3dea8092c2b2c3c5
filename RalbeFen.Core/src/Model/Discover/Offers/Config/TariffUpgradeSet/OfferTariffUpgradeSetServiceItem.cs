/*
 * Inherits every upgrade-set row field unchanged, so only its type distinguishes it.
 */
namespace RalbeFen.Core.Model.Discover.Offers.Config.TariffUpgradeSet
{
    public class OfferTariffUpgradeSetServiceItem : OfferTariffUpgradeSetItem
    {
    }
}
