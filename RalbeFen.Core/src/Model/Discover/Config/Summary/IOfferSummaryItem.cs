/*
 * Marker interface with no members; implementing it only adds the type.
 */
namespace RalbeFen.Core.Model.Discover.Config.Summary
{
    public interface IOfferSummaryItem
    {
    }
}
