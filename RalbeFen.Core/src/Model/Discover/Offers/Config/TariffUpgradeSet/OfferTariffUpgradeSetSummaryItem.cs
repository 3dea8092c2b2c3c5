/*
 * Adds no data to the base upgrade-set row; its type alone differs.
 */
namespace RalbeFen.Core.Model.Discover.Offers.Config.TariffUpgradeSet
{
    public class OfferTariffUpgradeSetSummaryItem : OfferTariffUpgradeSetItem
    {
    }
}
