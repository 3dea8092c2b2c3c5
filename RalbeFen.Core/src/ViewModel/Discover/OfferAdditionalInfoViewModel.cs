/*
 * Loads one offer by the id stored in Prepare and turns its configuration into a header item list
 * and a set of tab pages for the view. Initialize shows progress while the offer is fetched,
 * builds header item view models with the shared factory, then asks CreatePages for one
 * constructed and prepared tab view model per tab key, each filled with that tab's items by the
 * same factory. Errors go through HandleFuncAndErrors with a callback that hides progress. Prepare
 * must run before Initialize, because the fetch reads the stored id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Core.ViewModel.Discover.Items;
using RalbeFen.Core.ViewModel.Interfaces;
using MvvmCross;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Discover;

/// <summary>
/// Extra offer details: header items plus one tab page for each key in the offer's additional info.
/// </summary>
public class OfferAdditionalInfoViewModel : BaseViewModel<Guid>, IPagedViewModel
{
    private Guid _offerId;
    private readonly IOfferService _offerService;
    private readonly IFillableOfferItemsFactory _fillableOfferItemsFactory;
    private MvxObservableCollection<BasePageViewModel> _pages;
    private MvxObservableCollection<IOfferItemViewModel> _headerItemViewModels;

    /// <summary>
    /// Null when the offer has no additional info; otherwise it holds one page per tab key, in the
    /// key order of TabItems.
    /// </summary>
    public MvxObservableCollection<BasePageViewModel> Pages
    {
        get => _pages;
        set => SetProperty(ref _pages , value);
    }

    public MvxObservableCollection<IOfferItemViewModel> HeaderItemViewModels
    {
        get => _headerItemViewModels;
        private set => SetProperty(ref _headerItemViewModels , value);
    }

    public override string AnalyticsViewName { get; set; } = "OfferAdditionalInfoView";

    public OfferAdditionalInfoViewModel(IOfferService offerService,
        IFillableOfferItemsFactory fillableOfferItemsFactory)
    {
        _offerService = offerService;
        _fillableOfferItemsFactory = fillableOfferItemsFactory;
        // The title is fixed at construction and does not come from the offer.
        Title = Wording.DETAILS;
    }

    public override void Prepare(Guid offerId)
    {
        _offerId = offerId;
    }

    public override async Task Initialize()
    {
        await HandleFuncAndErrors(FirstInitialize, () => IsProgressVisible = false);

        async Task FirstInitialize()
        {
            IsProgressVisible = true;
            var offerViewModel = await _offerService.GetOfferById(_offerId, this);
            // Header items are built even without additional info; the factory then gets null.
            var headerItemViewModels = _fillableOfferItemsFactory.Create(
                offerViewModel.Offer.Config.AdditionalInfo?.HeaderItems, offerViewModel.Offer);
            HeaderItemViewModels = new MvxObservableCollection<IOfferItemViewModel>(headerItemViewModels);
            var pages = CreatePages(offerViewModel.Offer);
            Pages = pages is null ? null : new MvxObservableCollection<BasePageViewModel>(pages);
        }
    }

    private IEnumerable<BasePageViewModel> CreatePages(Core.Model.Discover.Offers.Offer offer)
    {
        // Each tab key is looked up again in TabItems for its items, so keys "A" and "B" give two
        // tab view models, each prepared with its own key and item list.
        var additionalInfo = offer.Config.AdditionalInfo;
        // Without additional info Pages is left null, not empty. The pages are built lazily, once,
        // when the collection copies them.
        return additionalInfo is null
            ? null
            : additionalInfo.TabItems.Keys.Select(tabKey => Mvx.IoCProvider.ConstructAndPrepareViewModel<OfferAdditionalInfoTabViewModel, ValueTuple<string, IEnumerable<IOfferItemViewModel>>>((tabKey, _fillableOfferItemsFactory.Create(offer.Config.AdditionalInfo.TabItems[tabKey], offer))));
    }
}
