/*
 * Declares no members, so any class can implement it without extra code.
 */
namespace RalbeFen.Core.Model.Discover.Offers.Config.TariffSet
{
    public interface IOfferTariffSetItem
    {
    }
}
