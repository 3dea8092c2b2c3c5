/*
 * Tries to build a recommended header view model from NbaContent and reports success through the
 * isCreated out flag.
 */
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.ViewModel.Discover.Items;

namespace RalbeFen.Core.ViewModel.Discover.Factories
{
    public interface IOfferRecommendedHeaderFactory
    {
        OfferRecommendedHeaderViewModel TryCreateOfferRecommendedHeaderViewModel(NbaContent nbaContent, out bool isCreated);
    }
}
