/*
 * Marker interface with no members; implementing it only adds the type.
 */
namespace RalbeFen.Core.Model.Discover.Offers.Config
{
    public interface IOfferItem
    {
    }
}
