/*
 * Holds the data for a promotional banner tile: background image, title and description texts, a
 * flag for dark text, and the command to run. None of these properties raise change notifications.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Discover.Offers;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Discover.Offers;
public class PromotionalBannerViewModel : BaseChildOfferViewModel, IOfferTileViewModel, IDiscoverSectionViewModel
{
    public OfferCategory OfferCategory { get; set; }
    public IList<int> TabsWithThisOffer { get; set; }
    public int Priority { get; set; }
    public string BackgroundImageUrl { get; set; }
    public bool IsTextDark { get; set; }
    public RichText Title { get; set; }
    public RichText Description { get; set; }
    public IMvxAsyncCommand Command { get; set; }
}
