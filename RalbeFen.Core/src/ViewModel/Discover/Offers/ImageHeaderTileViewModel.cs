/*
 * Plain data holder for a header tile with an image. Its Priority, Title and Description hide the
 * base members, and the last two are RichText versions.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Discover.Offers;

namespace RalbeFen.Core.ViewModel.Discover.Offers;
public class ImageHeaderTileViewModel : BaseChildOfferViewModel, IOfferTileViewModel, IDiscoverSectionViewModel
{
    public OfferCategory OfferCategory { get; set; }
    public IList<int> TabsWithThisOffer { get; set; }
    public new int Priority { get; set; }
    public new RichText Title { get; set; }
    public new RichText Description { get; set; }
    public string ImageUrl { get; set; }
}
