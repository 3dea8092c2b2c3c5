/*
 * Serves as the base for prepaid gift tiles. It holds display texts, ordering, category and tab
 * placement, plus the deeplink service that subclasses use. Each subclass decides in
 * HandleDeeplink what must happen before the link is passed to that service.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Services.Deeplink;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Discover.Interfaces;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Discover.Offers.PrepaidTiles;

public abstract class BasePrepaidGiftTileViewModel : BaseChildOfferViewModel, IOfferTileViewModel
{
    protected IDeeplinkService DeeplinkService { get; }
    public OfferCategory OfferCategory { get; set; }
    /// <summary>
    /// Lists the tabs that show this tile.
    /// </summary>
    public IList<int> TabsWithThisOffer { get; set; }
    public int Priority { get; set; }
    public RichText Title { get; set; }
    public RichText DescriptionBeginning { get; set; }
    public RichText DescriptionLarge { get; set; }
    public RichText DescriptionEnd { get; set; }
    public IMvxAsyncCommand Command { get; set; }

    protected BasePrepaidGiftTileViewModel(IDeeplinkService deeplinkService)
    {
        DeeplinkService = deeplinkService;
    }

    /// <summary>
    /// Implementations may show dialogs and return early without handling the link.
    /// </summary>
    public abstract Task HandleDeeplink(string deeplink);
}
