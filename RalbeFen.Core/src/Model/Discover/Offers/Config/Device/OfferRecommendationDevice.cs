/*
 * Device entry type that adds nothing to BaseOfferDevice.
 */
namespace RalbeFen.Core.Model.Discover.Offers.Config.Device;

public class OfferRecommendationDevice : BaseOfferDevice
{
}
