/*
 * Plain data holder for an informational tile. Priority, Title and Description hide the base
 * members, and a RichText Subtitle is added.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Discover.Offers;

namespace RalbeFen.Core.ViewModel.Discover.Offers;
public class InfoTileViewModel : BaseChildOfferViewModel, IOfferTileViewModel, IDiscoverSectionViewModel
{
    public OfferCategory OfferCategory { get; set; }
    public new int Priority { get; set; }
    public new RichText Title { get; set; }
    public new RichText Description { get; set; }
    public RichText Subtitle { get; set; }
    public IList<int> TabsWithThisOffer { get; set; }
}
