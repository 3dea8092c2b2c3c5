/*
 * Represents a header tile with a title plus the category, priority and tab list that place it
 * among offer tiles.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Discover.Interfaces;

namespace RalbeFen.Core.ViewModel.Discover.Offers;

public class TextHeaderTileViewModel : BaseChildOfferViewModel, IOfferTileViewModel, IDiscoverSectionViewModel
{
    public OfferCategory OfferCategory { get; set; }
    public IList<int> TabsWithThisOffer { get; set; }
    public int Priority { get; set; }
    public RichText Title { get; set; }
}
