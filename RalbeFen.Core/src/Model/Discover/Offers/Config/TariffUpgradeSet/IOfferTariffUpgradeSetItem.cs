/*
 * Empty interface; implementers gain only this type, no required members.
 */
namespace RalbeFen.Core.Model.Discover.Offers.Config.TariffUpgradeSet
{
    public interface IOfferTariffUpgradeSetItem
    {
    }
}
