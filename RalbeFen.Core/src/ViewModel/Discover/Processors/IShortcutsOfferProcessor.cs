/*
 * Processes a shortcuts offer and returns the result inside an Attempt.
 */
using RalbeFen.Core.Model.Discover.ShortcutsOffers;
using RalbeFen.Core.Utils;

namespace RalbeFen.Core.ViewModel.Discover.Processors
{
    public interface IShortcutsOfferProcessor
    {
        Attempt<ShortcutsOffer> ProcessNbaContent(ShortcutsOffer offer);
    }
}
