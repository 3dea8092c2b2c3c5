/*
 * A summary entry that inherits the base title and description unchanged and adds nothing, so only
 * its type differs.
 */
namespace RalbeFen.Core.Model.Discover.Offers.Config
{
    public class OfferDeviceSummaryItem : OfferBaseSummaryItem
    {
    }
}
