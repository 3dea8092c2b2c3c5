/*
 * Fills an item's text properties from a recommendation and returns a bool.
 */
namespace RalbeFen.Core.ViewModel.Discover.Processors
{
    public interface IOfferItemTextProcessor<in TRecommendation>
    {
        bool FillTextProperties<TItemType>(TItemType item, TRecommendation recommendation);
    }
}
