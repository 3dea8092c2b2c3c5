/*
 * Holds the data for a navigation tile in the discover feed: an image or icon, a rich-text title
 * and link, and the command to run. All members are plain settable properties with no change
 * notification.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Discover.Offers;
using MvvmCross.Commands;
using IconType = RalbeFen.Core.Enums.IconType;

namespace RalbeFen.Core.ViewModel.Discover.Offers;
public class GoToTileViewModel : BaseChildOfferViewModel, IOfferTileViewModel, IDiscoverSectionViewModel
{
    public OfferCategory OfferCategory { get; set; }
    public IList<int> TabsWithThisOffer { get; set; }
    public int Priority { get; set; }
    public string ImageUrl { get; set; }
    public IconType Icon { get; set; }
    public RichText Title { get; set; }
    public RichText LinkRichText { get; set; }
    public IMvxAsyncCommand Command { get; set; }
}
