/*
 * Declares no members, so implementing it requires no extra code at all.
 */
namespace RalbeFen.Core.Model.Discover.Offers.Config.Device
{
    public interface IOfferDeviceItem
    {
    }
}
